/*
 * Shows and edits the billing profile's capture object list as two grids: a master list read from
 * a CSV file on the left and the chosen capture objects on the right. SetBillingProfileSettingList
 * takes the template items and finds the active item with OBIS 1.0.98.1.0.255. It builds the
 * master list for the meter's phase-wire type and decodes that item's AttributeList[2] value into
 * DtbBillingProfileCaptureObject rows. The user's access level then picks the GUI state. Add,
 * insert, remove and remove-all edit only the DataTable and renumber it.
 * UpdateBillingProfileSettingList encodes the rows back into the same template item, so it depends
 * on SetBillingProfileSettingList having stored BillingProfileItemList first.
 */
using DevExpress.XtraGrid.Views.Grid;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2148_BillingSettingSX4 : UserControl
    {
        /// <summary>
        /// Master list rows from the CSV whose phase-wire column contains "Y", with the CSV headers
        /// as string columns. Item names and the default clock row are looked up here, and it stays
        /// null until InitCaptureObjectList has run.
        /// </summary>
        private DataTable DtbChannelList;
        /// <summary>
        /// Capture objects in capture order, with six string columns whose names match the right
        /// grid's FieldNames. The "number" column is rewritten 1-based after every add, insert or
        /// remove.
        /// </summary>
        public DataTable DtbBillingProfileCaptureObject;
        /// <summary>
        /// Holds the caller's list itself, so UpdateBillingProfileSettingList writes its result
        /// straight into the caller's template item.
        /// </summary>
        public List<TemplateItem> BillingProfileItemList;
        /// <summary>
        /// The table is created and bound first, then the unloaded state disables the control and
        /// unbinds both grids until a template is loaded.
        /// </summary>
        public SC2148_BillingSettingSX4()
        {
            InitializeComponent();

            InitBillingProfileCaptureObject();

            this.SetGUIState("BILLING_ITEM_UNLOAD");

            // The enable checkbox can't be changed when the application operates as manufacturer.
            this.chkEnabledBillingSetting.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Builds DtbChannelList from the CSV file in the application base folder, keeping only
        /// rows marked for the given phase-wire type; meterPhaseWire must equal one of the CSV
        /// header names.
        /// </summary>
        private void InitCaptureObjectList(string meterPhaseWire)
        {
            DataTable dtbMasterList = new DataTable();

            using (StreamReader sr = new StreamReader(string.Format(AppDomain.CurrentDomain.BaseDirectory + "Billing Capture Object Lists SX4.csv")))
            {
                // The first line gives the column names; every field is kept as a string, and
                // fields are split on plain commas, so a value can't itself contain a comma.
                string[] headers = sr.ReadLine().Split(',');

                for (int i = 0; i < headers.Length; i++)
                {
                    dtbMasterList.Columns.Add(headers[i], typeof(string));
                }

                while (!sr.EndOfStream)
                {
                    string[] rows = sr.ReadLine().Split(',');
                    dtbMasterList.Rows.Add(rows);
                }
            }

            // Clone copies the schema only; rows are copied one by one below because a DataRow can
            // belong to only one table.
            this.DtbChannelList = dtbMasterList.Clone();
            foreach (DataRow dr in dtbMasterList.Rows)
            {
                // A row is kept when its cell under the phase-wire column contains "Y" anywhere,
                // e.g. "Y" is kept and "N" or an empty cell is dropped.
                if (dr[meterPhaseWire].ToString().Contains("Y"))
                {
                    this.DtbChannelList.Rows.Add(dr.ItemArray);
                }
            }

            this.dgcBillingProfileChannelList.DataSource = this.DtbChannelList;
        }

        /// <summary>
        /// Creates the capture-object table and binds it to the right grid; columns added without a
        /// type are strings.
        /// </summary>
        private void InitBillingProfileCaptureObject()
        {
            this.DtbBillingProfileCaptureObject = new DataTable("DtbBillingProfileCaptureObject");
            this.DtbBillingProfileCaptureObject.Columns.Add("number");
            this.DtbBillingProfileCaptureObject.Columns.Add("item");
            this.DtbBillingProfileCaptureObject.Columns.Add("ic");
            this.DtbBillingProfileCaptureObject.Columns.Add("obis");
            this.DtbBillingProfileCaptureObject.Columns.Add("attribute");
            this.DtbBillingProfileCaptureObject.Columns.Add("index");

            this.dgcBillingChannelSetting.DataSource = this.DtbBillingProfileCaptureObject;

            // bool.Parse needs the "show_obis" setting to read "true" or "false"; when it is
            // false, the OBIS column of the capture grid is hidden.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                this.dgvLoadProfileChannelSetting.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Switches the control between unloaded, editable and read-only; any other state string
        /// leaves everything as it is, and the tables themselves are never cleared here.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "BILLING_ITEM_UNLOAD":
                    this.Enabled = false;
                    // Unchecking fires CheckedChanged when the box was checked, which greys the
                    // billing tab header.
                    this.chkEnabledBillingSetting.Checked = false;
                    this.dgcBillingProfileChannelList.DataSource = null;
                    this.dgcBillingChannelSetting.DataSource = null;
                    break;
                case "BILLING_ITEM_LOADED":
                    this.Enabled = true;
                    this.pnlButton.Enabled = true;
                    this.dgcBillingProfileChannelList.Enabled = true;
                    this.dgcBillingProfileChannelList.DataSource = this.DtbChannelList;
                    this.dgcBillingChannelSetting.DataSource = this.DtbBillingProfileCaptureObject;
                    break;
                case "BILLING_ITEM_READ_ONLY":
                    this.Enabled = true;
                    // Disabling the button panel also makes btnAdd report Enabled as false, which
                    // turns off the Delete key handler.
                    this.pnlButton.Enabled = false;
                    this.dgcBillingProfileChannelList.DataSource = this.DtbChannelList;
                    this.dgcBillingProfileChannelList.Enabled = false;
                    this.dgcBillingChannelSetting.DataSource = this.DtbBillingProfileCaptureObject;
                    break;
            }
        }

        /// <summary>
        /// Loads the capture objects of the active billing profile item into the grid and sets the
        /// GUI state from the user's access rights. An empty list changes nothing, and a non-empty
        /// list must contain an active item with OBIS 1.0.98.1.0.255.
        /// </summary>
        public void SetBillingProfileSettingList(List<TemplateItem> billingProfileItemList)
        {
            this.BillingProfileItemList = billingProfileItemList;

            if (this.BillingProfileItemList.Count > 0)
            {
                TemplateItem bpItem = this.BillingProfileItemList.Where(i => i.Obis == "1.0.98.1.0.255" && i.Active).FirstOrDefault();

                // The master list must exist before decoding, because item names and the default
                // clock row come from it.
                this.InitCaptureObjectList(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire);

                // Clear grid.
                this.DtbBillingProfileCaptureObject.Rows.Clear();

                // Load capture objects.
                TemplateValue tpValueAttrCaptureObject = bpItem.AttributeList[2].Value;

                // An empty capture list is seeded with the clock object only. The access switch
                // below then applies as for any other list.
                if (tpValueAttrCaptureObject.CompositeValue.Count == 0)
                {
                    AddDefaultBillingProfileItem();
                }
                else
                {
                    // Each entry is a four-part composite: class id, six OBIS bytes, attribute
                    // index and data index.
                    for (int i = 0; i < tpValueAttrCaptureObject.CompositeValue.Count; i++)
                    {
                        TemplateValue tpValue = tpValueAttrCaptureObject.CompositeValue[i];

                        string ic = DLMSConvert.ToStringValue(tpValue.CompositeValue[0].ByteValue, tpValue.CompositeValue[0].DataType, tpValue.CompositeValue[0].DataLength, tpValue.CompositeValue[0].OctetStringType);
                        // The six OBIS bytes are joined with dots, e.g. bytes 0,0,1,0,0,255 give
                        // "0.0.1.0.0.255", the form used for lookups and duplicate checks.
                        string ObisCode = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", tpValue.CompositeValue[1].ByteValue[0], tpValue.CompositeValue[1].ByteValue[1],
                           tpValue.CompositeValue[1].ByteValue[2], tpValue.CompositeValue[1].ByteValue[3], tpValue.CompositeValue[1].ByteValue[4], tpValue.CompositeValue[1].ByteValue[5]);

                        string attr = DLMSConvert.ToStringValue(tpValue.CompositeValue[2].ByteValue, tpValue.CompositeValue[2].DataType, tpValue.CompositeValue[2].DataLength, tpValue.CompositeValue[2].OctetStringType);
                        string obIndex = DLMSConvert.ToStringValue(tpValue.CompositeValue[3].ByteValue, tpValue.CompositeValue[3].DataType, tpValue.CompositeValue[3].DataLength, tpValue.CompositeValue[3].OctetStringType);

                        // Names are matched on the OBIS string alone; the first master row with
                        // that OBIS wins, and an OBIS missing from the master list shows as
                        // "Undefined".
                        DataRow ItemRow = this.DtbChannelList.AsEnumerable().Where(r => r.Field<string>("obis") == ObisCode).FirstOrDefault();
                        string itemName = ItemRow != null ? ItemRow["item"].ToString() : "Undefined";

                        // Add to grid.
                        var row = this.DtbBillingProfileCaptureObject.NewRow();
                        row["number"] = Convert.ToString(i + 1);
                        row["item"] = itemName;
                        row["ic"] = ic;
                        row["obis"] = ObisCode;
                        row["attribute"] = attr;
                        row["index"] = obIndex;

                        this.DtbBillingProfileCaptureObject.Rows.Add(row);
                    }
                }

                // Access comes from the capture attribute's entry for authorize levels 1 to 4; any
                // other level counts as no access.
                string access = string.Empty;

                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        access = bpItem.AttributeList[2].AccessLn1;
                        break;
                    case 2:
                        access = bpItem.AttributeList[2].AccessLn2;
                        break;
                    case 3:
                        access = bpItem.AttributeList[2].AccessLn3;
                        break;
                    case 4:
                        access = bpItem.AttributeList[2].AccessLn4;
                        break;
                    default:
                        access = "N";
                        break;
                }

                // Only exact "N", "R" or "R/W" change the state. With "N" the rows stay loaded but
                // the grids are unbound and the control disabled.
                switch (access)
                {
                    case "N":
                        this.SetGUIState("BILLING_ITEM_UNLOAD");
                        break;
                    case "R":
                        this.SetGUIState("BILLING_ITEM_READ_ONLY");
                        break;
                    case "R/W":
                        this.SetGUIState("BILLING_ITEM_LOADED");
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes the capture grid back into AttributeList[2] of the active billing profile item,
        /// only when the current level's access string contains "R/W". Nothing happens without such
        /// an item, and BillingProfileItemList must already be set.
        /// </summary>
        public void UpdateBillingProfileSettingList()
        {
            // Update to template item.
            var bpItem = this.BillingProfileItemList.Where(i => i.Obis == "1.0.98.1.0.255" && i.Active).FirstOrDefault();
            if (bpItem != null)
            {
                string access = string.Empty;

                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        access = bpItem.AttributeList[2].AccessLn1;
                        break;
                    case 2:
                        access = bpItem.AttributeList[2].AccessLn2;
                        break;
                    case 3:
                        access = bpItem.AttributeList[2].AccessLn3;
                        break;
                    case 4:
                        access = bpItem.AttributeList[2].AccessLn4;
                        break;
                    default:
                        access = "N";
                        break;
                }

                if (access.Contains("R/W"))
                {
                    // The outer value is an array whose DataLength equals the row count, e.g.
                    // three rows give length 3 and three sequences.
                    TemplateValue tpValue = new TemplateValue();
                    tpValue.DataType = 1;// Array
                    tpValue.DataLength = this.DtbBillingProfileCaptureObject.Rows.Count;
                    tpValue.OctetStringType = 0;
                    tpValue.CompositeValue = new List<TemplateValue>();

                    for (int i = 0; i < this.DtbBillingProfileCaptureObject.Rows.Count; i++)
                    {
                        var row = this.DtbBillingProfileCaptureObject.Rows[i];

                        // Each row becomes a four-element sequence in the same order as decoded on
                        // load; the "number" and "item" columns are display-only and are not
                        // written.
                        TemplateValue tpValueCO = new TemplateValue();
                        tpValueCO.DataType = 2;// Sequence
                        tpValueCO.DataLength = 4;
                        tpValueCO.OctetStringType = 0;
                        tpValueCO.CompositeValue = new List<TemplateValue>();

                        //
                        // Update value.
                        //

                        // IC
                        TemplateValue tpValue_ic = new TemplateValue();
                        tpValue_ic.DataType = 18; // Long-unsigned(2)
                        tpValue_ic.DataLength = 2;
                        tpValue_ic.OctetStringType = 0;
                        tpValue_ic.ByteValue = DLMSConvert.ToByteValue(row["ic"].ToString(), tpValue_ic.DataType, tpValue_ic.DataLength, tpValue_ic.OctetStringType);
                        tpValueCO.CompositeValue.Add(tpValue_ic);

                        // Obis
                        TemplateValue tpValue_Obis = new TemplateValue();
                        tpValue_Obis.DataType = 9; // Octet-String
                        tpValue_Obis.DataLength = 6;
                        tpValue_Obis.OctetStringType = 9;
                        // The OBIS text must have at least six dot-separated parts, each 0 to 255,
                        // for Convert.ToByte; e.g. "0.0.1.0.0.255" becomes bytes 0,0,1,0,0,255.
                        string[] strObisCode = row["obis"].ToString().Split('.');
                        tpValue_Obis.ByteValue = new byte[] { Convert.ToByte(strObisCode[0]), Convert.ToByte(strObisCode[1]), Convert.ToByte(strObisCode[2]), Convert.ToByte(strObisCode[3]), Convert.ToByte(strObisCode[4]), Convert.ToByte(strObisCode[5])};
                        tpValueCO.CompositeValue.Add(tpValue_Obis);

                        // Attribute
                        TemplateValue tpValue_Attr = new TemplateValue();
                        tpValue_Attr.DataType = 15; // Integer(1)
                        tpValue_Attr.DataLength = 1;
                        tpValue_Attr.OctetStringType = 0;
                        tpValue_Attr.ByteValue = DLMSConvert.ToByteValue(row["attribute"].ToString(), tpValue_Attr.DataType, tpValue_Attr.DataLength, tpValue_Attr.OctetStringType);
                        tpValueCO.CompositeValue.Add(tpValue_Attr);

                        // Data index.
                        TemplateValue tpValue_Index = new TemplateValue();
                        tpValue_Index.DataType = 18; // Long-unsigned(2)
                        tpValue_Index.DataLength = 2;
                        tpValue_Index.OctetStringType = 0;
                        tpValue_Index.ByteValue = DLMSConvert.ToByteValue(row["index"].ToString(), tpValue_Index.DataType, tpValue_Index.DataLength, tpValue_Index.OctetStringType);
                        tpValueCO.CompositeValue.Add(tpValue_Index);

                        tpValue.CompositeValue.Add(tpValueCO);
                    }

                    // Replaces the attribute's whole value, so rows removed in the grid disappear
                    // from the template.
                    bpItem.AttributeList[2].Value = tpValue;
                }
            }

        }

        public bool isBillingProfileEnabled
        {
            get { return this.chkEnabledBillingSetting.Checked; }
        }

        /// <summary>
        /// Colours the billing tab header green when the checkbox is checked and dark grey
        /// otherwise.
        /// </summary>
        public void SetBillingProfileEnabled()
        {
            if (this.chkEnabledBillingSetting.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_BillingTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_BillingTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Checked fires CheckedChanged only when the value changes, so the explicit call also
        /// repaints the header when the value was already isEnabled.
        /// </summary>
        public void SetBillingProfileEnabledByConfig(bool isEnabled)
        {
            this.chkEnabledBillingSetting.Checked = isEnabled;
            this.SetBillingProfileEnabled();
        }

        private void chkEnabledLoadProfile_CheckedChanged(object sender, EventArgs e)
        {
            this.SetBillingProfileEnabled();
        }

        private void dgvBillingProfileChannelList_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // The mouse position is converted to the grid's client coordinates so the hit test
            // finds the row under the cursor.
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            this.DoRowDoubleClick(view, pt);
        }

        // Double click then add
        private void DoRowDoubleClick(GridView view, Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
            // Double-clicks on the header or empty space are ignored; only a row or cell hit adds
            // that row.
            if (info.InRow || info.InRowCell)
            {
                AddOperation(info.RowHandle);
            }
        }

        // Delete key pressed
        private void dgcBillingProfileChannelSetting_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // btnAdd.Enabled is false while the control or the button panel is disabled, so Delete
            // removes rows only in the editable state.
            if(this.btnAdd.Enabled == true && e.KeyData == Keys.Delete)
            {
                RemoveOperation();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddOperation(this.dgvLoadProfileChannelList.FocusedRowHandle);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            InsertOperation();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveOperation();
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllOperation();
        }

        /// <summary>
        /// Appends the master row at the given row handle to the capture list, refusing past 18
        /// entries or when the OBIS is already captured. The add is abandoned when the message box
        /// returns OK.
        /// </summary>
        private void AddOperation(int rowIndex)
        {
            if(this.DtbBillingProfileCaptureObject.Rows.Count >= 18)
            {
                if (SMEvaProMessageBox.ShowMessage("1029") == DialogResult.OK)
                {
                    return;
                }
            }

            var row1 = this.dgvLoadProfileChannelList.GetDataRow(rowIndex);

            // Duplicates are found by OBIS text through a DataTable filter, e.g. a second
            // "0.0.1.0.0.255" is rejected even if its other columns differ.
            if (this.DtbBillingProfileCaptureObject.Select(@"obis = '" + row1["obis"] + @"'").Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK)
                {
                    return;
                }
            }

            var row2 = this.DtbBillingProfileCaptureObject.NewRow();
            row2["item"] = row1["item"];
            row2["ic"] = row1["ic"];
            row2["obis"] = row1["obis"];
            row2["attribute"] = row1["attribute"];
            row2["index"] = row1["index"];
            this.DtbBillingProfileCaptureObject.Rows.Add(row2);

            // Renumbers every row from 1 so "number" stays in step with row order.
            for (int i = 0; i < this.DtbBillingProfileCaptureObject.Rows.Count; i++)
            {
                this.DtbBillingProfileCaptureObject.Rows[i]["number"] = Convert.ToString(i + 1);
            }

            // Focuses the new last row so the appended entry is visible.
            this.dgvLoadProfileChannelSetting.MoveLast();
        }

        /// <summary>
        /// Works like AddOperation but takes the focused master row and inserts it at the focused
        /// capture row's position, pushing that row and the ones after it down.
        /// </summary>
        private void InsertOperation()
        {
            if(this.DtbBillingProfileCaptureObject.Rows.Count >= 18)
            {
                if (SMEvaProMessageBox.ShowMessage("1029") == DialogResult.OK)
                {
                    return;
                }
            }

            var row1 = this.dgvLoadProfileChannelList.GetFocusedDataRow();

            if (this.DtbBillingProfileCaptureObject.Select(@"obis = '" + row1["obis"] + @"'").Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("1006") == DialogResult.OK)
                {
                    return;
                }
            }

            var row2 = this.DtbBillingProfileCaptureObject.NewRow();
            row2["item"] = row1["item"];
            row2["ic"] = row1["ic"];
            row2["obis"] = row1["obis"];
            row2["attribute"] = row1["attribute"];
            row2["index"] = row1["index"];

            // DataRowCollection.InsertAt appends when the position is greater than the row count.
            this.DtbBillingProfileCaptureObject.Rows.InsertAt(row2, this.dgvLoadProfileChannelSetting.FocusedRowHandle);

            for (int i = 0; i < this.DtbBillingProfileCaptureObject.Rows.Count; i++)
            {
                this.DtbBillingProfileCaptureObject.Rows[i]["number"] = Convert.ToString(i + 1);
            }
        }

        /// <summary>
        /// Removes the focused capture row unless it is the last remaining row or the clock object,
        /// then renumbers the rest.
        /// </summary>
        private void RemoveOperation()
        {
            if (this.DtbBillingProfileCaptureObject.Rows.Count > 1)
            {
                // The focused row is mapped to its data source index so the matching table row is
                // removed.
                int selectRowIndex = this.dgvLoadProfileChannelSetting.GetFocusedDataSourceRowIndex();

                if (this.DtbBillingProfileCaptureObject.Rows[selectRowIndex]["obis"].ToString() != "0.0.1.0.0.255") // Clock Object can't remove
                {
                    this.DtbBillingProfileCaptureObject.Rows.RemoveAt(selectRowIndex);

                    for (int i = 0; i < this.DtbBillingProfileCaptureObject.Rows.Count; i++)
                    {
                        this.DtbBillingProfileCaptureObject.Rows[i]["number"] = Convert.ToString(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, resets the list to the single clock row; with one row or fewer
        /// it does nothing.
        /// </summary>
        private void RemoveAllOperation()
        {
            if (this.DtbBillingProfileCaptureObject.Rows.Count > 1)
            {
                if(SMEvaProMessageBox.ShowMessage("4004") == DialogResult.Yes)
                {
                    this.DtbBillingProfileCaptureObject.Rows.Clear();

                    //Mandarory Select. (Only Clock object.)
                    AddDefaultBillingProfileItem();
                }               
            }
        }

        /// <summary>
        /// Appends the clock object row taken from the master list, numbered "1", because both
        /// callers clear the table just before. DtbChannelList must contain OBIS 0.0.1.0.0.255, or
        /// rows[0] fails.
        /// </summary>
        private void AddDefaultBillingProfileItem()
        {
            //Mandarory Select. (Only Clock object.)
            var rows = this.DtbChannelList.Select("obis ='0.0.1.0.0.255'");

            var row = this.DtbBillingProfileCaptureObject.NewRow();
            row["number"] = "1";
            row["item"] = rows[0]["item"];
            row["ic"] = rows[0]["ic"];
            row["obis"] = rows[0]["obis"];
            row["attribute"] = rows[0]["attribute"];
            row["index"] = rows[0]["index"];
            // Adding the ItemArray copies the values into a new row of the same table.
            this.DtbBillingProfileCaptureObject.Rows.Add(row.ItemArray);
        }

        /// <summary>
        /// Replaces captions with texts looked up by key and country code; the IC, attribute and
        /// data-index captions keep their designer text.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledBillingSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_checkbox", SC2000_Main.MainSC.CountryCode);

            this.col_list_Item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_capture_object_lists_gridview_column", SC2000_Main.MainSC.CountryCode);

            this.btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_add_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_remove_button", SC2000_Main.MainSC.CountryCode);
            this.btnRemoveAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_remove_all_button", SC2000_Main.MainSC.CountryCode);
            this.btnInsert.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_insert_button", SC2000_Main.MainSC.CountryCode);

            this.col_capture_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_capture_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_capture_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_billingprofile_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
        }
    }
}
