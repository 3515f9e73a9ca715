using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Configuration;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2144_DisplaySettingUtilitySMW110 : System.Windows.Forms.UserControl
    {
        #region Initialize
        /// <summary>
        /// Builds the three mode tables first, then the lists behind the indicator grid and the
        /// combos. It then disables the whole control through the unload state until
        /// SetDisplaySettingList loads a template. The static DisplaySettingSC field ends up
        /// pointing at the most recently constructed instance.
        /// </summary>
        public SC2144_DisplaySettingUtilitySMW110()
        {
            InitializeComponent();
            InitDisplayItemSettingTable();
            InitDisplayIndicator();
            InitDisplayScrollingTime();
            InitDisplayConfiguration();
            SetGUIState("DISPLAY_ITEM_UNLOAD");
            DisplaySettingSC = this;

            // The read/program checkbox cannot be toggled when DLMSCommunication.operate_as_mfg is
            // true.
            chkEnabledDisplaySetting.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Only the two state strings below are acted on; any other string leaves the control
        /// unchanged. Unloading rebuilds a blank indicator table and detaches both item grids, but
        /// it leaves the rows of the three mode tables in place.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "DISPLAY_ITEM_UNLOAD":
                    this.InitDisplayIndicator();
                    this.dgcDisplayItemList.DataSource = null;
                    this.dgcDisplayItem.DataSource = null;
                    // Disabling the UserControl also disables every child control, including the
                    // read/program checkbox, until the loaded state is set.
                    this.Enabled = false;
                    break;
                case "DISPLAY_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }
        }

        #region Display Scrolling Time
        /// <summary>
        /// Fills the scrolling-time combo with the integers 1 to 15. Loaded values arrive as
        /// strings, and UpdateDisplaySettingList reads EditValue through ToString, so either form
        /// round-trips to the template.
        /// </summary>
        private void InitDisplayScrollingTime()
        {
            cboScrollingTime.Properties.Items.Clear();

            for (int i = 1; i <= 15; i++)
            {
                cboScrollingTime.Properties.Items.Add(i);
            }
        }
        #endregion
        #region Display Configuration
        private void InitDisplayConfiguration()
        {
            #region Energy
            #region Digit
            // Clear drops the placeholder mode names the designer put into these combos. Digits 5
            // to 8 and decimal places 0 to 3 are stored as strings, and UpdateDisplaySettingList
            // turns the selected value back into a byte with Convert.ToByte.
            cboDisplayDigitEnergy.Properties.Items.Clear();
            cboDisplayDigitEnergy.Properties.Items.Add("5");
            cboDisplayDigitEnergy.Properties.Items.Add("6");
            cboDisplayDigitEnergy.Properties.Items.Add("7");
            cboDisplayDigitEnergy.Properties.Items.Add("8");
            #endregion
            #region Decimal Place
            cboDisplayDecimalPlaceEnergy.Properties.Items.Clear();
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("0");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("1");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("2");
            cboDisplayDecimalPlaceEnergy.Properties.Items.Add("3");
            #endregion
            #region Unit
            // The unit item order matters. SetDisplayConfiguration selects by index, mapping unit
            // bytes 0, 3 and 6 to items 0, 1 and 2. UpdateDisplaySettingList maps this exact text
            // back to those same bytes.
            cboDisplayUnitEnergy.Properties.Items.Clear();
            cboDisplayUnitEnergy.Properties.Items.Add("Wh/varh");
            cboDisplayUnitEnergy.Properties.Items.Add("kWh/kvarh");
            cboDisplayUnitEnergy.Properties.Items.Add("MWh/Mvarh");
            #endregion
            #endregion

            #region Demand
            #region Digit
            cboDisplayDigitDemand.Properties.Items.Clear();
            cboDisplayDigitDemand.Properties.Items.Add("5");
            cboDisplayDigitDemand.Properties.Items.Add("6");
            cboDisplayDigitDemand.Properties.Items.Add("7");
            cboDisplayDigitDemand.Properties.Items.Add("8");
            #endregion
            #region Decimal Place
            cboDisplayDecimalPlaceDemand.Properties.Items.Clear();
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("0");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("1");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("2");
            cboDisplayDecimalPlaceDemand.Properties.Items.Add("3");
            #endregion
            #region Unit
            // Demand and power share the W/var text set; their switch cases in
            // UpdateDisplaySettingList compare against these exact strings.
            cboDisplayUnitDemand.Properties.Items.Clear();
            cboDisplayUnitDemand.Properties.Items.Add("W/var");
            cboDisplayUnitDemand.Properties.Items.Add("kW/kvar");
            cboDisplayUnitDemand.Properties.Items.Add("MW/Mvar");
            #endregion
            #endregion

            #region Power
            #region Digit
            cboDisplayDigitPower.Properties.Items.Clear();
            cboDisplayDigitPower.Properties.Items.Add("5");
            cboDisplayDigitPower.Properties.Items.Add("6");
            cboDisplayDigitPower.Properties.Items.Add("7");
            cboDisplayDigitPower.Properties.Items.Add("8");
            #endregion
            #region Decimal Place
            cboDisplayDecimalPlacePower.Properties.Items.Clear();
            cboDisplayDecimalPlacePower.Properties.Items.Add("0");
            cboDisplayDecimalPlacePower.Properties.Items.Add("1");
            cboDisplayDecimalPlacePower.Properties.Items.Add("2");
            cboDisplayDecimalPlacePower.Properties.Items.Add("3");
            #endregion
            #region Unit
            cboDisplayUnitPower.Properties.Items.Clear();
            cboDisplayUnitPower.Properties.Items.Add("W/var");
            cboDisplayUnitPower.Properties.Items.Add("kW/kvar");
            cboDisplayUnitPower.Properties.Items.Add("MW/Mvar");
            #endregion
            #endregion

            #region Voltage
            // Voltage and current have only a decimal-place setting; SetDisplayConfiguration
            // defaults both to 2 when the configuration bytes stop after the ninth byte.
            string[] voltage = { "0", "1", "2", "3" };
            cboDisplayDecimalPlaceVoltage.Properties.Items.Clear();
            cboDisplayDecimalPlaceVoltage.Properties.Items.AddRange(voltage);
            #endregion
            #region Current
            string[] current = { "0", "1", "2", "3" };
            cboDisplayDecimalPlaceCurrent.Properties.Items.Clear();
            cboDisplayDecimalPlaceCurrent.Properties.Items.AddRange(current);
            #endregion
            #region Energy and Demand Scale
            // The scale lookup keeps string values "0", "3" and "6". The string DisplayValue
            // assigned in SetDisplayEnergyAndDemandScale can then match a row directly, and
            // EnergyandDemandScaleText searches this same table to get the display text back.
            var energyandDemandScaleList = new DataTable("EnergyAndDemandScale");
            energyandDemandScaleList.Columns.Add("Display", typeof(string));
            energyandDemandScaleList.Columns.Add("Value", typeof(string));
            energyandDemandScaleList.Rows.Add("1Wh/1W", "0");
            energyandDemandScaleList.Rows.Add("1kWh/1kW", "3");
            energyandDemandScaleList.Rows.Add("1MWh/1MW", "6");
            lueEnergyAndDemandScale.Properties.DataSource = energyandDemandScaleList;
            lueEnergyAndDemandScale.Properties.DisplayMember = "Display";
            lueEnergyAndDemandScale.Properties.ValueMember = "Value";


            #endregion
        }
        #endregion
        #region Display Indicator
        /// <summary>
        /// Creates a fresh 16-row indicator table on every call, so earlier check states are
        /// discarded. Row positions are fixed. UpdateDisplaySettingList packs rows into a two-byte
        /// bit map by index, SetDisplayIndicator unpacks bits into rows by index, and
        /// dgvDisplayIndicator_CustomRowFilter hides rows 10, 13, 14 and 15.
        /// </summary>
        private void InitDisplayIndicator()
        {
            DtbDisplayIndicator = new DataTable("DtbDisplayIndicator");
            DtbDisplayIndicator.Columns.Add("check", typeof(bool));
            DtbDisplayIndicator.Columns.Add("item", typeof(string));
            DtbDisplayIndicator.Rows.Add(false, "MARK 1 Reverse Current L1 (RE)");
            DtbDisplayIndicator.Rows.Add(false, "MARK 2 Earth Load (EL)");
            DtbDisplayIndicator.Rows.Add(false, "MARK 3 By Pass (BP)");
            DtbDisplayIndicator.Rows.Add(false, "MARK 4 Terminal Cover and Front Cover (TC&FC)");
            DtbDisplayIndicator.Rows.Add(false, "MARK 5 External Input (EX)");
            DtbDisplayIndicator.Rows.Add(false, "MARK 6 Magnetic Detection (MG)");
            DtbDisplayIndicator.Rows.Add(false, "MARK 7 Low Credit");
            DtbDisplayIndicator.Rows.Add(false, "Battery Indicator");
            DtbDisplayIndicator.Rows.Add(false, "Relay Indicator");
            DtbDisplayIndicator.Rows.Add(false, "Registration Indicator");
            // Row 10 is hidden in the grid, and its bit is always written as 0.
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            DtbDisplayIndicator.Rows.Add(false, "Signal Strength Indicator");
            DtbDisplayIndicator.Rows.Add(false, "EOI Indicator");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            DtbDisplayIndicator.Rows.Add(false, "Reserve");
            dgcDisplayIndicator.DataSource = DtbDisplayIndicator;
        }
        #endregion
        #region Display Item List
        /// <summary>
        /// Loads the catalog of selectable display items from a CSV file beside the executable. It
        /// keeps only rows whose column named by meterPhaseWire contains "Y". The header line
        /// supplies the column names, all typed as string. The rest of the class reads columns
        /// item, obis, attribute, index, group and subgroup, so the file must provide them.
        /// </summary>
        private void InitDisplayItemList(string meterPhaseWire)
        {
            // Read list from csv file
            string[] lines;
            DataTable listDisplayItem = new DataTable();
            // The file name is fixed and is appended directly to the application base directory.
            using (var reader = new StreamReader(string.Format(@"{0}Display Item List.csv", AppDomain.CurrentDomain.BaseDirectory)))
            {
                // Each line is split on every comma and no quoting is recognized, so catalog
                // values cannot contain commas.
                string[] header = reader.ReadLine().Split(',');
                for (int h = 0; h < header.Length; h++)
                {
                    listDisplayItem.Columns.Add(header[h], typeof(string));
                }
                while (!reader.EndOfStream)
                {
                    lines = reader.ReadLine().Split(',');
                    // Rows.Add takes the split fields as the item array, so a line must have no
                    // more fields than the header.
                    listDisplayItem.Rows.Add(lines);
                }
            }

            // Clone copies the columns only; matching rows are then copied in file order, which is
            // the order they appear under their groups.
            DtbDisplayItemList = listDisplayItem.Clone();
            foreach (DataRow dr in listDisplayItem.Rows)
            {
                // The test is Contains rather than equality, so any cell text holding a capital Y
                // qualifies.
                if (dr[meterPhaseWire].ToString().Contains("Y"))
                    DtbDisplayItemList.Rows.Add(dr.ItemArray);
            }
            dgcDisplayItemList.DataSource = DtbDisplayItemList;

            // Groups the list by group, then subgroup; GroupFormat "{1}" shows only the group
            // value without the column caption. Group rows get negative row handles, which
            // AddOperation and InsertOperation reject.
            dgvDisplayItemList.ClearGrouping();
            dgvDisplayItemList.Columns["group"].GroupIndex = 0;
            dgvDisplayItemList.Columns["subgroup"].GroupIndex = 1;
            dgvDisplayItemList.GroupFormat = "{1}";
        }
        #endregion
        #region Display Mode Item Text
        /// <summary>
        /// Returns the mode name at index 0, 1 or 2 of the mode combo; any other index throws from
        /// the item collection.
        /// </summary>
        public string DisplayModeItemText(int index)
        {
            return cboDisplayItem.Properties.Items[index].ToString();
        }
        #endregion
        #region  Energy and Demand Scale Text
        /// <summary>
        /// Maps the lookup's current value back to its display text through the lookup's data
        /// table; for example "3" returns "1kWh/1kW". A value with no row returns an empty string.
        /// </summary>
        public string EnergyandDemandScaleText()
        {
            string value = lueEnergyAndDemandScale.EditValue.ToString();
            // Single quotes are doubled so the value forms a valid string literal in the
            // DataTable.Select filter.
            DataRow[] datarow = (lueEnergyAndDemandScale.Properties.DataSource as DataTable).Select("Value='" + value.Replace("'", "''") + "'");
            if (datarow.Length > 0)
                return datarow[0]["Display"].ToString();
            else
                return string.Empty;
        }
        #endregion
        #region
        /// <summary>
        /// Builds the three mode tables from one schema. Their TableName values are what
        /// AddOperation and InsertOperation switch on to pick the row limit, so renaming a table
        /// changes its limit. DtbSourceDisplayItem starts as the normal table, matching the mode
        /// combo's designer value.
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

            DtbDisplayItemNormalMode = DtbSourceDisplayItem.Clone(); DtbDisplayItemNormalMode.TableName = "normal";
            DtbDisplayItemAlternateMode = DtbSourceDisplayItem.Clone(); DtbDisplayItemAlternateMode.TableName = "alternate";
            DtbDisplayItemBackupMode = DtbSourceDisplayItem.Clone(); DtbDisplayItemBackupMode.TableName = "backup";
            // From here on, DtbSourceDisplayItem is another reference to one of the mode tables,
            // not a separate table.
            DtbSourceDisplayItem = DtbDisplayItemNormalMode;
            dgcDisplayItem.DataSource = DtbSourceDisplayItem;

            // The show_obis app setting must hold true or false; bool.Parse throws on a missing or
            // other value.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
                dgvDisplayItem.Columns["obis"].Visible = false;
        }
        /// <summary>
        /// Loads a template's display items into the screen. All three mode tables and the
        /// indicator table are reset first, so nothing from an earlier template survives. An empty
        /// list only unloads the screen and leaves DisplaySettingItemList at its previous value.
        /// </summary>
        public void SetDisplaySettingList(List<TemplateItem> displaySettingItemList)
        {
            DtbDisplayItemNormalMode.Rows.Clear();
            DtbDisplayItemAlternateMode.Rows.Clear();
            DtbDisplayItemBackupMode.Rows.Clear();
            DtbSourceDisplayItem.Rows.Clear();
            InitDisplayIndicator();
            if (displaySettingItemList.Count > 0)
            {
                // The list is kept by reference; UpdateDisplaySettingList later writes the edited
                // bytes into these same TemplateItem objects.
                DisplaySettingItemList = displaySettingItemList;

                // FirstOrDefault gives null when a setting is absent. The scrolling-time, scale
                // and multiply-factor items are used without a null test, so a non-empty list must
                // contain them. The other setters return without change when their item is
                // missing.
                TemplateItem scrollingtime = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.0.255").FirstOrDefault();
                TemplateItem config = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.1.255").FirstOrDefault();
                TemplateItem indicator = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.2.255").FirstOrDefault();
                TemplateItem itemNormal = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.21.0.0.255").FirstOrDefault();
                TemplateItem itemAlternate = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.21.0.1.255").FirstOrDefault();
                TemplateItem itemBackup = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.21.0.2.255").FirstOrDefault();
                TemplateItem displayIdNormal = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.3.255").FirstOrDefault();
                TemplateItem displayIdAlternate = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.4.255").FirstOrDefault();
                TemplateItem displayIdBackup = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.5.255").FirstOrDefault();
                TemplateItem displayEnergyAndDemandScale = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.52.5.255").FirstOrDefault();
                TemplateItem displayMultiFactorOfEnergy = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.51.1.255").FirstOrDefault();

                // Whether the template supports display settings is taken from the scrolling-time
                // item's support status for the current phase-wire type. "N" there unloads the
                // whole screen, not just scrolling time, and so does a missing entry.
                var supportScrolling = scrollingtime.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault();
                if (supportScrolling == null || supportScrolling.SupportStatus.Contains("N"))
                {
                    SetGUIState("DISPLAY_ITEM_UNLOAD");
                }
                else
                {
                    // Access to attribute 0 of the scrolling-time item gates the whole screen, not
                    // only the scrolling time.
                    if (!CheckItemAttributeAccessRight(scrollingtime.AttributeList[0]))
                    {
                        SetGUIState("DISPLAY_ITEM_UNLOAD");
                        return;
                    }
                    // This order is required. The catalog must exist before the item setters match
                    // template entries against it. The item setters fill the mode tables and
                    // slot-index lists that the display-ID setters then read.
                    this.InitDisplayItemList(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire);
                    SetDisplayScrollingTime(scrollingtime);
                    SetDisplayConfiguration(config);
                    SetDisplayIndicator(indicator);
                    SetDisplayItemNormal(itemNormal);
                    SetDisplayItemAlternate(itemAlternate);
                    SetDisplayItemBackup(itemBackup);
                    SetDisplayIdNormal(displayIdNormal);
                    SetDisplayIdAlternate(displayIdAlternate);
                    SetDisplayIdBackup(displayIdBackup);
                    SetDisplayEnergyAndDemandScale(displayEnergyAndDemandScale);
                    SetDisplayMultiFactorOfEnergy(displayMultiFactorOfEnergy);
                    // Rebinds the grid to the normal table, because the unload state may have
                    // detached it. Selecting mode 0 then keeps the combo and DtbSourceDisplayItem
                    // on the normal table.
                    dgcDisplayItem.DataSource = DtbDisplayItemNormalMode;
                    cboDisplayItem.SelectedIndex = 0;

                    // activate program display setting
                    SetGUIState("DISPLAY_ITEM_LOADED");

                    // Recolors the tab header to match the read/program checkbox now that the
                    // screen is enabled.
                    SetDisplaySettingEnabled();
                }
            }
            else
            {
                SetGUIState("DISPLAY_ITEM_UNLOAD");
            }
        }
        /// <summary>
        /// Writes the screen's values back into attribute 1 of the stored template items, in the
        /// byte layouts the loaders read. Each item is updated only when
        /// CheckItemAttributeAccessRight allows its attribute 0; a denied item keeps its loaded
        /// bytes. Every item looked up here must exist in the stored list, because none is tested
        /// for null.
        /// </summary>
        public void UpdateDisplaySettingList()
        {
            if (DisplaySettingItemList != null)
            {
                TemplateItem scrollingtime = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.0.255").FirstOrDefault();

                if (CheckItemAttributeAccessRight(scrollingtime.AttributeList[0]))
                {
                    // The display text is set first because DLMSConvert.ToByteValue builds the
                    // bytes from it, using the attribute's own data type, length and octet-string
                    // type.
                    scrollingtime.AttributeList[1].Value.DisplayValue = cboScrollingTime.EditValue.ToString();
                    scrollingtime.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(scrollingtime.AttributeList[1].Value.DisplayValue,
                        scrollingtime.AttributeList[1].Value.DataType,
                        scrollingtime.AttributeList[1].Value.DataLength,
                        scrollingtime.AttributeList[1].Value.OctetStringType);
                }
                // Updated even when access is denied, so this string follows the combo while the
                // template keeps its old bytes.
                DisplayScrollingTime = cboScrollingTime.EditValue.ToString();

                TemplateItem configDisplayUnitEnergyDemandPower = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.1.255").FirstOrDefault();

                if (CheckItemAttributeAccessRight(configDisplayUnitEnergyDemandPower.AttributeList[0]))
                {
                    // EditValue can hold a byte, as SetDisplayConfiguration assigns it, or a
                    // string item picked from the list; Convert.ToByte accepts either. Each digit
                    // and decimal-place combo must hold a value when this runs.
                    byte _digitEnergy = Convert.ToByte(cboDisplayDigitEnergy.EditValue);
                    // Unit text maps to 0, 3 or 6, matching the codes SetDisplayConfiguration
                    // decodes; unrecognized text falls back to 3.
                    byte _unitEnergy = 3;
                    switch (cboDisplayUnitEnergy.EditValue.ToString())
                    {
                        case "Wh/varh": _unitEnergy = 0; break;
                        case "kWh/kvarh": _unitEnergy = 3; break;
                        case "MWh/Mvarh": _unitEnergy = 6; break;
                        default: _unitEnergy = 3; break;
                    }
                    byte _decimalPlaceEnergy = Convert.ToByte(cboDisplayDecimalPlaceEnergy.EditValue);
                    byte _digitDemand = Convert.ToByte(cboDisplayDigitDemand.EditValue);
                    byte _unitDemand = 3;
                    switch (cboDisplayUnitDemand.EditValue.ToString())
                    {
                        case "W/var": _unitDemand = 0; break;
                        case "kW/kvar": _unitDemand = 3; break;
                        case "MW/Mvar": _unitDemand = 6; break;
                        default: _unitDemand = 3; break;
                    }
                    byte _decimalPlaceDemand = Convert.ToByte(cboDisplayDecimalPlaceDemand.EditValue);
                    byte _digitPower = Convert.ToByte(cboDisplayDigitPower.EditValue);
                    byte _unitPower = 3;
                    switch (cboDisplayUnitPower.EditValue.ToString())
                    {
                        case "W/var": _unitPower = 0; break;
                        case "kW/kvar": _unitPower = 3; break;
                        case "MW/Mvar": _unitPower = 6; break;
                        default: _unitPower = 3; break;
                    }
                    byte _decimalPlacePower = Convert.ToByte(cboDisplayDecimalPlacePower.EditValue);
                    byte _decimalPlaceVoltage = Convert.ToByte(cboDisplayDecimalPlaceVoltage.EditValue);
                    byte _decimalPlaceCurrent = Convert.ToByte(cboDisplayDecimalPlaceCurrent.EditValue);

                    // The eleven bytes follow the order SetDisplayConfiguration reads: digit, unit
                    // and decimal place for energy, demand and power, then the voltage and current
                    // decimal places. For example, energy with 6 digits, kWh/kvarh and 2 decimals
                    // starts the array with 6, 3, 2.
                    byte[] bit_map = { _digitEnergy, _unitEnergy, _decimalPlaceEnergy,
                                   _digitDemand, _unitDemand, _decimalPlaceDemand,
                                   _digitPower, _unitPower, _decimalPlacePower,
                                   _decimalPlaceVoltage, _decimalPlaceCurrent };
                    // Only ByteValue is replaced here; the DisplayValue of this attribute stays as
                    // loaded.
                    configDisplayUnitEnergyDemandPower.AttributeList[1].Value.ByteValue = bit_map;

                    EnergyDigitString = cboDisplayDigitEnergy.EditValue.ToString();
                    EnergyUnitString = cboDisplayUnitEnergy.EditValue.ToString();
                    EnergyDecimalPlaceString = cboDisplayDecimalPlaceEnergy.EditValue.ToString();
                    DemandDigitString = cboDisplayDigitDemand.EditValue.ToString();
                    DemandUnitString = cboDisplayUnitDemand.EditValue.ToString();
                    DemandDecimalPlaceString = cboDisplayDecimalPlaceDemand.EditValue.ToString();
                    PowerDigitString = cboDisplayDigitPower.EditValue.ToString();
                    PowerUnitString = cboDisplayUnitPower.EditValue.ToString();
                    PowerDecimalPlaceString = cboDisplayDecimalPlacePower.EditValue.ToString();
                    VoltageDecimalPlaceString = cboDisplayDecimalPlaceVoltage.EditValue.ToString();
                    CurrentDecimalPlaceString = cboDisplayDecimalPlaceCurrent.EditValue.ToString();
                }

                // The lookup's value string ("0", "3" or "6") becomes the display value that is
                // converted to bytes.
                TemplateItem configEnergyandDemandScale = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.52.5.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(configEnergyandDemandScale.AttributeList[0]))
                {
                    configEnergyandDemandScale.AttributeList[1].Value.DisplayValue = lueEnergyAndDemandScale.EditValue.ToString();
                    configEnergyandDemandScale.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(configEnergyandDemandScale.AttributeList[1].Value.DisplayValue,
                                                                                              configEnergyandDemandScale.AttributeList[1].Value.DataType,
                                                                                              configEnergyandDemandScale.AttributeList[1].Value.DataLength,
                                                                                              configEnergyandDemandScale.AttributeList[1].Value.OctetStringType);
                }

                TemplateItem configMultiFactorOfEnergy = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.51.1.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(configMultiFactorOfEnergy.AttributeList[0]))
                {
                    // The text box is read-only in the designer, so its text comes from loading or
                    // from SetDisplaySettingfromPopup; its mask admits only whole numbers from 1
                    // to 200000.
                    configMultiFactorOfEnergy.AttributeList[1].Value.DisplayValue = txbMultiplyFactorOfEnergy.Text;
                    configMultiFactorOfEnergy.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(configMultiFactorOfEnergy.AttributeList[1].Value.DisplayValue,
                                                                                              configMultiFactorOfEnergy.AttributeList[1].Value.DataType,
                                                                                              configMultiFactorOfEnergy.AttributeList[1].Value.DataLength,
                                                                                              configMultiFactorOfEnergy.AttributeList[1].Value.OctetStringType);
                }
                // These strings take control text rather than the lookup value, so
                // EnergyandDemandScale holds, for example, "1kWh/1kW" rather than "3".
                EnergyandDemandScale = lueEnergyAndDemandScale.Text;
                MultiplyFactorofEnergyandDemand = txbMultiplyFactorOfEnergy.Text;

                DisplayScrollingTime = cboScrollingTime.EditValue.ToString();

                TemplateItem Indicator = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.2.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(Indicator.AttributeList[0]))
                {
                    // Each indicator row becomes one bit. Rows 0 to 7 fill the low byte, with row
                    // 0 as its least significant bit. Rows 8, 9, 11 and 12 fill bits 0, 1, 3 and 4
                    // of the upper byte. Bit 2 and bits 5 to 7 of the upper byte are always 0, in
                    // step with the hidden rows 10 and 13 to 15.
                    byte MARK_LINE2 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[0]["check"]) == true ? 1 : 0);
                    byte MARK_LINE3 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[1]["check"]) == true ? 1 : 0);
                    byte MARK_LINE4 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[2]["check"]) == true ? 1 : 0);
                    byte MARK_LINE5 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[3]["check"]) == true ? 1 : 0);
                    byte MARK_LINE6 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[4]["check"]) == true ? 1 : 0);
                    byte MARK_LINE7 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[5]["check"]) == true ? 1 : 0);
                    byte MARK_LINE8 = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[6]["check"]) == true ? 1 : 0);
                    byte LowCredit = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[7]["check"]) == true ? 1 : 0);
                    byte BatteryIndicator = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[8]["check"]) == true ? 1 : 0);
                    byte RelayIndicator = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[9]["check"]) == true ? 1 : 0);
                    byte Reserve_07 = 0;
                    byte RegistrationIndicator = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[11]["check"]) == true ? 1 : 0);
                    byte SignalStrengthIndicator = Convert.ToByte(Convert.ToBoolean(DtbDisplayIndicator.Rows[12]["check"]) == true ? 1 : 0);
                    byte Reserve_10 = 0;
                    byte Reserve_11 = 0;
                    byte Reserve_12 = 0;

                    // Both strings are written most significant bit first, so the last character
                    // of each is bit 0.
                    string upbyteBin = Reserve_12.ToString() + Reserve_11.ToString() + Reserve_10.ToString() +
                                                         SignalStrengthIndicator.ToString() + RegistrationIndicator.ToString() + Reserve_07.ToString() +
                                                         RelayIndicator.ToString() + BatteryIndicator.ToString();

                    string lowbyteBin = LowCredit.ToString() + MARK_LINE8.ToString() + MARK_LINE7.ToString() +
                                                MARK_LINE6.ToString() + MARK_LINE5.ToString() + MARK_LINE4.ToString() +
                                                MARK_LINE3.ToString() + MARK_LINE2.ToString();

                    // Example: with rows 1 and 11 checked, lowbyteBin is 00000010 and upbyteBin is
                    // 00001000, giving lowbyte 0x02 and upbyte 0x08.
                    byte upbyte = Convert.ToByte(upbyteBin, 2);
                    byte lowbyte = Convert.ToByte(lowbyteBin, 2);

                    // Reversing puts the low byte first, so that example stores { 0x02, 0x08 };
                    // SetDisplayIndicator reverses again when loading.
                    byte[] bit_map = new[] { upbyte, lowbyte }.Reverse().ToArray();
                    Indicator.AttributeList[1].Value.ByteValue = bit_map;
                }

                // The template fixes the number of slots. Slot i takes row i of the normal table,
                // and slots past the last row become eight 0xFF bytes, which the loaders skip as
                // empty. Rows beyond the slot count are not written.
                TemplateItem CaptureObjectNormal = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.21.0.0.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(CaptureObjectNormal.AttributeList[0]))
                {
                    for (int i = 0; i < CaptureObjectNormal.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue templatevalue = CaptureObjectNormal.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemNormalMode.Rows.Count - i <= 0)
                        {
                            templatevalue.ByteValue = new[] { (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF };
                        }
                        else
                        {
                            // A row becomes its six OBIS fields plus attribute and index. For
                            // example, obis "1.2.3.4.5.6" with attribute "2" and index "0" gives
                            // 1, 2, 3, 4, 5, 6, 2, 0. Every field must be a decimal from 0 to 255,
                            // or Convert.ToByte throws.
                            string[] obis = DtbDisplayItemNormalMode.Rows[i]["obis"].ToString().Split('.');
                            string attribute = DtbDisplayItemNormalMode.Rows[i]["attribute"].ToString();
                            string index = DtbDisplayItemNormalMode.Rows[i]["index"].ToString();

                            templatevalue.ByteValue = new[] { (byte)Convert.ToByte(obis[0]), (byte)Convert.ToByte(obis[1]), (byte)Convert.ToByte(obis[2]),
                                                                    (byte)Convert.ToByte(obis[3]),(byte)Convert.ToByte(obis[4]),(byte)Convert.ToByte(obis[5]),
                                                                    (byte)Convert.ToByte(attribute),(byte)Convert.ToByte(index) };
                        }
                    }
                }
                // Same slot layout, filled from the alternate table.
                TemplateItem CaptureObjectAlternate = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.21.0.1.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(CaptureObjectAlternate.AttributeList[0]))
                {
                    for (int i = 0; i < CaptureObjectAlternate.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue templatevalue = CaptureObjectAlternate.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemAlternateMode.Rows.Count - i <= 0)
                        {
                            templatevalue.ByteValue = new[] { (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF };
                        }
                        else
                        {
                            string[] obis = DtbDisplayItemAlternateMode.Rows[i]["obis"].ToString().Split('.');
                            string attribute = DtbDisplayItemAlternateMode.Rows[i]["attribute"].ToString();
                            string index = DtbDisplayItemAlternateMode.Rows[i]["index"].ToString();

                            templatevalue.ByteValue = new[] { (byte)Convert.ToByte(obis[0]), (byte)Convert.ToByte(obis[1]), (byte)Convert.ToByte(obis[2]),
                                                                    (byte)Convert.ToByte(obis[3]),(byte)Convert.ToByte(obis[4]),(byte)Convert.ToByte(obis[5]),
                                                                    (byte)Convert.ToByte(attribute),(byte)Convert.ToByte(index) };
                        }
                    }
                }
                // Same slot layout, filled from the backup table, which AddOperation caps at three
                // rows.
                TemplateItem CaptureObjectBackup = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.21.0.2.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(CaptureObjectBackup.AttributeList[0]))
                {
                    for (int i = 0; i < CaptureObjectBackup.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue templatevalue = CaptureObjectBackup.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemBackupMode.Rows.Count - i <= 0)
                        {
                            templatevalue.ByteValue = new[] { (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF };
                        }
                        else
                        {
                            string[] obis = DtbDisplayItemBackupMode.Rows[i]["obis"].ToString().Split('.');
                            string attribute = DtbDisplayItemBackupMode.Rows[i]["attribute"].ToString();
                            string index = DtbDisplayItemBackupMode.Rows[i]["index"].ToString();

                            templatevalue.ByteValue = new[] { (byte)Convert.ToByte(obis[0]), (byte)Convert.ToByte(obis[1]), (byte)Convert.ToByte(obis[2]),
                                                                    (byte)Convert.ToByte(obis[3]),(byte)Convert.ToByte(obis[4]),(byte)Convert.ToByte(obis[5]),
                                                                    (byte)Convert.ToByte(attribute),(byte)Convert.ToByte(index) };
                        }
                    }
                }
                // Display IDs are written by row position, so they land in slots 0 onward even
                // when they were loaded from scattered slots. An empty ID and a slot past the last
                // row both become four 0xFF bytes, which ConvertDisplayIdBit reads back as an
                // empty ID.
                TemplateItem displayIdNormal = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.3.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(displayIdNormal.AttributeList[0]))
                {
                    for (int i = 0; i < displayIdNormal.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue templatevalue = displayIdNormal.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemNormalMode.Rows.Count - i <= 0)
                        {
                            templatevalue.ByteValue = new[] { (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF };
                        }
                        else
                        {
                            string displayID = DtbDisplayItemNormalMode.Rows[i]["displayid"].ToString();
                            string[] bit = CreateDisplayDigitBit(displayID);
                            byte digit1 = (byte)0xFF;
                            byte digit2 = (byte)0xFF;
                            byte digit3 = (byte)0xFF;
                            byte digit4 = (byte)0xFF;
                            // An empty ID skips encoding and keeps all four bytes at 0xFF.
                            if (displayID != string.Empty)
                            {
                                digit1 = CreateDisplayDigitByte(bit[0], bit[1]);
                                digit2 = CreateDisplayDigitByte(bit[2], bit[3]);
                                digit3 = CreateDisplayDigitByte(bit[4], bit[5]);
                                digit4 = CreateDisplayDigitByte(bit[6], bit[7]);
                            }
                            templatevalue.ByteValue = new[] { digit1, digit2, digit3, digit4 };
                        }
                    }
                }
                // Same ID encoding for the alternate table.
                TemplateItem displayIdAlternate = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.4.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(displayIdAlternate.AttributeList[0]))
                {
                    for (int i = 0; i < displayIdAlternate.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue templatevalue = displayIdAlternate.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemAlternateMode.Rows.Count - i <= 0)
                        {
                            templatevalue.ByteValue = new[] { (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF };
                        }
                        else
                        {
                            string displayID = DtbDisplayItemAlternateMode.Rows[i]["displayid"].ToString();
                            string[] bit = CreateDisplayDigitBit(displayID);
                            byte digit1 = (byte)0xFF;
                            byte digit2 = (byte)0xFF;
                            byte digit3 = (byte)0xFF;
                            byte digit4 = (byte)0xFF;
                            if (displayID != string.Empty)
                            {
                                digit1 = CreateDisplayDigitByte(bit[0], bit[1]);
                                digit2 = CreateDisplayDigitByte(bit[2], bit[3]);
                                digit3 = CreateDisplayDigitByte(bit[4], bit[5]);
                                digit4 = CreateDisplayDigitByte(bit[6], bit[7]);
                            }
                            templatevalue.ByteValue = new[] { digit1, digit2, digit3, digit4 };
                        }
                    }
                }
                // Same ID encoding for the backup table.
                TemplateItem displayIdBackup = DisplaySettingItemList.Where(Item => Item.InterfaceClass == (int)InterfaceClass.Data && Item.Obis == "0.0.96.50.5.255").FirstOrDefault();
                if (CheckItemAttributeAccessRight(displayIdBackup.AttributeList[0]))
                {
                    for (int i = 0; i < displayIdBackup.AttributeList[1].Value.CompositeValue.Count; i++)
                    {
                        TemplateValue templatevalue = displayIdBackup.AttributeList[1].Value.CompositeValue[i];
                        if (DtbDisplayItemBackupMode.Rows.Count - i <= 0)
                        {
                            templatevalue.ByteValue = new[] { (byte)0xFF, (byte)0xFF, (byte)0xFF, (byte)0xFF };
                        }
                        else
                        {
                            string displayID = DtbDisplayItemBackupMode.Rows[i]["displayid"].ToString();
                            string[] bit = CreateDisplayDigitBit(displayID);
                            byte digit1 = (byte)0xFF;
                            byte digit2 = (byte)0xFF;
                            byte digit3 = (byte)0xFF;
                            byte digit4 = (byte)0xFF;
                            if (displayID != string.Empty)
                            {
                                digit1 = CreateDisplayDigitByte(bit[0], bit[1]);
                                digit2 = CreateDisplayDigitByte(bit[2], bit[3]);
                                digit3 = CreateDisplayDigitByte(bit[4], bit[5]);
                                digit4 = CreateDisplayDigitByte(bit[6], bit[7]);
                            }
                            templatevalue.ByteValue = new[] { digit1, digit2, digit3, digit4 };
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Picks the access string for SC2000_Main.AuthorizeLevel 1 to 4 and denies access only
        /// when that string contains "N". A level outside 1 to 4 leaves the string empty, so access
        /// is granted.
        /// </summary>
        public bool CheckItemAttributeAccessRight(TemplateAttribute attr)
        {
            string attrAccess = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    attrAccess = attr.AccessLn1;
                    break;
                case 2:
                    attrAccess = attr.AccessLn2;
                    break;
                case 3:
                    attrAccess = attr.AccessLn3;
                    break;
                case 4:
                    attrAccess = attr.AccessLn4;
                    break;
            }

            if (attrAccess.Contains("N"))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Splits a validated display ID into eight strings. Even slots 0, 2, 4 and 6 hold the last
        /// four non-dot characters, right-aligned. Each odd slot holds "." when a dot follows the
        /// character in the slot before it. Example: "12.3" puts 1, 2 and 3 in slots 2, 4 and 6,
        /// leaves slot 0 empty and sets slot 5 to ".".
        /// </summary>
        private string[] CreateDisplayDigitBit(string displayId)
        {
            string[] DigitBit = new string[8];

            string strDisplayId = displayId.Replace(".", string.Empty);
            string[] splitDisplayId = displayId.Split('.');

            // Characters are taken from the right, so a short ID leaves the leading positions
            // empty, and they encode as 0x00.
            if ((strDisplayId.Length - 1) >= 0)
                DigitBit[6] = strDisplayId.Substring(strDisplayId.Length - 1, 1);
            else
                DigitBit[6] = string.Empty;

            if ((strDisplayId.Length - 2) >= 0)
                DigitBit[4] = strDisplayId.Substring(strDisplayId.Length - 2, 1);
            else
                DigitBit[4] = string.Empty;

            if ((strDisplayId.Length - 3) >= 0)
                DigitBit[2] = strDisplayId.Substring(strDisplayId.Length - 3, 1);
            else
                DigitBit[2] = string.Empty;

            if ((strDisplayId.Length - 4) >= 0)
                DigitBit[0] = strDisplayId.Substring(strDisplayId.Length - 4, 1);
            else
                DigitBit[0] = string.Empty;

            // The dot slots are chosen from the number of segments and their lengths. Three dots
            // mean four single characters, each of the first three followed by a dot, so slot 7 is
            // the only empty one.
            if (splitDisplayId.Length == 4)
            {
                DigitBit[7] = string.Empty;
                DigitBit[5] = ".";
                DigitBit[3] = ".";
                DigitBit[1] = ".";
            }
            else if (splitDisplayId.Length == 3)
            {
                // Two dots over four characters: the two-character segment decides which character
                // has no dot after it. For example, "1.23.4" sets slots 1 and 5 but not 3.
                if (strDisplayId.Length == 4)
                {
                    if (splitDisplayId[0].Length == 2)
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = ".";
                        DigitBit[3] = ".";
                        DigitBit[1] = string.Empty;
                    }
                    else if (splitDisplayId[1].Length == 2)
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = ".";
                        DigitBit[3] = string.Empty;
                        DigitBit[1] = ".";
                    }
                    else if (splitDisplayId[2].Length == 2)
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = string.Empty;
                        DigitBit[3] = ".";
                        DigitBit[1] = ".";
                    }
                }
                else if (strDisplayId.Length == 3)
                {
                    // Two dots over three characters, as in "1.2.3": the characters sit in slots
                    // 2, 4 and 6, so the dots go in slots 3 and 5.
                    DigitBit[7] = string.Empty;
                    DigitBit[5] = ".";
                    DigitBit[3] = ".";
                    DigitBit[1] = string.Empty;
                }
            }
            else if (splitDisplayId.Length == 2)
            {
                // One dot over four characters: the segment lengths give its position. For
                // example, "12.34" marks slot 3, "123.4" marks slot 5 and "1.234" marks slot 1.
                if ((strDisplayId.Length == 4))
                {
                    if ((splitDisplayId[0].Length == 2))
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = string.Empty;
                        DigitBit[3] = ".";
                        DigitBit[1] = string.Empty;
                    }
                    else if ((splitDisplayId[0].Length == 3))
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = ".";
                        DigitBit[3] = string.Empty;
                        DigitBit[1] = string.Empty;
                    }
                    else if ((splitDisplayId[1].Length == 3))
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = string.Empty;
                        DigitBit[3] = string.Empty;
                        DigitBit[1] = ".";
                    }
                }
                else if ((strDisplayId.Length == 3))
                {
                    // One dot over three characters: "12.3" marks slot 5 and "1.23" marks slot 3.
                    if ((splitDisplayId[0].Length == 2))
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = ".";
                        DigitBit[3] = string.Empty;
                        DigitBit[1] = string.Empty;
                    }
                    else if ((splitDisplayId[1].Length == 2))
                    {
                        DigitBit[7] = string.Empty;
                        DigitBit[5] = string.Empty;
                        DigitBit[3] = ".";
                        DigitBit[1] = string.Empty;
                    }
                }
                else if ((strDisplayId.Length == 2))
                {
                    // One dot over two characters, as in "1.2", whose characters sit in slots 4
                    // and 6, so the dot goes in slot 5.
                    DigitBit[7] = string.Empty;
                    DigitBit[5] = ".";
                    DigitBit[3] = string.Empty;
                    DigitBit[1] = string.Empty;
                }
            }
            else
            {
                // No dot, so every dot slot stays empty.
                DigitBit[7] = string.Empty;
                DigitBit[5] = string.Empty;
                DigitBit[3] = string.Empty;
                DigitBit[1] = string.Empty;
            }

            return DigitBit;
        }
        /// <summary>
        /// Encodes one character and its dot flag as a byte. Bit 7 is set for a present character,
        /// bit 6 is set when a dot follows, bit 5 is 0, and bits 4 to 0 hold the character code. A
        /// hexset character sets bit 4 and puts its hexset index in bits 3 to 0. Any other
        /// character is parsed as one hex digit into bits 3 to 0, with bit 4 clear. An empty
        /// character gives 0x00.
        /// </summary>
        private byte CreateDisplayDigitByte(string displayIdDigit, string displayIdDot)
        {
            byte digit = 0;
            string[] hexset = { "h", "i", "J", "L", "n", "o", "P", "r", "t", "U", "Y", "-", "_" };
            if (displayIdDigit != string.Empty)
            {
                int digitBit = displayIdDigit == string.Empty ? 0 : 1;
                int dotBit = displayIdDot == string.Empty ? 0 : 1;
                string strDisplayDigit = string.Empty;
                // Examples: "A" followed by a dot gives 11001010 = 0xCA; "h" without a dot is
                // index 0 and gives 10010000 = 0x90; "_" is index 12 and gives 0x9C.
                int _hex = Array.IndexOf(hexset, displayIdDigit);
                if (_hex > -1)
                {
                    strDisplayDigit = "1" + Convert.ToString(_hex, 2).PadLeft(4, '0');
                }
                else
                {
                    // Hex digits are padded to five bits so their leading bit stays 0, which lets
                    // ConvertDisplayIdBit tell them apart from hexset characters.
                    strDisplayDigit = Convert.ToString(Convert.ToByte(displayIdDigit, 16), 2).PadLeft(5, '0');
                }
                byte[] displayDigitUpperBit = new byte[strDisplayDigit.Length];
                for (int i = 0; i < strDisplayDigit.Length; i++)
                {
                    displayDigitUpperBit[i] = Convert.ToByte(strDisplayDigit.Substring(i, 1));
                }

                digit = Convert.ToByte(digitBit.ToString() + dotBit.ToString() + (0).ToString() + displayDigitUpperBit[0].ToString() +
                                                     displayDigitUpperBit[1].ToString() + displayDigitUpperBit[2].ToString() +
                                                     displayDigitUpperBit[3].ToString() + displayDigitUpperBit[4].ToString(), 2);
            }
            else
            {
                digit = Convert.ToByte((0).ToString() + (0).ToString() + (0).ToString() + (0).ToString() + (0).ToString() +
                                                     (0).ToString() + (0).ToString() + (0).ToString(), 2);
            }

            return digit;
        }

        /// <summary>
        /// Copies the scrolling time's display string into the public field and the combo; a
        /// missing item or a null display value leaves both unchanged.
        /// </summary>
        private void SetDisplayScrollingTime(TemplateItem scrollingTimeItem)
        {
            if (scrollingTimeItem != null)
            {
                if (scrollingTimeItem.AttributeList[1].Value.DisplayValue != null)
                {
                    DisplayScrollingTime = scrollingTimeItem.AttributeList[1].Value.DisplayValue;
                    cboScrollingTime.EditValue = DisplayScrollingTime;
                }
            }
        }
        /// <summary>
        /// Decodes the configuration bytes in the order UpdateDisplaySettingList writes them, so at
        /// least nine bytes are needed. Bytes 9 and 10 (voltage and current decimal places) are
        /// read only when the array is longer than nine; otherwise both default to 2. Digit and
        /// decimal combos receive the raw byte as EditValue, and each public string field is set
        /// from the same byte.
        /// </summary>
        private void SetDisplayConfiguration(TemplateItem configItem)
        {
            if (configItem != null)
            {
                if (configItem.AttributeList[1].Value.ByteValue != null)
                {
                    byte _digitEnergy = configItem.AttributeList[1].Value.ByteValue[0];
                    byte _unitEnergy = configItem.AttributeList[1].Value.ByteValue[1];
                    byte _decimalPlaceEnergy = configItem.AttributeList[1].Value.ByteValue[2];
                    byte _digitDemand = configItem.AttributeList[1].Value.ByteValue[3];
                    byte _unitDemand = configItem.AttributeList[1].Value.ByteValue[4];
                    byte _decimalPlaceDemand = configItem.AttributeList[1].Value.ByteValue[5];
                    byte _digitPower = configItem.AttributeList[1].Value.ByteValue[6];
                    byte _unitPower = configItem.AttributeList[1].Value.ByteValue[7];
                    byte _decimalPlacePower = configItem.AttributeList[1].Value.ByteValue[8];
                    byte _decimalPlaceVoltage = 2;
                    byte _decimalPlaceCurrent = 2;

                    if (configItem.AttributeList[1].Value.ByteValue.Length > 9)
                    {
                        _decimalPlaceVoltage = configItem.AttributeList[1].Value.ByteValue[9];
                        _decimalPlaceCurrent = configItem.AttributeList[1].Value.ByteValue[10];
                    }

                    cboDisplayDigitEnergy.EditValue = _digitEnergy;
                    EnergyDigitString = _digitEnergy.ToString();
                    cboDisplayDigitDemand.EditValue = _digitDemand;
                    DemandDigitString = _digitDemand.ToString();
                    cboDisplayDigitPower.EditValue = _digitPower;
                    PowerDigitString = _digitPower.ToString();
                    cboDisplayDecimalPlaceEnergy.EditValue = _decimalPlaceEnergy;
                    EnergyDecimalPlaceString = _decimalPlaceEnergy.ToString();
                    cboDisplayDecimalPlaceDemand.EditValue = _decimalPlaceDemand;
                    DemandDecimalPlaceString = _decimalPlaceDemand.ToString();
                    cboDisplayDecimalPlacePower.EditValue = _decimalPlacePower;
                    PowerDecimalPlaceString = _decimalPlacePower.ToString();
                    cboDisplayDecimalPlaceVoltage.EditValue = _decimalPlaceVoltage;
                    VoltageDecimalPlaceString = _decimalPlaceVoltage.ToString();
                    cboDisplayDecimalPlaceCurrent.EditValue = _decimalPlaceCurrent;
                    CurrentDecimalPlaceString = _decimalPlaceCurrent.ToString();

                    #region set unit energy
                    // Unit codes 0, 3 and 6 select items 0, 1 and 2. Any other code leaves the
                    // previous selection, and the string field then takes whatever the combo
                    // already shows.
                    switch (_unitEnergy)
                    {
                        case 0:
                            cboDisplayUnitEnergy.SelectedIndex = 0;
                            break;
                        case 3:
                            cboDisplayUnitEnergy.SelectedIndex = 1;
                            break;
                        case 6:
                            cboDisplayUnitEnergy.SelectedIndex = 2;
                            break;
                    }
                    EnergyUnitString = cboDisplayUnitEnergy.EditValue.ToString();
                    #endregion
                    #region set unit demand
                    switch (_unitDemand)
                    {
                        case 0:
                            cboDisplayUnitDemand.SelectedIndex = 0;
                            break;
                        case 3:
                            cboDisplayUnitDemand.SelectedIndex = 1;
                            break;
                        case 6:
                            cboDisplayUnitDemand.SelectedIndex = 2;
                            break;
                    }
                    DemandUnitString = cboDisplayUnitDemand.EditValue.ToString();
                    #endregion
                    #region set unit power
                    switch (_unitPower)
                    {
                        case 0:
                            cboDisplayUnitPower.SelectedIndex = 0;
                            break;
                        case 3:
                            cboDisplayUnitPower.SelectedIndex = 1;
                            break;
                        case 6:
                            cboDisplayUnitPower.SelectedIndex = 2;
                            break;
                    }
                    PowerUnitString = cboDisplayUnitPower.EditValue.ToString();
                    #endregion
                }
            }
        }
        private void SetDisplayIndicator(TemplateItem indicatorItem)
        {
            if (indicatorItem != null)
            {
                if (indicatorItem.AttributeList[1].Value.ByteValue != null)
                {
                    // Reversing undoes the byte order used on save, so the low byte comes last
                    // before the bits are expanded.
                    byte[] indicatorByte = indicatorItem.AttributeList[1].Value.ByteValue.Reverse().ToArray();
                    // An empty array becomes sixteen zero bytes, so every check ends up false.
                    if (indicatorByte.Length == 0)
                        indicatorByte = new byte[16];

                    byte[] indicatorBit = DLMSConvert.HexToBit_Reverse(indicatorByte, 16);
                    // Row i takes its check from entry i of the bit array returned by
                    // DLMSConvert.HexToBit_Reverse; any nonzero entry means checked.
                    for (int i = 0; i < DtbDisplayIndicator.Rows.Count; i++)
                    {
                        DtbDisplayIndicator.Rows[i]["check"] = indicatorBit[i] == 0 ? false : true;
                    }
                    // AcceptChanges marks the loaded check states as the table's unchanged
                    // baseline.
                    DtbDisplayIndicator.AcceptChanges();
                    dgcDisplayIndicator.DataSource = DtbDisplayIndicator;
                }
            }
        }
        /// <summary>
        /// For each mode, entry i is the template slot that row i of that mode's table was loaded
        /// from; the display-ID setters use it to read the ID from the same slot.
        /// </summary>
        private List<int> normalSlotIndex = new List<int>();
        private List<int> alternateSlotIndex = new List<int>();
        private List<int> backupSlotIndex = new List<int>();
        /// <summary>
        /// Rebuilds the normal table's rows from the template's slots. A slot is skipped when its
        /// attribute byte (6) or index byte (7) is 255, or when no catalog row has the same OBIS
        /// text, attribute and index. A skipped slot adds no row and no slot index. Example: slot 0
        /// empty, slot 1 found, slot 2 not in the catalog and slot 3 found give rows 1 and 2 with
        /// slot indexes 1 and 3.
        /// </summary>
        private void SetDisplayItemNormal(TemplateItem displayItemNormal)
        {
            if (displayItemNormal != null)
            {
                int no = 1;
                int slot = -1;
                normalSlotIndex.Clear();
                foreach (TemplateValue templatevalue in displayItemNormal.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (templatevalue.ByteValue[6] != 255 && templatevalue.ByteValue[7] != 255)
                    {
                        // The OBIS text is built from decimal bytes joined by dots with no
                        // padding, so catalog entries must be written the same way to match.
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", templatevalue.ByteValue[0], templatevalue.ByteValue[1], templatevalue.ByteValue[2],
                                                                                  templatevalue.ByteValue[3], templatevalue.ByteValue[4], templatevalue.ByteValue[5]);
                        string DisplayIndex = templatevalue.ByteValue[7].ToString();
                        string DisplayAttribute = templatevalue.ByteValue[6].ToString();

                        EnumerableRowCollection<DataRow> listrow = DtbDisplayItemList.AsEnumerable().Where(r => r.Field<string>("obis") == DisplayObis
                                                                                                                     && r.Field<string>("attribute") == DisplayAttribute
                                                                                                                     && r.Field<string>("index") == DisplayIndex);
                        if (listrow.Count() > 0)
                        {
                            // Only the first catalog row is used when several match.
                            DataRow drow = listrow.FirstOrDefault();

                            // Item, OBIS, attribute and index come from the catalog row; the
                            // display ID starts empty for SetDisplayIdNormal to fill.
                            DtbDisplayItemNormalMode.Rows.Add(no, drow["item"], drow["obis"], drow["attribute"], drow["index"], "");
                            normalSlotIndex.Add(slot);
                            no++;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Same slot decoding as SetDisplayItemNormal, into the alternate table and
        /// alternateSlotIndex.
        /// </summary>
        private void SetDisplayItemAlternate(TemplateItem displayItemAlternate)
        {
            if (displayItemAlternate != null)
            {
                int no = 1;
                int slot = -1;
                alternateSlotIndex.Clear();
                foreach (TemplateValue templatevalue in displayItemAlternate.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (templatevalue.ByteValue[6] != 255 && templatevalue.ByteValue[7] != 255)
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", templatevalue.ByteValue[0], templatevalue.ByteValue[1], templatevalue.ByteValue[2],
                                                                                  templatevalue.ByteValue[3], templatevalue.ByteValue[4], templatevalue.ByteValue[5]);
                        string DisplayIndex = templatevalue.ByteValue[7].ToString();
                        string DisplayAttribute = templatevalue.ByteValue[6].ToString();

                        EnumerableRowCollection<DataRow> listrow = DtbDisplayItemList.AsEnumerable().Where(r=> r.Field<string>("obis") == DisplayObis
                                                                                                                     && r.Field<string>("attribute") == DisplayAttribute
                                                                                                                     && r.Field<string>("index") == DisplayIndex);
                        if (listrow.Count() > 0)
                        {
                            DataRow drow = listrow.FirstOrDefault();

                            DtbDisplayItemAlternateMode.Rows.Add(no, drow["item"], drow["obis"], drow["attribute"], drow["index"], "");
                            alternateSlotIndex.Add(slot);
                            no++;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Same slot decoding as SetDisplayItemNormal, into the backup table and backupSlotIndex.
        /// </summary>
        private void SetDisplayItemBackup(TemplateItem displayItemBackup)
        {
            if (displayItemBackup != null)
            {
                int no = 1;
                int slot = -1;
                backupSlotIndex.Clear();
                foreach (TemplateValue templatevalue in displayItemBackup.AttributeList[1].Value.CompositeValue)
                {
                    slot++;
                    if (templatevalue.ByteValue[6] != 255 && templatevalue.ByteValue[7] != 255)
                    {
                        string DisplayObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", templatevalue.ByteValue[0], templatevalue.ByteValue[1], templatevalue.ByteValue[2],
                                                                                  templatevalue.ByteValue[3], templatevalue.ByteValue[4], templatevalue.ByteValue[5]);
                        string DisplayIndex = templatevalue.ByteValue[7].ToString();
                        string DisplayAttribute = templatevalue.ByteValue[6].ToString();

                        EnumerableRowCollection<DataRow> listrow = DtbDisplayItemList.AsEnumerable().Where(r => r.Field<string>("obis") == DisplayObis
                                                                                                                     && r.Field<string>("attribute") == DisplayAttribute
                                                                                                                     && r.Field<string>("index") == DisplayIndex);
                        if (listrow.Count() > 0)
                        {
                            DataRow drow = listrow.FirstOrDefault();

                            DtbDisplayItemBackupMode.Rows.Add(no, drow["item"], drow["obis"], drow["attribute"], drow["index"], "");
                            backupSlotIndex.Add(slot);
                            no++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decodes four display-ID bytes into text, the reverse of CreateDisplayDigitByte. If any
        /// of the four bytes is 0xFF, the result is empty. A zero byte, meaning an empty position,
        /// adds nothing. For a byte with bit 7 set, bits 3 to 0 give the character: a hex digit, or
        /// the hexset entry at that index when bit 4 is set. Bit 6 appends a dot.
        /// </summary>
        public string ConvertDisplayIdBit(byte[] DisplayIdDigit)
        {
            string convertedDisplayId = string.Empty;

            if (DisplayIdDigit[0] != 0xFF && DisplayIdDigit[1] != 0xFF && DisplayIdDigit[2] != 0xFF && DisplayIdDigit[3] != 0xFF)
            {
                string[] strDisplayIdDigit = new string[DisplayIdDigit.Length];
                for (int i = 0; i < DisplayIdDigit.Length; i++)
                {
                    // Convert.ToString adds no leading zeros, so for a byte with bit 7 set the
                    // string has eight characters and bit[k] is bit 7−k of the byte.
                    strDisplayIdDigit[i] = Convert.ToString(DisplayIdDigit[i], 2);
                }

                foreach (string digit in strDisplayIdDigit)
                {
                    byte[] bit = new byte[digit.Length];

                    for (int i = 0; i < digit.Length; i++)
                    {
                        bit[i] = Convert.ToByte(digit.Substring(i, 1));
                    }

                    // A zero byte becomes the one-character string "0", so bit[0] is 0 and the
                    // position is skipped.
                    if (bit[0] != 0)
                    {
                        // Example: 0xC1 is 11000001; the low nibble 0001 gives "1" and bit[1] adds
                        // a dot, yielding "1.". 0x9C is 10011100, and bit[3] selects hexset[12],
                        // which is "_".
                        string byte1 = bit[4].ToString() + bit[5].ToString() + bit[6].ToString() + bit[7].ToString();
                        string digitbit = Convert.ToInt32(byte1, 2).ToString("X");
                        string[] hexset = { "h", "i", "J", "L", "n", "o", "P", "r", "t", "U", "Y", "-", "_" };
                        if (bit[3] == 1)
                        {
                            int hex = Convert.ToInt32(byte1, 2);
                            digitbit = hexset[hex].ToString();
                        }
                        // Hex B and D are shown in lowercase to match the characters a display ID
                        // accepts.
                        if (digitbit.Contains("B"))
                            digitbit = "b";
                        else if (digitbit.Contains("D"))
                            digitbit = "d";

                        convertedDisplayId = convertedDisplayId + digitbit;

                        if (bit[1] == 1)
                            convertedDisplayId = convertedDisplayId + ".";
                    }
                }
            }
            return convertedDisplayId;
        }
        /// <summary>
        /// A row takes the display ID entry of the slot it was loaded from, in each mode. The
        /// template must hold those entries, or indexing throws.
        /// </summary>
        private void SetDisplayIdNormal(TemplateItem displayIdNormal)
        {
            if (displayIdNormal != null)
            {
                // An empty composite list leaves the display IDs empty, as SetDisplayItemNormal
                // added them.
                if (displayIdNormal.AttributeList[1].Value.CompositeValue.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr in DtbDisplayItemNormalMode.Rows)
                    {
                        // normalSlotIndex[i] ties row i to the slot it was loaded from, so the ID
                        // stays with its item even when empty or unknown slots were skipped.
                        string convertDisplayId = ConvertDisplayIdBit(displayIdNormal.AttributeList[1].Value.CompositeValue[normalSlotIndex[i]].ByteValue);
                        dr["displayid"] = convertDisplayId;
                        i++;
                    }
                    // AcceptChanges marks the filled IDs as the unchanged state of the table.
                    DtbDisplayItemNormalMode.AcceptChanges();
                }
            }
        }
        private void SetDisplayIdAlternate(TemplateItem displayIdAlternate)
        {
            if (displayIdAlternate != null)
            {
                if (displayIdAlternate.AttributeList[1].Value.CompositeValue.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr in DtbDisplayItemAlternateMode.Rows)
                    {
                        // alternateSlotIndex pairs each alternate row with its original slot in
                        // the same way.
                        string convertDisplayId = ConvertDisplayIdBit(displayIdAlternate.AttributeList[1].Value.CompositeValue[alternateSlotIndex[i]].ByteValue);
                        dr["displayid"] = convertDisplayId;
                        i++;
                    }
                    DtbDisplayItemAlternateMode.AcceptChanges();
                }
            }
        }
        private void SetDisplayIdBackup(TemplateItem displayIdBackup)
        {
            if (displayIdBackup != null)
            {
                if (displayIdBackup.AttributeList[1].Value.CompositeValue.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr in DtbDisplayItemBackupMode.Rows)
                    {
                        // backupSlotIndex pairs each backup row with its original slot in the same
                        // way.
                        string convertDisplayId = ConvertDisplayIdBit(displayIdBackup.AttributeList[1].Value.CompositeValue[backupSlotIndex[i]].ByteValue);
                        dr["displayid"] = convertDisplayId;
                        i++;
                    }
                    DtbDisplayItemBackupMode.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// Puts the item's display string into the scale lookup, where it is matched against the
        /// Value column ("0", "3", "6"). The item must be present; only a null ByteValue skips the
        /// update.
        /// </summary>
        private void SetDisplayEnergyAndDemandScale(TemplateItem displayenergyanddemandscale)
        {
            if (displayenergyanddemandscale.AttributeList[1].Value.ByteValue != null)
            {
                string _digitEnergyanddemandscale = displayenergyanddemandscale.AttributeList[1].Value.DisplayValue;

                lueEnergyAndDemandScale.EditValue = _digitEnergyanddemandscale;
            }
        }
        /// <summary>
        /// Puts the item's display string into the multiply-factor text box when the item carries
        /// bytes; the item itself must be present.
        /// </summary>
        private void SetDisplayMultiFactorOfEnergy(TemplateItem displaymultifactorofenergy)
        {
            if (displaymultifactorofenergy.AttributeList[1].Value.ByteValue != null)
            {
                string _digitmultifactorofenergy = displaymultifactorofenergy.AttributeList[1].Value.DisplayValue;

                txbMultiplyFactorOfEnergy.Text = _digitmultifactorofenergy;
            }
        }
        #endregion
        #endregion

        #region Method
        #region Display Item Setting
        /// <summary>
        /// Passes the catalog grid's focused handle; a negative handle, such as a group row's, adds
        /// nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddOperation(dgvDisplayItemList.FocusedRowHandle);
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveOperation();
        }
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllOperation();
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            InsertOperation(dgvDisplayItemList.FocusedRowHandle);
        }
        /// <summary>
        /// Appends a copy of the focused catalog row to the current mode's table. The limit comes
        /// from the table's TableName: 40 rows for normal and alternate, 3 for backup. The handle
        /// argument only gates the call; the copied row is the one focused in the catalog grid,
        /// found through its data-source index. At the limit, message "1010" is shown for backup
        /// and "1020" for the other modes.
        /// </summary>
        private void AddOperation(int SelectedItemIndex)
        {
            int maxObjectNumber = 0;
            switch (DtbSourceDisplayItem.TableName)
            {
                case "normal": maxObjectNumber = 40; break;
                case "alternate": maxObjectNumber = 40; break;
                case "backup": maxObjectNumber = 3; break;
            }

            if (DtbSourceDisplayItem.Rows.Count < maxObjectNumber)
            {
                if (SelectedItemIndex >= 0)
                {
                    int index = dgvDisplayItemList.GetFocusedDataSourceRowIndex();
                    DataRow drItem = DtbDisplayItemList.Rows[index]; string[] obis = drItem["obis"].ToString().Split('.');
                    // The new row starts with number 0 and an empty display ID; the renumbering
                    // loop below sets its number.
                    DataRow drow = DtbSourceDisplayItem.NewRow();
                    drow["number"] = 0;
                    drow["item"] = drItem["item"].ToString();
                    drow["obis"] = drItem["obis"].ToString();
                    drow["attribute"] = drItem["attribute"].ToString();
                    drow["index"] = drItem["index"].ToString();
                    drow["displayid"] = string.Empty;
                    DtbSourceDisplayItem.Rows.Add(drow);
                    // Focuses the appended row in the mode grid.
                    dgvDisplayItem.MoveLast();
                    // Numbers are rewritten as 1, 2, 3 and so on by position after every change,
                    // so they always match row order.
                    for (int i = 0; i < DtbSourceDisplayItem.Rows.Count; i++)
                    {
                        DtbSourceDisplayItem.Rows[i]["number"] = (i + 1);
                    }
                }
            }
            else
            {
                if (maxObjectNumber == 3)
                    SMEvaProMessageBox.ShowMessage("1010");
                else if (maxObjectNumber == 30)
                    SMEvaProMessageBox.ShowMessage("1009");
                else
                    SMEvaProMessageBox.ShowMessage("1020");
            }
        }
        /// <summary>
        /// Makes the same limit check and row copy as AddOperation, but inserts the row at the
        /// focused row of the mode grid, pushing that row and those after it down. The focused row
        /// handle serves as the table position, which holds because sorting and filtering are
        /// turned off on dgvDisplayItem in the designer.
        /// </summary>
        private void InsertOperation(int SelectedItemIndex)
        {
            int maxObjectNumber = 0;
            switch (DtbSourceDisplayItem.TableName)
            {
                case "normal": maxObjectNumber = 40; break;
                case "alternate": maxObjectNumber = 40; break;
                case "backup": maxObjectNumber = 3; break;
            }

            if (DtbSourceDisplayItem.Rows.Count < maxObjectNumber)
            {
                if (SelectedItemIndex >= 0)
                {
                    int index = dgvDisplayItemList.GetFocusedDataSourceRowIndex();
                    DataRow drItem = DtbDisplayItemList.Rows[index]; string[] obis = drItem["obis"].ToString().Split('.');
                    DataRow drow = DtbSourceDisplayItem.NewRow();
                    drow["number"] = 0;
                    drow["item"] = drItem["item"].ToString();
                    drow["obis"] = drItem["obis"].ToString();
                    drow["attribute"] = drItem["attribute"].ToString();
                    drow["index"] = drItem["index"].ToString();
                    drow["displayid"] = string.Empty;
                    // An empty table has no focused row, so the new row is appended instead.
                    if (DtbSourceDisplayItem.Rows.Count > 0)
                        DtbSourceDisplayItem.Rows.InsertAt(drow, dgvDisplayItem.FocusedRowHandle);
                    else
                        DtbSourceDisplayItem.Rows.Add(drow);
                    for (int i = 0; i < DtbSourceDisplayItem.Rows.Count; i++)
                    {
                        DtbSourceDisplayItem.Rows[i]["number"] = (i + 1);
                    }
                }
            }
            else
            {
                if (maxObjectNumber == 3)
                    SMEvaProMessageBox.ShowMessage("1010");
                else if (maxObjectNumber == 30)
                    SMEvaProMessageBox.ShowMessage("1009");
                else
                    SMEvaProMessageBox.ShowMessage("1020");
            }
        }
        /// <summary>
        /// Removes the focused row of the current mode's table and renumbers the rest; an empty
        /// table is left alone. The Delete key in the mode grid calls this as well.
        /// </summary>
        private void RemoveOperation()
        {
            if (DtbSourceDisplayItem.Rows.Count > 0)
            {
                int index = dgvDisplayItem.GetFocusedDataSourceRowIndex();
                DtbSourceDisplayItem.Rows.RemoveAt(index);
                for (int i = 0; i < DtbSourceDisplayItem.Rows.Count; i++)
                {
                    DtbSourceDisplayItem.Rows[i]["number"] = (i + 1);
                }
            }
        }
        /// <summary>
        /// Clears the current mode's table only after the user answers Yes to message "4004"; the
        /// other two modes keep their rows.
        /// </summary>
        private void RemoveAllOperation()
        {
            if (DtbSourceDisplayItem.Rows.Count > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("4004") == System.Windows.Forms.DialogResult.Yes)
                    DtbSourceDisplayItem.Rows.Clear();
            }
        }
        #endregion

        #region Display Toggle Item Setting
        /// <summary>
        /// Repoints DtbSourceDisplayItem at the chosen mode's table, so every later Add, Insert and
        /// Remove acts on it, then binds the grid to that table. Indexes 0, 1 and 2 match the
        /// normal, alternate and backup tables.
        /// </summary>
        private void cboDisplayItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboDisplayItem.SelectedIndex)
            {
                case 0: DtbSourceDisplayItem = DtbDisplayItemNormalMode; break;
                case 1: DtbSourceDisplayItem = DtbDisplayItemAlternateMode; break;
                case 2: DtbSourceDisplayItem = DtbDisplayItemBackupMode; break;
            }
            dgcDisplayItem.DataSource = DtbSourceDisplayItem;
        }
        #endregion
        #region Display ID Validate Value
        /// <summary>
        /// Accepts an empty ID, which is saved as 0xFF bytes, and checks any other value with
        /// ValidateDisplayIdValue. The main screen gets true on acceptance and false on rejection,
        /// after the false that repoTextEditDisplayID_EditValueChanged sends on each edit.
        /// </summary>
        private void dgvDisplayItem_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value.ToString() != string.Empty)
            {
                if (ValidateDisplayIdValue(e.Value.ToString()))
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    e.Valid = true;
                }
                else
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    e.Valid = false;
                }
            }
            else
            {
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                e.Valid = true;
            }
        }
        /// <summary>
        /// Accepts at most four characters from the display set plus up to three single dots, none
        /// at the start or end. Examples: "12.3.4" passes, while "1..2", ".12" and "12345" fail.
        /// CreateDisplayDigitBit relies on these rules when it places the dots.
        /// </summary>
        private bool ValidateDisplayIdValue(string value)
        {
            // \p{Pd} matches any Unicode dash punctuation, including the hyphen.
            Regex r1 = new Regex(@"^[.AbCdEFhiJLnoPrtUY_\p{Pd}0-9]+$", RegexOptions.None);
            if (!r1.Match(value).Success)
                return false;

            int count = value.Count(s => s == '.');
            int length = value.Replace(".", string.Empty).Length;
            if (count > 3 || length > 4)
                return false;


            string firstchar = value.Substring(0, 1);
            string lastchar = value.Substring(value.Length - 1, 1);
            if (firstchar == "." || lastchar == ".")
                return false;

            char previousChar = '\0';
            char[] arrayOfValue = value.ToCharArray();
            for (int i = 0; i < value.Length; i++)
            {
                // Comparing each character with the one before it rejects two dots in a row.
                if (arrayOfValue[i] == '.' && arrayOfValue[i] == previousChar)
                    return false;

                previousChar = arrayOfValue[i];
            }
            return true;
        }
        #endregion
        #region
        /// <summary>
        /// Converts the screen mouse position to grid coordinates for the hit test, because the
        /// DoubleClick event carries no location.
        /// </summary>
        private void dgvDisplayItemList_DoubleClick(object sender, EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            Point pt = view.GridControl.PointToClient(MousePosition);
            DoRowDoubleClick(view, pt);
        }
        /// <summary>
        /// Adds only when the double-click lands on a row or cell. AddOperation still copies the
        /// focused row and ignores a group row's negative handle.
        /// </summary>
        private void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            var info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                AddOperation(info.RowHandle);
            }
        }

        private void dgcDisplayItem_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Delete removes the focused row of the current mode, just like the Remove button.
            if (e.KeyData == Keys.Delete)
            {
                RemoveOperation();
            }
        }
        #endregion
        #region Enable Display Setting
        /// <summary>
        /// True while the read/program checkbox is ticked.
        /// </summary>
        public bool isDisplaySettingEnabled
        {
            get { return chkEnabledDisplaySetting.Checked; }
        }
        /// <summary>
        /// Colors the display-setting tab header through SC2140_MeterSetting: the green pair when
        /// the checkbox is ticked, dark gray otherwise.
        /// </summary>
        public void SetDisplaySettingEnabled()
        {
            if (chkEnabledDisplaySetting.Checked)
                SC2140_MeterSetting.SetBackColorHeader_DisplaySettingTabPageUtilitySMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            else
                SC2140_MeterSetting.SetBackColorHeader_DisplaySettingTabPageUtilitySMW110(Color.DarkGray, Color.DarkGray);
        }
        /// <summary>
        /// Setting Checked to the value it already has may raise no change event, so the explicit
        /// call keeps the header color in step either way.
        /// </summary>
        public void SetDisplayEnabledByConfig(bool isEnabled)
        {
            chkEnabledDisplaySetting.Checked = isEnabled;
            SetDisplaySettingEnabled();
        }
        private void chkEnabledDisplaySetting_CheckedChanged(object sender, EventArgs e)
        {
            SetDisplaySettingEnabled();
        }
        #endregion
        #region Display Indicator
        /// <summary>
        /// Hides indicator rows 10, 13, 14 and 15; Handled makes the grid use this decision for
        /// them. UpdateDisplaySettingList writes their bits as 0 regardless of their check state.
        /// </summary>
        private void dgvDisplayIndicator_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (e.ListSourceRow == 10 || e.ListSourceRow == 13 || e.ListSourceRow == 14 || e.ListSourceRow == 15)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// Opens the popup modally with the current values as text, passing the scale as its lookup
        /// value string.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            PopupDisplaySettingUtilitySMW110 popupdisplaysetting = new PopupDisplaySettingUtilitySMW110(lueEnergyAndDemandScale.EditValue.ToString(), txbMultiplyFactorOfEnergy.Text, cboDisplayDigitEnergy.Text,
                                                                                                    cboDisplayDecimalPlaceEnergy.Text, cboDisplayUnitEnergy.Text,
                                                                                                    cboDisplayDigitDemand.Text, cboDisplayDecimalPlaceDemand.Text, cboDisplayUnitDemand.Text,
                                                                                                    cboDisplayDigitPower.Text, cboDisplayDecimalPlacePower.Text, cboDisplayUnitPower.Text,
                                                                                                    cboDisplayDecimalPlaceVoltage.Text, cboDisplayDecimalPlaceCurrent.Text);

            popupdisplaysetting.ShowDialog();
        }
        /// <summary>
        /// Writes values back into the controls, the scale by lookup value and the rest by text;
        /// they reach the template only when UpdateDisplaySettingList runs.
        /// </summary>
        public void SetDisplaySettingfromPopup(string ValueEnergyAndDemandScale, string MultiplyFactorOfEnergy, string DisplayDigitEnergy, string DisplayDecimalPlaceEnergy, string DisplayUnitEnergy,
                                                    string DisplayDigitDemand, string DisplayDecimalPlaceDemand, string DisplayUnitDemand, string DisplayDigitPower, string DisplayDecimalPlacePower,
                                                    string DisplayUnitPower, string DisplayDecimalPlaceVoltage, string DisplayDecimalPlaceCurrent)
        {
            lueEnergyAndDemandScale.EditValue = ValueEnergyAndDemandScale;
            txbMultiplyFactorOfEnergy.Text = MultiplyFactorOfEnergy;
            cboDisplayDigitEnergy.Text = DisplayDigitEnergy;
            cboDisplayDecimalPlaceEnergy.Text= DisplayDecimalPlaceEnergy;
            cboDisplayUnitEnergy.Text= DisplayUnitEnergy;
            cboDisplayDigitDemand.Text= DisplayDigitDemand;
            cboDisplayDecimalPlaceDemand.Text = DisplayDecimalPlaceDemand;
            cboDisplayUnitDemand.Text = DisplayUnitDemand;
            cboDisplayDigitPower.Text= DisplayDigitPower;
            cboDisplayDecimalPlacePower.Text= DisplayDecimalPlacePower;
            cboDisplayUnitPower.Text = DisplayUnitPower;
            cboDisplayDecimalPlaceVoltage.Text = DisplayDecimalPlaceVoltage;
            cboDisplayDecimalPlaceCurrent.Text= DisplayDecimalPlaceCurrent;
        }
        #endregion
        #region Language
        /// <summary>
        /// Replaces captions with text looked up by key for the main screen's country code,
        /// including the mode grid's column captions.
        /// </summary>
        public void SetLang()
        {
            chkEnabledDisplaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            grpDisplayScrollingSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_setting_group", SC2000_Main.MainSC.CountryCode);
            lblScrollingTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_label", SC2000_Main.MainSC.CountryCode);
            lblScrollingTimeUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_scrolling_time_unit_label", SC2000_Main.MainSC.CountryCode);
            grpDisplaySetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_setting_group", SC2000_Main.MainSC.CountryCode);
            lblEnergyDemandScale.Text= SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_demand_scale_label", SC2000_Main.MainSC.CountryCode);
            lblMultiplyFactorOfDemandEnergy.Text= SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_multiply_factor_of_energy_demand_label", SC2000_Main.MainSC.CountryCode);
            lblDisplayDecimalPlace.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_decimal_place_label", SC2000_Main.MainSC.CountryCode);
            lblDisplayDigit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_digit_label", SC2000_Main.MainSC.CountryCode);
            lblDisplayUnit.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_unit_label", SC2000_Main.MainSC.CountryCode);
            lblEnergy.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_energy_label", SC2000_Main.MainSC.CountryCode);
            lblDemand.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_demand_label", SC2000_Main.MainSC.CountryCode);
            lblPower.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_power_label", SC2000_Main.MainSC.CountryCode);
            lblVoltage.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_voltage_label", SC2000_Main.MainSC.CountryCode);
            lblCurrent.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_current_label", SC2000_Main.MainSC.CountryCode);
            btnSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_setting_button", SC2000_Main.MainSC.CountryCode);
            grpDisplayIndicatorSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_indicator_setting_group", SC2000_Main.MainSC.CountryCode);
            grpDisplayItemSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_id_and_item_setting_group", SC2000_Main.MainSC.CountryCode);
            lblMode.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_mode_label", SC2000_Main.MainSC.CountryCode);
            btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_add_button", SC2000_Main.MainSC.CountryCode);
            btnInsert.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_insert_button", SC2000_Main.MainSC.CountryCode);
            btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_remove_button", SC2000_Main.MainSC.CountryCode);
            btnRemoveAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_remove_all_button", SC2000_Main.MainSC.CountryCode);
            lblDisplayIdRemark.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_id_remark_label_smw110", SC2000_Main.MainSC.CountryCode);

            col_displayitem_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_displayitem_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_displayitem_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_displayitem_displayid.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_display_setting_display_id_gridview_column", SC2000_Main.MainSC.CountryCode);
        }
        #endregion

        /// <summary>
        /// Any edit of a display ID cell sends false to the main screen until
        /// dgvDisplayItem_ValidatingEditor accepts the value.
        /// </summary>
        private void repoTextEditDisplayID_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }
    }
}
