/*
 * Provides a user control for editing a meter's display settings. The constructor fills the option
 * lists and empty tables, puts the control into its unloaded, disabled state and stores itself in
 * a static field. SetDisplaySettingList is the entry point for a template. It clears the four mode
 * tables and the indicator table, then picks items out of the list by interface class 1 and OBIS
 * code. The panel loads only when the scrolling-time item is supported for the current phase-wire
 * and its first attribute passes the access check; loading then reads the CSV item catalogue
 * filtered by phase-wire, hands each item to its setter, shows the normal-mode table and enables
 * the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using System.Collections.Generic;
using static MEATH.SMTemplate;
using System.Linq;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingSX4 : UserControl
    {
        /// <summary>
        /// Assigned at the end of every constructor run, so it refers to the most recently built
        /// instance and is null until one exists.
        /// </summary>
        public static SC2144_DisplaySettingSX4 DisplaySettingSC;

        /// <summary>
        /// Two-column check/item table for the sixteen indicator rows. InitDisplayIndicator
        /// replaces it with a fresh instance on each call, so a reference taken before a reload
        /// points at a table the grid no longer shows.
        /// </summary>
        public DataTable DtbDisplayIndicator;
        /// <summary>
        /// Catalogue rows from the CSV whose column for the current phase-wire contains Y; rebuilt
        /// from disk on each successful template load.
        /// </summary>
        DataTable DtbDisplayItemList;
        /// <summary>
        /// Starts as the schema that the mode tables are cloned from, then is repointed at
        /// DtbDisplayItemNormalMode, so clearing its rows clears the normal-mode rows.
        /// </summary>
        DataTable DtbSourceDisplayItem;
        /// <summary>
        /// One table per display mode, each an empty clone of the same six-column schema (number,
        /// item, obis, attribute, index, displayid) told apart only by TableName.
        /// </summary>
        public DataTable DtbDisplayItemNormalMode;
        public DataTable DtbDisplayItemAlternateMode;
        public DataTable DtbDisplayItemBackupMode;
        
        public DataTable DtbDisplayItemNeutralMissingMode;
        
        /// <summary>
        /// Holds the last non-empty list passed to SetDisplaySettingList; an empty list leaves the
        /// earlier value in place.
        /// </summary>
        public List<TemplateItem> DisplaySettingItemList;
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
        public string PowerFactorDecimalPlaceString;
        public string EnergyandDemandScale;
        public string MultiplyFactorofEnergyandDemand;

        public SC2144_DisplaySettingSX4()
        {
            InitializeComponent();
            // Order matters: InitDisplayItemSettingTable binds dgcDisplayItem and may hide a
            // dgvDisplayItem column, so it needs the controls created first. SetGUIState then
            // detaches every grid, including the indicator table bound a step earlier, and
            // disables the control until a template loads.
            InitDisplayItemSettingTable();
            InitDisplayIndicator();
            InitDisplayScrollingTime();
            InitDisplayConfiguration();
            SetGUIState("DISPLAY_ITEM_UNLOAD");
            DisplaySettingSC = this;
            
            // Runs after SetGUIState, which only unticks this checkbox; the checkbox is made
            // unusable whenever the communication layer's operate_as_mfg flag is set.
            this.chkEnabledDisplaySetting.Enabled = !MEATH.DLMSMeter.DLMSCommunication.operate_as_mfg;
            
        }

        /// <summary>
        /// Only the two literal states are handled; any other string leaves the control unchanged.
        /// Unloading unticks the enable checkbox, detaches all three grids from their tables
        /// without clearing those tables, and disables the whole control. Loading only re-enables
        /// it, so callers must rebind the grids first.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "DISPLAY_ITEM_UNLOAD":
                    chkEnabledDisplaySetting.Checked = false;
                    this.dgcDisplayItemList.DataSource = null;
                    this.dgcDisplayItem.DataSource = null;
                    this.dgcDisplayIndicator.DataSource = null;
                    this.Enabled = false;
                    break;
                case "DISPLAY_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Adds the integers 1 through 15 as boxed ints rather than strings, giving 15 entries; the
        /// list is cleared first so repeated calls do not duplicate them.
        /// </summary>
        private void InitDisplayScrollingTime()
        {
            cboScrollingTime.Properties.Items.Clear();
            for (int i = 1; i <= 15; i++)
            {
                cboScrollingTime.Properties.Items.Add(i);
            }
        }

        /// <summary>
        /// Every combo is cleared before it is filled, so calling this again yields the same lists.
        /// All options are strings. Energy digits allow 6 or 7, demand and power digits 5 to 7,
        /// each decimal-place combo 0 to 3, and each unit combo a single choice.
        /// </summary>
        private void InitDisplayConfiguration()
        {
            /////////////////////////////////////////
            //Energy///////////////////////////////////
            /////////////////////////////////////////
            //Digit Energy
            cboDisplayDigitEnergy.Properties.Items.Clear();
            cboDisplayDigitEnergy.Properties.Items.Add("6");
            cboDisplayDigitEnergy.Properties.Items.Add("7");

            //Decmal place Energy
            cboDisplayDecimalPlaceEnergy.Properties.Items.Clear();
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("0");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("1");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("2");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("3");

            //Unit Energy
            cboDisplayUnitEnergy.Properties.Items.Clear();
            cboDisplayUnitEnergy.Properties.Items.Add("kWh/kvarh/kVAh");

            /////////////////////////////////////////
            //Demand///////////////////////////////////
            /////////////////////////////////////////
            //Digit Demand
            cboDisplayDigitDemand.Properties.Items.Clear();
            cboDisplayDigitDemand.Properties.Items.Add("5");
            cboDisplayDigitDemand.Properties.Items.Add("6");
            cboDisplayDigitDemand.Properties.Items.Add("7");

            //Decmal place Demand
            cboDisplayDecimalPlaceDemand.Properties.Items.Clear();
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("0");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("1");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("2");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("3");

            //Unit Demand
            cboDisplayUnitDemand.Properties.Items.Clear();
            cboDisplayUnitDemand.Properties.Items.Add("kW/kvar/kVA");

            /////////////////////////////////////////
            //Power///////////////////////////////////
            /////////////////////////////////////////
            //Digit Power
            cboDisplayDigitPower.Properties.Items.Clear();
            cboDisplayDigitPower.Properties.Items.Add("5");
            cboDisplayDigitPower.Properties.Items.Add("6");
            cboDisplayDigitPower.Properties.Items.Add("7");

            //Decmal place Power
            cboDisplayDecimalPlacePower.Properties.Items.Clear();
            cboDisplayDecimalPlacePower.Properties.Items.Add("0");
            cboDisplayDecimalPlacePower.Properties.Items.Add("1");
            cboDisplayDecimalPlacePower.Properties.Items.Add("2");
            cboDisplayDecimalPlacePower.Properties.Items.Add("3");

            // Unit Power
            cboDisplayUnitPower.Properties.Items.Clear();
            cboDisplayUnitPower.Properties.Items.Add("kW/kvar/kVA");
            
            /////////////////////////////////////////
            //Voltage//////////////////////////////////
            /////////////////////////////////////////
            string[] arrDisplayConfigDecimalPlace = new string[] { 
                "0", "1", "2", "3"};

            // Power factor offers 1 to 3 decimal places and so omits the zero that voltage and
            // current allow.
            string[] arrDisplayConfigDecimalPlace_PowerFactor = new string[] { 
                "1", "2", "3"};

            cboDisplayDecimalPlaceVoltage.Properties.Items.Clear();
            cboDisplayDecimalPlaceVoltage.Properties.Items.AddRange(arrDisplayConfigDecimalPlace);
            
            /////////////////////////////////////////
            //Current//////////////////////////////////
            /////////////////////////////////////////
            cboDisplayDecimalPlaceCurrent.Properties.Items.Clear();
            cboDisplayDecimalPlaceCurrent.Properties.Items.AddRange(arrDisplayConfigDecimalPlace);

            /////////////////////////////////////////
            //Power Factor//////////////////////////////////
            /////////////////////////////////////////
            cboDisplayDecimalPlacePowerFactor.Properties.Items.Clear();
            cboDisplayDecimalPlacePowerFactor.Properties.Items.AddRange(arrDisplayConfigDecimalPlace_PowerFactor);
        }

        /// <summary>
        /// Builds a new table on each call instead of clearing the old one, so every row returns to
        /// unchecked and the grid is rebound to the new instance. Rows are identified only by
        /// position, since the last four share the label Reserve; the first row is Arrow 1 and the
        /// sixteenth is the fourth Reserve.
        /// </summary>
        private void InitDisplayIndicator()
        {
            DtbDisplayIndicator = new DataTable("DtbDisplayIndicator");
            DtbDisplayIndicator.Columns.Add("check", typeof(bool));
            DtbDisplayIndicator.Columns.Add("item", typeof(string));

            //Default
            DtbDisplayIndicator.Rows.Add(false, "Arrow 1 Bypass");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 2 Full load earth return and current reverse");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 3 Fully earth to neutral cable");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 4 Partially earth to neutral cable");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 5 T-cover open/F-cover open");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 6 Current reverse");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 7 Over current");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 8 Neutral missing");
            DtbDisplayIndicator.Rows.Add(false, "Arrow 9 Double feeding");
            DtbDisplayIndicator.Rows.Add(false, "Battery indicator");
            DtbDisplayIndicator.Rows.Add(false, "Communication indicator");
            DtbDisplayIndicator.Rows.Add(false, "Warning sign");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            
            dgcDisplayIndicator.DataSource = DtbDisplayIndicator;
        }

        /// <summary>
        /// Column names come from the CSV's first line, all typed string, and each later line is
        /// split on commas and added as a row. Rows.Add throws if a line has more fields than there
        /// are headers. A missing file makes the StreamReader constructor throw, and an empty file
        /// makes the first ReadLine return null, which fails at Split.
        /// </summary>
        private void InitDisplayItemList(string meterPhaseWire)
        {
            DataTable dtb = new DataTable();

            using (StreamReader sr = new StreamReader(string.Format("{0}Display Item List SX4.csv",
                                AppDomain.CurrentDomain.BaseDirectory)))
            {
                string[] headers = sr.ReadLine().Split(',');
                foreach (string header in headers)
                {
                    dtb.Columns.Add(header, typeof(string));
                }
                while (!sr.EndOfStream)
                {
                    string[] rows = sr.ReadLine().Split(',');
                    dtb.Rows.Add(rows);
                }
            }

            //Rows Filter
            DtbDisplayItemList = dtb.Clone();
            // Keeps a row when its cell in the column named by meterPhaseWire contains Y anywhere,
            // so "Y" passes and "N" or an empty cell fails. A meterPhaseWire that is not one of
            // the headers makes the row indexer throw.
            foreach (DataRow row in dtb.Rows)
            {
                if (row[meterPhaseWire].ToString().Contains("Y"))
                {
                    DtbDisplayItemList.Rows.Add(row.ItemArray);
                }
            }

            dgcDisplayItemList.DataSource = DtbDisplayItemList;

            // Grouping needs headers named exactly group and subgroup in the CSV. Group rows then
            // nest by group and then by subgroup, and GroupFormat {1} shows only the grouped value
            // without the column caption.
            this.dgvDisplayItemList.ClearGrouping();
            dgvDisplayItemList.Columns["group"].GroupIndex = 0;
            dgvDisplayItemList.Columns["subgroup"].GroupIndex = 1;
            this.dgvDisplayItemList.GroupFormat = "{1}";
        }
        
        /// <summary>
        /// Index is a position in cboDisplayItem's item list; an index outside that list fails
        /// rather than returning a default.
        /// </summary>
        public string DisplayModeItemText(int index)
        {
            return cboDisplayItem.Properties.Items[index].ToString();
        }

        /// <summary>
        /// These four read-only properties expose the state and caption of the two zero-leading
        /// checkboxes without exposing the controls themselves.
        /// </summary>
        public Boolean EnableEnergyZeroLeadingCheckBox
        {
            get { return this.chkEnableZeroLeadingEnergy.Checked; }
        }

        public Boolean EnableDemandZeroLeadingCheckBox
        {
            get { return this.chkEnableZeroLeadingDemand.Checked; }
        }

        public String EnableEnergyZeroLeadingText
        {
            get { return this.chkEnableZeroLeadingEnergy.Text; }
        }

        public String EnableDemandZeroLeadingText
        {
            get { return this.chkEnableZeroLeadingDemand.Text; }
        }


        /// <summary>
        /// Builds the shared schema once, clones it into the four mode tables, and then points
        /// DtbSourceDisplayItem and the grid at the normal-mode table. From then on all three refer
        /// to the same instance.
        /// </summary>
        private void InitDisplayItemSettingTable()
        {
            DtbSourceDisplayItem = new DataTable();
            DtbSourceDisplayItem.Columns.Add("number", typeof(int));
            DtbSourceDisplayItem.Columns.Add("item", typeof(string));
            DtbSourceDisplayItem.Columns.Add("obis", typeof(string));
            DtbSourceDisplayItem.Columns.Add("attribute", typeof(string));
            DtbSourceDisplayItem.Columns.Add("index", typeof(string));
            DtbSourceDisplayItem.Columns.Add("displayid", typeof(string));

            // Clone copies the columns but no rows, so each mode table starts empty and
            // independent of the others.
            DtbDisplayItemNormalMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemNormalMode.TableName = "normal";

            DtbDisplayItemAlternateMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemAlternateMode.TableName = "alternate";

            DtbDisplayItemBackupMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemBackupMode.TableName = "backup";

            DtbDisplayItemNeutralMissingMode = DtbSourceDisplayItem.Clone();
            DtbDisplayItemNeutralMissingMode.TableName = "neutral_missing";


            DtbSourceDisplayItem = DtbDisplayItemNormalMode;
            dgcDisplayItem.DataSource = DtbSourceDisplayItem;

            // The show_obis app setting must be present and parse as true or false. bool.Parse
            // throws on a missing (null) or any other value, which would make the constructor
            // fail. When false, only the column is hidden and the obis data stays in the table.
            if (!bool.Parse(System.Configuration.ConfigurationManager.AppSettings["show_obis"]))
            {
                this.dgvDisplayItem.Columns["obis"].Visible = false;
            }
        }

        public void SetDisplaySettingList(List<TemplateItem> displaySettingItemList)
        {
            // The tables are cleared before the list is examined, so an empty or unsupported
            // template also leaves them empty.
            DtbDisplayItemNormalMode.Rows.Clear();
            DtbDisplayItemAlternateMode.Rows.Clear();
            DtbDisplayItemBackupMode.Rows.Clear();
            DtbDisplayItemNeutralMissingMode.Rows.Clear();


            // After construction DtbSourceDisplayItem is the normal-mode table, so this repeats
            // the clear two lines up.
            DtbSourceDisplayItem.Rows.Clear();
            // Replaces the indicator table, so ticks from a previous template never carry over,
            // even when the panel then unloads.
            InitDisplayIndicator();

            // Each lookup below takes the first item with interface class 1 and that OBIS, ignores
            // later duplicates and yields null when none matches. Only the scrolling item is
            // null-checked here; the other results are passed straight to their setters.
            if (displaySettingItemList.Count > 0)
            {
                // Stored only on this branch, so the field keeps the previous template when an
                // empty list arrives.
                DisplaySettingItemList = displaySettingItemList;

                //Display Scrolling Time
                TemplateItem itemScrolling = DisplaySettingItemList
                    .Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.0.255").FirstOrDefault();

                //Display Configuration
                TemplateItem itemConfiguration = DisplaySettingItemList
                    .Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.1.255").FirstOrDefault();

                //Display Indicator
                TemplateItem itemIndicator = DisplaySettingItemList
                    .Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.2.255").FirstOrDefault();

                //Display Item List Normal Mode
                TemplateItem itemNormal = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.21.0.0.255").FirstOrDefault();

                //Display Item List Alternate Mode
                TemplateItem itemAlternate = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.21.0.1.255").FirstOrDefault();

                //Display Item List Backup Mode
                TemplateItem itemBackup = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.21.0.2.255").FirstOrDefault();

                //Display Item List Neutral Missing Mode
                TemplateItem itemNeutralMissing_Mode = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.21.0.3.255").FirstOrDefault();

                //Display Id Normal Mode
                TemplateItem itemDisplayIdNormal = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.3.255").FirstOrDefault();

                //Display Id Alternate Mode
                TemplateItem itemDisplayIdAlternate = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.4.255").FirstOrDefault();
                
                //Display Id Backup Mode
                TemplateItem itemDisplayIdBackup = DisplaySettingItemList.
                    Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.5.255").FirstOrDefault();


                //Display Id Neutral Missing Mode
                TemplateItem itemDisplayIdNeutralMissing = DisplaySettingItemList
                    .Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.50.6.255").FirstOrDefault();

                //Energy Zero Leading
                TemplateItem itemEnergyZeroLeading = DisplaySettingItemList
                    .Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.58.0.255").FirstOrDefault();

                //Demand Zero Leading
                TemplateItem itemDemandZeroLeading = DisplaySettingItemList
                    .Where(Item => Item.InterfaceClass == 1 && Item.Obis == "0.0.96.59.0.255").FirstOrDefault();


                // Only the scrolling-time item decides whether the whole panel loads. The first
                // support entry whose MeterPhaseWire contains the template's phase-wire string is
                // used, and a "N" in its SupportStatus unloads the panel and skips every other
                // item. Each lookup above can yield null through FirstOrDefault, so a template
                // without the scrolling OBIS, or without a matching phase-wire entry, also
                // unloads the panel.
                var supportScrolling = itemScrolling == null ? null : itemScrolling.SupportMeterList
                    .Where(m => m.MeterPhaseWire.Contains(
                    SC2140_MeterSetting.SettingTemplate.MeterPhaseWire))
                    .FirstOrDefault();
                if (supportScrolling == null || supportScrolling.SupportStatus.Contains("N"))
                {
                    SetGUIState("DISPLAY_ITEM_UNLOAD");
                    return;
                }
                else if (!CheckItemAttributeAccessRight(itemScrolling.AttributeList[0]))
                {
                    // Reached when the scrolling item's first attribute fails
                    // CheckItemAttributeAccessRight. An AttributeList with no entries would throw
                    // at the [0] index instead of reaching this unload.
                    SetGUIState("DISPLAY_ITEM_UNLOAD");
                    return;
                }

                // The catalogue is loaded only after both checks pass. It is filtered by the same
                // phase-wire string used to choose the support entry, so the list and the support
                // decision always agree on the meter type.
                InitDisplayItemList(
                    SC2140_MeterSetting.SettingTemplate.MeterPhaseWire);

                //Scrolling Display
                SetDisplayScrollingTime(itemScrolling);

                //Energy and Demand Zero Leading
                this.SetDisplayZeroLeading(itemEnergyZeroLeading, itemDemandZeroLeading);

                //Display Configuration
                SetDisplayConfiguration(itemConfiguration);
                
                //Display Indicator
                SetDisplayIndicator(itemIndicator);

                //Display Item Normal Mode
                SetDisplayItemNormal(itemNormal);

                //Display Item Alternate Mode
                SetDisplayItemAlternate(itemAlternate);

                //Display Item Backup Mode
                SetDisplayItemBackup(itemBackup);

                //Display Neutral Missing Mode
                SetDisplayItemNeutralMissing(itemNeutralMissing_Mode);

                
                //Display Id Normal Mode
                SetDisplayIdNormal(itemDisplayIdNormal);

                //Display Id Alternate Mode
                SetDisplayIdAlternate(itemDisplayIdAlternate);

                //Display Id Backup Mode
                SetDisplayIdBackup(itemDisplayIdBackup);

                //Display Id Neutral Missing Mode
                SetDisplayIdNeutralMissing(itemDisplayIdNeutralMissing);
                


                //Refresh DisplayItem
                dgcDisplayItem.DataSource = DtbDisplayItemNormalMode;

                // Resets the mode combo to its first entry on every load, after the grid has been
                // rebound to the freshly filled normal-mode table.
                cboDisplayItem.SelectedIndex = 0;

                // The control is enabled only after every setter has filled its table.
                // SetDisplaySettingEnabled runs last, once the control itself is enabled again.
                SetGUIState("DISPLAY_ITEM_LOADED");
                SetDisplaySettingEnabled();
            }
            else
            {
                // An empty list unloads the panel; the mode tables and the indicator table were
                // already cleared and rebuilt above.
                SetGUIState("DISPLAY_ITEM_UNLOAD");
            }
        }

        /// <summary>
        /// Control fields used by the methods above; each must be assigned before the constructor's
        /// Init calls dereference it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpDisplaySetting;
        private DevExpress.XtraEditors.LabelControl lblDisplayUnit;
        private DevExpress.XtraEditors.LabelControl lblDisplayDecimalPlace;
        private DevExpress.XtraEditors.LabelControl lblDisplayDigit;
        private DevExpress.XtraEditors.LabelControl lblDemand;
        private DevExpress.XtraEditors.LabelControl lblEnergy;
        private System.Windows.Forms.GroupBox grpDisplayItemSetting;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayItem;
        private DevExpress.XtraEditors.LabelControl lblMode;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitEnergy;
        private DevExpress.XtraGrid.GridControl dgcDisplayItem;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_displayitem_displayid;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlacePower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDigitPower;
        private DevExpress.XtraEditors.LabelControl lblPower;
        private System.Windows.Forms.GroupBox grpDisplayScrollingSetting;
        private System.Windows.Forms.Label lblScrollingTimeUnit;
        private System.Windows.Forms.Label lblScrollingTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboScrollingTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitPower;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitDemand;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayUnitEnergy;
        private System.Windows.Forms.GroupBox grpDisplayIndicatorSetting;
        private DevExpress.XtraGrid.GridControl dgcDisplayIndicator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDisplayIndicator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.GridControl dgcDisplayItemList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayItemList;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_ditem_subgroup;
        private System.Windows.Forms.TableLayoutPanel tlpDisplayItemBackground;
        private System.Windows.Forms.Panel pnlButtonDisplayItemBackground;
        private DevExpress.XtraEditors.SplitContainerControl spcDisplayItemBackground;
        private System.Windows.Forms.Label lblDisplayIdRemark;
        private DevExpress.XtraEditors.PanelControl pnlCalendarHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledDisplaySetting;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        /// <summary>
        /// Unlike the other controls, the indicator and display-item grid views are public, so code
        /// outside the class can reach them directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayIndicator;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvDisplayItem;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlaceVoltage;
        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.LabelControl lblVoltage;
        private DevExpress.XtraEditors.TextEdit txbMultiplyFactorOfEnergy;
        private DevExpress.XtraEditors.LabelControl lblMultiplierCTVTratio;
        private DevExpress.XtraEditors.LabelControl lblEnergyDemandScale;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.LookUpEdit lueEnergyAndDemandScale;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditDisplayID;
        private DevExpress.XtraEditors.CheckEdit chkEnableZeroLeadingDemand;
        private DevExpress.XtraEditors.CheckEdit chkEnableZeroLeadingEnergy;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisplayDecimalPlacePowerFactor;
        private DevExpress.XtraEditors.LabelControl lblPowerFactor;
    }
}
