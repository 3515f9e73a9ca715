/*
 * Builds and edits a meter template, with the object catalogue in the left grid and the template's
 * items in the right grid. A catalogue row becomes a template item through a
 * CosemInterfaceClass.GenerateICn call chosen by its class id. The item is appended to
 * Template.ItemList, and LoadTemplateItemList then rebuilds the right-hand DataTable from that
 * list. Row i of DtbTemplateItemList always stands for Template.ItemList[i], so every move and
 * delete changes both in step and renumbers them. Grid edits reach the template only through
 * UpdateTemplateItemList, which runs before saving and before adding. Files go through DLMSUtil:
 * .prg templates are extracted and deserialized on load, and serialized and compressed on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using static MEATH.DLMSMeter;
using MEATH;

using DevExpress.XtraEditors;
using System.Xml.Serialization;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SMTemplateGenerator
{
    public partial class MainSc : Form
    {
        /// <summary>
        /// Source of the catalogue rows shown in the left grid, and the store that catalogue
        /// deletes go to.
        /// </summary>
        ObjectItemDB objItemDB;
        /// <summary>
        /// Replaced, not refilled, by each UpdateObjectItemList call, so the table built in
        /// InitObjectItemList only lasts until the constructor's final step.
        /// </summary>
        DataTable DtbObjectItemList;
        /// <summary>
        /// Lives as long as the form and is only cleared and refilled, so the handlers that count
        /// or toggle its check columns always see the bound table. Its row order mirrors
        /// Template.ItemList.
        /// </summary>
        DataTable DtbTemplateItemList;
        /// <summary>
        /// Stays null until New or Load succeeds. Save, the two add methods and
        /// InitScreenAndGroupDropDownList check for null; the other methods that use it assume a
        /// template is present.
        /// </summary>
        SMTemplate Template;

        /// <summary>
        /// InitializeComponent has to run before the two table builders, because they assign
        /// DataSource on grid controls it creates. UpdateObjectItemList comes last and swaps the
        /// empty catalogue table for the contents of the database.
        /// </summary>
        public MainSc()
        {
            InitObjectItemDB();
            InitializeComponent();
            InitObjectItemList();
            InitTemplateItemList();
            UpdateObjectItemList();
        }

        private void InitObjectItemDB()
        {
            objItemDB = new ObjectItemDB();
        }

        /// <summary>
        /// Gives the catalogue grid an empty bound table until UpdateObjectItemList replaces it
        /// with the table read from the database.
        /// </summary>
        private void InitObjectItemList()
        {
            DtbObjectItemList = new DataTable("DtbObjectItemList");
            DtbObjectItemList.Columns.Add("obj_name", typeof(string));
            DtbObjectItemList.Columns.Add("obj_ic", typeof(int));
            DtbObjectItemList.Columns.Add("obj_ic_version", typeof(int));
            DtbObjectItemList.Columns.Add("obj_obis", typeof(string));
            DtbObjectItemList.Columns.Add("obj_screen", typeof(string));
            DtbObjectItemList.Columns.Add("obj_group", typeof(string));
            dgcObjectItemList.DataSource = DtbObjectItemList;
        }

        /// <summary>
        /// The column names match the FieldName values of the template grid's columns, which is how
        /// each cell binds. The bool columns are what the check-box editors and the "all" header
        /// boxes read and write.
        /// </summary>
        private void InitTemplateItemList()
        {
            DtbTemplateItemList = new DataTable("DtbTemplateItemList");
            DtbTemplateItemList.Columns.Add("itm_number", typeof(int));
            DtbTemplateItemList.Columns.Add("itm_active", typeof(bool));
            DtbTemplateItemList.Columns.Add("itm_enabled", typeof(bool));
            DtbTemplateItemList.Columns.Add("itm_name", typeof(string));
            DtbTemplateItemList.Columns.Add("itm_screen", typeof(string));
            DtbTemplateItemList.Columns.Add("itm_group", typeof(string));
            DtbTemplateItemList.Columns.Add("itm_class_id", typeof(int));
            DtbTemplateItemList.Columns.Add("itm_ic_version", typeof(int));
            DtbTemplateItemList.Columns.Add("itm_obis", typeof(string));
            DtbTemplateItemList.Columns.Add("itm_support_1p2w", typeof(bool));
            DtbTemplateItemList.Columns.Add("itm_support_3p3w", typeof(bool));
            DtbTemplateItemList.Columns.Add("itm_support_3p4w", typeof(bool));
            dgcTemplateItemList.DataSource = DtbTemplateItemList;
        }

        /// <summary>
        /// Copies the template header into the text boxes. Phase-wire, SM version, manufacturer and
        /// note are read back by UpdateTemplateItemList. Template type and meter type sit in
        /// read-only boxes and are never written back.
        /// </summary>
        private void UpdateTemplateInformation()
        {
            txtTemplateType.Text = Template.TemplateType;
            txtMeterType.Text = Template.MeterType;
            txtPhaseWire.Text = Template.MeterPhaseWire;
            textEditForSMVersion.Text = Template.TemplateForSMVersion;
            txtManufacturer.Text = Template.Manufacturer;
            memoEditNote.Text = Template.Note;
        }

        private void CreateTemplateFile()
        {
            // The dialog builds the new SMTemplate itself; this form only takes frm.Template once
            // the dialog returns OK.
            var frm = new CreateNewTemplate();
            frm.StartPosition = FormStartPosition.CenterParent;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Template = frm.Template;

                if (Template == null)
                {
                    MessageBox.Show(this, "Create Template Unsuccessful", "SM Template Creator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                frm.Close();

                // After the new template is taken, the grid, header fields, drop-down lists and
                // setting check boxes are all rebuilt from it, in that order.
                LoadTemplateItemList();
                UpdateTemplateInformation();
                InitScreenAndGroupDropDownList();
                InitMultiProcessCheckBox();

                // Clearing the column filters and the find text on both grids makes every row
                // visible, so grid positions line up with the new data.
                dgvTemplateItemList.ClearColumnsFilter();
                dgvTemplateItemList.ApplyFindFilter("");

                dgvObjectItemList.ClearColumnsFilter();
                dgvObjectItemList.ApplyFindFilter("");
            }
        }

        public void LoadTemplateFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Open SM Template File";
            ofd.Filter = @"SM PRG File (*.prg)| *.prg";
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // ExtractTemplate turns the chosen .prg into an XML file path, and that file is
                // then deserialized into the working template. This reverses the steps in
                // SaveTemplateFile.
                string xmlFile = DLMSUtil.ExtractTemplate(ofd.FileName);
                Template = DLMSUtil.DeserializeObjectFromFile(xmlFile);

                LoadTemplateItemList();

                UpdateTemplateInformation();
                InitScreenAndGroupDropDownList();
                // LoadTemplateItemList already calls this, so here it only repeats the enable or
                // disable of the setting list.
                InitMultiProcessStatus();
                InitMultiProcessCheckBox();

                dgvTemplateItemList.ClearColumnsFilter();
                dgvTemplateItemList.ApplyFindFilter("");

                dgvObjectItemList.ClearColumnsFilter();
                dgvObjectItemList.ApplyFindFilter("");
            }
        }

        /// <summary>
        /// Writes the working template to a .prg file, compressing the XML it serializes to.
        /// </summary>
        private void SaveTemplateFile()
        {
            // With no template loaded the menu item does nothing.
            if (Template == null) { return; }

            // Grid edits and setting check boxes are copied into Template before the dialog opens.
            // The in-memory template is therefore updated even when the user cancels.
            UpdateTemplateItemList();
            UpdateMultiProcessCheckBox();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Save SM Template File";
            sfd.Filter = @"SM PRG File (*.prg)| *.prg";
            sfd.SupportMultiDottedExtensions = false;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // SerializeObjectToFile returns the path of the XML it wrote, and CompressTemplate
                // packs that into the chosen .prg path.
                string xmlFile = DLMSUtil.SerializeObjectToFile(Template);
                DLMSUtil.CompressTemplate(sfd.FileName, xmlFile);
            }
        }

        private void UpdateObjectItemList()
        {
            // Rebinds the catalogue grid to a fresh table from the database. Any reference to the
            // old table goes stale, which is why every caller reads DtbObjectItemList again
            // afterwards.
            DtbObjectItemList = objItemDB.GetObjectItemListFromDB();
            dgcObjectItemList.DataSource = DtbObjectItemList;
        }

        /// <summary>
        /// Rebuilds every grid row from Template.ItemList in list order. It also resets row numbers
        /// and fixes up each item's support list.
        /// </summary>
        private void LoadTemplateItemList()
        {
            // The existing table is cleared rather than replaced, so the grid binding and the
            // handlers that use the table keep working.
            DtbTemplateItemList.Rows.Clear();

            InitMultiProcessStatus();

            foreach (SMTemplate.TemplateItem item in Template.ItemList)
            {
                bool is1p2w = false;
                bool is3p3w = false;
                bool is3p4w = false;

                // The code reads support flags by position 0, 1 and 2 (1P2W, 3P3W, 3P4W), so any
                // list without exactly three entries is replaced. For example, an item with two
                // entries, both "Y", comes back with three "N" entries and shows all three boxes
                // unchecked.
                if (item.SupportMeterList.Count != 3)
                {
                    item.SupportMeterList.Clear();

                    item.SupportMeterList.Add(new SMTemplate.SupportMeter { MeterPhaseWire = "1P2W", SupportStatus = "N" });
                    item.SupportMeterList.Add(new SMTemplate.SupportMeter { MeterPhaseWire = "3P3W", SupportStatus = "N" });
                    item.SupportMeterList.Add(new SMTemplate.SupportMeter { MeterPhaseWire = "3P4W", SupportStatus = "N" });
                }

                // A support flag counts as on only for the exact string "Y". Any other value, such
                // as "y" or "1", shows as unchecked.
                is1p2w = item.SupportMeterList[0].SupportStatus == "Y";
                is3p3w = item.SupportMeterList[1].SupportStatus == "Y";
                is3p4w = item.SupportMeterList[2].SupportStatus == "Y";

                DataRow dr = DtbTemplateItemList.NewRow();
                dr["itm_active"] = item.Active;
                dr["itm_enabled"] = item.Enabled;
                // Set to 0 for now; the loop below writes the real numbers once all rows exist.
                dr["itm_number"] = 0;
                dr["itm_name"] = item.Name;
                dr["itm_screen"] = item.Screen;
                dr["itm_group"] = item.Group;
                dr["itm_class_id"] = item.InterfaceClass;
                dr["itm_ic_version"] = item.IcVersion;
                dr["itm_obis"] = item.Obis;
                dr["itm_support_1p2w"] = is1p2w;
                dr["itm_support_3p3w"] = is3p3w;
                dr["itm_support_3p4w"] = is3p4w;

                DtbTemplateItemList.Rows.Add(dr);
            }

            // Numbers are 1-based and written to both the item and the row. With three items, the
            // rows read 1, 2, 3 and ItemList[2].Number is 3.
            for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
            {
                Template.ItemList[i].Number = i + 1;
                DtbTemplateItemList.Rows[i]["itm_number"] = i + 1;
            }

            // Marks all rebuilt rows as unchanged, so the table starts with no pending row states.
            DtbTemplateItemList.AcceptChanges();
        }

        /// <summary>
        /// Copies grid edits and header text boxes back into Template, matching row i to
        /// ItemList[i].
        /// </summary>
        private void UpdateTemplateItemList()
        {
            // CloseEditor commits the value in any open cell editor to the table. Without it, the
            // cell being typed into would be read with its old value.
            dgvTemplateItemList.CloseEditor();
            DtbTemplateItemList.AcceptChanges();

            Template.MeterPhaseWire = txtPhaseWire.Text;
            Template.TemplateForSMVersion = textEditForSMVersion.Text;
            Template.Manufacturer = txtManufacturer.Text;
            Template.Note = memoEditNote.Text.ToString();

            // Only the editable columns are copied back, and text is trimmed, so " Voltage L1 " is
            // stored as "Voltage L1". Class id and IC version are read-only in the grid and stay
            // as generated.
            for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
            {
                Template.ItemList[i].Active = Convert.ToBoolean(DtbTemplateItemList.Rows[i]["itm_active"]);
                Template.ItemList[i].Enabled = Convert.ToBoolean(DtbTemplateItemList.Rows[i]["itm_enabled"]);
                Template.ItemList[i].Name = DtbTemplateItemList.Rows[i]["itm_name"].ToString().Trim();
                Template.ItemList[i].Screen = DtbTemplateItemList.Rows[i]["itm_screen"].ToString().Trim();
                Template.ItemList[i].Group = DtbTemplateItemList.Rows[i]["itm_group"].ToString().Trim();
                Template.ItemList[i].Obis = DtbTemplateItemList.Rows[i]["itm_obis"].ToString().Trim();
                // Support flags are stored as "Y" or "N", the same encoding LoadTemplateItemList
                // reads back.
                Template.ItemList[i].SupportMeterList[0].SupportStatus = Convert.ToBoolean(DtbTemplateItemList.Rows[i]["itm_support_1p2w"]) ? "Y" : "N";
                Template.ItemList[i].SupportMeterList[1].SupportStatus = Convert.ToBoolean(DtbTemplateItemList.Rows[i]["itm_support_3p3w"]) ? "Y" : "N";
                Template.ItemList[i].SupportMeterList[2].SupportStatus = Convert.ToBoolean(DtbTemplateItemList.Rows[i]["itm_support_3p4w"]) ? "Y" : "N";
            }
        }

        /// <summary>
        /// The meter setting list can be used only when the template type is exactly "setting". The
        /// comparison is case-sensitive, so "Setting" disables it.
        /// </summary>
        private void InitMultiProcessStatus()
        {
            if (Template.TemplateType == "setting")
            {
                chklstMeterSetting.Enabled = true;
            }
            else
            {
                chklstMeterSetting.Enabled = false;
            }
        }

        /// <summary>
        /// Clears all ten boxes first, so nothing left over from the previous template stays
        /// ticked.
        /// </summary>
        private void InitMultiProcessCheckBox()
        {
            for (int i = 0; i < chklstMeterSetting.Items.Count; i++)
            {
                chklstMeterSetting.SetItemChecked(i, false);
            }

            // A template with no entry gets one default MultiProcessItems, so index 0 below
            // exists.
            if (Template.MultiProcessItemList.Count <= 0)
            {
                MEATH.SMTemplate.MultiProcessItems multiProcessItem = new MEATH.SMTemplate.MultiProcessItems();

                Template.MultiProcessItemList.Add(multiProcessItem);
            }

            if (Template.MultiProcessItemList != null)
            {
                // Only the first entry is shown. Box indexes 0 to 9 follow the designer's item
                // order, General through Other.
                chklstMeterSetting.SetItemChecked(0, Template.MultiProcessItemList[0].MeterSettingGeneral);
                chklstMeterSetting.SetItemChecked(1, Template.MultiProcessItemList[0].MeterSettingCalendar);
                chklstMeterSetting.SetItemChecked(2, Template.MultiProcessItemList[0].MeterSettingSelfReading);
                chklstMeterSetting.SetItemChecked(3, Template.MultiProcessItemList[0].MeterSettingDisplaySetting);
                chklstMeterSetting.SetItemChecked(4, Template.MultiProcessItemList[0].MeterSettingEvent);
                chklstMeterSetting.SetItemChecked(5, Template.MultiProcessItemList[0].MeterSettingPrepayment);
                chklstMeterSetting.SetItemChecked(6, Template.MultiProcessItemList[0].MeterSettingSecurity);
                chklstMeterSetting.SetItemChecked(7, Template.MultiProcessItemList[0].MeterSettingLoadProfile);
                chklstMeterSetting.SetItemChecked(8, Template.MultiProcessItemList[0].MeterSettingRelayControl);
                chklstMeterSetting.SetItemChecked(9, Template.MultiProcessItemList[0].MeterSettingOther);
            }
        }

        /// <summary>
        /// Rebuilds the template's multi-process settings from the ten check boxes.
        /// </summary>
        private void UpdateMultiProcessCheckBox()
        {
            // To save setting to temlate.
            Template.MultiProcessItemList = new List<MEATH.SMTemplate.MultiProcessItems>();

            // The list is replaced by a single fresh entry, so any entries past the first in a
            // loaded template are dropped on save.
            var multiProcessItem = new MEATH.SMTemplate.MultiProcessItems();

            Template.MultiProcessItemList.Add(multiProcessItem);

            // Items[i].Value holds the bool that chklstMeterSetting_ItemCheck stores on each tick
            // change, and that is what is read here.
            Template.MultiProcessItemList[0].MeterSettingGeneral = Convert.ToBoolean(chklstMeterSetting.Items[0].Value);
            Template.MultiProcessItemList[0].MeterSettingCalendar = Convert.ToBoolean(chklstMeterSetting.Items[1].Value);
            Template.MultiProcessItemList[0].MeterSettingSelfReading = Convert.ToBoolean(chklstMeterSetting.Items[2].Value);
            Template.MultiProcessItemList[0].MeterSettingDisplaySetting = Convert.ToBoolean(chklstMeterSetting.Items[3].Value);
            Template.MultiProcessItemList[0].MeterSettingEvent = Convert.ToBoolean(chklstMeterSetting.Items[4].Value);
            Template.MultiProcessItemList[0].MeterSettingPrepayment = Convert.ToBoolean(chklstMeterSetting.Items[5].Value);
            Template.MultiProcessItemList[0].MeterSettingSecurity = Convert.ToBoolean(chklstMeterSetting.Items[6].Value);
            Template.MultiProcessItemList[0].MeterSettingLoadProfile = Convert.ToBoolean(chklstMeterSetting.Items[7].Value);
            Template.MultiProcessItemList[0].MeterSettingRelayControl = Convert.ToBoolean(chklstMeterSetting.Items[8].Value);
            Template.MultiProcessItemList[0].MeterSettingOther = Convert.ToBoolean(chklstMeterSetting.Items[9].Value);
        }

        /// <summary>
        /// Turns the focused catalogue row into a template item and appends it to the end of the
        /// template.
        /// </summary>
        private void AddObjectItemToTemplateItemList()
        {
            if (Template == null) { return; }

            // Edits made in the grid are copied into the template first, because the list is
            // rebuilt from the template below.
            UpdateTemplateItemList();

            SMTemplate.TemplateItem Item = new SMTemplate.TemplateItem();
            // Converts the focused grid row into a table index, so the right catalogue row is read
            // even when that grid is sorted or filtered by its find box.
            int idx = dgvObjectItemList.GetFocusedDataSourceRowIndex();
            DataRow dr = DtbObjectItemList.Rows[idx];
            string name = dr["obj_name"].ToString();
            int ic = Convert.ToInt32(dr["obj_class_id"]);
            // Convert.ToByte throws for a version below 0 or above 255.
            byte icVersion = Convert.ToByte(dr["obj_ic_version"]);
            string obis = dr["obj_obis"].ToString();
            string screen = dr["obj_screen"].ToString();
            string group = dr["obj_group"].ToString();

            // Each listed class id has its own generator. For any other id, Item stays the blank
            // TemplateItem created above and is added as it is.
            switch (ic)
            {
                case 1:
                    {
                        Item = CosemInterfaceClass.GenerateIC1(name, obis, icVersion, screen, group);
                        break;
                    }
                case 3:
                    {
                        Item = CosemInterfaceClass.GenerateIC3(name, obis, icVersion, screen, group);
                        break;
                    }
                case 4:
                    {
                        Item = CosemInterfaceClass.GenerateIC4(name, obis, icVersion, screen, group);
                        break;
                    }
                case 5:
                    {
                        Item = CosemInterfaceClass.GenerateIC5(name, obis, icVersion, screen, group);
                        break;
                    }
                case 7:
                    {
                        Item = CosemInterfaceClass.GenerateIC7(name, obis, icVersion, screen, group);
                        break;
                    }
                case 8:
                    {
                        Item = CosemInterfaceClass.GenerateIC8(name, obis, icVersion, screen, group);
                        break;
                    }
                case 9:
                    {
                        Item = CosemInterfaceClass.GenerateIC9(name, obis, icVersion, screen, group);
                        break;
                    }
                case 11:
                    {
                        Item = CosemInterfaceClass.GenerateIC11(name, obis, icVersion, screen, group);
                        break;
                    }
                case 15:
                    {
                        Item = CosemInterfaceClass.GenerateIC15(name, obis, icVersion, screen, group);
                        break;
                    }
                case 17:
                    {
                        Item = CosemInterfaceClass.GenerateIC17(name, obis, icVersion, screen, group);
                        break;
                    }
                case 64:
                    {
                        Item = CosemInterfaceClass.GenerateIC64(name, obis, icVersion, screen, group);
                        break;
                    }
                case 20:
                    {
                        Item = CosemInterfaceClass.GenerateIC20(name, obis, icVersion, screen, group);
                        break;
                    }
            }

            // A duplicate OBIS only triggers a warning; the item is still added.
            if (Template.ItemList.Where(i => i.Obis == Item.Obis).Count() > 0)
            {
                MessageBox.Show(this, "Warning!! This OBIS Code is already added", "SM Template Creator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Template.ItemList.Add(Item);
                LoadTemplateItemList();
                return;
            }

            // Rebuilding through LoadTemplateItemList shows the new item last, numbered with the
            // new item count.
            Template.ItemList.Add(Item);
            LoadTemplateItemList();
        }

        /// <summary>
        /// Appends every catalogue row, in table order, to the template.
        /// </summary>
        private void AddAllObjectItemToTemplateItemList()
        {
            if (Template == null) { return; }

            UpdateTemplateItemList();

            SMTemplate.TemplateItem Item = new SMTemplate.TemplateItem();

            // Walks the table itself, so rows hidden by the catalogue grid's find filter are added
            // too. There is no duplicate-OBIS check here.
            foreach (DataRow dr in DtbObjectItemList.Rows)
            {
                string name = dr["obj_name"].ToString();
                int ic = Convert.ToInt32(dr["obj_class_id"]);
                string obis = dr["obj_obis"].ToString();
                byte icVersion = Convert.ToByte(dr["obj_ic_version"]);
                string screen = dr["obj_screen"].ToString();
                string group = dr["obj_group"].ToString();

                switch (ic)
                {
                    case 1:
                        {
                            Item = CosemInterfaceClass.GenerateIC1(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 3:
                        {
                            Item = CosemInterfaceClass.GenerateIC3(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 4:
                        {
                            Item = CosemInterfaceClass.GenerateIC4(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 5:
                        {
                            Item = CosemInterfaceClass.GenerateIC5(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 7:
                        {
                            Item = CosemInterfaceClass.GenerateIC7(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 8:
                        {
                            Item = CosemInterfaceClass.GenerateIC8(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 9:
                        {
                            Item = CosemInterfaceClass.GenerateIC9(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 11:
                        {
                            Item = CosemInterfaceClass.GenerateIC11(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 15:
                        {
                            Item = CosemInterfaceClass.GenerateIC15(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 17:
                        {
                            Item = CosemInterfaceClass.GenerateIC17(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 64:
                        {
                            Item = CosemInterfaceClass.GenerateIC64(name, obis, icVersion, screen, group);
                            break;
                        }
                    case 20:
                        {
                            Item = CosemInterfaceClass.GenerateIC20(name, obis, icVersion, screen, group);
                            break;
                        }
                }

                Template.ItemList.Add(Item);
                // The template grid is rebuilt after each row is added, so the grid and item list
                // stay paired throughout the loop.
                LoadTemplateItemList();
            }
        }

        /// <summary>
        /// Fills the Screen and Group cell drop-downs with the lists for the current template type.
        /// </summary>
        private void InitScreenAndGroupDropDownList()
        {
            // Both lists are cleared first, so switching templates never merges two types'
            // entries.
            cboScreen.Items.Clear();
            cboGroup.Items.Clear();

            if (Template != null)
            {
                // Screen String
                string screenListBilling = @"Billing Data";
                string screenListReading = @"Meter Data, Load Profile, Event Data, PQM Data, Previous Data, Previous Data SX4";
                string screenListExecute = @"Change Meter Date and Time, Manual Demand Reset, Meter Calibration, Firmware Upgrade, Clear Data and Event, Load Connect/Disconnect, Security";
                string screenListSetting = @"General, Calendar, Self Reading, Display Setting, Event, Prepayment, Security, Load Profile, Modem Configuration, Relay Control, Other, Load Profile SX4, Billing SX4";

                // Lists are split on commas and each part is trimmed when added. "Meter Data, Load
                // Profile" gives "Meter Data" and "Load Profile", and an entry written without a
                // space after its comma comes out the same.
                string[] screenBilling = screenListBilling.Split(new char[] { ',' });
                string[] screenReading = screenListReading.Split(new char[] { ',' });
                string[] screenExecute = screenListExecute.Split(new char[] { ',' });
                string[] screenSetting = screenListSetting.Split(new char[] { ',' });

                // Group String
                string groupListBilling = @"Billing Check, Billing Profile, Scale Read, Billing Information Read, Billing Information";
                string groupListReading = @"Present Energy Register, Demand Register, Demand Register (Last Average), Maximum Demand Register, Cumulative Maximum Demand Register, Primary, Secondary, Power Quality, System, Tamper, Present Power Quality Register, Previous Data Information, Previous Data,Basic Meter Information, Phasor, Harmonic, Capture Object";
                string groupListExecute = @"Change Meter Date and Time, Manual Demand Reset, Meter Calibration, Upgrade Firmware, Restore Firmware, Clear Data, Clear Event, Load Connect/Disconnect, Security";
                string groupListSetting = @"Basic Information, Metrological Parameter, Battery Information, Environmental Related Parameters, Pre-Payment, Non-Disconnection, Access Control and Management, Communication, Activity Calendar, Special Day, Self Reading, Display, Display Item, Enable, Power Quality, System, Tamper, Relay Control, Load Profile Interval Setting, AT Command Setting, Modem Other Parameter Setting, Relay Control,Under Voltage and Over Voltage,Reverse Rotation,Sag and Swell,Voltage Unbalance,Maximum Frequency and Minimum Frequency,THD Voltage,Reverse Current,Over Current,Demand Overload,THD Current,Phase Loss,Power Outage and Power Restoration,Momentary Interruption,Meter-Covering,Bypass and Earth Load,Reverse Connection,Invalid Password,General/Alarm Meter Self Checking,Time Deviation,Load Limit Lockout,General Event,Pulse Output,Wiring Wrong,VT Failure/Cable Loose,Access/Execute Meter Self Checking,Other Setting, Other, Billing";

                string[] groupBilling = groupListBilling.Split(new char[] { ',' });
                string[] groupReading = groupListReading.Split(new char[] { ',' });
                string[] groupExecute = groupListExecute.Split(new char[] { ',' });
                string[] groupSetting = groupListSetting.Split(new char[] { ',' });

                string templateType = Template.TemplateType;

                // Matched case-sensitively against four lowercase names. Any other template type
                // leaves both drop-downs empty.
                switch (templateType)
                {
                    case "billing":
                        {
                            foreach (string screen in screenBilling)
                            {
                                cboScreen.Items.Add(screen.Trim());
                            }

                            foreach (string group in groupBilling)
                            {
                                cboGroup.Items.Add(group.Trim());
                            }

                            break;
                        }

                    case "reading":
                        {
                            foreach (string screen in screenReading)
                            {
                                cboScreen.Items.Add(screen.Trim());
                            }

                            foreach (string group in groupReading)
                            {
                                cboGroup.Items.Add(group.Trim());
                            }

                            break;
                        }

                    case "executing":
                        {
                            foreach (string screen in screenExecute)
                            {
                                cboScreen.Items.Add(screen.Trim());
                            }

                            foreach (string group in groupExecute)
                            {
                                cboGroup.Items.Add(group.Trim());
                            }

                            break;
                        }

                    case "setting":
                        {
                            foreach (string screen in screenSetting)
                            {
                                cboScreen.Items.Add(screen.Trim());
                            }

                            foreach (string group in groupSetting)
                            {
                                cboGroup.Items.Add(group.Trim());
                            }

                            break;
                        }
                }

            }

        }

        #region DevExpress's Events

        /// <summary>
        /// Opens the dialog for adding a catalogue object.
        /// </summary>
        private void btnAddNewItem_Click(object sender, EventArgs e)
        {
            AddNewObject frm = new AddNewObject();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            // Reloads the catalogue whatever the dialog returns, so an object it saved appears at
            // once.
            UpdateObjectItemList();
        }

        private void btnViewAttribute_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int idx = dgvTemplateItemList.GetFocusedDataSourceRowIndex();
            // The item is taken by the row's index, as rows and items stay in the same order, so
            // a name or group edited in the grid and not yet saved still finds it.
            var Item = Template.ItemList[idx];
            // The dialog receives the item object taken from the list. A replacement object
            // assigned through ref would change only the local variable, not Template.ItemList.
            AttributeView frm = new AttributeView(ref Item);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the attribute button, opening the method view for the focused item.
        /// </summary>
        private void btnViewMethod_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int idx = dgvTemplateItemList.GetFocusedDataSourceRowIndex();
            var Item = Template.ItemList[idx];
            MethodView frm = new MethodView(ref Item);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        // Double click a row to add the object to the template.
        private void dgvObjectItemList_DoubleClick(object sender, EventArgs e)
        {
            // The cast holds because the designer attaches this handler only to the catalogue
            // view.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Control.MousePosition is in screen coordinates; CalcHitInfo needs coordinates
            // relative to the grid control.
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(view, pt);
        }

        private void DoRowDoubleClick(GridView view, Point pt)
        {
            // Only a double-click on a data row or cell adds an item. Double-clicks on headers,
            // the find panel or empty space are ignored.
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                AddObjectItemToTemplateItemList();
            }
        }

        /// <summary>
        /// CellValueChanging fires while the cell is edited, and e.Value already holds the new
        /// value. The support flag is therefore written straight into the template item, ahead of
        /// UpdateTemplateItemList.
        /// </summary>
        private void dgvTemplateItemList_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name.Contains("col_1p2w") || e.Column.Name.Contains("col_3p3w") || e.Column.Name.Contains("col_3p4w"))
            {
                // Converts the edited row handle into the table index, which is also the item's
                // position in Template.ItemList.
                int idx = dgvTemplateItemList.GetDataSourceRowIndex(e.RowHandle);
                // Taken by index, so with duplicate OBIS codes the edit still goes to the edited row.
                var item = Template.ItemList[idx];

                switch (e.Column.Name)
                {
                    case "col_1p2w":
                        {
                            item.SupportMeterList[0].SupportStatus = Convert.ToBoolean(e.Value) ? "Y" : "N";
                            break;
                        }
                    case "col_3p3w":
                        {
                            item.SupportMeterList[1].SupportStatus = Convert.ToBoolean(e.Value) ? "Y" : "N";
                            break;
                        }
                    case "col_3p4w":
                        {
                            item.SupportMeterList[2].SupportStatus = Convert.ToBoolean(e.Value) ? "Y" : "N";
                            break;
                        }
                }
            }
        }

        private void dgcObjectItemList_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Delete on the catalogue grid removes the focused object from the database after a
            // yes/no prompt.
            if (e.KeyData == Keys.Delete)
            {
                int idx = dgvObjectItemList.GetFocusedDataSourceRowIndex();
                // The deletion is keyed by the row's trimmed OBIS text.
                string obis = DtbObjectItemList.Rows[idx]["obj_obis"].ToString().Trim();

                if (MessageBox.Show(this, string.Format("Are you sure to delete object {0} ?", obis), "SM Template Creator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objItemDB.DeleteObjectItemFromDB(obis);
                    // The grid is reloaded from the database rather than having one row removed,
                    // so it shows what the store now holds.
                    UpdateObjectItemList();
                }
            }
        }

        #endregion

        #region Mennu Strip's Events
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateTemplateFile();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTemplateFile();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveTemplateFile();
        }

        /// <summary>
        /// Reads a whole text file, passes its content to DLMSUtil.EncryptingTemplate, and writes
        /// the result next to the source as a .prg file.
        /// </summary>
        private void encryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Open Text File";
            ofd.Filter = @"Text File (*.txt)| *.txt";
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sRawDataHex = string.Empty;

                using (StreamReader sr = new StreamReader(ofd.FileName))
                {
                    sRawDataHex = sr.ReadToEnd();
                }

                var encData = DLMSUtil.EncryptingTemplate(sRawDataHex);

                FileInfo fi = new FileInfo(ofd.FileName);
                // Replace removes every occurrence of the extension text from the name, so
                // "data.txt" becomes "data" and the first candidate is "data_encrypted.prg".
                string sFileName = fi.DirectoryName + @"\" + fi.Name.Replace(fi.Extension, string.Empty) + @"_encrypted.prg";

                // Existing files are never overwritten. If "data_encrypted.prg" exists, the next
                // tries are "data_encrypted(1).prg", then "(2)", and so on until a free name turns
                // up.
                int index = 1;
                while (File.Exists(sFileName))
                {
                    sFileName = fi.DirectoryName + @"\" + fi.Name.Replace(fi.Extension, string.Empty) + string.Format(@"_encrypted({0}).prg", index);
                    index++;
                }

                using (StreamWriter sw = new StreamWriter(sFileName))
                {
                    sw.Write(encData);
                }
            }
        }

        /// <summary>
        /// Mirror of the encrypt item: it reads a .prg file, runs DLMSUtil.DecryptingTemplate, and
        /// writes a "_decrypted.txt" file beside it, numbered the same way when that name is taken.
        /// </summary>
        private void decryptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Open SM Template File";
            ofd.Filter = @"SM PRG File (*.prg)| *.prg";
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sRawDataHex = string.Empty;

                using (StreamReader sr = new StreamReader(ofd.FileName))
                {
                    sRawDataHex = sr.ReadToEnd();
                }

                var encData = DLMSUtil.DecryptingTemplate(sRawDataHex);

                FileInfo fi = new FileInfo(ofd.FileName);
                string sFileName = fi.DirectoryName + @"\" + fi.Name.Replace(fi.Extension, string.Empty) + @"_decrypted.txt";

                int index = 1;
                while (File.Exists(sFileName))
                {
                    sFileName = fi.DirectoryName + @"\" + fi.Name.Replace(fi.Extension, string.Empty) + string.Format(@"_decrypted({0}).txt", index);
                    index++;
                }

                using (StreamWriter sw = new StreamWriter(sFileName))
                {
                    sw.Write(encData);
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets a header "all" box to Checked, Unchecked or Indeterminate from one bool column of
        /// the table.
        /// </summary>
        private void SetAllCheckboxStateByGridChecked(CheckEdit chkAll, DataTable table, string checkboxColumnName)
        {
            // Adds 1 for each true and subtracts 1 for each false. The total equals the row count
            // only when every row is true, and equals minus the row count only when every row is
            // false. Three rows true, true, false give 1, which is Indeterminate.
            int isCount = 0;

            // Allcheckbox
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (Convert.ToBoolean(table.Rows[i][checkboxColumnName]))
                {
                    isCount += 1;
                }
                else
                {
                    isCount -= 1;
                }
            }

            // With no rows, the total 0 equals the row count 0, so the header box shows Checked.
            if (isCount == table.Rows.Count)
            {
                chkAll.CheckState = CheckState.Checked;
            }
            else
            {
                if (isCount == -(table.Rows.Count))
                {
                    chkAll.CheckState = CheckState.Unchecked;
                }
                else
                {
                    chkAll.CheckState = CheckState.Indeterminate;
                }
            }
        }

        /// <summary>
        /// Flips a header "all" box and writes the new state into every row of the given column.
        /// </summary>
        private void SetGridCheckboxStateByAllChecked(CheckEdit chkAll, DataTable table, string checkboxColumnName)
        {
            bool isCheck = false;

            // Checked goes to all-unchecked. Unchecked and Indeterminate both count as not
            // Checked, so they go to all-checked.
            if (chkAll.Checked)
            {
                chkAll.CheckState = CheckState.Unchecked;
                isCheck = false;
            }
            else
            {
                // The header boxes are read-only in the designer, so a click does not change them
                // by itself; their state changes only here.
                chkAll.CheckState = CheckState.Checked;
                isCheck = true;
            }

            // DataTable
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (isCheck)
                {
                    table.Rows[i][checkboxColumnName] = true;
                }
                else
                {
                    table.Rows[i][checkboxColumnName] = false;
                }
            }

            // Repaints the header box at once, so its new state shows before the grid redraws.
            chkAll.Update();
        }


        /// <summary>
        /// Keeps the Active header box in line after a single cell is ticked.
        /// </summary>
        private void chkActiveItem_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the editor's new tick into the table first. Without it, the count
            // would see the old value and the header would show the previous state.
            dgcTemplateItemList.FocusedView.PostEditor();
            SetAllCheckboxStateByGridChecked(chkAllActive, DtbTemplateItemList, "itm_active");
        }

        private void chkEnabledItem_CheckedChanged(object sender, EventArgs e)
        {
            dgcTemplateItemList.FocusedView.PostEditor();

            SetAllCheckboxStateByGridChecked(chkAllEnabled, DtbTemplateItemList, "itm_enabled");
        }

        private void chkSuppor1P2W_CheckedChanged(object sender, EventArgs e)
        {
            dgcTemplateItemList.FocusedView.PostEditor();
            SetAllCheckboxStateByGridChecked(chkAll1P2W, DtbTemplateItemList, "itm_support_1p2w");
        }

        private void chkSuppor3P3W_CheckedChanged(object sender, EventArgs e)
        {
            dgcTemplateItemList.FocusedView.PostEditor();
            SetAllCheckboxStateByGridChecked(chkAll3P3W, DtbTemplateItemList, "itm_support_3p3w");
        }

        private void chkSuppor3P4W_CheckedChanged(object sender, EventArgs e)
        {
            dgcTemplateItemList.FocusedView.PostEditor();
            SetAllCheckboxStateByGridChecked(chkAll3P4W, DtbTemplateItemList, "itm_support_3p4w");
        }



        /// <summary>
        /// Each click on the Active header box toggles the whole column.
        /// </summary>
        private void chkAllActive_MouseClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAllActive, DtbTemplateItemList, "itm_active");
        }

        /// <summary>
        /// The double-click event also toggles, so the second of two quick clicks still counts as
        /// one toggle.
        /// </summary>
        private void chkAllActive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAllActive, DtbTemplateItemList, "itm_active");
        }

        private void chkAllEnabled_MouseClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAllEnabled, DtbTemplateItemList, "itm_enabled");
        }

        private void chkAllEnabled_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAllEnabled, DtbTemplateItemList, "itm_enabled");
        }


        private void chkAll1P2W_MouseClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAll1P2W, DtbTemplateItemList, "itm_support_1p2w");
        }

        private void chkAll1P2W_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAll1P2W, DtbTemplateItemList, "itm_support_1p2w");
        }

        private void chkAll3P3W_MouseClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAll3P3W, DtbTemplateItemList, "itm_support_3p3w");
        }

        private void chkAll3P3W_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAll3P3W, DtbTemplateItemList, "itm_support_3p3w");
        }

        private void chkAll3P4W_MouseClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAll3P4W, DtbTemplateItemList, "itm_support_3p4w");
        }

        private void chkAll3P4W_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetGridCheckboxStateByAllChecked(chkAll3P4W, DtbTemplateItemList, "itm_support_3p4w");
        }


        /// <summary>
        /// Moves the focused template item one place up, in both the table and the item list.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // Moving only happens if there are rows and the grid can take focus, which also keeps
            // the focused row handle meaningful.
            if (DtbTemplateItemList.Rows.Count > 0 && dgcTemplateItemList.Focus())
            {
                // Converts the focused row handle into the table index, which also indexes
                // Template.ItemList.
                int idx = dgvTemplateItemList.GetDataSourceRowIndex(dgvTemplateItemList.FocusedRowHandle);

                DataRow dr = DtbTemplateItemList.NewRow();
                // The values are copied into a new row before the original is removed, because the
                // removed row itself is not reinserted.
                dr.ItemArray = DtbTemplateItemList.Rows[idx].ItemArray;

                // The item is taken by index, as it is removed, so the same object is reinserted
                // even when another item shares its OBIS code.
                var item = Template.ItemList[idx];

                // A row already at the top (index 0) stays where it is.
                if (idx > 0)
                {
                    DtbTemplateItemList.Rows.RemoveAt(idx);
                    Template.ItemList.RemoveAt(idx);

                    // Removing at idx and inserting at idx - 1 swaps the row with the one above.
                    // With four rows and row 3 focused (index 2), it ends at index 1.
                    DtbTemplateItemList.Rows.InsertAt(dr, idx - 1);
                    Template.ItemList.Insert(idx - 1, item);

                    // All numbers are rewritten 1..n after the swap, so both the grid and the item
                    // numbers match the new order.
                    for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
                    {
                        DtbTemplateItemList.Rows[i]["itm_number"] = i + 1;
                        Template.ItemList[i].Number = i + 1;
                    }

                    dgcObjectItemList.Refresh();

                    // Focus follows the moved row to its new position.
                    dgvTemplateItemList.FocusedRowHandle = idx - 1;
                }
            }
        }

        /// <summary>
        /// Mirror of Move Up. The last row (index Count - 1) stays where it is; any other row swaps
        /// with the one below and keeps focus.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            if (DtbTemplateItemList.Rows.Count > 0 && dgcTemplateItemList.Focus())
            {
                int idx = dgvTemplateItemList.GetDataSourceRowIndex(dgvTemplateItemList.FocusedRowHandle);

                DataRow dr = DtbTemplateItemList.NewRow();
                dr.ItemArray = DtbTemplateItemList.Rows[idx].ItemArray;

                var item = Template.ItemList[idx];

                if (idx < DtbTemplateItemList.Rows.Count - 1)
                {
                    DtbTemplateItemList.Rows.RemoveAt(idx);
                    Template.ItemList.RemoveAt(idx);

                    DtbTemplateItemList.Rows.InsertAt(dr, idx + 1);
                    Template.ItemList.Insert(idx + 1, item);

                    for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
                    {
                        DtbTemplateItemList.Rows[i]["itm_number"] = i + 1;
                        Template.ItemList[i].Number = i + 1;
                    }

                    dgcObjectItemList.Refresh();

                    dgvTemplateItemList.FocusedRowHandle = idx + 1;
                }
            }
        }

        private void dgcTemplateItemList_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Handles keys on the template grid: Ctrl+Up and Ctrl+Down reorder the focused item, and
        /// Delete removes it after confirmation.
        /// </summary>
        private void dgcTemplateItemList_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // With no rows there is no focused data row, so no key here does anything.
            if (DtbTemplateItemList.Rows.Count <= 0) { return; }

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Change row index buy press.
                if (e.Modifiers == Keys.Control)
                {
                    int idx = dgvTemplateItemList.GetDataSourceRowIndex(dgvTemplateItemList.FocusedRowHandle);

                    DataRow dr = DtbTemplateItemList.NewRow();
                    dr.ItemArray = DtbTemplateItemList.Rows[idx].ItemArray;

                    var item = Template.ItemList[idx];

                    if (e.KeyCode == Keys.Up)
                    {
                        if (idx > 0)
	                    {
                            DtbTemplateItemList.Rows.RemoveAt(idx);
                            Template.ItemList.RemoveAt(idx);

                            DtbTemplateItemList.Rows.InsertAt(dr, idx - 1);
                            Template.ItemList.Insert(idx - 1, item);

                            for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
                            {
                                DtbTemplateItemList.Rows[i]["itm_number"] = i + 1;
                                Template.ItemList[i].Number = i + 1;
                            }

                            // Focus is set to the old index, and e.Handled is left unset, so the
                            // arrow key also goes on to the grid's own handling.
                            dgvTemplateItemList.FocusedRowHandle = idx;
                            dgcObjectItemList.Refresh();
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (idx < DtbTemplateItemList.Rows.Count - 1)
                        {
                            DtbTemplateItemList.Rows.RemoveAt(idx);
                            Template.ItemList.RemoveAt(idx);

                            DtbTemplateItemList.Rows.InsertAt(dr, idx + 1);
                            Template.ItemList.Insert(idx + 1, item);

                            for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
                            {
                                DtbTemplateItemList.Rows[i]["itm_number"] = i + 1;
                                Template.ItemList[i].Number = i + 1;
                            }

                            dgvTemplateItemList.FocusedRowHandle = idx;
                            dgcObjectItemList.Refresh();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The row is copied only to show its name and OBIS in the prompt.
                int idx = dgvTemplateItemList.GetDataSourceRowIndex(dgvTemplateItemList.FocusedRowHandle);
                DataRow dr = DtbTemplateItemList.NewRow();
                dr.ItemArray = DtbTemplateItemList.Rows[idx].ItemArray;
                string Message = string.Format("Are you sure to remove item:\n{0} [{1}]", dr["itm_name"], dr["itm_obis"]);
                if (MessageBox.Show(this, Message, "SM Template Creator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removal happens at the same index in both lists, followed by a 1..n
                    // renumbering so no gap is left.
                    DtbTemplateItemList.Rows.RemoveAt(idx);
                    Template.ItemList.RemoveAt(idx);

                    for (int i = 0; i < DtbTemplateItemList.Rows.Count; i++)
                    {
                        DtbTemplateItemList.Rows[i]["itm_number"] = i + 1;
                        Template.ItemList[i].Number = i + 1;
                    }
                }
            }
        }

        private void dgvTemplateItemList_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvTemplateItemList_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void buttonInsertAllNewItem_Click(object sender, EventArgs e)
        {
            AddAllObjectItemToTemplateItemList();
        }

        /// <summary>
        /// Keeps each meter setting item's Value in step with its tick. UpdateMultiProcessCheckBox
        /// reads Value, not the check state. An Indeterminate state leaves Value as it was.
        /// </summary>
        private void chklstMeterSetting_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.State == CheckState.Checked)
            {
                chklstMeterSetting.Items[e.Index].Value = true;
            }
            else if (e.State == CheckState.Unchecked)
            {
                chklstMeterSetting.Items[e.Index].Value = false;
            }
        }

        /// <summary>
        /// Numeric access-right codes 0 to 3.
        /// </summary>
        public enum SMAccessRight
        {
            NO_ACCESS = 0,
            READONLY = 1,
            READWRITE = 2,
            WRITEONLY = 3,
        }

        /// <summary>
        /// Numeric template-type codes 0 to 3. The template-type checks in this form compare
        /// strings such as "setting" instead of using these values.
        /// </summary>
        public enum SMTemplateType
        {
            BillingTemplate = 0,
            ReadingTemplate = 1,
            ExecuteTemplate = 2,
            SettingTemplate = 3,
        }
    }
}
