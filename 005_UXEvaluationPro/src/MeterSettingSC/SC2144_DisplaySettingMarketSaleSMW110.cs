/*
 * Provides a WinForms user control for editing a meter's display settings. These cover scrolling
 * time, digit, decimal and unit formats for energy, demand, power, voltage and current, an
 * energy-and-demand scale, and display item tables for normal, alternate and backup modes. The
 * constructor fills the fixed combo box choices, creates three mode tables that share one schema,
 * and leaves the control disabled. SetDisplaySettingList takes template items and picks the ones
 * it needs by interface class and OBIS string. If the current meter phase-wire is supported and
 * the first attribute passes the access check, it loads the CSV catalogue of selectable items,
 * fills each section and enables the control through SetGUIState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using static MEATH.SMTemplate;
using System.Configuration;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingMarketSaleSMW110 : UserControl
    {
        /// <summary>
        /// Set at the end of the constructor, so it refers to the most recently constructed
        /// instance and lets other classes reach this control without holding a reference.
        /// </summary>
        public static SC2144_DisplaySettingMarketSaleSMW110 DisplaySettingSC;

        /// <summary>
        /// Catalogue of selectable display items: rows from the CSV file whose phase-wire column
        /// contains "Y", bound to dgcDisplayItemList.
        /// </summary>
        public DataTable DtbDisplayItemList;
        /// <summary>
        /// First built as the schema template for the three mode tables, then reassigned to the
        /// normal-mode table, so afterwards it is the same object as DtbDisplayItemNormalMode.
        /// </summary>
        DataTable DtbSourceDisplayItem;

        /// <summary>
        /// The three mode tables share the columns number, item, obis, attribute, index and
        /// displayid, and differ only in TableName (normal, alternate, backup).
        /// </summary>
        public DataTable DtbDisplayItemNormalMode;
        public DataTable DtbDisplayItemAlternateMode;
        public DataTable DtbDisplayItemBackupMode;

        /// <summary>
        /// Assigned only when SetDisplaySettingList receives a non-empty list; an empty list leaves
        /// the previous value in place.
        /// </summary>
        public List<TemplateItem> DisplaySettingItemList;

        /// <summary>
        /// Each TemplateItem field below is found in SetDisplaySettingList as the first item with
        /// interface class 1 and a fixed OBIS string, and is null when the list has no such item.
        /// </summary>
        TemplateItem DisplayConfigurationItem;
        TemplateItem DisplayScrollTimeItem;
        TemplateItem DisplayEnergyAndSemandScaleItem;
        TemplateItem DisplayMultiplyFactorOfEnergyItem;

        TemplateItem DisplayItemNormalMode;
        TemplateItem DisplayItemAlternateMode;
        TemplateItem DisplayItemBackupMode;

        TemplateItem DisplayIdNormalMode;
        TemplateItem DisplayIdAlternateMode;
        TemplateItem DisplayIdBackupMode;

        /// <summary>
        /// Public text values for scrolling time and the per-quantity digit, unit and decimal-place
        /// settings, open to other classes.
        /// </summary>
        public string DisplayScrollingTime;

        public string EnergyDigitString;
        public string EnergyUnitString;
        public string EnergyDecimalPlaceString;

        public string DemandDigitString;
        public string DemandUnitString;
        public string DemandDecimalPlaceString;

        public string PowerDigitString;
        public string PowerUnitString;
        public string PowerDecimalPlaceString;

        public string VoltageDecimalPlaceString;
        public string CurrentDecimalPlaceString;

        /// <summary>
        /// Public text for the energy-and-demand scale and its multiply factor, open to other
        /// classes.
        /// </summary>
        public string EnergyandDemandScale;
        public string MultiplyFactorofEnergyandDemand;

        /// <summary>
        /// Records the last state passed to SetGUIState; the initial value matches the state the
        /// constructor applies.
        /// </summary>
        private string ReadWriteStateResult = "DISPLAY_ITEM_UNLOAD";

        private BackgroundWorker bgwReadSettingData;
        private BackgroundWorker bgwProgramSettingData;

        /// <summary>
        /// Flag for Check Setting Display Lists.
        /// </summary>
        private bool DisplaySettingCheckedFlag;

        /// <summary>
        /// Flag for Check Setting Display Item and ID Lists.
        /// </summary>
        private bool DisplayItemAndIDSettingCheckedFlag;

        /// <summary>
        /// Designer-created container and controls; InitDisplayConfiguration and
        /// InitDisplayScrollingTime fill the combo boxes, and SetGUIState enables or disables them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpDisplaySetting;
        private DevExpress.XtraEditors.LabelControl lblDisplayUnit;
        private DevExpress.XtraEditors.LabelControl lblDisplayDecimalPlace;
        private DevExpress.XtraEditors.LabelControl lblDisplayDigit;
        private DevExpress.XtraEditors.LabelControl lblDemand;
        private DevExpress.XtraEditors.LabelControl lblEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlacePower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitPower;
        private DevExpress.XtraEditors.LabelControl lblPower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitPower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitEnergy;
        private DevExpress.XtraEditors.PanelControl pnlCalendarHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledDisplaySetting;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceVoltage;
        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.LabelControl lblVoltage;
        private DevExpress.XtraEditors.TextEdit txbMultiplyFactorOfEnergy;
        private DevExpress.XtraEditors.LabelControl lblMultiplyFactorOfDemandEnergy;
        private DevExpress.XtraEditors.LabelControl lblEnergyDemandScale;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.LookUpEdit lueEnergyAndDemandScale;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnProgram;
        private System.Windows.Forms.GroupBox grpDisplayItemSetting;
        private System.Windows.Forms.Label lblDisplayIdRemark;
        private DevExpress.XtraEditors.SplitContainerControl spcDisplayItemBackground;
        private System.Windows.Forms.TableLayoutPanel tlpDisplayItemBackground;
        private DevExpress.XtraGrid.GridControl dgcDisplayItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayItemList;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_subgroup;
        private System.Windows.Forms.Panel pnlButtonDisplayItemBackground;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl dgcDisplayItem;
        /// <summary>
        /// Public so other classes can reach the grid view showing the currently bound mode table.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayItem;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_displayid;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditDisplayID;
        /// <summary>
        /// Mode selector; DisplayModeItemText reads its item texts, and SetDisplaySettingList sets
        /// index 0 after loading.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayItem;
        private DevExpress.XtraEditors.LabelControl lblMode;
        /// <summary>
        /// The checked state of each of these two check edits is passed on load to the methods that
        /// enable or disable the matching groups of template items.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkEditReadProgramDisplaySetting;
        private DevExpress.XtraEditors.CheckEdit chkEditReadProgramDisplayItemAndIDSetting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblScrollingTimeUnit;
        private System.Windows.Forms.Label lblScrollingTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboScrollingTime;

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before the Init methods
        /// fill them, and the mode tables must exist before SetDisplaySettingList clears and fills
        /// them.
        /// </summary>
        public SC2144_DisplaySettingMarketSaleSMW110()
        {
            InitializeComponent();

            InitDisplayItemSettingTable();

            InitDisplayScrollingTime();

            InitDisplayConfiguration();

            // Starts disabled; only a successful SetDisplaySettingList or a read/write result
            // state enables the control.
            SetGUIState("DISPLAY_ITEM_UNLOAD");

            // Published last, after every table and combo box is ready.
            DisplaySettingSC = this;
        }

        /// <summary>
        /// Stores the state string first, so even unknown states are recorded, then changes
        /// enablement only for the listed states.
        /// </summary>
        public void SetGUIState(string state)
        {
            this.ReadWriteStateResult = state;

            switch (state)
            {
                // Disabling the UserControl itself disables every child control with it.
                case "DISPLAY_ITEM_UNLOAD":

                    this.Enabled = false;

                    break;

                // Failed or user-stopped read/write is handled the same as a successful load, so
                // the control stays usable afterwards.
                case "READ_WRITE_FAILED":
                case "USER_STOP_READ_WRITE":
                case "DISPLAY_ITEM_LOADED":

                    this.Enabled = true;

                    // At authorize level 4 the display-item panel, the item grid and all format
                    // combo boxes are locked; any other level unlocks the same set. Neither branch
                    // touches lueEnergyAndDemandScale, txbMultiplyFactorOfEnergy or the check
                    // edits.
                    if (SC2000_Main.AuthorizeLevel == 4)
                    {
                        this.tlpDisplayItemBackground.Enabled = false;
                        this.dgcDisplayItem.Enabled = false;

                        this.cboScrollingTime.Enabled = false;
                        this.cboDisplayDecimalPlaceEnergy.Enabled = false;
                        this.cboDisplayDecimalPlaceDemand.Enabled = false;
                        this.cboDisplayDecimalPlacePower.Enabled = false;
                        this.cboDisplayDecimalPlaceVoltage.Enabled = false;
                        this.cboDisplayDecimalPlaceCurrent.Enabled = false;
                        this.cboDisplayDigitEnergy.Enabled = false;
                        this.cboDisplayDigitDemand.Enabled = false;
                        this.cboDisplayDigitPower.Enabled = false;
                        this.cboDisplayUnitEnergy.Enabled = false;
                        this.cboDisplayUnitDemand.Enabled = false;
                        this.cboDisplayUnitPower.Enabled = false;
                    }
                    else
                    {
                        this.tlpDisplayItemBackground.Enabled = true;
                        this.dgcDisplayItem.Enabled = true;

                        this.cboScrollingTime.Enabled = true;
                        this.cboDisplayDecimalPlaceEnergy.Enabled = true;
                        this.cboDisplayDecimalPlaceDemand.Enabled = true;
                        this.cboDisplayDecimalPlacePower.Enabled = true;
                        this.cboDisplayDecimalPlaceVoltage.Enabled = true;
                        this.cboDisplayDecimalPlaceCurrent.Enabled = true;
                        this.cboDisplayDigitEnergy.Enabled = true;
                        this.cboDisplayDigitDemand.Enabled = true;
                        this.cboDisplayDigitPower.Enabled = true;
                        this.cboDisplayUnitEnergy.Enabled = true;
                        this.cboDisplayUnitDemand.Enabled = true;
                        this.cboDisplayUnitPower.Enabled = true;
                    }

                    break;

                // Any other state string is stored but leaves the current enablement unchanged.
                default:

                    break;
            }
        }

        /// <summary>
        /// Scrolling time offers 1 to 15; the items are added as int values, unlike the other combo
        /// boxes, which hold strings.
        /// </summary>
        private void InitDisplayScrollingTime()
        {
            this.cboScrollingTime.Properties.Items.Clear();

            for (int i = 1; i <= 15; i++)
            {
                cboScrollingTime.Properties.Items.Add(i);
            }
        }

        /// <summary>
        /// Fills the fixed choices: digits 5 to 8, decimal places 0 to 3 and three unit scales for
        /// energy, demand and power, plus decimal places 0 to 3 for voltage and current.
        /// </summary>
        private void InitDisplayConfiguration()
        {
            this.cboDisplayDigitEnergy.Properties.Items.Clear();
            this.cboDisplayDigitEnergy.Properties.Items.Add("5");
            this.cboDisplayDigitEnergy.Properties.Items.Add("6");
            this.cboDisplayDigitEnergy.Properties.Items.Add("7");
            this.cboDisplayDigitEnergy.Properties.Items.Add("8");

            this.cboDisplayDecimalPlaceEnergy.Properties.Items.Clear();
            this.cboDisplayDecimalPlaceEnergy.Properties.Items.Add("0");
            this.cboDisplayDecimalPlaceEnergy.Properties.Items.Add("1");
            this.cboDisplayDecimalPlaceEnergy.Properties.Items.Add("2");
            this.cboDisplayDecimalPlaceEnergy.Properties.Items.Add("3");

            this.cboDisplayUnitEnergy.Properties.Items.Clear();
            this.cboDisplayUnitEnergy.Properties.Items.Add("Wh/varh");
            this.cboDisplayUnitEnergy.Properties.Items.Add("kWh/kvarh");
            this.cboDisplayUnitEnergy.Properties.Items.Add("MWh/Mvarh");

            this.cboDisplayDigitDemand.Properties.Items.Clear();
            this.cboDisplayDigitDemand.Properties.Items.Add("5");
            this.cboDisplayDigitDemand.Properties.Items.Add("6");
            this.cboDisplayDigitDemand.Properties.Items.Add("7");
            this.cboDisplayDigitDemand.Properties.Items.Add("8");

            this.cboDisplayDecimalPlaceDemand.Properties.Items.Clear();
            this.cboDisplayDecimalPlaceDemand.Properties.Items.Add("0");
            this.cboDisplayDecimalPlaceDemand.Properties.Items.Add("1");
            this.cboDisplayDecimalPlaceDemand.Properties.Items.Add("2");
            this.cboDisplayDecimalPlaceDemand.Properties.Items.Add("3");

            this.cboDisplayUnitDemand.Properties.Items.Clear();
            this.cboDisplayUnitDemand.Properties.Items.Add("W/var");
            this.cboDisplayUnitDemand.Properties.Items.Add("kW/kvar");
            this.cboDisplayUnitDemand.Properties.Items.Add("MW/Mvar");

            this.cboDisplayDigitPower.Properties.Items.Clear();
            this.cboDisplayDigitPower.Properties.Items.Add("5");
            this.cboDisplayDigitPower.Properties.Items.Add("6");
            this.cboDisplayDigitPower.Properties.Items.Add("7");
            this.cboDisplayDigitPower.Properties.Items.Add("8");

            this.cboDisplayDecimalPlacePower.Properties.Items.Clear();
            this.cboDisplayDecimalPlacePower.Properties.Items.Add("0");
            this.cboDisplayDecimalPlacePower.Properties.Items.Add("1");
            this.cboDisplayDecimalPlacePower.Properties.Items.Add("2");
            this.cboDisplayDecimalPlacePower.Properties.Items.Add("3");

            this.cboDisplayUnitPower.Properties.Items.Clear();
            this.cboDisplayUnitPower.Properties.Items.Add("W/var");
            this.cboDisplayUnitPower.Properties.Items.Add("kW/kvar");
            this.cboDisplayUnitPower.Properties.Items.Add("MW/Mvar");

            // AddRange fills the voltage and current lists with the same 0 to 3 choices that the
            // other decimal-place boxes get one item at a time.
            string[] voltageDecimalPlaceItems = new string[] { "0", "1", "2", "3" };

            this.cboDisplayDecimalPlaceVoltage.Properties.Items.Clear();
            this.cboDisplayDecimalPlaceVoltage.Properties.Items.AddRange(voltageDecimalPlaceItems);

            string[] currentDecimalPlaceItems = new string[] { "0", "1", "2", "3" };

            this.cboDisplayDecimalPlaceCurrent.Properties.Items.Clear();
            this.cboDisplayDecimalPlaceCurrent.Properties.Items.AddRange(currentDecimalPlaceItems);


            // Lookup source: the editor shows the Display column and stores the matching Value
            // column as its EditValue, for example "1kWh/1kW" is shown while "3" is stored.
            DataTable dtbEnergyAndDemandScale = new DataTable("EnergyAndDemandScale");
            dtbEnergyAndDemandScale.Columns.Add("Display", typeof(string));
            dtbEnergyAndDemandScale.Columns.Add("Value", typeof(string));

            dtbEnergyAndDemandScale.Rows.Add(new object[] { "1Wh/1W", "0" });
            dtbEnergyAndDemandScale.Rows.Add(new object[] { "1kWh/1kW", "3" });
            dtbEnergyAndDemandScale.Rows.Add(new object[] { "1MWh/1MW", "6" });

            this.lueEnergyAndDemandScale.Properties.DataSource = dtbEnergyAndDemandScale;
            this.lueEnergyAndDemandScale.Properties.DisplayMember = "Display";
            this.lueEnergyAndDemandScale.Properties.ValueMember = "Value";
        }



        /// <summary>
        /// Maps the scale editor's current EditValue back to its display text, for example
        /// EditValue "6" gives "1MWh/1MW". Needs a non-null EditValue because ToString is called on
        /// it directly.
        /// </summary>
        public string EnergyandDemandScaleText()
        {
            string energyandDemandScaleValue = this.lueEnergyAndDemandScale.EditValue.ToString();

            DataTable dtbEnergyAndDemandScale = this.lueEnergyAndDemandScale.Properties.DataSource as DataTable;

            // The filter string is built from the stored value; values from the table's own rows
            // ("0", "3", "6") each match exactly one row.
            DataRow[] drSelect = dtbEnergyAndDemandScale.Select("Value='" + energyandDemandScaleValue + "'");

            if (drSelect.Length > 0)
            {
                return drSelect[0]["Display"].ToString();
            }

            // A value that matches no row gives an empty string rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// Method for initialize Display Items list.
        /// </summary>
        private void InitDisplayItemList(string meterPhaseWire)
        {
            //Initialize table
            DataTable dtb = new DataTable();

            //Read all of Display items from CSV file.
            using (StreamReader sr = new StreamReader(string.Format("{0}Display Item List SMW110 MarketSale.csv", AppDomain.CurrentDomain.BaseDirectory)))
            {
                //Create header of table from first line of CSV file.
                string[] headers = sr.ReadLine().Split(',');

                // One string column per header field, named by the header text. The header must
                // contain the phase-wire column used for filtering below, plus "group" and
                // "subgroup" for the grid grouping.
                for (int i = 0; i < headers.Length; i++)
                {
                    dtb.Columns.Add(headers[i], typeof(string));
                }

                //Read All of line of CSV file then add to table.
                while (!sr.EndOfStream)
                {
                    // Split on plain commas with no quote handling, so a field that contains a
                    // comma is split into two. A line with more fields than there are headers
                    // makes Rows.Add throw.
                    string[] rows = sr.ReadLine().Split(',');

                    dtb.Rows.Add(rows);
                }

            }

            // Clone copies only the schema, so the filtered table starts empty with the same
            // columns.
            DtbDisplayItemList = dtb.Clone();

            foreach (DataRow dr in dtb.Rows)
            {
                // The meterPhaseWire argument names a CSV column; a row is kept when that cell
                // contains "Y", for example "Y" is kept and "N" is dropped. A name that matches no
                // column throws.
                if (dr[meterPhaseWire].ToString().Contains("Y"))
                {
                    DtbDisplayItemList.Rows.Add(dr.ItemArray);
                }
            }


            //Add reference to data grid control.
            dgcDisplayItemList.DataSource = DtbDisplayItemList;
            // Clears any earlier grouping before setting it again, since this method runs on every
            // load.
            dgvDisplayItemList.ClearGrouping();
            // Groups first by group and then by subgroup; these column names must exist in the
            // grid view.
            dgvDisplayItemList.Columns["group"].GroupIndex = 0;
            dgvDisplayItemList.Columns["subgroup"].GroupIndex = 1;
            // "{1}" makes group rows show only the group value, without the column caption.
            dgvDisplayItemList.GroupFormat = "{1}";
        }

        /// <summary>
        /// Method for get display item string from ComboBoxEdit data items.
        /// </summary>
        /// <param name="index">Specify item's index.</param>
        /// <returns>Item string for display.</returns>
        public string DisplayModeItemText(int index)
        {
            // The index must lie within cboDisplayItem's item list; the item is returned as its
            // ToString text.
            return this.cboDisplayItem.Properties.Items[index].ToString();
        }

        /// <summary>
        /// Builds the shared schema, derives the three mode tables from it and binds the normal
        /// table to the item grid.
        /// </summary>
        private void InitDisplayItemSettingTable()
        {
            DtbSourceDisplayItem = new DataTable();
            // number is typed Int32 so the grid sorts it numerically rather than as text.
            DtbSourceDisplayItem.Columns.Add("number", typeof(Int32));
            DtbSourceDisplayItem.Columns.Add("item", typeof(string));
            DtbSourceDisplayItem.Columns.Add("obis", typeof(string));
            DtbSourceDisplayItem.Columns.Add("attribute", typeof(string));
            DtbSourceDisplayItem.Columns.Add("index", typeof(string));
            DtbSourceDisplayItem.Columns.Add("displayid", typeof(string));


            // Each Clone gives a mode its own empty row collection with the same columns, so
            // editing one mode never changes another.
            DtbDisplayItemNormalMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemNormalMode.TableName = "normal";

            DtbDisplayItemAlternateMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemAlternateMode.TableName = "alternate";

            DtbDisplayItemBackupMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemBackupMode.TableName = "backup";

            // After this line, clearing or editing DtbSourceDisplayItem affects the normal-mode
            // table directly.
            DtbSourceDisplayItem = DtbDisplayItemNormalMode;

            //Add reference to data grid control.
            this.dgcDisplayItem.DataSource = DtbSourceDisplayItem;

            // bool.Parse requires the "show_obis" setting to be present and to read true or false
            // in any letter case; otherwise it throws. The obis column is hidden only when the
            // value is false.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                this.dgvDisplayItem.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the whole control from a template item list. The list must not be null, because
        /// Count is read first.
        /// </summary>
        public void SetDisplaySettingList(List<TemplateItem> displaySettingItemList)
        {
            // Clears all mode tables before any check, so a rejected or empty list leaves them
            // empty rather than showing stale rows.
            DtbDisplayItemNormalMode.Rows.Clear();
            DtbDisplayItemAlternateMode.Rows.Clear();
            DtbDisplayItemBackupMode.Rows.Clear();
            // DtbSourceDisplayItem refers to the normal-mode table, so this clears that same
            // table.
            DtbSourceDisplayItem.Rows.Clear();

            // An empty list skips every lookup and disables the control.
            if (displaySettingItemList.Count > 0)
            {
                this.DisplaySettingItemList = displaySettingItemList;

                #region Find TemplateItem for Display Configuration
                // Each lookup takes the first match when the list holds duplicates and leaves null
                // when none matches.
                this.DisplayConfigurationItem = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                          Item.Obis == "0.0.96.50.1.255").FirstOrDefault();

                this.DisplayScrollTimeItem = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                       Item.Obis == "0.0.96.50.0.255").FirstOrDefault();

                this.DisplayEnergyAndSemandScaleItem = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                                 Item.Obis == "0.0.96.52.5.255").FirstOrDefault();

                this.DisplayMultiplyFactorOfEnergyItem = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                                   Item.Obis == "0.0.96.51.1.255").FirstOrDefault();

                this.DisplayItemNormalMode = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                       Item.Obis == "0.0.21.0.0.255").FirstOrDefault();

                this.DisplayItemAlternateMode = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                          Item.Obis == "0.0.21.0.1.255").FirstOrDefault();

                this.DisplayItemBackupMode = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                       Item.Obis == "0.0.21.0.2.255").FirstOrDefault();

                this.DisplayIdNormalMode = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                     Item.Obis == "0.0.96.50.3.255").FirstOrDefault();

                this.DisplayIdAlternateMode = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                        Item.Obis == "0.0.96.50.4.255").FirstOrDefault();

                this.DisplayIdBackupMode = this.DisplaySettingItemList.Where(Item => Item.InterfaceClass == 1 &&
                                                                                     Item.Obis == "0.0.96.50.5.255").FirstOrDefault();
                #endregion

                // DisplayConfigurationItem must be found, because its SupportMeterList is read
                // here. The match is a substring test against the template's MeterPhaseWire, and
                // the first matching entry wins.
                var supportMeter = this.DisplayConfigurationItem.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault();
                // Unsupported means either no matching entry or a SupportStatus containing "N";
                // both cases disable the control and stop before any table is filled.
                if (supportMeter == null || supportMeter.SupportStatus.Contains("N"))
                {
                    SetGUIState("DISPLAY_ITEM_UNLOAD");

                    return;
                }
                // Only the first attribute of the configuration item is checked, so AttributeList
                // must hold at least one entry.
                if (!this.CheckItemAttributeAccessRight(this.DisplayConfigurationItem.AttributeList[0]))
                {
                    SetGUIState("DISPLAY_ITEM_UNLOAD");

                    return;
                }

                // The CSV catalogue is read only after both checks pass, and it is filtered by the
                // same phase-wire string used for the support test.
                InitDisplayItemList(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire);

                // Each Set call receives the item found above, which may be null when the list
                // lacks that OBIS string.
                SetDisplayScrollingTime(DisplayScrollTimeItem);

                SetDisplayConfiguration(DisplayConfigurationItem);

                // Normal, alternate and backup item rows are filled before their display IDs.
                SetDisplayItemNormal(DisplayItemNormalMode);
                SetDisplayItemAlternate(DisplayItemAlternateMode);
                SetDisplayItemBackup(DisplayItemBackupMode);

                SetDisplayIdNormal(DisplayIdNormalMode);
                SetDisplayIdAlternate(DisplayIdAlternateMode);
                SetDisplayIdBackup(DisplayIdBackupMode);

                SetDisplayEnergyAndDemandScale(this.DisplayEnergyAndSemandScaleItem);

                SetDisplayMultiFactorOfEnergy(this.DisplayMultiplyFactorOfEnergyItem);

                //Default show normal mode.
                this.dgcDisplayItem.DataSource = this.DtbDisplayItemNormalMode;
                // Index 0 is selected to match the normal-mode table just bound to the grid.
                this.cboDisplayItem.SelectedIndex = 0;

                //Check Enable/Disable for setting each template item setting
                this.SetEnableDisableTemplateItemDisplaySetting(this.chkEditReadProgramDisplaySetting.Checked);
                // The check edit states at load time decide which template item groups are
                // enabled.
                this.SetEnableDisableTemplateItemDisplayItemAndIDSetting(this.chkEditReadProgramDisplayItemAndIDSetting.Checked);


                // Reached only when every earlier step completes; an exception before this leaves
                // the previous state in place.
                SetGUIState("DISPLAY_ITEM_LOADED");
            }
            else
            {
                // An empty template list disables the control.
                SetGUIState("DISPLAY_ITEM_UNLOAD");
            }
        }

    }
}
