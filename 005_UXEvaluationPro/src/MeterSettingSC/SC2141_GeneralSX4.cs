/*
 * Shows the active items of a meter setting template in a grouped grid, lets the user tick and
 * edit them, and writes the changes back into the same TemplateItem objects. SetGeneralSettingList
 * turns each item's attribute values into display text and a DataTable row. Rows are filtered by
 * meter phase-wire support and by the access rights for SC2000_Main.AuthorizeLevel, then sorted,
 * renumbered and grouped. While the grid is shown, the editor, drawing and validation handlers use
 * the same per-level access column to decide what may change, and tick changes go into
 * TemplateItem.Enabled at once. Typed values reach the attribute bytes, and the date-time item is
 * rebuilt from the group box controls, only when UpdateGeneralSettingList is called. Rows are
 * matched back to items by OBIS code and name, so GeneralItemList must still be the list that
 * built the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MEATH;
using static MEATH.SMTemplate;
using System.Configuration;

using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2141_GeneralSX4 : UserControl
    {
        /// <summary>
        /// The list last passed to SetGeneralSettingList with at least one item. The grid's ticks
        /// and edited values are written into these same objects, so the caller that passed the
        /// list sees the changes.
        /// </summary>
        public List<TemplateItem> GeneralItemList;
        /// <summary>
        /// Grid data source. A new table replaces it on every non-empty load, so a reference taken
        /// earlier keeps pointing at the old table. Its column names must match the FieldName
        /// values of the designer's grid columns.
        /// </summary>
        public DataTable DtbGeneralSetting;

        #region "Constructor"

        /// <summary>
        /// Builds the controls and an empty table and resets the date-time pickers to today. The
        /// control then starts disabled, with the grid unbound, until a non-empty list is loaded.
        /// </summary>
        public SC2141_GeneralSX4()
        {
            InitializeComponent();

            this.InitDgcGeneralSettingDataSource();
            this.InitialDateAndTime();

            // Unloading clears the DataSource that InitDgcGeneralSettingDataSource has just set;
            // SetGeneralSettingList binds the grid again.
            SetGUIState("GENERAL_ITEM_UNLOAD");

            // The header check box can't be changed while
            // DLMSMeter.DLMSCommunication.operate_as_mfg is true, so its state then comes only
            // from SetGeneralEnabledByConfig.
            this.chkEnabledGeneral.Enabled = !DLMSMeter.DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Creates one column for each designer FieldName so the grid binds every column by name.
        /// Every column except enabled is typed as string, so the row number and interface class
        /// are stored as text.
        /// </summary>
        private void InitDgcGeneralSettingDataSource()
        {
            this.DtbGeneralSetting = new DataTable("DtbGeneralSetting");

            this.DtbGeneralSetting.Columns.Add("enabled", typeof(bool));
            this.DtbGeneralSetting.Columns.Add("number", typeof(string));
            this.DtbGeneralSetting.Columns.Add("name", typeof(string));
            this.DtbGeneralSetting.Columns.Add("obis", typeof(string));
            this.DtbGeneralSetting.Columns.Add("value", typeof(string));
            this.DtbGeneralSetting.Columns.Add("unit", typeof(string));
            this.DtbGeneralSetting.Columns.Add("remark", typeof(string));
            this.DtbGeneralSetting.Columns.Add("regex", typeof(string));
            this.DtbGeneralSetting.Columns.Add("group", typeof(string));
            this.DtbGeneralSetting.Columns.Add("ic", typeof(string));
            this.DtbGeneralSetting.Columns.Add("access_ln1", typeof(string));
            this.DtbGeneralSetting.Columns.Add("access_ln2", typeof(string));
            this.DtbGeneralSetting.Columns.Add("access_ln3", typeof(string));
            this.DtbGeneralSetting.Columns.Add("access_ln4", typeof(string));
            this.DtbGeneralSetting.Columns.Add("min", typeof(string));
            this.DtbGeneralSetting.Columns.Add("max", typeof(string));

            // The grid shows the empty table until SetGUIState unbinds it in the constructor.
            dgcGeneralSetting.DataSource = this.DtbGeneralSetting;

            // The show_obis app setting must be present and read "true" or "false" in any letter
            // case, since bool.Parse throws on null or other text. False only hides the OBIS
            // column; the table keeps the value, and rows are still matched back to items by it.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvGeneralSetting.Columns["obis"].Visible = false;
            }
        }

        #endregion "Constructor"

        #region "Public Properties"
        /// <summary>
        /// Returns the live grid view after expanding every group and hiding the group column, so
        /// the caller sees all rows without the group column.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GeneralDataGrid()
        {
            this.dgvGeneralSetting.ExpandAllGroups();
            this.dgvGeneralSetting.Columns["group"].Visible = false;
            return this.dgvGeneralSetting;
        }

        /// <summary>
        /// Starts true and changes only when a load finds the date-time item (OBIS 0.0.1.0.0.255):
        /// true when the current level has R/W on it, false otherwise. SetGUIState doesn't touch
        /// it, even when it hides the group box.
        /// </summary>
        private bool _GroupMeterSetDateTimeVisible = true;
        public bool GroupMeterSetDateTimeVisible
        {
            get { return this._GroupMeterSetDateTimeVisible; }
        }

        /// <summary>
        /// Returns the group box caption, which SetLang may have replaced with translated text.
        /// </summary>
        public string GroupMeterSetDateTimeText
        {
            get { return this.grpAutoSyncTime.Text; }
        }

        /// <summary>
        /// Mirrors the date-time item's Enabled flag, because UpdateEnabledForGeneralSettingList
        /// copies this box into it.
        /// </summary>
        public bool MeterSetDateTimeCheckBoxChecked
        {
            get { return this.chkSetDateTime.Checked; }
        }

        /// <summary>
        /// When true, UpdateGeneralSettingList stores no date-time bytes (ByteValue null); only the
        /// manual radio produces bytes.
        /// </summary>
        public bool RadioAutoSyncTimeChecked
        {
            get { return rdoSyncMeterDateTime.Checked; }
        }

        public string AutoSyncTimeText
        {
            get { return rdoSyncMeterDateTime.Text; }
        }

        public string ManualSyncTimeText
        {
            get { return rdoManualSetDateTime.Text; }
        }

        /// <summary>
        /// Only the two listed state strings have an effect; any other text leaves the control as
        /// it is. Unloading unbinds the grid, hides the date-time group and disables the whole
        /// control; loading only re-enables it and leaves binding to the caller.
        /// </summary>
        public void SetGUIState(string state)
        {
            switch (state)
            {
                case "GENERAL_ITEM_UNLOAD":
                    dgcGeneralSetting.DataSource = null;
                    this.grpAutoSyncTime.Visible = false;
                    this.Enabled = false;
                    break;
                case "GENERAL_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }        
        } 
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Rebuilds the grid from a template list. An empty list unloads and disables the control.
        /// Otherwise each active item that passes the filters becomes one row; the rows are sorted
        /// by group and renumbered, and the date-time group box is set up from the date-time item.
        /// Building the text can rewrite ByteValue arrays of the passed items in place, and items
        /// hidden by access rights get Enabled set false.
        /// </summary>
        public void SetGeneralSettingList(List<TemplateItem> generalItemList)
        {
            // The ShowingEditor handler is detached while the rows are replaced and attached again
            // as the last step on both paths; the -= and += pair leaves exactly one subscription
            // after each call.
            this.dgvGeneralSetting.ShowingEditor -= new System.ComponentModel.CancelEventHandler(this.dgvGeneralSetting_ShowingEditor);
            this.DtbGeneralSetting.Rows.Clear();
            // A null list throws here; an empty list goes to the unload branch at the end.
            if (generalItemList.Count > 0)
            {
                // Enables the control before rows are added; the grid is bound again once the
                // sorted table is ready.
                this.SetGUIState("GENERAL_ITEM_LOADED");
                this.GeneralItemList = generalItemList;

                foreach (TemplateItem item in this.GeneralItemList)
                {
                    // Inactive items get no row at all, and their Enabled flag is not touched.
                    if (item.Active)
                    {
                        //filter ir that not match with setting
                        if (item.Obis == "0.0.1.0.0.255")
                        {
                            // The date-time item never gets a grid row; the group box set up after
                            // the loop shows it instead.
                            continue;
                        }
                        // The support entry is the one whose MeterPhaseWire contains the
                        // template's phase-wire text. An item with no such entry, or whose
                        // SupportStatus contains "N" for this meter type, is left out.
                        SupportMeter tmpSupportMeter = item.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault();
                        if (tmpSupportMeter == null || tmpSupportMeter.SupportStatus.Contains("N"))
                        {
                            continue;
                        }

                        // Every field starts empty. A class not listed in the switch, or a branch
                        // whose guard fails, still produces a row, with an empty value, unit or
                        // remark.
                        string value = string.Empty;
                        string unit = string.Empty;
                        string remark = string.Empty;
                        string regex = string.Empty;
                        string access_ln1 = string.Empty;
                        string access_ln2 = string.Empty;
                        string access_ln3 = string.Empty;
                        string access_ln4 = string.Empty;
                        string min = string.Empty;
                        string max = string.Empty;

                        // Each class takes its row metadata from a fixed attribute index: 1 for
                        // most classes and 6 for Association Logical Name. Script Table instead
                        // takes its value from attribute 0's remark. The attribute list must be
                        // long enough for the index used, or the indexer throws.
                        switch (item.InterfaceClass)
                        {
                            case 1: // Data
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;

                                // For DataType 1 the value is the display text of all composite
                                // parts joined in order, and min and max stay empty because the
                                // break leaves the case before they are read.
                                if (item.AttributeList[1].Value.DataType == 1)
                                {
                                    foreach (TemplateValue tmp in item.AttributeList[1].Value.CompositeValue)
                                    {
                                        value += tmp.DisplayValue;
                                    }
                                    break;
                                }
                                min = item.AttributeList[1].Value.MinValue;                               
                                max = item.AttributeList[1].Value.MaxValue;

                                value = item.AttributeList[1].Value.DisplayValue;
                                // DataType 10 bytes are shown as ASCII after each zero byte is
                                // replaced by 32, a space. The replacement is made in the item's
                                // own array, so the template keeps the spaces. With null bytes the
                                // DisplayValue assigned just above stays.
                                if (item.AttributeList[1].Value.DataType == 10)
                                {
                                    if (item.AttributeList[1].Value.ByteValue != null)
                                    {
                                        for (int i = 0; i < item.AttributeList[1].Value.ByteValue.Length; i++)
                                        {
                                            if (item.AttributeList[1].Value.ByteValue[i] == 0)
                                            {
                                                item.AttributeList[1].Value.ByteValue[i] = 32;
                                            }
                                        }
                                        value = Encoding.ASCII.GetString(item.AttributeList[1].Value.ByteValue);
                                    }
                                }
                                else if (item.Obis == "0.0.96.1.0.255")
                                {
                                    // This OBIS gets its text from
                                    // DLMSMeter.ConvertMeterSerialNumber instead of the generic
                                    // byte formatter.
                                    value = DLMSMeter.ConvertMeterSerialNumber(item.AttributeList[1].Value.ByteValue);
                                }
                                else
                                {
                                    // Every other Data item is formatted from its bytes using the
                                    // data type, length and octet-string type, which replaces the
                                    // DisplayValue text assigned above.
                                    value = DLMSMeter.DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                }
                                break;

                            case 3: // Register
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;

                                min = item.AttributeList[1].Value.MinValue;
                                max = item.AttributeList[1].Value.MaxValue;

                                // Attribute 2 holds the scaler in composite part 0 and the unit
                                // code in part 1. The guard checks only Count > 0, so a non-empty
                                // list must hold at least two parts. Without a unit part the value
                                // stays empty even though min and max were filled.
                                if ((item.AttributeList[2].Value.CompositeValue.Count > 0) && (item.AttributeList[2].Value.CompositeValue[1].AnyValue != null))
                                {
                                    unit = DLMSMeter.DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                                    double display = Convert.ToDouble(item.AttributeList[1].Value.DisplayValue);
                                    double scale = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);

                                    // The two impulse-constant OBIS codes use ToValueWithScalar
                                    // with a fixed 3.0 and a fixed unit text, which replace the
                                    // scaler and unit read above.
                                    if (item.Obis == "1.0.0.3.0.255")
                                    {
                                        value = DLMSMeter.DLMSConvert.ToValueWithScalar(display, 3.0);
                                        unit = "imp/kWh";
                                    }
                                    else if (item.Obis == "1.0.0.3.1.255")
                                    {
                                        value = DLMSMeter.DLMSConvert.ToValueWithScalar(display, 3.0);
                                        unit = "imp/kvarh";
                                    }
                                    else
                                    {
                                        // Other registers show the raw value times 10^scaler as a
                                        // decimal. For example, a raw "12345" with scaler -2 gives
                                        // 10^-2 = 0.01 and a shown value of 123.45. The raw text
                                        // must parse as a decimal in the current culture.
                                        string output = item.AttributeList[1].Value.DisplayValue;
                                        decimal scaleValue = (decimal)Math.Pow(10, scale);
                                        value = (decimal.Parse(output) * scaleValue).ToString();
                                    }
                                }
                                break;

                            case 8: // Clock
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;

                                // Clock items show their stored DisplayValue as it is;
                                // UpdateGeneralSettingList has no write-back case for class 8.
                                value = item.AttributeList[1].Value.DisplayValue;
                                break;

                            case 9: // Script Table
                                // The value is attribute 0's remark, and regex stays empty, so the
                                // row carries no pattern for ValidatingEditor.
                                value = item.AttributeList[0].Remark;
                                remark = item.AttributeList[1].Remark;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;
                                break;

                            case 11: // Special Days Table
                                // Only metadata is copied, so a Special Days row starts with an
                                // empty value.
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;
                                break;

                            case 15: // Association Logical Name 
                                // Attribute 6's hex display text is shown as ASCII. The unit
                                // column shows the first byte of attribute 2's first composite
                                // part in decimal; for example, byte 16 gives "Client ID: 16".
                                remark = item.AttributeList[6].Remark;
                                regex = item.AttributeList[6].RegularExpression;
                                access_ln1 = item.AttributeList[6].AccessLn1;
                                access_ln2 = item.AttributeList[6].AccessLn2;
                                access_ln3 = item.AttributeList[6].AccessLn3;
                                access_ln4 = item.AttributeList[6].AccessLn4;

                                if (item.AttributeList[6].Value.DisplayValue != null)
                                {
                                    value = DLMSMeter.DLMSConvert.HexToASCIIString(item.AttributeList[6].Value.DisplayValue);
                                    unit = "Client ID: " + item.AttributeList[2].Value.CompositeValue[0].ByteValue[0];
                                }
                                break;

                            case 17: // SAP Assignment
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;

                                // Only the first assignment is shown: its part 0 as the server
                                // logical address and part 1's bytes, read as ASCII, as the
                                // logical device name. Any further assignments are not shown.
                                if ((item.AttributeList[1].Value != null) && (item.AttributeList[1].Value.CompositeValue.Count > 0))
                                {
                                    string serveraddr = item.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].DisplayValue;
                                    string ldevname = Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[0].CompositeValue[1].ByteValue);
                                    value = string.Format("[Server Logical Address]:{0} [Logical Device Name]:{1}", serveraddr, ldevname);
                                }
                                break;

                            case 19: //  IEC Local Port Setup
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;

                                // The guard checks only attribute 1, but attributes 2 to 5 are
                                // read as well, so each must have a byte or display value. A code
                                // outside the listed cases leaves that field blank in the joined
                                // text instead of failing.
                                if ((item.AttributeList[1].Value != null) && (item.AttributeList[1].Value.DisplayValue != null))
                                {
                                    string defaultmode = string.Empty;
                                    string defaulbd = string.Empty;
                                    string propbd = string.Empty;
                                    string resptime = string.Empty;
                                    string deviceaddr = string.Empty;

                                    byte defMode = item.AttributeList[1].Value.ByteValue[0];
                                    switch (defMode)
                                    {
                                        case 0x00:
                                            defaultmode = "Mode E";
                                            break;

                                        case 0x01:
                                            defaultmode = "DLMS/COSEM";
                                            break;
                                    }

                                    byte dBd = item.AttributeList[2].Value.ByteValue[0];
                                    // Codes 0 to 9 map in order to the rates 300 through 115200;
                                    // for example, 0x05 gives "9600". The proposed rate below uses
                                    // the same table.
                                    switch (dBd)
                                    {
                                        case 0x00:
                                            defaulbd = "300";
                                            break;

                                        case 0x01:
                                            defaulbd = "600";
                                            break;

                                        case 0x02:
                                            defaulbd = "1200";
                                            break;

                                        case 0x03:
                                            defaulbd = "2400";
                                            break;

                                        case 0x04:
                                            defaulbd = "4800";
                                            break;

                                        case 0x05:
                                            defaulbd = "9600";
                                            break;

                                        case 0x06:
                                            defaulbd = "19200";
                                            break;

                                        case 0x07:
                                            defaulbd = "38400";
                                            break;

                                        case 0x08:
                                            defaulbd = "57600";
                                            break;

                                        case 0x09:
                                            defaulbd = "115200";
                                            break;
                                    }

                                    byte pBd = item.AttributeList[3].Value.ByteValue[0];
                                    switch (pBd)
                                    {
                                        case 0x00:
                                            propbd = "300";
                                            break;

                                        case 0x01:
                                            propbd = "600";
                                            break;

                                        case 0x02:
                                            propbd = "1200";
                                            break;

                                        case 0x03:
                                            propbd = "2400";
                                            break;

                                        case 0x04:
                                            propbd = "4800";
                                            break;

                                        case 0x05:
                                            propbd = "9600";
                                            break;

                                        case 0x06:
                                            propbd = "19200";
                                            break;

                                        case 0x07:
                                            propbd = "38400";
                                            break;

                                        case 0x08:
                                            propbd = "57600";
                                            break;

                                        case 0x09:
                                            propbd = "115200";
                                            break;
                                    }

                                    // Only codes 0 and 1 have a text; any other code leaves the
                                    // response time blank.
                                    byte respTime = item.AttributeList[4].Value.ByteValue[0];
                                    switch (respTime)
                                    {
                                        case 0x00:
                                            resptime = "20 ms";
                                            break;

                                        case 0x01:
                                            resptime = "200 ms";
                                            break;
                                    }

                                    deviceaddr = DLMSMeter.DLMSConvert.HexToASCIIString(item.AttributeList[5].Value.DisplayValue);

                                    value = string.Format("[Default Mode]:{0} [Default Bd]:{1} [Proposed Bd]:{2} [Response Time]:{3} [Device Address]:{4}", defaultmode, defaulbd, propbd, resptime, deviceaddr);
                                }
                                break;

                            case 23: //  IEC HDLC Setup
                                remark = item.AttributeList[1].Remark;
                                regex = item.AttributeList[1].RegularExpression;
                                access_ln1 = item.AttributeList[1].AccessLn1;
                                access_ln2 = item.AttributeList[1].AccessLn2;
                                access_ln3 = item.AttributeList[1].AccessLn3;
                                access_ln4 = item.AttributeList[1].AccessLn4;

                                // Only the communication speed is decoded from a code, with the
                                // same 0 to 9 table as the local port setup. Attributes 2 to 8 are
                                // shown with their stored DisplayValue text, and each must exist.
                                if ((item.AttributeList[1].Value != null) && (item.AttributeList[1].Value.DisplayValue != null))
                                {
                                    string comspeed = string.Empty;
                                    string wsizetx = string.Empty;
                                    string wsizerx = string.Empty;
                                    string maxinfotx = string.Empty;
                                    string maxinforx = string.Empty;
                                    string intertimeout = string.Empty;
                                    string inactitimeout = string.Empty;
                                    string deviceaddr = string.Empty;

                                    byte cSpd = item.AttributeList[1].Value.ByteValue[0];
                                    switch (cSpd)
                                    {
                                        case 0x00:
                                            comspeed = "300";
                                            break;

                                        case 0x01:
                                            comspeed = "600";
                                            break;

                                        case 0x02:
                                            comspeed = "1200";
                                            break;

                                        case 0x03:
                                            comspeed = "2400";
                                            break;

                                        case 0x04:
                                            comspeed = "4800";
                                            break;

                                        case 0x05:
                                            comspeed = "9600";
                                            break;

                                        case 0x06:
                                            comspeed = "19200";
                                            break;

                                        case 0x07:
                                            comspeed = "38400";
                                            break;

                                        case 0x08:
                                            comspeed = "57600";
                                            break;

                                        case 0x09:
                                            comspeed = "115200";
                                            break;
                                    }

                                    wsizetx = item.AttributeList[2].Value.DisplayValue;

                                    wsizerx = item.AttributeList[3].Value.DisplayValue;

                                    maxinfotx = item.AttributeList[4].Value.DisplayValue;

                                    maxinforx = item.AttributeList[5].Value.DisplayValue;

                                    intertimeout = item.AttributeList[6].Value.DisplayValue;

                                    inactitimeout = item.AttributeList[7].Value.DisplayValue;

                                    deviceaddr = item.AttributeList[8].Value.DisplayValue;

                                    value = string.Format("[Comm. Speed]:{0} [Window Size Tx]:{1} [Window Size Rx]:{2} [Max Info. Field Length Tx]:{3} [Max Info. Field Length Rx]:{4} [Inter Octet Timeout]:{5} [Inactivity Timeout]:{6} [Device Address]:{7}", comspeed, wsizetx, wsizerx, maxinfotx, maxinforx, intertimeout, inactitimeout, deviceaddr);
                                }
                                break;
                        }

                        // The OBIS-specific steps below run after the class switch and replace
                        // whatever value it produced. This one left-pads to four digits, so "7"
                        // becomes "0007"; a null display value gives an empty value.
                        if (item.Obis == "1.0.0.0.9.255")
                        {
                            value = string.Empty;
                            if (item.AttributeList[1].Value.DisplayValue != null)
                            {
                                value = item.AttributeList[1].Value.DisplayValue.PadLeft(4,'0');
                            }
                        }

                        // The three composite parts are joined with "-" after zero bytes are
                        // replaced by spaces in place; for example, parts "AB", "CD" and "EF" show
                        // as "AB-CD-EF". UpdateGeneralSettingList splits on "-" to get them back.
                        // Any part count other than three gives an empty value.
                        if (item.Obis == "1.0.199.128.130.255")
                        {
                            value = string.Empty;
                            if ((item.AttributeList[1].Value.CompositeValue.Count == 3))
                            {
                                for (int i = 0; i < item.AttributeList[1].Value.CompositeValue[0].ByteValue.Length; i++)
                                {
                                    if (item.AttributeList[1].Value.CompositeValue[0].ByteValue[i] == 0)
                                    {
                                        item.AttributeList[1].Value.CompositeValue[0].ByteValue[i] = 32;
                                    }
                                }
                                for (int i = 0; i < item.AttributeList[1].Value.CompositeValue[1].ByteValue.Length; i++)
                                {
                                    if (item.AttributeList[1].Value.CompositeValue[1].ByteValue[i] == 0)
                                    {
                                        item.AttributeList[1].Value.CompositeValue[1].ByteValue[i] = 32;
                                    }
                                }
                                for (int i = 0; i < item.AttributeList[1].Value.CompositeValue[2].ByteValue.Length; i++)
                                {
                                    if (item.AttributeList[1].Value.CompositeValue[2].ByteValue[i] == 0)
                                    {
                                        item.AttributeList[1].Value.CompositeValue[2].ByteValue[i] = 32;
                                    }
                                }
                                value += Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[0].ByteValue);
                                value += "-";
                                value += Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[1].ByteValue);
                                value += "-";
                                value += Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[2].ByteValue);
                            }
                        } 
                        else if (item.Obis == "0.0.42.0.0.255")
                        {
                            value = string.Empty;
                            if (item.AttributeList[1].Value.ByteValue != null)
                            {
                                // Shown as ASCII text decoded from the hex display string.
                                value = DLMSMeter.DLMSConvert.HexToASCIIString(item.AttributeList[1].Value.DisplayValue);
                            }
                        }
                        else if (item.Obis == "0.0.40.0.0.255")
                        {
                            // For this OBIS, the row's remark, regex and access rights come from
                            // attribute 2 instead of 1, but only when attribute 2 has bytes. The
                            // first byte of its first composite part picks the label: 3 to 6 give
                            // "Association LN1" to "Association LN4", and any other byte gives an
                            // empty value.
                            value = string.Empty;
                            if (item.AttributeList[2].Value.ByteValue != null)
                            {
                                remark = item.AttributeList[2].Remark;
                                regex = item.AttributeList[2].RegularExpression;
                                access_ln1 = item.AttributeList[2].AccessLn1;
                                access_ln2 = item.AttributeList[2].AccessLn2;
                                access_ln3 = item.AttributeList[2].AccessLn3;
                                access_ln4 = item.AttributeList[2].AccessLn4;

                                if (item.AttributeList[2].Value.CompositeValue.Count > 0)
                                {
                                    switch (item.AttributeList[2].Value.CompositeValue[0].ByteValue[0])
                                    {
                                        case 3:
                                            value = "Association LN1";
                                            break;
                                        case 4:
                                            value = "Association LN2";
                                            break;
                                        case 5:
                                            value = "Association LN3";
                                            break;
                                        case 6:
                                            value = "Association LN4";
                                            break;
                                    }
                                }
                            }
                        }
                        else if (item.Obis == "1.0.0.2.0.255") // Firmware Version
                        {
                            if (item.AttributeList[1].Value.ByteValue != null)
                            {
                                // Needs at least three bytes; for example, bytes 1, 2 and 3 show
                                // as "1.2.3".
                                value = string.Format("{0}.{1}.{2}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2]);
                            }
                        }
                        else if (item.Obis == "0.0.96.51.0.255") // Firmware NetI Version
                        {
                            if (item.AttributeList[1].Value.ByteValue != null)
                            {
                                // Needs at least five bytes; for example, bytes 1, 0, 2, 0, 5 show
                                // as "1.0.2.0.5".
                                value = string.Format("{0}.{1}.{2}.{3}.{4}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2], item.AttributeList[1].Value.ByteValue[3], item.AttributeList[1].Value.ByteValue[4]);
                            }
                        }
                        else if (item.Obis == "0.0.96.57.0.255") 
                        {
                            // Display value in binary format
                            if (item.AttributeList[1].Value.ByteValue != null)
                            {
                                // The array from HexToBit_Reverse with length 16 is reversed, and
                                // each element is appended as its decimal text.
                                // UpdateGeneralSettingList converts the value back only when it
                                // has exactly 16 characters.
                                byte[] bytearr = DLMSMeter.DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, 16).Reverse().ToArray();
                                string tmp = string.Empty;
                                for (int i = 0; i < bytearr.Length; i++)
                                {
                                    tmp = tmp + bytearr[i];
                                }
                                value = tmp;
                            }
                            
                        }
                        
                        // Rows are filtered by the access text of the current authorization level,
                        // 1 to 4. Text containing "N" drops the row and clears the item's Enabled
                        // flag. Any other level leaves the access text empty and keeps the row.
                        string s_accesss = string.Empty;
                        switch (SC2000_Main.AuthorizeLevel)
                        {
                            case 1: // LN1
                                s_accesss = access_ln1;
                                break;

                            case 2: // LN2
                                s_accesss = access_ln2;
                                break;

                            case 3: // LN3
                                s_accesss = access_ln3;
                                break;

                            case 4: // LN4
                                s_accesss = access_ln4;
                                break;
                        }
                        if (s_accesss.Contains('N'))
                        {
                            item.Enabled = false;
                            continue;
                        }

                        // The row stores the access text of all four levels, not just the current
                        // one. The editing, drawing and write-back code then picks the column for
                        // the level current at that time.
                        DataRow ItemRow = this.DtbGeneralSetting.NewRow();
                        ItemRow["enabled"] = item.Enabled;
                        ItemRow["number"] = item.Number;
                        ItemRow["name"] = item.Name;
                        ItemRow["obis"] = item.Obis;
                        ItemRow["value"] = value;
                        ItemRow["unit"] = unit;
                        ItemRow["remark"] = remark;
                        ItemRow["regex"] = regex;
                        ItemRow["group"] = item.Group;
                        ItemRow["ic"] = item.InterfaceClass;
                        ItemRow["access_ln1"] = access_ln1;
                        ItemRow["access_ln2"] = access_ln2;
                        ItemRow["access_ln3"] = access_ln3;
                        ItemRow["access_ln4"] = access_ln4;
                        ItemRow["min"] = min;
                        ItemRow["max"] = max;
                        this.DtbGeneralSetting.Rows.Add(ItemRow);
                    }
                }

                // Sorting the default view and copying it with ToTable gives a new table in group
                // order, and numbering follows that order. For example, rows in groups B, A, A
                // come out as A, A, B and are numbered 1, 2, 3.
                this.DtbGeneralSetting.DefaultView.Sort = "group ASC";
                DataTable newTable = this.DtbGeneralSetting.DefaultView.ToTable();

                for (int i = 0; i < newTable.Rows.Count; i++)
                {
                    newTable.Rows[i]["number"] = i + 1;
                }

                // AcceptChanges leaves every row Unchanged, so a later row-state check sees only
                // edits made after this load.
                newTable.AcceptChanges();
                this.DtbGeneralSetting = newTable;
                this.DtbGeneralSetting.AcceptChanges();
                dgcGeneralSetting.DataSource = this.DtbGeneralSetting;

                // Grouping is rebuilt on the group column. The "{1}" format shows each group row
                // with its value only, without the column caption.
                dgvGeneralSetting.ClearGrouping();
                this.dgvGeneralSetting.Columns["group"].Group();
                dgvGeneralSetting.GroupFormat = "{1}";
                dgvGeneralSetting.ExpandAllGroups();
                // BestFitColumns sizes every column to its content, so the value column width is
                // set back to 150 afterwards.
                dgvGeneralSetting.BestFitColumns();
                this.col_value.Width = 150;
                

                // The date-time item is looked up in the whole list, so an inactive or unsupported
                // item still drives the group box. The box is shown only when the current level's
                // access text contains "R/W"; if no such item exists, the box keeps its previous
                // visibility.
                TemplateItem DateTimeItem = GeneralItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
                if (DateTimeItem != null)
                {
                    string s_accesss = string.Empty;
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1: // LN1
                            s_accesss = DateTimeItem.AttributeList[1].AccessLn1;
                            break;

                        case 2: // LN2
                            s_accesss = DateTimeItem.AttributeList[1].AccessLn2;
                            break;

                        case 3: // LN3
                            s_accesss = DateTimeItem.AttributeList[1].AccessLn3;
                            break;

                        case 4: // LN4
                            s_accesss = DateTimeItem.AttributeList[1].AccessLn4;
                            break;
                    }

                    // A level outside 1 to 4 leaves the access text empty, so the group box is
                    // hidden.
                    if (s_accesss.Contains("R/W"))
                    {
                        this.grpAutoSyncTime.Visible = true;
                        _GroupMeterSetDateTimeVisible = true;

                        // When the value changes, setting Checked raises
                        // chkSetDateTime_CheckedChanged, which enables the inner panel and copies
                        // every row's tick into its item.
                        this.chkSetDateTime.Checked = DateTimeItem.Enabled;

                        // The item's remark must hold the decision window as "min-max" minutes;
                        // for example, "5-10" fills the boxes with 5 and 10. Without a "-" the
                        // second index is out of range. UpdateGeneralSettingList writes the remark
                        // back in the same form.
                        string[] minMax = DateTimeItem.AttributeList[1].Remark.Split(new[] { '-' });
                        txtMinMinute.Text = minMax[0];
                        txtMaxMinute.Text = minMax[1];
                    }
                    else
                    {
                        this.grpAutoSyncTime.Visible = false;
                        _GroupMeterSetDateTimeVisible = false;
                    }
                }
            }
            else
            {
                this.SetGUIState("GENERAL_ITEM_UNLOAD");
            }
            this.dgvGeneralSetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvGeneralSetting_ShowingEditor);
        }
        
        /// <summary>
        /// Copies each row's tick into the TemplateItem with the same OBIS and name, then copies
        /// the date-time check box into the date-time item. GeneralItemList must already be set by
        /// a non-empty load, because Where is called on it. If two items share both OBIS and name,
        /// only the first one gets the tick.
        /// </summary>
        public void UpdateEnabledForGeneralSettingList()
        {
            foreach (DataRow ItemRow in this.DtbGeneralSetting.Rows)
            {
                TemplateItem localTemplateItem = GeneralItemList.Where(i => i.Obis == ItemRow["obis"].ToString() && i.Name == ItemRow["name"].ToString()).FirstOrDefault();
                // The lookup result is used without a null check, so every row needs a matching
                // item, as the rows built by SetGeneralSettingList have.
                localTemplateItem.Enabled = Convert.ToBoolean(ItemRow["enabled"]);
            }
            
            TemplateItem localTemplateItemTime = GeneralItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
            if (localTemplateItemTime != null)
            {
                // The date-time item has no row, so its flag comes only from the group box check
                // box.
                localTemplateItemTime.Enabled = chkSetDateTime.Checked;
            }
        }

        /// <summary>
        /// Writes grid values back into the template items and rebuilds the date-time item from the
        /// group box controls. Only rows whose access text for the current level contains "R/W" and
        /// whose value isn't empty are written. Classes other than Data, Register and Association
        /// Logical Name change nothing in the class switch, but the OBIS-specific steps after it
        /// still run.
        /// </summary>
        public void UpdateGeneralSettingList()
        {
            foreach (DataRow ItemRow in this.DtbGeneralSetting.Rows)
            {
                //Write only Edit AND have Value only
                string s_accesss = string.Empty;
                // The level must be 1 to 4 whenever the table has rows. Otherwise the column name
                // stays empty, and indexing the row with it throws.
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1: // LN1
                        s_accesss = "access_ln1";
                        break;

                    case 2: // LN2
                        s_accesss = "access_ln2";
                        break;

                    case 3: // LN3
                        s_accesss = "access_ln3";
                        break;

                    case 4: // LN4
                        s_accesss = "access_ln4";
                        break;
                }

                if (ItemRow[s_accesss].ToString().Contains("R/W") && ItemRow["value"].ToString() != string.Empty)
                {
                    // The lookup is by OBIS and name, so items that share an OBIS each get their
                    // own value.
                    TemplateItem localTemplateItem = GeneralItemList.Where(i => i.Obis == ItemRow["obis"].ToString() && i.Name == ItemRow["name"].ToString()).FirstOrDefault();
                    switch (localTemplateItem.InterfaceClass)
                    {
                        case 1: // Data
                            // The typed text becomes both the DisplayValue and the encoded
                            // ByteValue, using the item's own data type, length and octet-string
                            // type.
                            localTemplateItem.AttributeList[1].Value.DisplayValue = (ItemRow["value"].ToString());
                            localTemplateItem.AttributeList[1].Value.ByteValue = DLMSMeter.DLMSConvert.ToByteValue(ItemRow["value"].ToString(), localTemplateItem.AttributeList[1].Value.DataType, localTemplateItem.AttributeList[1].Value.DataLength, localTemplateItem.AttributeList[1].Value.OctetStringType);
                            break;

                        case 3: // Register
                            // This is the inverse of the display scaling in SetGeneralSettingList:
                            // the typed value is turned back into the raw register value using the
                            // scaler from attribute 2, or the fixed 3.0 used for the two impulse
                            // constants.
                            double dval = Convert.ToDouble(ItemRow["value"]);
                            // Attribute 2 must still hold the scaler as composite part 0, because
                            // it is read even for the two OBIS codes that then use 3.0.
                            double scale = Convert.ToDouble(localTemplateItem.AttributeList[2].Value.CompositeValue[0].AnyValue);
                            if (localTemplateItem.Obis == "1.0.0.3.0.255" || localTemplateItem.Obis == "1.0.0.3.1.255")
                            {
                                scale = 3.0;
                            }
                            string sval = DLMSMeter.DLMSConvert.ToValueWithOutScalar(dval, scale);

                            // The unscaled text replaces the DisplayValue, so after this call the
                            // item holds raw text again instead of the scaled text shown in the
                            // grid.
                            localTemplateItem.AttributeList[1].Value.DisplayValue = sval;
                            localTemplateItem.AttributeList[1].Value.ByteValue = DLMSMeter.DLMSConvert.ToByteValue(sval, localTemplateItem.AttributeList[1].Value.DataType, localTemplateItem.AttributeList[1].Value.DataLength, localTemplateItem.AttributeList[1].Value.OctetStringType);
                            break;

                        case 15: // Association Logical Name 
                            // Only the bytes change; attribute 6's DisplayValue keeps the hex text
                            // it was loaded with, while ByteValue now holds the typed text as
                            // ASCII.
                            localTemplateItem.AttributeList[6].Value.ByteValue = Encoding.ASCII.GetBytes(ItemRow["value"].ToString());
                            break;
                    }

                    // Splits the shown "a-b-c" text back into the three composite byte arrays.
                    // When the composite list isn't empty, it must have three parts, and the value
                    // must contain at least two "-", or index 1 or 2 is out of range.
                    if (localTemplateItem.Obis == "1.0.199.128.130.255" && ItemRow["value"].ToString() != string.Empty)
                    {
                        string[] meterDateFill = ItemRow["value"].ToString().Split(new char[] { '-' });
                        if (localTemplateItem.AttributeList[1].Value.CompositeValue.Count > 0)
                        {
                            localTemplateItem.AttributeList[1].Value.CompositeValue[0].ByteValue = Encoding.ASCII.GetBytes(meterDateFill[0]);
                            localTemplateItem.AttributeList[1].Value.CompositeValue[1].ByteValue = Encoding.ASCII.GetBytes(meterDateFill[1]);
                            localTemplateItem.AttributeList[1].Value.CompositeValue[2].ByteValue = Encoding.ASCII.GetBytes(meterDateFill[2]);
                        }
                    }
                    else if (localTemplateItem.Obis == "0.0.96.57.0.255" && ItemRow["value"].ToString() != string.Empty 
                        && ItemRow["value"].ToString().Length == 16)
                    {
                        // Each of the 16 characters must be a digit. It is parsed into one byte,
                        // the array is reversed to undo the reversal made on load, and
                        // BitToHex_Reverse packs it into the stored bytes. A value of any other
                        // length is not written.
                        string tmp = ItemRow["value"].ToString();
                        byte[] arr = new byte[tmp.Length];
                        for (int i = 0; i < tmp.Length; i++)
                        {
                            arr[i] = Convert.ToByte(tmp.Substring(i, 1));
                        }
                        byte[] echange = DLMSMeter.DLMSConvert.BitToHex_Reverse(arr.Reverse().ToArray());
                        localTemplateItem.AttributeList[1].Value.ByteValue = echange;
                    }
                }
            }

            // The date-time item is rebuilt on every call, whatever the level or the check box
            // state; UpdateEnabledForGeneralSettingList sets its Enabled flag separately.
            TemplateItem localTemplateItemTime = GeneralItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
            if (localTemplateItemTime != null)
            {
                DateTime dateManual = Convert.ToDateTime(dpkManual.EditValue);
                DateTime timeManual = Convert.ToDateTime(tpkManual.EditValue);

                // The date comes from the date picker and the time of day from the time picker;
                // for example, 01/03/2021 and 12:00:00 give 1 March 2021 at 12:00:00.
                DateTime dateTimeManual = new DateTime(dateManual.Year, dateManual.Month, dateManual.Day, timeManual.Hour, timeManual.Minute, timeManual.Second);

                // A new TemplateValue replaces the loaded one, so any bytes read earlier are
                // dropped. DataType, DataLength and OctetStringType are set to fixed values to go
                // with the 12-byte array from DateTimeToByteValue.
                localTemplateItemTime.AttributeList[1].Value = new TemplateValue();
                localTemplateItemTime.AttributeList[1].Value.DataType = 9;
                localTemplateItemTime.AttributeList[1].Value.DataLength = 12;
                localTemplateItemTime.AttributeList[1].Value.OctetStringType = 25;

                // The minute window is saved as "min-max", the form SetGeneralSettingList splits
                // on the next load. Empty boxes give "-" or a half-empty pair.
                localTemplateItemTime.AttributeList[1].Remark = string.Format("{0}-{1}", txtMinMinute.Text, txtMaxMinute.Text);
                if (this.rdoManualSetDateTime.Checked)
                {
                    // ByteValue is null here only if DateTimeToByteValue hit an exception.
                    localTemplateItemTime.AttributeList[1].Value.ByteValue = this.DateTimeToByteValue(dateTimeManual);
                }
                else
                {
                    localTemplateItemTime.AttributeList[1].Value.ByteValue = null;
                }
            }
        }

        /// <summary>
        /// Packs a date-time into 12 bytes: the year as two bytes, high then low, then month, day,
        /// a fixed 0xFF, hour, minute and second, and fixed bytes in positions 8 to 11. On any
        /// exception it shows a message box and returns null.
        /// </summary>
        private byte[] DateTimeToByteValue(DateTime dateTime)
        {
            byte[] ByteValue = new byte[12];

            try
            {
                // X4 gives four hex digits, which are split into the high and low byte; for
                // example, 2021 is "07E5" and gives 0x07 and 0xE5.
                string YearText = dateTime.Year.ToString("X4");
                ByteValue[0] = Convert.ToByte(YearText.Substring(0, 2), 16);
                ByteValue[1] = Convert.ToByte(YearText.Substring(2, 2), 16);
                ByteValue[2] = Convert.ToByte(dateTime.Month);
                ByteValue[3] = Convert.ToByte(dateTime.Day);
                ByteValue[4] = 0xFF;
                ByteValue[5] = Convert.ToByte(dateTime.Hour);
                ByteValue[6] = Convert.ToByte(dateTime.Minute);
                ByteValue[7] = Convert.ToByte(dateTime.Second);
                ByteValue[8] = 0xFF;
                ByteValue[9] = 0x80;
                ByteValue[10] = 0x00;
                ByteValue[11] = 0xFF;
            }
            catch (Exception Ex)
            {
                ByteValue = null;
                MessageBox.Show(Ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ByteValue;
        }


        #endregion

        #region "Event Handlers"
        /// <summary>
        /// Never cancels the editor for the tick column. Any other column opens an editor only when
        /// the focused row's access text for the current level contains "R/W". With a level outside
        /// 1 to 4 every editor except the tick's is cancelled. Columns with AllowEdit false stay
        /// read-only in any case, so in practice this governs the value column.
        /// </summary>
        private void dgvGeneralSetting_ShowingEditor(object sender, CancelEventArgs e)
        {
            string s_accesss = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1: // LN1
                    s_accesss = "access_ln1";
                    break;

                case 2: // LN2
                    s_accesss = "access_ln2";
                    break;

                case 3: // LN3
                    s_accesss = "access_ln3";
                    break;

                case 4: // LN4
                    s_accesss = "access_ln4";
                    break;
            }

            // The access text is read from the focused DataRow, which holds the columns for all
            // four levels.
            DataRow ItemRow = this.dgvGeneralSetting.GetFocusedDataRow();

            if (dgvGeneralSetting.FocusedColumn != col_enabled)
            {
                if (s_accesss != string.Empty && ItemRow[s_accesss].ToString().Contains("R/W"))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks a typed value against the row's regex, min and max through
        /// DLMSUtil.ValidateValue, and tells the main screen to enable or disable its menu to
        /// match. An invalid result marks the edit invalid, so the grid does not accept it. Edits
        /// in the tick column are not checked.
        /// </summary>
        private void dgvGeneralSetting_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow ItemRow = this.dgvGeneralSetting.GetFocusedDataRow();
            string valid = ItemRow["regex"].ToString();
            string valmin = ItemRow["min"].ToString();
            string valmax = ItemRow["max"].ToString();
            
            if (dgvGeneralSetting.FocusedColumn != col_enabled)
            {
                                
                // The row values are read before the column test, so the regex, min and max are
                // those of the row being edited.
                if (DLMSMeter.DLMSUtil.ValidateValue(e.Value.ToString(), valid, valmin, valmax))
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
        }

        /// <summary>
        /// Paints value cells in the window colour when the current level may write the row, and in
        /// the lighter control colour otherwise. This is the same R/W test ShowingEditor uses, so
        /// the colour marks which values can be edited.
        /// </summary>
        private void dgvGeneralSetting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_value")
            {
                string s_accesss = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1: // LN1
                        s_accesss = "access_ln1";
                        break;

                    case 2: // LN2
                        s_accesss = "access_ln2";
                        break;

                    case 3: // LN3
                        s_accesss = "access_ln3";
                        break;

                    case 4: // LN4
                        s_accesss = "access_ln4";
                        break;
                }

                if (s_accesss != string.Empty && dgvGeneralSetting.GetDataRow(e.RowHandle)[s_accesss].ToString().Contains("R/W"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromName("Window");
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromName("ControlLight");
                }
            }
        }

        /// <summary>
        /// CloseEditor posts the clicked tick into the DataRow first.
        /// UpdateEnabledForGeneralSettingList reads the rows, so without it the item would get the
        /// tick's previous state.
        /// </summary>
        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            //set value || end editing
            this.dgvGeneralSetting.CloseEditor();
          
            //true checked OR false unchecked for checkbox in column select/enabled
            this.UpdateEnabledForGeneralSettingList();
        }

        /// <summary>
        /// Returns the header check box state, which SetGeneralEnabled also reflects in the tab
        /// header colour.
        /// </summary>
        public bool isGeneralEnabled
        {
            get { return chkEnabledGeneral.Checked; }
        }

        /// <summary>
        /// Colours the General tab header through a static SC2140_MeterSetting method: two greens
        /// when the header box is ticked, dark gray in both slots when it is not.
        /// </summary>
        public void SetGeneralEnabled()
        {
            if (chkEnabledGeneral.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_GeneralTabPageSX4(System.Drawing.Color.FromArgb(120, 198, 114), System.Drawing.Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_GeneralTabPageSX4(System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray);
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes. The direct call makes
        /// sure the header colour is applied even when the box already had that value.
        /// </summary>
        public void SetGeneralEnabledByConfig(bool isEnabled)
        {
            chkEnabledGeneral.Checked = isEnabled;
            SetGeneralEnabled();
        }

        private void chkEnabledGeneral_CheckedChanged(object sender, EventArgs e)
        {
            SetGeneralEnabled();
        }

        /// <summary>
        /// With more than one row selected, a selection change toggles the tick column in bulk: if
        /// every selected data row is ticked, all are cleared; otherwise all are ticked. For
        /// example, three rows with two ticked become three ticked, and selecting them again clears
        /// all three. A single-row selection changes nothing.
        /// </summary>
        private void dgvGeneralSetting_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if(dgvGeneralSetting.SelectedRowsCount > 1)
            {
                int[] i_SelectedRows = dgvGeneralSetting.GetSelectedRows();
                int i_CountChecked = 0;

                 /// Remove -1
                 i_SelectedRows = i_SelectedRows.Where(val => val >= 0).ToArray();

                // Group rows have negative handles and no data row, so they are dropped above.
                // Each remaining handle is mapped to its index in DtbGeneralSetting, the bound
                // source.
                foreach (var index in i_SelectedRows)
                {
                    var rowindex = dgvGeneralSetting.GetDataSourceRowIndex(index);
                    if (Convert.ToBoolean(this.DtbGeneralSetting.Rows[rowindex]["enabled"]))
                    {
                        i_CountChecked++;
                    }
                }

                foreach (var index in i_SelectedRows)
                {
                    var rowindex = dgvGeneralSetting.GetDataSourceRowIndex(index);
                    // All the selected handles are compared with the ticked count; when only group
                    // rows were selected, both are zero and the loop does nothing.
                    if (i_CountChecked == i_SelectedRows.Count())
                    {
                        this.DtbGeneralSetting.Rows[rowindex]["enabled"] = false;
                    }
                    else
                    {
                        this.DtbGeneralSetting.Rows[rowindex]["enabled"] = true;
                    }
                }

                // The new ticks go straight into the table, so the editor is closed and the items
                // are updated the same way a single tick click does.
                this.dgvGeneralSetting.CloseEditor();
                this.UpdateEnabledForGeneralSettingList();
            }
        }

        /// <summary>
        /// Replaces captions and labels with texts looked up by key for the main screen's country
        /// code. GroupMeterSetDateTimeText, AutoSyncTimeText and ManualSyncTimeText return these
        /// translated texts afterwards.
        /// </summary>
        public void SetLang()
        {
            this.chkEnabledGeneral.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblTipsMultiSelect.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_tip_multi_select", SC2000_Main.MainSC.CountryCode);
            this.col_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_general_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_general_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_general_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_general_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_general_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_general_remark_gridview_column", SC2000_Main.MainSC.CountryCode);

            this.grpAutoSyncTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_meter_date_and_time_setting_group", SC2000_Main.MainSC.CountryCode);
            this.chkSetDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_set_meter_date_time_check_box", SC2000_Main.MainSC.CountryCode);
            this.rdoSyncMeterDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_sync_with_pc_radio", SC2000_Main.MainSC.CountryCode);
            this.rdoManualSetDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_manual_radio", SC2000_Main.MainSC.CountryCode);
            this.lblDecistiontimeValue.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_decistion_sync_time_value_label", SC2000_Main.MainSC.CountryCode);
            this.lbldicistionRange.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_decistion_sync_time_range_label", SC2000_Main.MainSC.CountryCode);
            this.lblNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_sync_time_note_sx4", SC2000_Main.MainSC.CountryCode);
        }
       
        #endregion

        #region PAFA
        /// <summary>
        /// Any change in the value editor turns the main menu off through
        /// EnableMenuCaseInputInvalidValue(false). Only a passing ValidatingEditor call turns it on
        /// again.
        /// </summary>
        private void txbValueEditor_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }
        #endregion

        #region TPF
        /// <summary>
        /// Keeps two rows paired after a value edit. Editing OBIS 1.0.0.4.128.255 to x sets the
        /// 1.0.0.4.129.255 row to sin(acos x); editing the latter sets the former to cos(asin x).
        /// Both results use the "n3" format. For example, 0.8 gives sin(acos 0.8) = 0.6, shown as
        /// "0.600". A value outside -1 to 1 gives NaN, and text that isn't a number throws in
        /// double.Parse.
        /// </summary>
        private void dgvGeneralSetting_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == col_value) 
            {
                // The event's row handle is mapped to the source index, so the edited value is
                // read from the DtbGeneralSetting row itself.
                int rowindex = dgvGeneralSetting.GetDataSourceRowIndex(e.RowHandle);
                DataRow source = DtbGeneralSetting.Rows[rowindex];
                string s_obis = source["obis"].ToString();
                string s_val = source["value"].ToString();
                if (s_obis == "1.0.0.4.128.255")
                {
                    double sin_value = Math.Sin(Math.Acos(double.Parse(s_val)));
                    string res = sin_value.ToString("n3");

                    // Only the first row with the partner OBIS is updated; if no such row is
                    // loaded, nothing happens.
                    DataRow[] matchs = DtbGeneralSetting.Select("obis='1.0.0.4.129.255'");
                    if (matchs.Length > 0)
                    {
                        matchs[0]["value"] = res;
                    }
                }

                if (s_obis == "1.0.0.4.129.255")
                {
                    double cos_value = Math.Cos(Math.Asin(double.Parse(s_val)));
                    string res = cos_value.ToString("n3");

                    DataRow[] matchs = DtbGeneralSetting.Select("obis='1.0.0.4.128.255'");
                    if (matchs.Length > 0)
                    {
                        matchs[0]["value"] = res;
                    }
                }
            }
        }
        #endregion

        #region 2019-04-08
        /// <summary>
        /// The inner panel with the radio buttons, pickers and minute boxes can be used only while
        /// the box is ticked. The tick is copied into the date-time item's Enabled flag together
        /// with every row's tick.
        /// </summary>
        private void chkSetDateTime_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlSetDateTime.Enabled = chkSetDateTime.Checked;
            //true checked OR false unchecked for checkbox in column select/enabled
            this.UpdateEnabledForGeneralSettingList();
        } 
        /// <summary>
        /// Both pickers start at today's date at midnight, so the manual time is 00:00:00 until it
        /// is changed.
        /// </summary>
        private void InitialDateAndTime() 
        { 
            this.dpkManual.DateTime = DateTime.Today;
            this.tpkManual.Time = DateTime.Today;
        }
        #endregion

        /// <summary>
        /// Keeps the decision window in order. If the Min box holds the larger number, the two
        /// boxes swap, so Min 30 and Max 10 become Min 10 and Max 30. The masks allow only 0 to 99,
        /// so int.Parse gets digits once both boxes are non-empty.
        /// </summary>
        private void txtMinMinute_Leave(object sender, EventArgs e)
        {
            if (txtMinMinute.Text != "" && txtMaxMinute.Text != "")
            {
                // maxminute holds the Min box's number and minminute the Max box's.
                var maxminute = int.Parse(this.txtMinMinute.Text);
                var minminute = int.Parse(this.txtMaxMinute.Text);

                if (maxminute > minminute)
                {
                    this.txtMinMinute.EditValue = minminute.ToString();
                    this.txtMaxMinute.EditValue = maxminute.ToString();
                }
            }           
        }

        /// <summary>
        /// Applies the same swap as txtMinMinute_Leave with the same reading of the names, so
        /// whichever box loses focus, the Min box ends up with the smaller number.
        /// </summary>
        private void txtMaxMinute_Leave(object sender, EventArgs e)
        {
            if (txtMaxMinute.Text != "" && txtMinMinute.Text != "")
            {
                var maxminute = int.Parse(this.txtMinMinute.Text);
                var minminute = int.Parse(this.txtMaxMinute.Text);

                // minminute holds the Max box's number here, so the test is true when the Max box
                // is below the Min box.
                if (minminute < maxminute)
                {
                    this.txtMaxMinute.EditValue = maxminute.ToString();
                    this.txtMinMinute.EditValue = minminute.ToString();
                }
            }

        }
    }
}
