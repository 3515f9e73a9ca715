/*
 * Shows a meter template's prepayment items in an editable grid, plus a non-disconnection
 * schedule, and writes edits back into the same TemplateItem objects. The schedule is three
 * 24-hour patterns and one pattern choice per weekday. The constructor builds the tables and combo
 * lists and leaves the control disabled. SetPrepaymentSettingList then fills the grid table, the
 * hour-pattern table and the day combos from the items. The grid handlers allow editing only where
 * the row's access column for SC2000_Main.AuthorizeLevel contains "R/W", and they validate typed
 * values. UpdatePrepaymentSettingList copies grid values, day choices and hour bits back into
 * PrepaymentItemList, which the checkbox handlers also change at once, so a list must be loaded
 * before any of them runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.XtraGrid.Views.Grid;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class SC2460_PrePaymentSettingSMW110 : UserControl
    {
        /// <summary>
        /// The list passed to the last SetPrepaymentSettingList call that had items, kept by
        /// reference. Every Enabled flag, display value and byte value this control writes lands in
        /// the caller's TemplateItem objects, not in copies. It stays null until a non-empty list
        /// is loaded, and the handlers that search it need it set.
        /// </summary>
        public List<TemplateItem> PrepaymentItemList;
        /// <summary>
        /// Grid source for the prepayment items. SetPrepaymentSettingList replaces this field with
        /// a sorted copy on each load, so a reference taken earlier points at the old table. It
        /// holds an access_ln4 column that the grid has no column for but the level-4 access checks
        /// read.
        /// </summary>
        public DataTable DtbPrepaymentSetting;
        /// <summary>
        /// Two string columns, day and pattern, rebuilt only by UpdatePrepaymentSettingList from
        /// the day combos' text. No control in this file binds to it.
        /// </summary>
        public DataTable DtbWeekProfile;
        /// <summary>
        /// Three rows, for patterns 1 to 3 in that order, each with pattern_no and the 24 bool
        /// columns hour_0 to hour_23. UpdatePrepaymentSettingList reads rows 0 to 2 and the columns
        /// in order, so row and column order carry meaning.
        /// </summary>
        public DataTable DtbNonDisconnectionPattern;

        /// <summary>
        /// The tables and combo items must exist before any load, because SetPrepaymentSettingList
        /// clears and fills them without creating them.
        /// </summary>
        public SC2460_PrePaymentSettingSMW110()
        {
            InitializeComponent();

            // This binds the item table to the grid, but the unload state set just below unbinds
            // it again. The grid stays empty until a load rebinds it.
            InitDgcPrepaymentSettingDataSource();
            InitWeekProfileTable();
            InitDaysComboBox();
            InitNonDisconnectionPatternTable();

            // Starts disabled, so the user cannot tick a checkbox whose handler would search a
            // PrepaymentItemList that is still null.
            SetGUIState("PREPAYMENT_ITEM_UNLOAD");
            // The prepayment read/program checkbox is greyed out when
            // DLMSCommunication.operate_as_mfg is true.
            chkEnabledPrepayment.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// The column names must match the FieldName values of the grid columns in the designer,
        /// such as value, regex, min and max. A renamed column would leave its grid column blank
        /// and break the lookups in the event handlers.
        /// </summary>
        private void InitDgcPrepaymentSettingDataSource()
        {
            // Prepayment Item
            DtbPrepaymentSetting = new DataTable("DtbPrepaymentSetting");
            DtbPrepaymentSetting.Columns.Add("enabled", typeof(bool));
            DtbPrepaymentSetting.Columns.Add("number", typeof(string));
            DtbPrepaymentSetting.Columns.Add("name", typeof(string));
            DtbPrepaymentSetting.Columns.Add("obis", typeof(string));
            DtbPrepaymentSetting.Columns.Add("value", typeof(string));
            DtbPrepaymentSetting.Columns.Add("unit", typeof(string));
            DtbPrepaymentSetting.Columns.Add("remark", typeof(string));
            DtbPrepaymentSetting.Columns.Add("regex", typeof(string));
            DtbPrepaymentSetting.Columns.Add("group", typeof(string));
            DtbPrepaymentSetting.Columns.Add("ic", typeof(string));
            DtbPrepaymentSetting.Columns.Add("access_ln1", typeof(string));
            DtbPrepaymentSetting.Columns.Add("access_ln2", typeof(string));
            DtbPrepaymentSetting.Columns.Add("access_ln3", typeof(string));
            DtbPrepaymentSetting.Columns.Add("access_ln4", typeof(string));
            DtbPrepaymentSetting.Columns.Add("min", typeof(string));
            DtbPrepaymentSetting.Columns.Add("max", typeof(string));
            dgcPrepaymentSetting.DataSource = DtbPrepaymentSetting;
            // Boolean.Parse accepts only "True" or "False", in any case, with surrounding spaces.
            // A missing or other show_obis setting throws here, during construction.
            if (Boolean.Parse(ConfigurationManager.AppSettings["show_obis"]) == false)
            {
                // Only hides the OBIS column. The obis field is still filled and is the key used
                // to match rows back to template items.
                dgvPrepaymentSetting.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Only creates the schema. Rows are added on each UpdatePrepaymentSettingList call, one
        /// per weekday from Monday to Sunday.
        /// </summary>
        private void InitWeekProfileTable()
        {
            //Week Profile
            DtbWeekProfile = new DataTable("DtbWeekProfile");
            DtbWeekProfile.Columns.Add("day", typeof(string));
            DtbWeekProfile.Columns.Add("pattern", typeof(string));
        }
        //Set GUI State
        public void SetGUIState(string state)
        {
            // Any state string other than the two below changes nothing. Disabling the UserControl
            // also disables every child control.
            switch (state)
            {
                case "PREPAYMENT_ITEM_UNLOAD":
                    // Unbinding means the LOADED state alone shows no rows.
                    // SetPrepaymentSettingList rebinds the grid after it rebuilds the table.
                    dgcPrepaymentSetting.DataSource = null;
                    Enabled = false;
                    break;
                case "PREPAYMENT_ITEM_LOADED":
                    Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Sorts each item into one of three paths by OBIS. The script-table item fills the
        /// hour-pattern grid, and the week-profile item fills the seven day combos. Any other
        /// supported item becomes a row in the main grid. An empty list only unloads the control
        /// and leaves PrepaymentItemList as it was.
        /// </summary>
        public void SetPrepaymentSettingList(List<TemplateItem> prepaymentItemList)
        {
            // Clears whichever table the field points at now, which after a previous load is the
            // sorted copy made at that time.
            DtbPrepaymentSetting.Rows.Clear();
            if (prepaymentItemList.Count > 0)
            {
                // Enabling first lets the chkNonDisconnection assignment below run its handler
                // against a list that is already stored, since the next line stores it before the
                // loop.
                SetGUIState("PREPAYMENT_ITEM_LOADED");
                // Stored before the loop so that chkNonDisconnection_CheckedChanged, raised when
                // the loop sets the checkbox, finds a list to search.
                PrepaymentItemList = prepaymentItemList;
                foreach (TemplateItem item in PrepaymentItemList)
                {
                    // This item never becomes a grid row. Its three bit patterns go to
                    // DtbNonDisconnectionPattern, and its Enabled flag goes to
                    // chkNonDisconnection.
                    if (item.Obis == "1.0.96.52.17.255") //Non Disconnection - Script Table
                    {
                        // Picks the first SupportMeter entry whose MeterPhaseWire contains the
                        // phase-wire text of the current setting template. No match, or a status
                        // containing "N", counts as unsupported.
                        SupportMeter metrix = item.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault();
                        if (metrix == null || metrix.SupportStatus.Contains("N"))
                        {
                            // Only disables the group box. The hour grid and combos keep whatever
                            // they showed before, and the week-profile branch still sets the
                            // combos.
                            grpNonDisconnection.Enabled = false;
                        }
                        else
                        {
                            #region AccessLevel
                            // AuthorizeLevel 1 to 4 selects the matching access string of
                            // attribute index 1. Any other level leaves it empty, and an empty
                            // string has no "R/W", so the schedule becomes read-only.
                            string attributeAccessLevel = string.Empty;
                            switch (SC2000_Main.AuthorizeLevel)
                            {
                                case 1:
                                    attributeAccessLevel = item.AttributeList[1].AccessLn1;
                                    break;
                                case 2:
                                    attributeAccessLevel = item.AttributeList[1].AccessLn2;
                                    break;
                                case 3:
                                    attributeAccessLevel = item.AttributeList[1].AccessLn3;
                                    break;
                                case 4:
                                    attributeAccessLevel = item.AttributeList[1].AccessLn4;
                                    break;
                            }
                            // The R/W test is a plain substring check. Any access text containing
                            // "R/W" unlocks the seven day combos and the hour grid together.
                            if (attributeAccessLevel.Contains(@"R/W"))
                            {
                                cboMonday.Properties.ReadOnly = false;
                                cboTuesday.Properties.ReadOnly = false;
                                cboWednesday.Properties.ReadOnly = false;
                                cboThursday.Properties.ReadOnly = false;
                                cboFriday.Properties.ReadOnly = false;
                                cboSaturday.Properties.ReadOnly = false;
                                cboSunday.Properties.ReadOnly = false;
                                dgvNonDisconnectionPattern.OptionsBehavior.ReadOnly = false;
                            }
                            else
                            {
                                cboMonday.Properties.ReadOnly = true;
                                cboTuesday.Properties.ReadOnly = true;
                                cboWednesday.Properties.ReadOnly = true;
                                cboThursday.Properties.ReadOnly = true;
                                cboFriday.Properties.ReadOnly = true;
                                cboSaturday.Properties.ReadOnly = true;
                                cboSunday.Properties.ReadOnly = true;
                                dgvNonDisconnectionPattern.OptionsBehavior.ReadOnly = true;
                            }
                            #endregion

                            #region Display Non Disconnection
                            // Setting Checked raises chkNonDisconnection_CheckedChanged when the
                            // value changes. That handler gives every item whose Group contains
                            // "Non-Disconnection" this same Enabled value.
                            chkNonDisconnection.Checked = item.Enabled;

                            // The value is read from attribute index 1, so the item needs at least
                            // two attributes. A null value leaves the hour grid with its earlier
                            // rows.
                            TemplateValue value = item.AttributeList[1].Value;
                            if (value != null)
                            {
                                // A missing pattern becomes four zero bytes, so all its hours show
                                // unchecked. The new arrays stay in the template item, and
                                // UpdatePrepaymentSettingList later copies 32 bits into exactly
                                // these arrays.
                                if (value.CompositeValue[0].ByteValue == null)
                                {
                                    // Four bytes give 32 bits, the size of the BitArray that is
                                    // copied back on save. A shorter array there would make CopyTo
                                    // throw.
                                    value.CompositeValue[0].ByteValue = new byte[4];
                                }
                                if (value.CompositeValue[1].ByteValue == null)
                                {
                                    value.CompositeValue[1].ByteValue = new byte[4];
                                }
                                if (value.CompositeValue[2].ByteValue == null)
                                {
                                    value.CompositeValue[2].ByteValue = new byte[4];
                                }

                                //Pattern 1 (4) + Pattern 2 (4) + Pattern 3 (4)
                                System.Collections.BitArray bit_buffer1 = new System.Collections.BitArray(value.CompositeValue[0].ByteValue);
                                // BitArray built from bytes puts bit 0 as the lowest bit of byte
                                // 0, then moves upward: bit i is (byte[i / 8] >> (i % 8)) & 1. So
                                // a first byte of 0x03 marks hours 0 and 1, and bit 0 of the
                                // second byte is hour 8.
                                bool[] buffer1 = new bool[bit_buffer1.Count];
                                for (int i = 0; i < bit_buffer1.Count; i++) {
                                    buffer1[i] = bit_buffer1[i];
                                }

                                // Same bit order as pattern 1, taken from the second composite
                                // value. The row below reads indexes 0 to 23, so the array needs
                                // at least three bytes.
                                System.Collections.BitArray bit_buffer2 = new System.Collections.BitArray(value.CompositeValue[1].ByteValue);
                                bool[] buffer2 = new bool[bit_buffer2.Count];
                                for (int i = 0; i < bit_buffer2.Count; i++)
                                {
                                    buffer2[i] = bit_buffer2[i];
                                }

                                // Pattern 3 comes from the third composite value. Bits 24 and
                                // above of a four-byte array are read here but never shown.
                                System.Collections.BitArray bit_buffer3 = new System.Collections.BitArray(value.CompositeValue[2].ByteValue);
                                bool[] buffer3 = new bool[bit_buffer3.Count];
                                for (int i = 0; i < bit_buffer3.Count; i++)
                                {
                                    buffer3[i] = bit_buffer3[i];
                                }

                                //Add Pattern 1
                                DtbNonDisconnectionPattern.Rows.Clear();
                                // The table is emptied first, so it again holds exactly three
                                // rows. They are added in CompositeValue order 0, 1, 2, which
                                // matches the row indexes UpdatePrepaymentSettingList reads back.
                                DtbNonDisconnectionPattern.Rows.Add(new object[] {
                                    "Pattern 1",
                                    buffer1[0], /*Hour 0 */
                                    buffer1[1], /*Hour 1 */
                                    buffer1[2], /*Hour 2 */
                                    buffer1[3], /*Hour 3 */
                                    buffer1[4], /*Hour 4 */
                                    buffer1[5], /*Hour 5 */
                                    buffer1[6], /*Hour 6 */
                                    buffer1[7], /*Hour 7 */
                                    buffer1[8], /*Hour 8 */
                                    buffer1[9], /*Hour 9 */
                                    buffer1[10],/*Hour 10*/
                                    buffer1[11],/*Hour 11*/
                                    buffer1[12],/*Hour 12*/
                                    buffer1[13],/*Hour 13*/
                                    buffer1[14],/*Hour 14*/
                                    buffer1[15],/*Hour 15*/
                                    buffer1[16],/*Hour 16*/
                                    buffer1[17],/*Hour 17*/
                                    buffer1[18],/*Hour 18*/
                                    buffer1[19],/*Hour 19*/
                                    buffer1[20],/*Hour 20*/
                                    buffer1[21],/*Hour 21*/
                                    buffer1[22],/*Hour 22*/
                                    buffer1[23],/*Hour 23*/
                                });
                                //Add Pattern 2
                                DtbNonDisconnectionPattern.Rows.Add(new object[] {
                                    "Pattern 2",
                                    buffer2[0], /*Hour 0 */
                                    buffer2[1], /*Hour 1 */
                                    buffer2[2], /*Hour 2 */
                                    buffer2[3], /*Hour 3 */
                                    buffer2[4], /*Hour 4 */
                                    buffer2[5], /*Hour 5 */
                                    buffer2[6], /*Hour 6 */
                                    buffer2[7], /*Hour 7 */
                                    buffer2[8], /*Hour 8 */
                                    buffer2[9], /*Hour 9 */
                                    buffer2[10],/*Hour 10*/
                                    buffer2[11],/*Hour 11*/
                                    buffer2[12],/*Hour 12*/
                                    buffer2[13],/*Hour 13*/
                                    buffer2[14],/*Hour 14*/
                                    buffer2[15],/*Hour 15*/
                                    buffer2[16],/*Hour 16*/
                                    buffer2[17],/*Hour 17*/
                                    buffer2[18],/*Hour 18*/
                                    buffer2[19],/*Hour 19*/
                                    buffer2[20],/*Hour 20*/
                                    buffer2[21],/*Hour 21*/
                                    buffer2[22],/*Hour 22*/
                                    buffer2[23],/*Hour 23*/
                                });
                                //Add Pattern 3
                                DtbNonDisconnectionPattern.Rows.Add(new object[] {
                                    "Pattern 3",
                                    buffer3[0], /*Hour 0 */
                                    buffer3[1], /*Hour 1 */
                                    buffer3[2], /*Hour 2 */
                                    buffer3[3], /*Hour 3 */
                                    buffer3[4], /*Hour 4 */
                                    buffer3[5], /*Hour 5 */
                                    buffer3[6], /*Hour 6 */
                                    buffer3[7], /*Hour 7 */
                                    buffer3[8], /*Hour 8 */
                                    buffer3[9], /*Hour 9 */
                                    buffer3[10],/*Hour 10*/
                                    buffer3[11],/*Hour 11*/
                                    buffer3[12],/*Hour 12*/
                                    buffer3[13],/*Hour 13*/
                                    buffer3[14],/*Hour 14*/
                                    buffer3[15],/*Hour 15*/
                                    buffer3[16],/*Hour 16*/
                                    buffer3[17],/*Hour 17*/
                                    buffer3[18],/*Hour 18*/
                                    buffer3[19],/*Hour 19*/
                                    buffer3[20],/*Hour 20*/
                                    buffer3[21],/*Hour 21*/
                                    buffer3[22],/*Hour 22*/
                                    buffer3[23],/*Hour 23*/
                                });
                            }
                            #endregion
                        }
                    }
                    else if (item.Obis == "1.0.96.52.18.255") //Non Disconnection - Week Profile Table
                    {
                        // The week-profile flag copies the checkbox, so it matches the
                        // script-table item only if that item came earlier in the list. Otherwise
                        // it takes the checkbox state left from the previous load.
                        item.Enabled = chkNonDisconnection.Checked;

                        // Each of the seven composite values holds, in its first byte, the pattern
                        // number for one weekday from Monday to Sunday. A null byte array leaves
                        // the default of 1, which is Pattern 1.
                        TemplateValue value = item.AttributeList[1].Value;
                        int day_monday = 1;
                        int day_tuesday = 1;
                        int day_wednesday = 1;
                        int day_thursday = 1;
                        int day_friday = 1;
                        int day_saturday = 1;
                        int day_sunday = 1;
                        if (value.CompositeValue[0].ByteValue != null)
                        {
                            // The byte is read as an unsigned number. A stored 2 becomes 2 here
                            // and, after the minus one below, selects "Pattern 2".
                            day_monday = Convert.ToInt32(value.CompositeValue[0].ByteValue[0]);
                        }
                        if (value.CompositeValue[1].ByteValue != null)
                        {
                            day_tuesday = Convert.ToInt32(value.CompositeValue[1].ByteValue[0]);
                        }
                        if (value.CompositeValue[2].ByteValue != null)
                        {
                            day_wednesday = Convert.ToInt32(value.CompositeValue[2].ByteValue[0]);
                        }
                        if (value.CompositeValue[3].ByteValue != null)
                        {
                            day_thursday = Convert.ToInt32(value.CompositeValue[3].ByteValue[0]);
                        }
                        if (value.CompositeValue[4].ByteValue != null)
                        {
                            day_friday = Convert.ToInt32(value.CompositeValue[4].ByteValue[0]);
                        }
                        if (value.CompositeValue[5].ByteValue != null)
                        {
                            day_saturday = Convert.ToInt32(value.CompositeValue[5].ByteValue[0]);
                        }
                        if (value.CompositeValue[6].ByteValue != null)
                        {
                            day_sunday = Convert.ToInt32(value.CompositeValue[6].ByteValue[0]);
                        }

                        // Pattern numbers 1 to 3 map to combo indexes 0 to 2. The save path adds
                        // the one back, so a load followed by a save gives the same bytes.
                        cboMonday.SelectedIndex = day_monday - 1;
                        cboTuesday.SelectedIndex = day_tuesday - 1;
                        cboWednesday.SelectedIndex = day_wednesday - 1;
                        cboThursday.SelectedIndex = day_thursday - 1;
                        cboFriday.SelectedIndex = day_friday - 1;
                        cboSaturday.SelectedIndex = day_saturday - 1;
                        cboSunday.SelectedIndex = day_sunday - 1;
                    }
                    else
                    {
                        // The same support lookup as the script-table branch. Unsupported items
                        // get no grid row, and UpdatePrepaymentSettingList then never writes them.
                        SupportMeter metrix = item.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault();
                        if (metrix != null && !metrix.SupportStatus.Contains("N"))
                        {
                            // Every field starts empty. An interface class other than DATA or
                            // REGISTER leaves all of them empty, and the access test below still
                            // admits such a row, with empty access columns that later block
                            // editing.
                            string display_value = string.Empty;
                            string unit = string.Empty;
                            string remark = string.Empty;
                            string regex = string.Empty;
                            
                            string access_ln1 = string.Empty;
                            string access_ln2 = string.Empty;
                            string access_ln3 = string.Empty;
                            string access_ln4 = string.Empty;

                            string min_value = string.Empty;
                            string max_value = string.Empty;

                            switch (item.InterfaceClass)
                            {
                                // DATA reads everything from attribute index 1. For an ARRAY, the
                                // elements' DisplayValue strings are joined with no separator, and
                                // min and max stay empty.
                                case (int)DLMSInterfaceClasses.DATA:
                                    remark = item.AttributeList[1].Remark;
                                    regex = item.AttributeList[1].RegularExpression;
                                    access_ln1 = item.AttributeList[1].AccessLn1;
                                    access_ln2 = item.AttributeList[1].AccessLn2;
                                    access_ln3 = item.AttributeList[1].AccessLn3;
                                    access_ln4 = item.AttributeList[1].AccessLn4;
                                    // Only non-array values carry min and max limits. These go
                                    // into the row for dgvPrepaymentSetting_ValidatingEditor.
                                    if (item.AttributeList[1].Value.DataType == (int)DLMSDataType.ARRAY)
                                    {
                                        foreach (TemplateValue v in item.AttributeList[1].Value.CompositeValue)
                                        {
                                            display_value = display_value + v.DisplayValue;
                                        }
                                    }
                                    else
                                    {
                                        min_value = item.AttributeList[1].Value.MinValue;
                                        max_value = item.AttributeList[1].Value.MaxValue;

                                        display_value = item.AttributeList[1].Value.DisplayValue;
                                        // For a visible string, zero bytes are replaced by 32, a
                                        // space, in the template's own array. The bytes are then
                                        // decoded as ASCII, so zero padding shows as trailing
                                        // spaces instead of control characters.
                                        if (item.AttributeList[1].Value.DataType == (int)DLMSDataType.VISIBLE_STRING)
                                        {
                                            if (item.AttributeList[1].Value.ByteValue != null)
                                            {
                                                for (int j = 0; j < item.AttributeList[1].Value.ByteValue.Length; j++)
                                                {
                                                    if (item.AttributeList[1].Value.ByteValue[j] == 0)
                                                    {
                                                        item.AttributeList[1].Value.ByteValue[j] = 32;
                                                    }
                                                }
                                                display_value = Encoding.ASCII.GetString(item.AttributeList[1].Value.ByteValue);
                                            }
                                        }
                                    }
                                    break;
                                case (int)DLMSInterfaceClasses.REGISTER:
                                    remark = item.AttributeList[1].Remark;
                                    regex = item.AttributeList[1].RegularExpression;
                                    access_ln1 = item.AttributeList[1].AccessLn1;
                                    access_ln2 = item.AttributeList[1].AccessLn2;
                                    access_ln3 = item.AttributeList[1].AccessLn3;
                                    access_ln4 = item.AttributeList[1].AccessLn4;
                                    min_value = item.AttributeList[1].Value.MinValue;
                                    max_value = item.AttributeList[1].Value.MaxValue;
                                    if (item.AttributeList[2].Value.CompositeValue.Count > 0)
                                    {
                                        unit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));

                                        double object_value = Convert.ToDouble(item.AttributeList[1].Value.DisplayValue);
                                        double scalar = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                        // The raw value and the scaler go through
                                        // DLMSConvert.ToValueWithScalar.
                                        // UpdatePrepaymentSettingList later calls
                                        // ToValueWithOutScalar with the same scaler to reverse it.
                                        display_value = DLMSConvert.ToValueWithScalar(object_value, scalar);
                                    }
                                    break;
                            }

                            // Picks the stored access string for the current AuthorizeLevel. A
                            // level outside 1 to 4 leaves it empty, and the row is still shown.
                            string accessLevel = string.Empty;
                            switch (SC2000_Main.AuthorizeLevel)
                            {
                                case 1:
                                    accessLevel = access_ln1;
                                    break;
                                case 2:
                                    accessLevel = access_ln2;
                                    break;
                                case 3:
                                    accessLevel = access_ln3;
                                    break;
                                case 4:
                                    accessLevel = access_ln4;
                                    break;
                            }
                            // A row is hidden only when its access text contains "N". Read-only
                            // rows stay visible, and ShowingEditor blocks their editing.
                            if (!(accessLevel.Contains("N")))
                            {
                                // Every field the edit, validate and save handlers read is copied
                                // into the row, including all four access strings and the limits.
                                // The number written here is replaced after the sort.
                                DataRow newtable = DtbPrepaymentSetting.NewRow();
                                newtable["enabled"] = item.Enabled;
                                newtable["number"] = item.Number;
                                newtable["name"] = item.Name;
                                newtable["obis"] = item.Obis;
                                newtable["value"] = display_value;
                                newtable["unit"] = unit;
                                newtable["remark"] = remark;
                                newtable["regex"] = regex;
                                newtable["group"] = item.Group;
                                newtable["ic"] = item.InterfaceClass;
                                newtable["access_ln1"] = access_ln1;
                                newtable["access_ln2"] = access_ln2;
                                newtable["access_ln3"] = access_ln3;
                                newtable["access_ln4"] = access_ln4;
                                newtable["min"] = min_value;
                                newtable["max"] = max_value;
                                DtbPrepaymentSetting.Rows.Add(newtable);
                            }
                        }
                    }
                }
                // The sort is by the group text, ascending, as strings. ToTable returns a new
                // table in that order, so rows can be renumbered by position.
                DtbPrepaymentSetting.DefaultView.Sort = "group ASC";
                DataTable sortedDtb = DtbPrepaymentSetting.DefaultView.ToTable();
                // Numbers are rewritten 1 to n in sorted order. Rows from groups "A", "A", "B" get
                // numbers 1, 2, 3 whatever numbers the template held.
                for (int i = 0; i < sortedDtb.Rows.Count; i++)
                {
                    sortedDtb.Rows[i]["number"] = i + 1;
                }
                sortedDtb.AcceptChanges();
                // The field now points at the new table. Rows.Clear on the next load, and the
                // update methods, work on this copy.
                DtbPrepaymentSetting = sortedDtb;

                DtbPrepaymentSetting.AcceptChanges();
                // Rebinding is needed twice over: the table object has changed, and the unload
                // state had set DataSource to null.
                dgcPrepaymentSetting.DataSource = DtbPrepaymentSetting;
                dgvPrepaymentSetting.ClearGrouping();
                // Groups by the group column. A GroupFormat of "{1}" shows only the group value in
                // each group row, without the column caption. All groups are expanded so that
                // every item is visible.
                dgvPrepaymentSetting.Columns["group"].Group();
                dgvPrepaymentSetting.GroupFormat = "{1}";
                dgvPrepaymentSetting.ExpandAllGroups();
                dgvPrepaymentSetting.BestFitColumns();
                // BestFitColumns resizes every column, so the value column is set back to a fixed
                // 150 afterwards.
                col_value.Width = 150;

                // When no row passed the support and access tests, the non-disconnection flag is
                // cleared, which disables those items through the checkbox handler, and the whole
                // control is disabled.
                if (DtbPrepaymentSetting.Rows.Count == 0)
                {
                    chkNonDisconnection.Checked = false;
                    SetGUIState("PREPAYMENT_ITEM_UNLOAD");
                }
            }
            else
            {
                // An empty list keeps the previous PrepaymentItemList reference. Only the grid
                // binding and the enabled state change.
                SetGUIState("PREPAYMENT_ITEM_UNLOAD");
            }
        }

        /// <summary>
        /// Copies each row's enabled checkbox to the first item with the same OBIS. A row whose
        /// OBIS matches no item makes FirstOrDefault return null and throws. Two items with the
        /// same OBIS mean only the first one is updated.
        /// </summary>
        public void UpdateEnabledForPrepaymentSettingList()
        {
            foreach (DataRow ItemRow in DtbPrepaymentSetting.Rows)
            {
                PrepaymentItemList.Where(i => i.Obis == ItemRow["obis"].ToString()).FirstOrDefault().Enabled = Convert.ToBoolean(ItemRow["enabled"]);
            }
        }

        /// <summary>
        /// Writes grid edits, day choices and hour bits back into the template items. It does
        /// nothing before a non-empty list has been loaded.
        /// </summary>
        public void UpdatePrepaymentSettingList()
        {
            if (PrepaymentItemList == null)
            {
                return;
            }
            #region General Prepayment
            // Picks the access column name for the current level. An unknown level leaves it
            // empty, and the test below then skips the row.
            foreach (DataRow dr in DtbPrepaymentSetting.Rows)
            {
                string attributeAccessLevel = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        attributeAccessLevel = "access_ln1";
                        break;
                    case 2:
                        attributeAccessLevel = "access_ln2";
                        break;
                    case 3:
                        attributeAccessLevel = "access_ln3";
                        break;
                    case 4:
                        attributeAccessLevel = "access_ln4";
                        break;
                }
                // A row is written back only if it is R/W for the current level and its value is
                // not empty. Read-only rows and cleared values keep the template's previous bytes.
                if (attributeAccessLevel != string.Empty && dr[attributeAccessLevel].ToString().Contains(@"R/W") && dr["value"].ToString() != string.Empty)
                {
                    // Matched by OBIS against the first item with that code. The row came from
                    // this list, so a match is expected.
                    var item = PrepaymentItemList.Where(i => i.Obis == dr["obis"].ToString()).FirstOrDefault();
                    switch (item.InterfaceClass)
                    {
                        // For DATA, the typed text becomes the display value, and the bytes are
                        // rebuilt from the attribute's data type, length and octet string type.
                        case (int)DLMSInterfaceClasses.DATA:
                            item.AttributeList[1].Value.DisplayValue = dr["value"].ToString();
                            item.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(dr["value"].ToString(), item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                            break;
                        case (int)DLMSInterfaceClasses.REGISTER:
                            //1. Get object_value
                            //2. Get scaler
                            //3. Convert object_value with out scalar to get ByteValue
                            double object_value = Convert.ToDouble(dr["value"]);
                            // The same scaler element that was used at load time, so the display
                            // value is turned back into the raw register value before encoding.
                            double scalar = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                            string clone_value = DLMSConvert.ToValueWithOutScalar(object_value, scalar);
                            item.AttributeList[1].Value.DisplayValue = clone_value;
                            item.AttributeList[1].Value.ByteValue = DLMSConvert.ToByteValue(clone_value, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                            break;
                    }
                }
            }
            #endregion

            #region Non-Disconnection
            //Week Profile
            TemplateItem item1 = PrepaymentItemList.Where(item => item.Obis == "1.0.96.52.18.255").FirstOrDefault();
            // Needs the list to hold a week-profile item, because FirstOrDefault returns null
            // otherwise and this line would throw.
            item1.Enabled = chkNonDisconnection.Checked;
            // Each day gets a new one-byte array holding the combo index plus one, so "Pattern 3"
            // at index 2 is stored as 3. A combo with no selection has index -1, which is stored
            // as 0.
            item1.AttributeList[1].Value.CompositeValue[0].ByteValue = new byte[1] { (byte) (cboMonday.SelectedIndex + 1) };
            item1.AttributeList[1].Value.CompositeValue[1].ByteValue = new byte[1] { (byte) (cboTuesday.SelectedIndex + 1) };
            item1.AttributeList[1].Value.CompositeValue[2].ByteValue = new byte[1] { (byte) (cboWednesday.SelectedIndex + 1) };
            item1.AttributeList[1].Value.CompositeValue[3].ByteValue = new byte[1] { (byte) (cboThursday.SelectedIndex + 1) };
            item1.AttributeList[1].Value.CompositeValue[4].ByteValue = new byte[1] { (byte) (cboFriday.SelectedIndex + 1) };
            item1.AttributeList[1].Value.CompositeValue[5].ByteValue = new byte[1] { (byte) (cboSaturday.SelectedIndex + 1) };
            item1.AttributeList[1].Value.CompositeValue[6].ByteValue = new byte[1] { (byte) (cboSunday.SelectedIndex + 1) };

            //Set values to DataTable
            DtbWeekProfile.Rows.Clear();
            // Rebuilt on each call from the combos' display text, giving seven rows in weekday
            // order.
            DtbWeekProfile.Rows.Add(new object[] { "Monday", cboMonday.Text});
            DtbWeekProfile.Rows.Add(new object[] { "Tuesday", cboTuesday.Text });
            DtbWeekProfile.Rows.Add(new object[] { "Wednesday", cboWednesday.Text });
            DtbWeekProfile.Rows.Add(new object[] { "Thursday", cboThursday.Text });
            DtbWeekProfile.Rows.Add(new object[] { "Friday", cboFriday.Text });
            DtbWeekProfile.Rows.Add(new object[] { "Saturday", cboSaturday.Text });
            DtbWeekProfile.Rows.Add(new object[] { "Sunday", cboSunday.Text });

            //Non Disconnection
            BitArray barr1 = new BitArray(32, false);
            // All three bit arrays start at 32 false bits. Only bits 0 to 23 are set from the
            // grid, so bits 24 to 31 are always written as zero.
            BitArray barr2 = new BitArray(32, false);
            BitArray barr3 = new BitArray(32, false);

            // pos counts only the hour columns. Because hour_0 to hour_23 follow pattern_no in
            // table order, column hour_n lands on bit n.
            int pos = 0;
            for (int c = 0; c < DtbNonDisconnectionPattern.Columns.Count; c++)
            {
                if (DtbNonDisconnectionPattern.Columns[c].ColumnName != "pattern_no")
                {
                    // Rows 0 to 2 are patterns 1 to 3 in the order the load added them. If Pattern
                    // 1 has hours 0 and 9 checked, bits 0 and 9 are set, and CopyTo gives the
                    // bytes 0x01, 0x02, 0x00, 0x00. This is the same low-bit-first order the load
                    // reads.
                    barr1[pos] = (bool)DtbNonDisconnectionPattern.Rows[0][c];
                    barr2[pos] = (bool)DtbNonDisconnectionPattern.Rows[1][c];
                    barr3[pos] = (bool)DtbNonDisconnectionPattern.Rows[2][c];
                    pos++;
                }
            }

            TemplateItem item2 = PrepaymentItemList.Where(item => item.Obis == "1.0.96.52.17.255").FirstOrDefault();
            // The script-table item takes the same checkbox state as the week-profile item above.
            item2.Enabled = chkNonDisconnection.Checked;
            // CopyTo writes into the byte arrays that the load path made sure of, four bytes for 32
            // bits. A script item the meter type does not support, or one without a value, was not
            // loaded, so it keeps what the template holds.
            TemplateValue scriptValue = item2.AttributeList[1].Value;
            SupportMeter scriptSupport = item2.SupportMeterList.Where(m => m.MeterPhaseWire.Contains(SC2140_MeterSetting.SettingTemplate.MeterPhaseWire)).FirstOrDefault();
            if (scriptValue != null && scriptSupport != null && !scriptSupport.SupportStatus.Contains("N"))
            {
                // BitArray.CopyTo into a byte array packs 8 bits per byte from the given index, so
                // each target needs room for four bytes.
                barr1.CopyTo(scriptValue.CompositeValue[0].ByteValue, 0);
                barr2.CopyTo(scriptValue.CompositeValue[1].ByteValue, 0);
                barr3.CopyTo(scriptValue.CompositeValue[2].ByteValue, 0);
            }
            #endregion
        }

        /// <summary>
        /// Decides whether a cell editor may open. The enabled checkbox column is left alone here.
        /// Any other column opens only when the focused row's access column for the current level
        /// contains "R/W". An unknown level always cancels.
        /// </summary>
        private void dgvPrepaymentSetting_ShowingEditor(object sender, CancelEventArgs e)
        {
            string attributeAccessLevel = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1:
                    attributeAccessLevel = "access_ln1";
                    break;
                case 2:
                    attributeAccessLevel = "access_ln2";
                    break;
                case 3:
                    attributeAccessLevel = "access_ln3";
                    break;
                case 4:
                    attributeAccessLevel = "access_ln4";
                    break;
            }

            // Read before the column test, so the R/W check uses the row under the focus.
            DataRow drItem = dgvPrepaymentSetting.GetFocusedDataRow();
            if (dgvPrepaymentSetting.FocusedColumn != col_enabled)
            {
                if (attributeAccessLevel != string.Empty && drItem[attributeAccessLevel].ToString().Contains(@"R/W"))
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
        /// Checks typed text against the row's regex, min and max strings through
        /// DLMSUtil.ValidateValue. Changes to the enabled column are not checked. A rejected value
        /// makes the grid refuse the edit.
        /// </summary>
        private void dgvPrepaymentSetting_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow drItem = dgvPrepaymentSetting.GetFocusedDataRow();
            string regex = drItem["regex"].ToString();
            string min_value = drItem["min"].ToString();
            string max_value = drItem["max"].ToString();

            if (dgvPrepaymentSetting.FocusedColumn != col_enabled)
            {
                // The same result is passed to the main screen's EnableMenuCaseInputInvalidValue:
                // true once the value passes, false while it fails.
                if (DLMSUtil.ValidateValue(e.Value.ToString(), regex, min_value, max_value))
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
        /// Colours only value cells, with the same access test as ShowingEditor. The "Window"
        /// background marks editable rows, and "ControlLight" marks rows the user cannot edit.
        /// </summary>
        private void dgvPrepaymentSetting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_value")
            {
                string attributeAccessLevel = string.Empty;
                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 1:
                        attributeAccessLevel = "access_ln1";
                        break;
                    case 2:
                        attributeAccessLevel = "access_ln2";
                        break;
                    case 3:
                        attributeAccessLevel = "access_ln3";
                        break;
                    case 4:
                        attributeAccessLevel = "access_ln4";
                        break;
                }

                // The row comes from the cell's row handle, not the focused row, so every painted
                // value cell gets its own row's colour.
                if (attributeAccessLevel != string.Empty && dgvPrepaymentSetting.GetDataRow(e.RowHandle)[attributeAccessLevel].ToString().Contains(@"R/W"))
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
        /// CloseEditor posts the pending checkbox state into the DataRow first. Without it, the
        /// copy below would read the value from before the click.
        /// </summary>
        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            dgvPrepaymentSetting.CloseEditor();
            UpdateEnabledForPrepaymentSettingList();
        }

        /// <summary>
        /// Reports the read/program prepayment checkbox as it stands.
        /// </summary>
        public bool isPrepaymentEnabled { get { return chkEnabledPrepayment.Checked; } }

        /// <summary>
        /// Colours the header of the prepayment tab through the static SC2140_MeterSetting method.
        /// One fixed pair of colours is used when the checkbox is ticked, and a dark gray pair when
        /// it is not.
        /// </summary>
        public void SetPrepaymentEnabled()
        {
            if (chkEnabledPrepayment.Checked)
            {
                SC2140_MeterSetting.SetBackColorHeader_PrepaymentTabPageSMW110(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2140_MeterSetting.SetBackColorHeader_PrepaymentTabPageSMW110(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes. The direct call keeps
        /// the header colour in step even when the config value equals the current state.
        /// </summary>
        public void SetPrepaymentEnabledByConfig(bool isEnabled)
        {
            chkEnabledPrepayment.Checked = isEnabled;
            SetPrepaymentEnabled();
        }

        private void chkEnabledPrepayment_CheckedChanged(object sender, EventArgs e)
        {
            SetPrepaymentEnabled();
        }

        /// <summary>
        /// When more than one row is selected, the selection is toggled as a group. If every
        /// selected data row is enabled, all are disabled; otherwise all are enabled. With three
        /// rows and two of them enabled, onCount is 2, which is not 3, so all three become enabled.
        /// This runs on each selection change, so growing a selection toggles again.
        /// </summary>
        private void dgvPrepaymentSetting_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            //Multi Select
            if (dgvPrepaymentSetting.SelectedRowsCount > 1)
            {
                int[] rowHandles = dgvPrepaymentSetting.GetSelectedRows();
                int onCount = 0;
                // Group rows have negative handles. If only group rows were selected, the list
                // becomes empty, onCount 0 equals the count 0, and the loop below changes nothing.
                rowHandles = rowHandles.Where(val => val >= 0).ToArray();
                foreach (int i in rowHandles)
                {
                    // Each grid row handle is resolved to its DataRow through the view, so any
                    // sort order in the grid is followed. Negative handles are group rows and are
                    // dropped above.
                    if (Convert.ToBoolean(dgvPrepaymentSetting.GetDataRow(i)["enabled"]))
                    {
                        onCount++;
                    }
                }

                foreach (int i in rowHandles)
                {
                    // Compares against the filtered count, so selected group rows do not stop the
                    // "all enabled" case.
                    if (onCount == rowHandles.Count())
                    {
                        dgvPrepaymentSetting.GetDataRow(i)["enabled"] = false;
                    }
                    else
                    {
                        dgvPrepaymentSetting.GetDataRow(i)["enabled"] = true;
                    }
                }
                // Ends any open checkbox edit, then pushes the new row states into the template
                // items.
                dgvPrepaymentSetting.CloseEditor();
                UpdateEnabledForPrepaymentSettingList();
            }
        }

        #region Event

        /// <summary>
        /// Every day combo gets the same three entries, so index 0 to 2 stands for pattern number 1
        /// to 3 in both the load and the save. Each combo starts at Pattern 1. Calling this again
        /// appends three more entries to each combo.
        /// </summary>
        public void InitDaysComboBox()
        {
            string[] dayPattern = { "Pattern 1", "Pattern 2", "Pattern 3"};
            cboMonday.Properties.Items.AddRange(dayPattern);
            cboTuesday.Properties.Items.AddRange(dayPattern);
            cboWednesday.Properties.Items.AddRange(dayPattern);
            cboThursday.Properties.Items.AddRange(dayPattern);
            cboFriday.Properties.Items.AddRange(dayPattern);
            cboSaturday.Properties.Items.AddRange(dayPattern);
            cboSunday.Properties.Items.AddRange(dayPattern);

            // Defaults to Pattern 1, the same as the load path uses when a day's byte array is
            // null.
            cboMonday.SelectedIndex = 0;
            cboTuesday.SelectedIndex = 0;
            cboWednesday.SelectedIndex = 0;
            cboThursday.SelectedIndex = 0;
            cboFriday.SelectedIndex = 0;
            cboSaturday.SelectedIndex = 0;
            cboSunday.SelectedIndex = 0;
        }

        /// <summary>
        /// The column order must stay pattern_no, then hour_0 to hour_23, because
        /// UpdatePrepaymentSettingList turns column position into bit position. pattern_no matches
        /// the FieldName of col_pattern.
        /// </summary>
        private void InitNonDisconnectionPatternTable()
        {
            //There are only 3 patterns.
            DtbNonDisconnectionPattern = new DataTable("DtbNonDisconnectionPattern");
            DtbNonDisconnectionPattern.Columns.Add("pattern_no", typeof(string));
            DtbNonDisconnectionPattern.Columns.Add("hour_0", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_1", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_2", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_3", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_4", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_5", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_6", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_7", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_8", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_9", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_10", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_11", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_12", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_13", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_14", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_15", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_16", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_17", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_18", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_19", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_20", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_21", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_22", typeof(bool));
            DtbNonDisconnectionPattern.Columns.Add("hour_23", typeof(bool));

            // Three all-false rows exist from the start, so the save path's indexing of rows 0 to
            // 2 works even when no script-table item was loaded.
            DtbNonDisconnectionPattern.Rows.Add(new object[] { 
                    "Pattern 1",
                    false, /*Hour 0 */   
                    false, /*Hour 1 */   
                    false, /*Hour 2 */   
                    false, /*Hour 3 */   
                    false, /*Hour 4 */   
                    false, /*Hour 5 */   
                    false, /*Hour 6 */   
                    false, /*Hour 7 */   
                    false, /*Hour 8 */   
                    false, /*Hour 9 */   
                    false, /*Hour 10*/   
                    false, /*Hour 11*/   
                    false, /*Hour 12*/   
                    false, /*Hour 13*/   
                    false, /*Hour 14*/   
                    false, /*Hour 15*/   
                    false, /*Hour 16*/   
                    false, /*Hour 17*/   
                    false, /*Hour 18*/   
                    false, /*Hour 19*/   
                    false, /*Hour 20*/   
                    false, /*Hour 21*/   
                    false, /*Hour 22*/   
                    false, /*Hour 23*/   
                });

            DtbNonDisconnectionPattern.Rows.Add(new object[] { 
                    "Pattern 2",
                    false, /*Hour 0 */   
                    false, /*Hour 1 */   
                    false, /*Hour 2 */   
                    false, /*Hour 3 */   
                    false, /*Hour 4 */   
                    false, /*Hour 5 */   
                    false, /*Hour 6 */   
                    false, /*Hour 7 */   
                    false, /*Hour 8 */   
                    false, /*Hour 9 */   
                    false, /*Hour 10*/   
                    false, /*Hour 11*/   
                    false, /*Hour 12*/   
                    false, /*Hour 13*/   
                    false, /*Hour 14*/   
                    false, /*Hour 15*/   
                    false, /*Hour 16*/   
                    false, /*Hour 17*/   
                    false, /*Hour 18*/   
                    false, /*Hour 19*/   
                    false, /*Hour 20*/   
                    false, /*Hour 21*/   
                    false, /*Hour 22*/   
                    false, /*Hour 23*/   
                });

            DtbNonDisconnectionPattern.Rows.Add(new object[] { 
                    "Pattern 3",
                    false, /*Hour 0 */   
                    false, /*Hour 1 */   
                    false, /*Hour 2 */   
                    false, /*Hour 3 */   
                    false, /*Hour 4 */   
                    false, /*Hour 5 */   
                    false, /*Hour 6 */   
                    false, /*Hour 7 */   
                    false, /*Hour 8 */   
                    false, /*Hour 9 */   
                    false, /*Hour 10*/   
                    false, /*Hour 11*/   
                    false, /*Hour 12*/   
                    false, /*Hour 13*/   
                    false, /*Hour 14*/   
                    false, /*Hour 15*/   
                    false, /*Hour 16*/   
                    false, /*Hour 17*/   
                    false, /*Hour 18*/   
                    false, /*Hour 19*/   
                    false, /*Hour 20*/   
                    false, /*Hour 21*/   
                    false, /*Hour 22*/   
                    false, /*Hour 23*/   
                });
            // Bound once here. The load only clears and refills this same table, so the binding
            // stays valid.
            dgcNonDisconnectionPattern.DataSource = DtbNonDisconnectionPattern;
        }

        /// <summary>
        /// Copies the checkbox state to the Enabled flag of every item whose Group contains
        /// "Non-Disconnection", a case-sensitive substring test. The list must already be loaded;
        /// the control stays disabled until then, which keeps users from clicking first.
        /// </summary>
        private void chkNonDisconnection_CheckedChanged(object sender, EventArgs e)
        {
            List<TemplateItem> nonDisconnections = PrepaymentItemList.Where(item => item.Group.Contains("Non-Disconnection")).ToList();
            if (chkNonDisconnection.Checked)
            {
                foreach (var item in nonDisconnections)
                {
                    item.Enabled = true;
                }
            }
            else
            {
                foreach (var item in nonDisconnections)
                {
                    item.Enabled = false;
                }
            }

        }
        #endregion

        #region Language
        /// <summary>
        /// Fetches translated text from the main screen's language table for the current country
        /// code. It covers only the visible captions and labels; the hidden columns and the hour
        /// columns keep their designer captions.
        /// </summary>
        public void SetLang()
        {
            chkEnabledPrepayment.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_checkbox", SC2000_Main.MainSC.CountryCode);
            col_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_remark_gridview_column", SC2000_Main.MainSC.CountryCode);

            chkNonDisconnection.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_non_disconnect_checkbox", SC2000_Main.MainSC.CountryCode);
            lblMonday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_monday_label", SC2000_Main.MainSC.CountryCode);
            lblTuesday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_tuesday_label", SC2000_Main.MainSC.CountryCode);
            lblWednesday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_wednesday_label", SC2000_Main.MainSC.CountryCode);
            lblThursday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_thursday_label", SC2000_Main.MainSC.CountryCode);
            lblFriday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_friday_label", SC2000_Main.MainSC.CountryCode);
            lblSaturday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_saturday_label", SC2000_Main.MainSC.CountryCode);
            lblSunday.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_sunday_label", SC2000_Main.MainSC.CountryCode);
            col_pattern.Caption = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_pattern_gridview_column", SC2000_Main.MainSC.CountryCode);
            lblNonDisNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sst_prepayment_setting_non_disconnect_note_label", SC2000_Main.MainSC.CountryCode);
        }
        #endregion

        /// <summary>
        /// Any change in the value editor first reports invalid input to the main screen.
        /// ValidatingEditor reports valid input again only after the value passes its check.
        /// </summary>
        private void txbValueEditor_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            
        }
    }
}
