/*
 * Shows a meter template's general items in an editable grid and writes edits back into the same
 * template objects. SetGeneralSettingList filters the TemplateItem list by supported phase-wire
 * and by the access string for the current SC2000_Main.AuthorizeLevel. It turns each item's
 * attribute bytes into display text, then sorts, renumbers and groups the rows. The item with OBIS
 * 0.0.1.0.0.255 is kept out of the grid and driven by the date-time group box instead. The grid
 * handlers use the per-row access_ln columns to decide editing, validation and cell colour.
 * UpdateEnabledForGeneralSettingList and UpdateGeneralSettingList copy enabled flags, values and
 * the date-time choice back into GeneralItemList, which only a non-empty load fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Configuration;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using MEATH;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2141_GeneralSMW110 : UserControl
    {
        /// <summary>
        /// Template items from the last non-empty load, or null until then. The update methods find
        /// items here by OBIS and name and write into these same objects.
        /// </summary>
        public List<TemplateItem> GeneralItemList;
        /// <summary>
        /// Backing table for the grid. SetGeneralSettingList replaces this reference with a sorted
        /// copy, so code holding an earlier reference keeps the old, unsorted table.
        /// </summary>
        public DataTable DtbGeneralSetting;
        /// <summary>
        /// Cached visibility of the date-time group. It starts true and changes only when a load
        /// finds the date-time item; callers read it through GroupMeterSetDateTimeVisible.
        /// </summary>
        private bool _GroupMeterSetDateTimeVisible = true;
        /// <summary>
        /// The order matters here. The table and its grid binding are built first, and then the
        /// UNLOAD state clears that binding and disables the whole control, so nothing shows until
        /// SetGeneralSettingList gets a non-empty list. The header checkbox is disabled whenever
        /// DLMSMeter.DLMSCommunication.operate_as_mfg is set.
        /// </summary>
        public SC2141_GeneralSMW110()
        {
            InitializeComponent();
            this.InitDgcGeneralSettingDataSource();
            this.InitialDateAndTime();
            this.SetGUIState("GENERAL_ITEM_UNLOAD");
            chkEnabledGeneral.Enabled = !DLMSMeter.DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Builds the grid's table schema. Each column name must equal the FieldName of a designer
        /// grid column, because the grid binds by those names. Every column except enabled is typed
        /// as string, so number, ic, min and max hold text.
        /// </summary>
        private void InitDgcGeneralSettingDataSource()
        {
            DtbGeneralSetting = new DataTable("DtbGeneralSetting");
            DtbGeneralSetting.Columns.Add("enabled", typeof(Boolean));
            DtbGeneralSetting.Columns.Add("number", typeof(String));
            DtbGeneralSetting.Columns.Add("name", typeof(String));
            DtbGeneralSetting.Columns.Add("obis", typeof(String));
            DtbGeneralSetting.Columns.Add("value", typeof(String));
            DtbGeneralSetting.Columns.Add("unit", typeof(String));
            DtbGeneralSetting.Columns.Add("remark", typeof(String));
            DtbGeneralSetting.Columns.Add("regex", typeof(String));
            DtbGeneralSetting.Columns.Add("group", typeof(String));
            DtbGeneralSetting.Columns.Add("ic", typeof(String));

            // Access strings for authorization levels 1 to 4. The handlers pick one of them by
            // SC2000_Main.AuthorizeLevel and test it for "R/W" or "N".
            DtbGeneralSetting.Columns.Add("access_ln1", typeof(String));
            DtbGeneralSetting.Columns.Add("access_ln2", typeof(String));
            DtbGeneralSetting.Columns.Add("access_ln3", typeof(String));
            DtbGeneralSetting.Columns.Add("access_ln4", typeof(String));

            // Bounds handed to DLMSUtil.ValidateValue when a value is edited. Only the class 1
            // scalar branch and the class 3 branch fill them; every other row leaves them empty.
            DtbGeneralSetting.Columns.Add("min", typeof(String));
            DtbGeneralSetting.Columns.Add("max", typeof(String));

            // This binding is undone right away by the constructor's UNLOAD state. The grid is
            // bound again only at the end of a non-empty load.
            dgcGeneralSetting.DataSource = DtbGeneralSetting;

            // The show_obis app setting is parsed as a bool. When it is false, only the OBIS
            // column is hidden; its data is still loaded and is still used to match rows to
            // template items.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvGeneralSetting.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Prepares the view for a caller by expanding every group and hiding the group column. It
        /// then returns the live view object that this control keeps using.
        /// </summary>
        public GridView GeneralDataGrid()
        {
            dgvGeneralSetting.ExpandAllGroups();
            dgvGeneralSetting.Columns["group"].Visible = false;
            return dgvGeneralSetting;
        }

        /// <summary>
        /// Read-only accessors that let callers outside the control read the date-time group's
        /// visibility, captions and choices.
        /// </summary>
        public bool GroupMeterSetDateTimeVisible
        {
            get
            {
                return _GroupMeterSetDateTimeVisible;
            }
        }
        public string GroupMeterSetDateTimeText
        {
            get
            {
                return grpAutoSyncTime.Text;
            }
        }
        public bool MeterSetDateTimeCheckBoxChecked
        {
            get
            {
                return chkSetDateTime.Checked;
            }
        }
        public bool RadioAutoSyncTimeChecked
        {
            get
            {
                return rdoSyncMeterDateTime.Checked;
            }
        }
        public string AutoSyncTimeText
        {
            get
            {
                return rdoSyncMeterDateTime.Text;
            }
        }
        public string ManualSyncTimeText
        {
            get
            {
                return rdoManualSetDateTime.Text;
            }
        }

        /// <summary>
        /// Only the two listed strings change anything; any other value is ignored. UNLOAD unbinds
        /// the grid, hides the date-time group and disables the whole control, including the header
        /// checkbox. LOADED only re-enables the control and leaves the binding and group visibility
        /// to SetGeneralSettingList.
        /// </summary>
        public void SetGUIState(String state)
        {
            switch (state)
            {
                case "GENERAL_ITEM_UNLOAD":
                    dgcGeneralSetting.DataSource = null;
                    grpAutoSyncTime.Visible = false;
                    this.Enabled = false;
                    break;
                case "GENERAL_ITEM_LOADED":
                    this.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the grid from generalItemList. Each item passes a support filter, an access
        /// filter, a formatter chosen by interface class and some OBIS-specific overrides before it
        /// becomes one row. Afterwards the rows are sorted by group, renumbered and grouped, and
        /// the date-time group is set up from the item with OBIS 0.0.1.0.0.255. An empty list
        /// returns the control to the unloaded state and leaves GeneralItemList as it was.
        /// </summary>
        public void SetGeneralSettingList(List<TemplateItem> generalItemList)
        {
            // The ShowingEditor handler is detached for the whole rebuild and attached again at
            // the end on both branches. Removing a handler that is not attached does nothing, so
            // repeated calls still leave exactly one subscription.
            dgvGeneralSetting.ShowingEditor -= dgvGeneralSetting_ShowingEditor;

            // Old rows are cleared before the count test, so an empty list also leaves the table
            // empty.
            DtbGeneralSetting.Rows.Clear();

            if (generalItemList.Count > 0)
            {
                SetGUIState("GENERAL_ITEM_LOADED");
                // The list is stored by reference. Both update methods later change these same
                // TemplateItem objects in place.
                GeneralItemList = generalItemList;
                foreach (TemplateItem item in GeneralItemList)
                {
                    // Inactive items are dropped here. The item with OBIS 0.0.1.0.0.255 never
                    // becomes a grid row, because the date-time group box handles it after the
                    // loop.
                    if (item.Active && item.Obis != "0.0.1.0.0.255")
                    {
                        // Keeps the item only when the first SupportMeterList entry whose
                        // MeterPhaseWire contains the current template's phase-wire has a
                        // SupportStatus without "N". If no entry matches, ?. yields null, null ==
                        // false is false, and the item is skipped.
                        if (item.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault()?.SupportStatus.Contains("N") == false)
                        {
                            // Every field starts empty, so each class branch fills only what it
                            // knows. An interface class that the switch does not list still gives
                            // a row, with an empty value, unit, remark and access strings.
                            String strValue = String.Empty;
                            String strUnit = String.Empty;
                            String strRemark = String.Empty;
                            String strRegularExpression = String.Empty;
                            String strAccessLn1 = String.Empty;
                            String strAccessLn2 = String.Empty;
                            String strAccessLn3 = String.Empty;
                            String strAccessLn4 = String.Empty;
                            String strMinVal = String.Empty;
                            String strMax = String.Empty;
                            // Dispatches on the item's interface class. Each branch reads
                            // attributes at fixed indexes of AttributeList, so the template must
                            // supply attributes at those positions.
                            switch (item.InterfaceClass)//class_id
                            {
                                case 1:
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    // Data type 1 values are composite. Their elements' display
                                    // strings are joined with no separator, so elements "1", "0"
                                    // and "1" give "101". Min and max stay empty on this path.
                                    if (item.AttributeList[1].Value.DataType == 1)
                                    {
                                        foreach (TemplateValue ControlActionItem in item.AttributeList[1].Value.CompositeValue)
                                        {
                                            strValue += ControlActionItem.DisplayValue;
                                        }
                                    }
                                    else
                                    {
                                        // Non-composite path. Min and max come from the template,
                                        // and strValue starts as DisplayValue; one of the
                                        // byte-based formatters below may then replace it.
                                        strMinVal = item.AttributeList[1].Value.MinValue;
                                        strMax = item.AttributeList[1].Value.MaxValue;
                                        strValue = item.AttributeList[1].Value.DisplayValue;
                                        // For data type 10, zero bytes are overwritten in place
                                        // with spaces (byte 32) before ASCII decoding, so the
                                        // template item keeps the changed bytes. For example,
                                        // bytes 'A', 'B', 0, 0 show as "AB  ". A null buffer
                                        // leaves DisplayValue as the shown value.
                                        if (item.AttributeList[1].Value.DataType == 10)
                                        {
                                            if (item.AttributeList[1].Value.ByteValue != null)
                                            {
                                                for (int i = 0; i < item.AttributeList[1].Value.ByteValue.Length; i++)
                                                {
                                                    if (item.AttributeList[1].Value.ByteValue[i] == 0) item.AttributeList[1].Value.ByteValue[i] = Convert.ToByte(32); //Add char blank
                                                }

                                                strValue = Encoding.ASCII.GetString(item.AttributeList[1].Value.ByteValue);
                                            }
                                        }
                                        else if (item.Obis == "0.0.96.1.0.255")
                                        {
                                            // This OBIS is formatted by
                                            // DLMSMeter.ConvertMeterSerialNumber instead of the
                                            // generic converter.
                                            strValue = DLMSMeter.ConvertMeterSerialNumber(item.AttributeList[1].Value.ByteValue);
                                        }
                                        else if (item.Obis == "1.0.199.128.134.255")
                                        {
                                            // Reads the first 8 bytes as an unsigned 64-bit
                                            // integer in the machine's byte order and pads it to
                                            // at least 11 digits, so 42 becomes "00000000042".
                                            strValue = BitConverter.ToUInt64(item.AttributeList[1].Value.ByteValue, 0).ToString("00000000000");
                                        }
                                        else
                                        {
                                            // Generic bytes-to-text conversion, driven by the
                                            // item's own data type, length and octet-string type.
                                            strValue = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                        }
                                    }
                                    break;
                                case 3:
                                    // The class 3 value shown is the stored unscaled value times
                                    // ten to the power of the scaler in element 0 of attribute 2.
                                    // The unit text comes from element 1 of the same attribute.
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    strMinVal = item.AttributeList[1].Value.MinValue;
                                    strMax = item.AttributeList[1].Value.MaxValue;
                                    // Scaling runs only when attribute 2 holds a composite whose
                                    // second element is non-null. Otherwise strValue stays empty,
                                    // even when a DisplayValue exists.
                                    if (item.AttributeList[2].Value.CompositeValue.Count > 0)
                                    {
                                        if (item.AttributeList[2].Value.CompositeValue[1].AnyValue != null)
                                        {
                                            strUnit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                                            double ScalarValue = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                            String PrimaryValueWOScalar = item.AttributeList[1].Value.DisplayValue;

                                            // Example: DisplayValue "1234" with scaler -2 gives
                                            // 10^-2 = 0.01 as a Decimal, and 1234 × 0.01 shows as
                                            // "12.34". A scaler of 3 would give "1234000".
                                            // UpdateGeneralSettingList reverses this through
                                            // DLMSConvert.ToValueWithOutScalar.
                                            Decimal scalarvalue = (Decimal)System.Math.Pow(10, ScalarValue);
                                            strValue = (Decimal.Parse(PrimaryValueWOScalar) * scalarvalue).ToString();
                                        }
                                    }
                                    break;
                                case 8:
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    // Class 8 shows the plain DisplayValue. Min and max stay
                                    // empty, so validation gets empty bounds.
                                    strValue = item.AttributeList[1].Value.DisplayValue;
                                    break;
                                case 9:
                                    // Class 9 shows the Remark text of attribute 0 in the value
                                    // column rather than a meter value. No regular expression is
                                    // copied, so the row's regex column stays empty.
                                    strValue = item.AttributeList[0].Remark;
                                    strRemark = item.AttributeList[1].Remark;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    break;
                                case 11:
                                    // Class 11 fills only the remark, pattern and access strings.
                                    // The value stays empty unless an OBIS override below sets it.
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    break;
                                case 15:
                                    // Class 15 takes its remark and access from attribute 6. The
                                    // value is the hex text of attribute 6 turned into ASCII. The
                                    // unit column is reused to show the first byte of attribute
                                    // 2's first composite element as a client ID, so byte 16 gives
                                    // "Client ID: 16".
                                    strRemark = item.AttributeList[6].Remark;
                                    strRegularExpression = item.AttributeList[6].RegularExpression;
                                    strAccessLn1 = item.AttributeList[6].AccessLn1;
                                    strAccessLn2 = item.AttributeList[6].AccessLn2;
                                    strAccessLn3 = item.AttributeList[6].AccessLn3;
                                    strAccessLn4 = item.AttributeList[6].AccessLn4;
                                    if (item.AttributeList[6].Value.DisplayValue != null)
                                    {
                                        strValue = DLMSConvert.HexToASCIIString(item.AttributeList[6].Value.DisplayValue);
                                        strUnit = String.Format("Client ID: {0}", item.AttributeList[2].Value.CompositeValue[0].ByteValue[0]);
                                    }
                                    break;
                                case 17:
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    // Class 17 reads a nested composite. Element [0][0] gives the
                                    // address text, and the bytes of element [0][1] are
                                    // ASCII-decoded as the device name; both go into one labelled
                                    // string.
                                    if (item.AttributeList[1].Value != null && item.AttributeList[1].Value.CompositeValue.Count > 0)
                                    {
                                        String serverLogicalAddress = item.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].DisplayValue;
                                        String logicalDeviceName = Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[0].CompositeValue[1].ByteValue);
                                        strValue = String.Format("[Server Logical Address]:{0} [Logical Device Name]:{1}", serverLogicalAddress, logicalDeviceName);
                                    }
                                    break;
                                case 19:
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    // Class 19 decodes attributes 1 to 5 into one labelled string.
                                    // Attributes 1 to 4 are read from the first byte of their
                                    // buffers. Codes outside the tables leave that part blank, so
                                    // a baud code of 12 prints "[Default Bd]:".
                                    if (item.AttributeList[1].Value != null && item.AttributeList[1].Value.DisplayValue != null)
                                    {
                                        String defaultMode = String.Empty;
                                        String defaultBaud = String.Empty;
                                        String proposedBaud = String.Empty;
                                        String responseTime = String.Empty;
                                        String deviceAddress = String.Empty;

                                        byte defaultModeValue = item.AttributeList[1].Value.ByteValue[0];
                                        switch (defaultModeValue)
                                        {
                                            case 0:
                                                defaultMode = "Mode E";
                                                break;
                                            case 1:
                                                defaultMode = "DLMS/COSEM";
                                                break;
                                        }

                                        // Codes 0 to 9 map to 300 through 115200. The same table
                                        // is repeated for the proposed rate and for the class 23
                                        // speed; code 5, for example, gives "9600".
                                        byte defaultBaudValue = item.AttributeList[2].Value.ByteValue[0];
                                        switch (defaultBaudValue)
                                        {
                                            case 0:
                                                defaultBaud = "300";
                                                break;
                                            case 1:
                                                defaultBaud = "600";
                                                break;
                                            case 2:
                                                defaultBaud = "1200";
                                                break;
                                            case 3:
                                                defaultBaud = "2400";
                                                break;
                                            case 4:
                                                defaultBaud = "4800";
                                                break;
                                            case 5:
                                                defaultBaud = "9600";
                                                break;
                                            case 6:
                                                defaultBaud = "19200";
                                                break;
                                            case 7:
                                                defaultBaud = "38400";
                                                break;
                                            case 8:
                                                defaultBaud = "57600";
                                                break;
                                            case 9:
                                                defaultBaud = "115200";
                                                break;
                                        }

                                        byte proposedBaudValue = item.AttributeList[3].Value.ByteValue[0];
                                        switch (proposedBaudValue)
                                        {
                                            case 0:
                                                proposedBaud = "300";
                                                break;
                                            case 1:
                                                proposedBaud = "600";
                                                break;
                                            case 2:
                                                proposedBaud = "1200";
                                                break;
                                            case 3:
                                                proposedBaud = "2400";
                                                break;
                                            case 4:
                                                proposedBaud = "4800";
                                                break;
                                            case 5:
                                                proposedBaud = "9600";
                                                break;
                                            case 6:
                                                proposedBaud = "19200";
                                                break;
                                            case 7:
                                                proposedBaud = "38400";
                                                break;
                                            case 8:
                                                proposedBaud = "57600";
                                                break;
                                            case 9:
                                                proposedBaud = "115200";
                                                break;
                                        }

                                        byte responseTimeValue = item.AttributeList[4].Value.ByteValue[0];
                                        switch (responseTimeValue)
                                        {
                                            case 0:
                                                responseTime = "20 ms";
                                                break;
                                            case 1:
                                                responseTime = "200 ms";
                                                break;
                                        }

                                        // The device address is stored as hex text and shown as
                                        // ASCII.
                                        deviceAddress = DLMSConvert.HexToASCIIString(item.AttributeList[5].Value.DisplayValue);
                                        strValue = String.Format("[Default Mode]:{0} [Default Bd]:{1} [Proposed Bd]:{2} [Response Time]:{3} [Device Address]:{4}", defaultMode, defaultBaud, proposedBaud, responseTime, deviceAddress);
                                    }
                                    break;
                                case 23:
                                    strRemark = item.AttributeList[1].Remark;
                                    strRegularExpression = item.AttributeList[1].RegularExpression;
                                    strAccessLn1 = item.AttributeList[1].AccessLn1;
                                    strAccessLn2 = item.AttributeList[1].AccessLn2;
                                    strAccessLn3 = item.AttributeList[1].AccessLn3;
                                    strAccessLn4 = item.AttributeList[1].AccessLn4;
                                    // Class 23 maps the first byte of attribute 1 with the same 0
                                    // to 9 speed table. Attributes 2 to 8 are shown as their
                                    // DisplayValue strings.
                                    if (item.AttributeList[1].Value != null &&
                                        item.AttributeList[1].Value.DisplayValue != null)
                                    {
                                        String commSpeed = String.Empty;
                                        String windowSizeTx = String.Empty;
                                        String windowSizeRx = String.Empty;
                                        String maxInfoFieldLengthTx = String.Empty;
                                        String maxInfoFieldLengthRx = String.Empty;
                                        String inactivityTimeout = String.Empty;
                                        String interOctetTimeout = String.Empty;
                                        String deviceAddress = String.Empty;

                                        byte commSpeedValue = item.AttributeList[1].Value.ByteValue[0];
                                        switch (commSpeedValue)
                                        {
                                            case 0:
                                                commSpeed = "300";
                                                break;
                                            case 1:
                                                commSpeed = "600";
                                                break;
                                            case 2:
                                                commSpeed = "1200";
                                                break;
                                            case 3:
                                                commSpeed = "2400";
                                                break;
                                            case 4:
                                                commSpeed = "4800";
                                                break;
                                            case 5:
                                                commSpeed = "9600";
                                                break;
                                            case 6:
                                                commSpeed = "19200";
                                                break;
                                            case 7:
                                                commSpeed = "38400";
                                                break;
                                            case 8:
                                                commSpeed = "57600";
                                                break;
                                            case 9:
                                                commSpeed = "115200";
                                                break;
                                        }

                                        windowSizeTx = item.AttributeList[2].Value.DisplayValue;
                                        windowSizeRx = item.AttributeList[3].Value.DisplayValue;
                                        maxInfoFieldLengthTx = item.AttributeList[4].Value.DisplayValue;
                                        maxInfoFieldLengthRx = item.AttributeList[5].Value.DisplayValue;
                                        // Attribute 6 is read as the inter-octet timeout and
                                        // attribute 7 as the inactivity timeout, and the format
                                        // string prints them in that order. The labels and the
                                        // variables must stay paired if either one changes.
                                        interOctetTimeout = item.AttributeList[6].Value.DisplayValue;
                                        inactivityTimeout = item.AttributeList[7].Value.DisplayValue;
                                        deviceAddress = item.AttributeList[8].Value.DisplayValue;

                                        strValue = String.Format("[Comm. Speed]:{0} [Window Size Tx]:{1} [Window Size Rx]:{2} [Max Info. Field Length Tx]:{3} [Max Info. Field Length Rx]:{4} [Inter Octet Timeout]:{5} [Inactivity Timeout]:{6} [Device Address]:{7}",
                                            commSpeed, windowSizeTx, windowSizeRx, maxInfoFieldLengthTx, maxInfoFieldLengthRx, interOctetTimeout, inactivityTimeout, deviceAddress);
                                    }
                                    break;
                            }

                            // The OBIS overrides below run after the class switch and replace
                            // strValue whatever the class. This one left-pads the display value
                            // with zeros to four characters, so "7" becomes "0007"; a null
                            // DisplayValue leaves the value empty.
                            if (item.Obis == "1.0.0.0.9.255")
                            {
                                strValue = String.Empty;
                                if (item.AttributeList[1].Value.DisplayValue != null)
                                {
                                    strValue = item.AttributeList[1].Value.DisplayValue.PadLeft(4, '0');
                                }
                            }
                            // Shows a three-part composite as "part1-part2-part3". Zero bytes in
                            // each part are overwritten in place with spaces, then each part is
                            // ASCII-decoded, so "AB", "C" plus a zero byte, and "D" show as "AB-C
                            // -D". Any other element count leaves the value empty.
                            // UpdateGeneralSettingList splits on the same '-' when writing back.
                            if (item.Obis == "1.0.199.128.130.255")
                            {
                                strValue = String.Empty;
                                if (item.AttributeList[1].Value.CompositeValue.Count == 3)
                                {
                                    for (var i = 0; i < item.AttributeList[1].Value.CompositeValue[0].ByteValue.Length; i++)
                                    {
                                        if (item.AttributeList[1].Value.CompositeValue[0].ByteValue[i] == 0) item.AttributeList[1].Value.CompositeValue[0].ByteValue[i] = Convert.ToByte(32); //Add char blank
                                    }
                                    for (var i = 0; i < item.AttributeList[1].Value.CompositeValue[1].ByteValue.Length; i++)
                                    {
                                        if (item.AttributeList[1].Value.CompositeValue[1].ByteValue[i] == 0) item.AttributeList[1].Value.CompositeValue[1].ByteValue[i] = Convert.ToByte(32); //Add char blank
                                    }
                                    for (var i = 0; i < item.AttributeList[1].Value.CompositeValue[2].ByteValue.Length; i++)
                                    {
                                        if (item.AttributeList[1].Value.CompositeValue[2].ByteValue[i] == 0) item.AttributeList[1].Value.CompositeValue[2].ByteValue[i] = Convert.ToByte(32); //Add char blank
                                    }
                                    strValue += System.Text.Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[0].ByteValue);
                                    strValue += "-";
                                    strValue += System.Text.Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[1].ByteValue);
                                    strValue += "-";
                                    strValue += System.Text.Encoding.ASCII.GetString(item.AttributeList[1].Value.CompositeValue[2].ByteValue);
                                }
                            }
                            else if (item.Obis == "0.0.42.0.0.255")
                            {
                                // The value is cleared first and filled only when a byte buffer
                                // exists; the hex DisplayValue is then shown as ASCII.
                                strValue = String.Empty;
                                if (item.AttributeList[1].Value.ByteValue != null)
                                {
                                    strValue = DLMSConvert.HexToASCIIString(item.AttributeList[1].Value.DisplayValue);
                                }
                            }
                            else if (item.Obis == "0.0.40.0.0.255")
                            {
                                // Takes the remark, pattern and access from attribute 2 instead of
                                // attribute 1. The first byte of its first composite element is
                                // shown as a name: 3 to 6 give "Association LN1" to "Association
                                // LN4", and any other byte leaves the value empty.
                                strValue = String.Empty;
                                if (item.AttributeList[2].Value.ByteValue != null)
                                {
                                    strRemark = item.AttributeList[2].Remark;
                                    strRegularExpression = item.AttributeList[2].RegularExpression;
                                    strAccessLn1 = item.AttributeList[2].AccessLn1;
                                    strAccessLn2 = item.AttributeList[2].AccessLn2;
                                    strAccessLn3 = item.AttributeList[2].AccessLn3;
                                    strAccessLn4 = item.AttributeList[2].AccessLn4;
                                    if (item.AttributeList[2].Value.CompositeValue.Count > 0)
                                    {
                                        switch (item.AttributeList[2].Value.CompositeValue[0].ByteValue[0])
                                        {
                                            case 3:
                                                strValue = "Association LN1";
                                                break;
                                            case 4:
                                                strValue = "Association LN2";
                                                break;
                                            case 5:
                                                strValue = "Association LN3";
                                                break;
                                            case 6:
                                                strValue = "Association LN4";
                                                break;
                                        }
                                    }
                                }
                            }
                            else if (item.Obis == "1.0.0.2.0.255")
                            {
                                if (item.AttributeList[1].Value.ByteValue != null)
                                {
                                    // Shows the first three bytes as dotted decimals, so bytes 1,
                                    // 2 and 3 give "1.2.3".
                                    strValue = String.Format("{0}.{1}.{2}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2]);
                                }
                            }
                            else if (item.Obis == "0.0.96.51.0.255")
                            {
                                if (item.AttributeList[1].Value.ByteValue != null)
                                {
                                    // The same dotted form over five bytes, so 2, 0, 1, 0 and 5
                                    // give "2.0.1.0.5".
                                    strValue = String.Format("{0}.{1}.{2}.{3}.{4}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2], item.AttributeList[1].Value.ByteValue[3], item.AttributeList[1].Value.ByteValue[4]);
                                }
                            }
                            else if (item.Obis == "0.0.96.57.0.255")
                            {
                                if (item.AttributeList[1].Value.ByteValue != null)
                                {
                                    // Reverses the array that DLMSConvert.HexToBit_Reverse returns
                                    // for 16 positions and shows one digit per element.
                                    // UpdateGeneralSettingList accepts only 16-character values
                                    // for this OBIS and runs the opposite conversion.
                                    byte[] memin = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, 16).Reverse().ToArray();
                                    String memintempval = String.Empty;
                                    for (int j = 0; j < memin.Length; j++)
                                    {
                                        memintempval += memin[j];
                                    }
                                    strValue = memintempval;
                                }

                            }
                            else if (item.Obis == "0.0.96.1.2.255")
                            {
                                if (item.AttributeList[1].Value.ByteValue != null)
                                {
                                    // Uses the generic converter, but with octet-string type 0x1A
                                    // fixed here in place of the item's own OctetStringType.
                                    strValue = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0x1A);
                                }
                            }

                            // The access string for the current SC2000_Main.AuthorizeLevel decides
                            // what happens to the row. A level other than 1 to 4 leaves it empty,
                            // which contains no "N", so the row is shown.
                            String strAccess = String.Empty;
                            switch (SC2000_Main.AuthorizeLevel)
                            {
                                case 1:
                                    strAccess = strAccessLn1;
                                    break;
                                case 2:
                                    strAccess = strAccessLn2;
                                    break;
                                case 3:
                                    strAccess = strAccessLn3;
                                    break;
                                case 4:
                                    strAccess = strAccessLn4;
                                    break;
                            }

                            // Any "N" in the chosen access string hides the row and also clears
                            // the item's Enabled flag. Hidden items are therefore turned off in
                            // the template, not just left out of the grid.
                            if (strAccess.Contains("N"))
                            {
                                item.Enabled = false;
                            }
                            else
                            {
                                // The row stores the strings gathered above, including the access
                                // strings for every level. The edit and draw handlers can then
                                // pick the current level later without going back to the template.
                                DataRow row = DtbGeneralSetting.NewRow();

                                row["enabled"] = item.Enabled;
                                row["number"] = item.Number;
                                row["name"] = item.Name;
                                row["obis"] = item.Obis;
                                row["value"] = strValue;
                                row["unit"] = strUnit;
                                row["remark"] = strRemark;
                                row["regex"] = strRegularExpression;
                                row["group"] = item.Group;
                                row["ic"] = item.InterfaceClass;

                                row["access_ln1"] = strAccessLn1;
                                row["access_ln2"] = strAccessLn2;
                                row["access_ln3"] = strAccessLn3;
                                row["access_ln4"] = strAccessLn4;

                                row["min"] = strMinVal;
                                row["max"] = strMax;

                                DtbGeneralSetting.Rows.Add(row);
                            }
                        }
                    }

                }

                // Rows are sorted by group text and copied into a new table through the default
                // view, then numbered 1, 2, 3 in that order; groups B, A, B give A=1, B=2, B=3.
                // AcceptChanges marks the rows as unchanged, and the grid is bound to the new
                // table.
                DtbGeneralSetting.DefaultView.Sort = "group ASC";
                DataTable tv = DtbGeneralSetting.DefaultView.ToTable();
                for (int i = 0; i < tv.Rows.Count; i++)
                {
                    tv.Rows[i]["number"] = i + 1;
                }
                tv.AcceptChanges();
                DtbGeneralSetting = tv;
                DtbGeneralSetting.AcceptChanges();
                dgcGeneralSetting.DataSource = DtbGeneralSetting;

                // Groups the view by the group column, with group rows showing only the group
                // value ({1}). It expands every group and best-fits the columns, then sets the
                // value column back to 150 pixels.
                dgvGeneralSetting.ClearGrouping();
                dgvGeneralSetting.Columns["group"].Group();
                dgvGeneralSetting.GroupFormat = "{1}";
                dgvGeneralSetting.ExpandAllGroups();
                dgvGeneralSetting.BestFitColumns();
                col_value.Width = 150;

                // The date-time item is looked up again in the full list, so it is set up even
                // though it was kept out of the grid.
                TemplateItem meterDateTimeItemList = this.GeneralItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
                if (meterDateTimeItemList != null)
                {
                    String strAccess = String.Empty;
                    // A level outside 1 to 4 leaves strAccess empty, so the date-time group is
                    // hidden.
                    switch (SC2000_Main.AuthorizeLevel)
                    {
                        case 1:
                            strAccess = meterDateTimeItemList.AttributeList[1].AccessLn1;
                            break;
                        case 2:
                            strAccess = meterDateTimeItemList.AttributeList[1].AccessLn2;
                            break;
                        case 3:
                            strAccess = meterDateTimeItemList.AttributeList[1].AccessLn3;
                            break;
                        case 4:
                            strAccess = meterDateTimeItemList.AttributeList[1].AccessLn4;
                            break;
                    }
                    // The group appears only when the current level's access contains "R/W". Its
                    // Remark is expected in the form "min-max" minutes, so "2-5" fills the boxes
                    // with 2 and 5. UpdateGeneralSettingList writes the boxes back in the same
                    // form.
                    if (strAccess.Contains("R/W"))
                    {
                        grpAutoSyncTime.Visible = true;
                        _GroupMeterSetDateTimeVisible = true;
                        // If this changes the check state, chkSetDateTime_CheckedChanged runs and
                        // pushes every row's flag back into the template.
                        chkSetDateTime.Checked = meterDateTimeItemList.Enabled;
                        String[] txtmindmaxd = meterDateTimeItemList.AttributeList[1].Remark.Split('-');
                        txtMinMinute.Text = txtmindmaxd[0];
                        txtMaxMinute.Text = txtmindmaxd[1];
                    }
                    else
                    {
                        grpAutoSyncTime.Visible = false;
                        _GroupMeterSetDateTimeVisible = false;
                    }
                }
            }
            else
            {
                // An empty list resets the control to the unloaded state, which also clears the
                // grid binding.
                SetGUIState("GENERAL_ITEM_UNLOAD");
            }
            dgvGeneralSetting.ShowingEditor += dgvGeneralSetting_ShowingEditor;
        }

        /// <summary>
        /// Copies each row's enabled checkbox to the first template item with the same OBIS and
        /// name, then copies the date-time checkbox to the 0.0.1.0.0.255 item. Items hidden from
        /// the grid keep whatever Enabled value they already have.
        /// </summary>
        public void UpdateEnabledForGeneralSettingList()
        {
            foreach (DataRow ItemRow in DtbGeneralSetting.Rows)
            {
                this.GeneralItemList.Where(i => i.Obis == ItemRow["obis"].ToString() &&
                                                i.Name == ItemRow["name"].ToString()).FirstOrDefault().Enabled = Convert.ToBoolean(ItemRow["enabled"]);
            }

            // Done after the row loop because the date-time item has no grid row.
            TemplateItem meterDateTimeItemList = this.GeneralItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
            if (meterDateTimeItemList != null)
            {
                meterDateTimeItemList.Enabled = chkSetDateTime.Checked;
            }
        }

        /// <summary>
        /// Writes edited values back into GeneralItemList for rows that the current level may write
        /// ("R/W") and that have a non-empty value; other rows leave their items untouched. The
        /// date-time item is then rebuilt from the group box controls.
        /// </summary>
        public void UpdateGeneralSettingList()
        {
            foreach (DataRow dr in DtbGeneralSetting.Rows)
            {
                String strAccess = String.Empty;
                // Maps the level to a column name. An empty name skips the row, so levels outside
                // 1 to 4 write nothing.
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        strAccess = "access_ln1";
                        break;
                    case 2:
                        strAccess = "access_ln2";
                        break;
                    case 3:
                        strAccess = "access_ln3";
                        break;
                    case 4:
                        strAccess = "access_ln4";
                        break;
                }
                if (strAccess != string.Empty && dr[strAccess].ToString().Contains("R/W"))
                {
                    if (dr["value"].ToString() != String.Empty)
                    {
                        TemplateItem item = this.GeneralItemList.Where(i => (i.Obis == dr["obis"].ToString()) && (i.Name == dr["name"].ToString())).FirstOrDefault();
                        // Only classes 1, 3 and 15 convert the text back here. Other classes
                        // change only through the OBIS-specific blocks below.
                        switch (item.InterfaceClass)
                        {
                            case 1:
                                // Class 1 refreshes both the display text and the encoded bytes
                                // from the cell, using the item's data type, length and
                                // octet-string type.
                                item.AttributeList[1].Value.DisplayValue = dr["value"].ToString();
                                item.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(dr["value"].ToString(), item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                break;
                            case 3:
                                // Class 3 undoes the display scaling with the scaler from
                                // attribute 2. For example, "12.34" with scaler -2 goes to
                                // DLMSConvert.ToValueWithOutScalar, and the result becomes both
                                // the DisplayValue and the encoded bytes.
                                Double primaryvaluewoscalar = Convert.ToDouble(dr["value"]);
                                Double ScalarValue = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                object ovt = DLMSConvert.ToValueWithOutScalar(primaryvaluewoscalar, ScalarValue);
                                item.AttributeList[1].Value.DisplayValue = ovt.ToString();
                                item.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(ovt.ToString(), item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                break;
                            case 15:
                                // Class 15 stores the cell text as ASCII bytes in attribute 6, the
                                // reverse of the hex-to-ASCII display.
                                item.AttributeList[6].Value.ByteValue = Encoding.ASCII.GetBytes(dr["value"].ToString());
                                break;
                        }

                        // Splits "part1-part2-part3" back into the three composite elements as
                        // ASCII bytes. Zero bytes that the load turned into spaces are written
                        // back as spaces.
                        if (item.Obis == "1.0.199.128.130.255" && dr["value"].ToString() != String.Empty)
                        {
                            String[] s = dr["value"].ToString().Split('-');
                            if (item.AttributeList[1].Value.CompositeValue.Count > 0)
                            {
                                item.AttributeList[1].Value.CompositeValue[0].ByteValue = Encoding.ASCII.GetBytes(s[0]);
                                item.AttributeList[1].Value.CompositeValue[1].ByteValue = Encoding.ASCII.GetBytes(s[1]);
                                item.AttributeList[1].Value.CompositeValue[2].ByteValue = Encoding.ASCII.GetBytes(s[2]);
                            }
                        }
                        // Only a 16-character value is accepted. Each character is parsed as one
                        // byte, the array is reversed and passed to DLMSConvert.BitToHex_Reverse,
                        // which mirrors the load path.
                        if (item.Obis == "0.0.96.57.0.255" && dr["value"].ToString() != String.Empty && dr["value"].ToString().Length == 16)
                        {
                            String tdp = dr["value"].ToString();
                            byte[] tempin = new byte[tdp.Length];
                            for (int i = 0; i < tdp.Length; i++)
                            {
                                tempin[i] = Convert.ToByte(tdp.Substring(i, 1));
                            }
                            byte[] normalbyte = DLMSConvert.BitToHex_Reverse(tempin.Reverse().ToArray());
                            item.AttributeList[1].Value.ByteValue = normalbyte;
                        }
                    }
                }
            }

            // The date-time item always gets a new TemplateValue that replaces whatever the load
            // had. It has fixed type 9, length 12 and octet-string type 25, and the min and max
            // minute boxes are saved in Remark as "min-max".
            TemplateItem meterDateTimeItemList = this.GeneralItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
            if (meterDateTimeItemList != null)
            {
                DateTime DateManual = Convert.ToDateTime(dpkManual.EditValue);
                DateTime TimeManual = Convert.ToDateTime(tpkManual.EditValue);
                // The date part comes from dpkManual and the time part from tpkManual, so
                // 01/03/2021 and 12:00:00 give 2021-03-01 12:00:00.
                DateTime MeterDateTime = new DateTime(DateManual.Year, DateManual.Month, DateManual.Day, TimeManual.Hour, TimeManual.Minute, TimeManual.Second);

                meterDateTimeItemList.AttributeList[1].Value = new TemplateValue();
                meterDateTimeItemList.AttributeList[1].Value.DataType = 9;
                meterDateTimeItemList.AttributeList[1].Value.DataLength = 12;
                meterDateTimeItemList.AttributeList[1].Value.OctetStringType = 25;
                meterDateTimeItemList.AttributeList[1].Remark = String.Format("{0}-{1}", txtMinMinute.Text, txtMaxMinute.Text);

                // Only the manual option encodes the picked time. With the sync option, ByteValue
                // is left null.
                if (this.rdoManualSetDateTime.Checked)
                    meterDateTimeItemList.AttributeList[1].Value.ByteValue = this.DateTimeToByteValue(MeterDateTime);//Sync value to meter which user change on datepicker and timepiker 
                else
                    meterDateTimeItemList.AttributeList[1].Value.ByteValue = null;
            }
        }

        /// <summary>
        /// Packs a DateTime into 12 bytes. The order is the year as two bytes (high then low),
        /// month, day, 0xFF, hour, minute, second, and then the fixed tail 0xFF, 0x80, 0x00, 0xFF.
        /// For 2021-03-01 12:00:00 the year formats as "07E5", giving 07 E5 03 01 FF 0C 00 00 FF 80
        /// 00 FF.
        /// </summary>
        private byte[] DateTimeToByteValue(DateTime dateTime)
        {
            byte[] parByte = new byte[12];
            try
            {
                String data = dateTime.Year.ToString("X4");
                parByte[0] = Convert.ToByte(data.Substring(0, 2), 16);
                parByte[1] = Convert.ToByte(data.Substring(2, 2), 16);
                parByte[2] = Convert.ToByte(dateTime.Month);
                parByte[3] = Convert.ToByte(dateTime.Day);
                parByte[4] = 0xFF;
                parByte[5] = Convert.ToByte(dateTime.Hour);
                parByte[6] = Convert.ToByte(dateTime.Minute);
                parByte[7] = Convert.ToByte(dateTime.Second);
                parByte[8] = 0xFF;
                parByte[9] = 0x80;
                parByte[10] = 0x00;
                parByte[11] = 0xFF;
            }
            catch (Exception ex)
            {
                // Any conversion failure returns null after the message is shown.
                parByte = null;
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return parByte;
        }

        /// <summary>
        /// Lets the grid open an editor only on rows whose access column for the current level
        /// contains "R/W". The enabled checkbox column is never blocked here, and a level outside 1
        /// to 4 blocks every other column.
        /// </summary>
        private void dgvGeneralSetting_ShowingEditor(object sender, CancelEventArgs e)
        {
            String strAccess = String.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    strAccess = "access_ln1";
                    break;
                case 2:
                    strAccess = "access_ln2";
                    break;
                case 3:
                    strAccess = "access_ln3";
                    break;
                case 4:
                    strAccess = "access_ln4";
                    break;
            }

            DataRow row = dgvGeneralSetting.GetFocusedDataRow();
            if (dgvGeneralSetting.FocusedColumn != col_enabled)
            {
                if (strAccess != string.Empty && row[strAccess].ToString().Contains("R/W"))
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
        /// Checks the typed text against the row's regex, min and max through
        /// DLMSUtil.ValidateValue and reports the result to the main screen with
        /// EnableMenuCaseInputInvalidValue. The checkbox column skips this check.
        /// </summary>
        private void dgvGeneralSetting_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow row = dgvGeneralSetting.GetFocusedDataRow();
            String regex = row["regex"].ToString();
            String minVal = row["min"].ToString();
            String maxVal = row["max"].ToString();
            if (dgvGeneralSetting.FocusedColumn != col_enabled)
            {
                if (DLMSUtil.ValidateValue(e.Value.ToString(), regex, minVal, maxVal))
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
        /// Paints value cells with the Window colour when the current level may write the row and
        /// ControlLight otherwise, which matches the ShowingEditor rule. Other columns keep the
        /// default painting.
        /// </summary>
        private void dgvGeneralSetting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_value")
            {
                String strAccess = String.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        strAccess = "access_ln1";
                        break;
                    case 2:
                        strAccess = "access_ln2";
                        break;
                    case 3:
                        strAccess = "access_ln3";
                        break;
                    case 4:
                        strAccess = "access_ln4";
                        break;
                }
                if (strAccess != string.Empty && dgvGeneralSetting.GetDataRow(e.RowHandle)[strAccess].ToString().Contains("R/W"))
                {
                    e.Appearance.BackColor = Color.FromName("Window");
                }
                else
                {
                    e.Appearance.BackColor = Color.FromName("ControlLight");
                }
            }
        }

        /// <summary>
        /// CloseEditor first commits the checkbox's in-place value into the DataRow. Without it,
        /// UpdateEnabledForGeneralSettingList would read the old enabled value.
        /// </summary>
        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvGeneralSetting.CloseEditor();
            UpdateEnabledForGeneralSettingList();
        }

        /// <summary>
        /// State of the header checkbox; SetGeneralEnabled colours the tab header from the same
        /// value.
        /// </summary>
        public Boolean isGeneralEnabled
        {
            get
            {
                return chkEnabledGeneral.Checked;
            }
        }

        /// <summary>
        /// Colours the general tab header through the static SC2140_MeterSetting helper: two green
        /// shades when checked, and dark gray for both when not.
        /// </summary>
        public void SetGeneralEnabled()
        {
            if (chkEnabledGeneral.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_GeneralTabPageSMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147)); // Green
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_GeneralTabPageSMW110(Color.DarkGray, Color.DarkGray); // Gray
            }
        }

        /// <summary>
        /// SetGeneralEnabled is called directly as well, so the header colour is refreshed even if
        /// CheckedChanged is not raised because the value did not change.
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
        /// A multi-row selection toggles the enabled flag for the whole block. When every selected
        /// data row is enabled, all of them become disabled; otherwise all become enabled, so 3
        /// rows with 2 enabled end up all enabled. This runs on every selection change with more
        /// than one row, so extending a Shift selection toggles again.
        /// </summary>
        private void dgvGeneralSetting_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.dgvGeneralSetting.SelectedRowsCount > 1)
            {
                int[] selrows = this.dgvGeneralSetting.GetSelectedRows();

                int enablecount = 0;

                // Negative handles belong to group rows, not data rows, so they are removed before
                // counting. The comparison below then uses the filtered count.
                selrows = selrows.Where(val => val >= 0).ToArray();
                foreach (int seldtbrow in selrows)
                {
                    int dtbrow = this.dgvGeneralSetting.GetDataSourceRowIndex(seldtbrow);
                    // The loop indexes DtbGeneralSetting.Rows with the data source index of the
                    // grid row handle, so the view order does not need to match table order.
                    if (Convert.ToBoolean(this.DtbGeneralSetting.Rows[dtbrow]["enabled"]))
                    {
                        enablecount++;
                    }
                }

                foreach (int seldtbrow in selrows)
                {
                    if (enablecount == selrows.Count())
                        this.DtbGeneralSetting.Rows[this.dgvGeneralSetting.GetDataSourceRowIndex(seldtbrow)]["enabled"] = false;
                    else
                        this.DtbGeneralSetting.Rows[this.dgvGeneralSetting.GetDataSourceRowIndex(seldtbrow)]["enabled"] = true;
                }

                // Commits any open editor and pushes the new flags to the template, as a single
                // checkbox click does.
                this.dgvGeneralSetting.CloseEditor();
                UpdateEnabledForGeneralSettingList();
            }
        }

        /// <summary>
        /// Replaces every caption with text from the language table for the current country code.
        /// The date-time note uses a key specific to this control.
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
            this.lblNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_general_sync_time_note_smw110", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Runs on every change typed into a value cell. The flag goes back to true only when
        /// dgvGeneralSetting_ValidatingEditor accepts the value.
        /// </summary>
        private void txbValueEditor_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        /// <summary>
        /// Enables the sync and manual panel together with the checkbox. It then copies all enabled
        /// flags into the template, including this checkbox's flag for the date-time item.
        /// </summary>
        private void chkSetDateTime_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlSetDateTime.Enabled = this.chkSetDateTime.Checked;
            this.UpdateEnabledForGeneralSettingList();
        }

        /// <summary>
        /// DateTime.Today carries a midnight time, so the manual date starts at today and the
        /// manual time at 00:00:00, replacing the designer's sample values.
        /// </summary>
        private void InitialDateAndTime()
        {
            dpkManual.DateTime = DateTime.Today;
            tpkManual.Time = DateTime.Today;
        }
        /// <summary>
        /// Keeps min ≤ max by swapping the two boxes when min is larger, so min 30 and max 10
        /// become 10 and 30. Nothing happens while either box is empty. The designer's mask limits
        /// each box to one or two digits, which int.Parse then reads.
        /// </summary>
        private void txtMinMinute_Leave(object sender, EventArgs e)
        {
            if (txtMinMinute.Text != "" && txtMaxMinute.Text != "")
            {
                int minmin = int.Parse(txtMinMinute.Text);
                int minmax = int.Parse(txtMaxMinute.Text);
                if (minmin > minmax)
                {
                    txtMinMinute.EditValue = minmax.ToString();
                    txtMaxMinute.EditValue = minmin.ToString();
                }
            }
        }

        /// <summary>
        /// The same swap rule as txtMinMinute_Leave, run when leaving the max box, so the order
        /// holds whichever box is edited last.
        /// </summary>
        private void txtMaxMinute_Leave(object sender, EventArgs e)
        {
            if (txtMaxMinute.Text != "" && txtMinMinute.Text != "")
            {
                int minmin = int.Parse(txtMinMinute.Text);
                int minmax = int.Parse(txtMaxMinute.Text);
                if (minmax < minmin)
                {
                    txtMaxMinute.EditValue = minmin.ToString();
                    txtMinMinute.EditValue = minmax.ToString();
                }
            }
        }

    }
}
