/*
 * Shows the meter-data items of a reading template in a grouped grid and keeps each item's enabled
 * flag in step with the grid. ShowItemList turns every active template item into a row, formatting
 * the value by interface class or OBIS code, then sorts by group, renumbers, copies into
 * _DtbMeterDataSorted and binds that copy to the grid. Ticking a checkbox or selecting several
 * rows changes the "enabled" column of the bound copy. UpdateEnabledForMeterDataList then pushes
 * the flags back into the list last passed to ShowItemList, and UpdateMeterDataTemplateReading
 * pushes them into SC2120_MeterReading.ReadingTemp. CustomDrawCell colours the error-code rows red
 * when their bit string is not the expected pattern.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using static MEATH.DLMSMeter;
using System.Configuration;
using DevExpress.XtraEditors.Repository;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2121_MeterDataSX4 : UserControl
    {
        /// <summary>
        /// Keeps the list object passed to the last ShowItemList call that was not "INCOMPLETE", so
        /// Enabled written by UpdateEnabledForMeterDataList lands on those same template items; it
        /// stays null until that first call.
        /// </summary>
        List<MEATH.SMTemplate.TemplateItem> MeterDataItemList;
        /// <summary>
        /// The static initializer builds one instance, and every constructor call assigns itself
        /// here, so this field refers to the most recently constructed control.
        /// </summary>
        public static SC2121_MeterDataSX4 _MeterData = new SC2121_MeterDataSX4();

        /// <summary>
        /// Unsorted working table whose columns are added once by InitializeDataTable; ShowItemList
        /// clears and refills it on each call.
        /// </summary>
        private DataTable DtbMeterData = new DataTable();
        /// <summary>
        /// Grid data source. Each ShowItemList replaces it with a new table rather than editing it,
        /// so a reference taken earlier goes stale. Its row order equals the grid's data-source
        /// order, which the selection handler needs when it indexes rows by GetDataSourceRowIndex.
        /// </summary>
        public DataTable _DtbMeterDataSorted = new DataTable();
        public DataTable DtbMeterDataSorted
        {
            get { return _DtbMeterDataSorted; }
        }

        /// <summary>
        /// Reads and writes the checkbox directly; a set that changes the state runs
        /// checkBoxReadMeterData_CheckedChanged, which recolours the tab header.
        /// </summary>
        public bool checkBoxReadMeterDataEnabled
        {
            get { return checkBoxReadMeterData.Checked; }
            set { checkBoxReadMeterData.Checked = value; }
        }

        /// <summary>
        /// Each call expands all groups and hides the group column before handing out the view, so
        /// callers get it in that state even if it was changed in between.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridViewMeterData()
        {
            dgvMeterData.ExpandAllGroups();
            dgvMeterData.Columns["group"].Visible = false;
            return dgvMeterData;
        }

        public SC2121_MeterDataSX4()
        {
            // Must run before InitializeDataTable, which looks up the "obis" grid column that
            // InitializeComponent creates.
            InitializeComponent();
            InitializeDataTable();
            _MeterData = this;

            // When operate_as_mfg is true, the user cannot toggle reading of meter data from this
            // control.
            checkBoxReadMeterData.Enabled = !MEATH.DLMSMeter.DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// The column order here must match the object arrays passed to Rows.Add in ShowItemList,
        /// because those arrays are matched to the columns by position.
        /// </summary>
        private void InitializeDataTable()
        {
            DtbMeterData.Columns.Add("enabled", System.Type.GetType("System.Boolean"));
            DtbMeterData.Columns.Add("number", System.Type.GetType("System.Int32"));
            DtbMeterData.Columns.Add("item", System.Type.GetType("System.String"));
            DtbMeterData.Columns.Add("obis", System.Type.GetType("System.String"));
            DtbMeterData.Columns.Add("value", System.Type.GetType("System.String"));
            DtbMeterData.Columns.Add("unit", System.Type.GetType("System.String"));
            DtbMeterData.Columns.Add("remark", System.Type.GetType("System.String"));
            DtbMeterData.Columns.Add("group", System.Type.GetType("System.String"));
                
            // The "show_obis" app setting must be present and read "true" or "false"; bool.Parse
            // throws for a missing or other value. Only the grid column is hidden, and the table
            // column still holds the OBIS code used for matching.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvMeterData.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// With "INCOMPLETE" nothing changes and the grid keeps its previous rows. Any other status
        /// rebuilds the table, and "COMPLETE" also adds a PC time row.
        /// </summary>
        public void ShowItemList(List<MEATH.SMTemplate.TemplateItem> meterDataTemplate, string readStatus)
        {
            if (readStatus == "INCOMPLETE")
            {
                return;
            }
            else
            {
                MeterDataItemList = meterDataTemplate;
                DtbMeterData.Rows.Clear();

                foreach (MEATH.SMTemplate.TemplateItem item in meterDataTemplate)
                {
                    string value = "";
                    string unit = "";
                    string remark = "";
                    // Inactive items get no row at all, unlike disabled items, which get a blank
                    // row further down. For a 1P2W meter, items whose first SupportMeterList entry
                    // is "N" are also dropped.
                    if (!item.Active) continue;
                    if (SC2120_MeterReading.ReadingTemp.MeterPhaseWire == "1P2W")
                    {
                        if (item.SupportMeterList[0].SupportStatus == "N") continue;
                    }
                    
                    // Interface classes not handled below, such as 7, still produce a row, with
                    // empty value, unit and remark.
                    switch (item.InterfaceClass)
                    {
                        case 3:
                            // Attribute index 2 holds the scaler-unit pair: element 0 is the
                            // scaler and element 1 is the unit code. Attribute index 1 holds the
                            // raw value.
                            if (item.AttributeList[2].Value.CompositeValue.Count > 0 && item.AttributeList[2].Value.CompositeValue[0].AnyValue != null)
                            {
                                unit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                                double scaler = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                string returnValue = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.ByteValue.Length);
                                double val = double.Parse(returnValue);
                                // These two OBIS codes ignore the scaler read from the meter. They
                                // pass a fixed 3 to ToValueWithScalar and replace the unit string
                                // with a fixed one.
                                if (item.Obis == "1.0.0.3.0.255")
                                {
                                    value = DLMSConvert.ToValueWithScalar(val, 3);
                                    unit = "imp/kWh";
                                }
                                else if (item.Obis == "1.0.0.3.1.255")
                                {
                                    value = DLMSConvert.ToValueWithScalar(val, 3);
                                    unit = "imp/kvarh";
                                }
                                else
                                {
                                    // Every other class 3 item is formatted from the raw string
                                    // and the scaler read from the meter.
                                    value = SC2120_MeterReading.FormatingNumberByScaler(returnValue, scaler);
                                }
                            }
                            else
                            {
                                value = "";
                                unit = "";
                                remark = "";
                            }
                            break;
                        case 4:
                            // Unlike class 3, this also needs the byte value of attribute index 4,
                            // which is decoded as a 12-byte date-time. Without it the row is left
                            // blank.
                            if (item.AttributeList[2].Value.CompositeValue.Count > 0 && item.AttributeList[2].Value.CompositeValue[0].AnyValue != null && item.AttributeList[4].Value.ByteValue != null)
                            {
                                unit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                                double scaler = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                string returnValue = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.ByteValue.Length);

                                double val = double.Parse(returnValue);
                                value = SC2120_MeterReading.FormatingNumberByScaler(returnValue, scaler);

                                DateTime dt = DLMSConvert.ByteValue12ToDateTime(item.AttributeList[4].Value.ByteValue);
                                // The quoted slashes keep the separator literal. The result is
                                // joined to the number as "value | dd/MM/yyyy HH:mm:ss".
                                string strDateTime = strDateTime = dt.ToString("dd'/'MM'/'yyyy HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                                value = value + " | " + strDateTime;

                                // The remark pairs the remarks of attributes 1 and 4 in the same
                                // order as the value.
                                remark = item.AttributeList[1].Remark + " | " + item.AttributeList[4].Remark;
                            }
                            else
                            {
                                value = "";
                                unit = "";
                                remark = "";
                            }
                            break;
                        case 5:
                            // Here the scaler-unit pair sits at attribute index 3, and the two
                            // values come from indices 1 and 2. The value length comes from
                            // DataLength, not ByteValue.Length as in classes 3 and 4. This case
                            // has no else, so a failed check leaves the empty defaults.
                            if (item.AttributeList[3].Value.CompositeValue.Count > 0 && item.AttributeList[3].Value.CompositeValue[0].AnyValue != null && item.AttributeList[5].Value.ByteValue != null)
                            {
                                unit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[3].Value.CompositeValue[1].AnyValue));
                                double scaler = Convert.ToDouble(item.AttributeList[3].Value.CompositeValue[0].AnyValue);
                                string maxDemand = DLMSConvert.ToValueWithScalar(double.Parse(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength)), scaler);
                                string cumDemand = DLMSConvert.ToValueWithScalar(double.Parse(DLMSConvert.ToStringValue(item.AttributeList[2].Value.ByteValue, item.AttributeList[2].Value.DataType, item.AttributeList[2].Value.DataLength)), scaler);

                                // This placeholder is shown unless the access right of attribute 5
                                // at the current authorize level is exactly "R".
                                string maxDemandTime = "----------N/A-----------";
                                if (AccessRighInfo(SC2000_Main.AuthorizeLevel, item.AttributeList[5]) == "R")
                                {
                                    DateTime dtmaxDemand = DLMSConvert.ByteValue12ToDateTime(item.AttributeList[5].Value.ByteValue);
                                    maxDemandTime = dtmaxDemand.ToString("dd'/'MM'/'yyyy HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                                }

                                string cumDemandTime = "----------N/A-----------";
                                if (AccessRighInfo(SC2000_Main.AuthorizeLevel, item.AttributeList[6]) == "R")
                                {
                                    DateTime dtcumDemand = DLMSConvert.ByteValue12ToDateTime(item.AttributeList[6].Value.ByteValue);
                                    cumDemandTime = dtcumDemand.ToString("dd'/'MM'/'yyyy HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                                }
                                // The pairing is crossed: the value of attribute 1 is shown with
                                // the time of attribute 6, and the value of attribute 2 with the
                                // time of attribute 5. The remark below follows the same order, so
                                // both must change together.
                                value = string.Format("[ {0} | {1} ][ {2} | {3} ]", maxDemand, cumDemandTime, cumDemand, maxDemandTime);
                                remark = string.Format("[ {0} | {1} ][ {2} | {3} ]", item.AttributeList[1].Remark, item.AttributeList[6].Remark, item.AttributeList[2].Remark, item.AttributeList[5].Remark);
                            }
                            break;
                        case 1:
                            switch (item.Obis)
                            {
                                case "0.0.96.1.3.255":
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        byte ip = item.AttributeList[1].Value.ByteValue[0];
                                        // Only first bytes 0x00 and 0x02 are mapped; any other
                                        // byte leaves value empty.
                                        switch (ip)
                                        {
                                            case 0x00: value = "1P2W"; break;
                                            case 0x02: value = "3P4W"; break;
                                        }
                                    }
                                    break;
                                case "0.0.96.1.0.255":
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        value = MEATH.DLMSMeter.ConvertMeterSerialNumber(item.AttributeList[1].Value.ByteValue);
                                    }
                                    break;
                                case "1.0.0.0.1.255":
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        // Renders the first six bytes as uppercase hex; see
                                        // ByteValue6ToCustomerID.
                                        value = ByteValue6ToCustomerID(item.AttributeList[1].Value.ByteValue);
                                    }
                                    break;
                                case "0.0.96.98.0.255"://self_diag_device_status
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        value = value = item.AttributeList[1].Value.DisplayValue;
                                    }
                                    break;
                                case "0.0.96.97.0.255":
                                    // The remark is set before the null check, so it shows even
                                    // when no value was read.
                                    remark = item.AttributeList[1].Remark;
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        string byteValue = string.Empty;
                                        byte[] tempData = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataLength);
                                        // Concatenates tempData[5] down to tempData[0], so the
                                        // highest index comes first. For example, elements
                                        // 1,0,0,0,0,0 at indices 0..5 give "Er000001". The count
                                        // of 6 must match the length of the all-zero string that
                                        // dgvMeterData_CustomDrawCell treats as normal.
                                        for (int j = 6; j > 0; j--)
                                        {
                                            byteValue += tempData[j - 1].ToString();
                                        }
                                        value = "Er" + byteValue;
                                    }
                                    break;
                                case "0.0.96.97.1.255":
                                    remark = item.AttributeList[1].Remark;
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        string byteValue = string.Empty;
                                        byte[] tempData = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataLength);
                                        // Same bit-string build as above but over 2 elements,
                                        // giving strings like "Er00".
                                        for (int j = 2; j > 0; j--)
                                        {
                                            byteValue += tempData[j - 1].ToString();
                                        }
                                        value = "Er" + byteValue;
                                    }
                                    break;
                                case "0.0.96.97.2.255":
                                    remark = item.AttributeList[1].Remark;
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        string byteValue = string.Empty;
                                        byte[] tempData = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataLength);
                                        // Uses 6 elements, matching the "Er000000" and "Er001000"
                                        // strings checked in dgvMeterData_CustomDrawCell.
                                        for (int j = 6; j > 0; j--)
                                        {
                                            byteValue += tempData[j - 1].ToString();
                                        }
                                        value = "Er" + byteValue;
                                    }
                                    break;
                                case "0.0.96.97.3.255":
                                    remark = item.AttributeList[1].Remark;
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        string byteValue = string.Empty;
                                        byte[] tempData = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataLength);
                                        // Uses 8 elements, matching "Er00000000" in
                                        // dgvMeterData_CustomDrawCell.
                                        for (int j = 8; j > 0; j--)
                                        {
                                            byteValue += tempData[j - 1].ToString();
                                        }
                                        value = "Er" + byteValue;
                                    }
                                    break;
                                case "0.0.96.97.4.255":
                                    remark = item.AttributeList[1].Remark;
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        string byteValue = string.Empty;
                                        byte[] tempData = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataLength);
                                        // Uses 4 elements, matching "Er0000" in
                                        // dgvMeterData_CustomDrawCell.
                                        for (int j = 4; j > 0; j--)
                                        {
                                            byteValue += tempData[j - 1].ToString();
                                        }
                                        value = "Er" + byteValue;
                                    }
                                    break;
                                case "0.0.96.51.1.255":
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        value = value = item.AttributeList[1].Value.DisplayValue;
                                    }

                                    break;
                                case "0.0.96.1.1.255"://manufacturer code
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        value = value = item.AttributeList[1].Value.DisplayValue;
                                    }
                                    break;
                                case "1.0.0.2.0.255":// Meter software version
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        // Prints the first three bytes as decimal numbers joined
                                        // by dots; bytes 2, 10, 5 give "2.10.5". Fewer than three
                                        // bytes would throw.
                                        value = string.Format("{0}.{1}.{2}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2]);
                                    }
                                    break;
                                case "0.0.96.51.0.255":
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        // Same dotted form over the first five bytes.
                                        value = string.Format("{0}.{1}.{2}.{3}.{4}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2], item.AttributeList[1].Value.ByteValue[3], item.AttributeList[1].Value.ByteValue[4]);
                                    }
                                    break;
                                default:
                                    if (item.AttributeList[1].Value.ByteValue == null) { value = ""; }
                                    else
                                    {
                                        // Unlisted class 1 OBIS codes go through the generic
                                        // converter, which also receives the octet-string type.
                                        value = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                    }
                                    break;
                            }
                            break;
                        case 8:
                            // Uses DisplayValue directly, without the null check the other cases
                            // make.
                            value = item.AttributeList[1].Value.DisplayValue;
                            break;
                    }

                    // Disabled items keep their row and checkbox but show blank value, unit and
                    // remark, so the user can still enable them.
                    if (!item.Enabled)
                    {
                        value = "";
                        unit = "";
                        remark = "";
                    }

                    // The element order must match the columns added in InitializeDataTable.
                    DtbMeterData.Rows.Add(new object[] { item.Enabled, item.Number, item.Name, item.Obis, value, unit, remark, item.Group });
                }

                if (readStatus == "COMPLETE")
                {
                    // The loop stops at the first enabled row, so at most one PC time row is
                    // added, and none if every row is disabled. The 0 given as its number is
                    // overwritten by the renumbering below.
                    bool dtReadVal = false;
                    foreach (DataRow drCheck in DtbMeterData.Rows)
                    {
                        dtReadVal |= bool.Parse(drCheck["enabled"].ToString());
                        if (dtReadVal)
                        {
                            DateTime dtcurrent = DateTime.Now;
                            // Uses no explicit culture, unlike the meter timestamps above,
                            // although the quoted slashes stay literal.
                            string dtcurrentStr = dtcurrent.ToString("dd'/'MM'/'yyyy HH:mm:ss");

                            DtbMeterData.Rows.Add(new object[] { true, 0, "PC Date/Time of Meter Reading", "", dtcurrentStr, "", "", "Basic Meter Information" });
                            break;
                        }
                    }
                }
                System.Data.DataView dvMeterData = new DataView(DtbMeterData);
                // Sorts by ordinal-free string order of the group name, so groups appear
                // alphabetically.
                dvMeterData.Sort = "group ASC";

                int number = 1;
                // Writes the numbers into the underlying DtbMeterData rows in view order. For
                // example, groups B, A, A get sorted to A, A, B and numbered 1, 2, 3.
                foreach (DataRowView row in dvMeterData)
                {
                    row.Row["number"] = number;
                    number++;
                }
                // ToTable copies the rows in sorted order into a new table, so grid row order and
                // data-source index agree from here on.
                _DtbMeterDataSorted = dvMeterData.ToTable();
                dgcMeterData.DataSource = _DtbMeterDataSorted;

                dgvMeterData.ClearGrouping();
                dgvMeterData.Columns["group"].GroupIndex = 0;
                // With "{1}" each group header shows only the group value, without the column
                // caption.
                dgvMeterData.GroupFormat = "{1}";
                dgvMeterData.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Matches each grid row to the first ReadingTemp item with the same OBIS on the "Meter
        /// Data" screen. Rows with no match are skipped, and a duplicated OBIS updates only its
        /// first item. Before ShowItemList has run, the sorted table has no rows and nothing
        /// changes.
        /// </summary>
        public void UpdateMeterDataTemplateReading()
        {
            foreach (DataRow dr in _DtbMeterDataSorted.Rows)
            {
                if (SC2120_MeterReading.ReadingTemp.ItemList.Where(i => i.Obis == dr["obis"].ToString() && i.Screen == "Meter Data").FirstOrDefault() != null)
                {
                    int number = SC2120_MeterReading.ReadingTemp.ItemList.FindIndex(a => a.Obis == dr["obis"].ToString() && a.Screen == "Meter Data");
                    SC2120_MeterReading.ReadingTemp.ItemList[number].Enabled = bool.Parse(dr["enabled"].ToString());
                }
            }
        }

        /// <summary>
        /// Creates the default folder under the application base directory if it is missing, and
        /// proposes a timestamped name such as Reading_yyyyMMddHHmmss.prg. On OK the whole
        /// ReadingTemp is serialized to a file whose name is returned, and CompressTemplate writes
        /// it to the chosen path. Cancel writes nothing.
        /// </summary>
        private void SaveMeterDataTemplateReading()
        {
            string FilePath = string.Empty;
            SaveFileDialog saveMeterDataTemplateReading = new SaveFileDialog();
            saveMeterDataTemplateReading.Title = "Save Reading Template";
            saveMeterDataTemplateReading.Filter = "PRG File (*.prg)|*.prg";
            saveMeterDataTemplateReading.SupportMultiDottedExtensions = false;

            string initialPath = string.Format("{0}Meter Template\\Meter Reading Data\\", AppDomain.CurrentDomain.BaseDirectory);
            if (!System.IO.Directory.Exists(initialPath))
            {
                System.IO.Directory.CreateDirectory(initialPath);
            }
            saveMeterDataTemplateReading.InitialDirectory = string.Format(initialPath);
            saveMeterDataTemplateReading.RestoreDirectory = true;
            saveMeterDataTemplateReading.FileName = string.Format("Reading_{0:yyyyMMddHHmmss}.prg", DateTime.Now);
            if (saveMeterDataTemplateReading.ShowDialog() == DialogResult.OK)
            {
                string fileName = DLMSUtil.SerializeObjectToFile(SC2120_MeterReading.ReadingTemp);
                DLMSUtil.CompressTemplate(saveMeterDataTemplateReading.FileName, fileName);
            }
        }

        /// <summary>
        /// Unlike UpdateMeterDataTemplateReading, this matches on OBIS alone and targets
        /// MeterDataItemList, the items last shown. Only the first item with a given OBIS is
        /// updated. It needs ShowItemList to have run once, but before that the sorted table has no
        /// rows, so the loop does nothing.
        /// </summary>
        public void UpdateEnabledForMeterDataList()
        {
            foreach (DataRow ItemRow in _DtbMeterDataSorted.Rows)
            {
                var Item = MeterDataItemList.Where(i => i.Obis == ItemRow["obis"].ToString()).FirstOrDefault();
                if (Item != null)
                {
                    Item.Enabled = Convert.ToBoolean(ItemRow["enabled"]);
                }
            }
        }

        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the edited checkbox value into the bound row first. Without it the row would
            // still hold the old flag when the list is updated.
            dgvMeterData.CloseEditor();
            UpdateEnabledForMeterDataList();
        }

        #region Multi Selection

        /// <summary>
        /// A single selected row is ignored, so normal clicking does not toggle anything.
        /// </summary>
        private void dgvMeterData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (dgvMeterData.SelectedRowsCount > 1)
            {
                int[] SelectedRows = dgvMeterData.GetSelectedRows();
                int checkedCount = 0;

                // Negative handles are group rows; dropping them keeps only data rows in the count
                // and the update.
                SelectedRows = SelectedRows.Where(val => val >= 0).ToArray();

                foreach (int SelectedRow in SelectedRows)
                {
                    int dataSourceRowIndex = dgvMeterData.GetDataSourceRowIndex(SelectedRow);
                    if (Convert.ToBoolean(_DtbMeterDataSorted.Rows[dataSourceRowIndex]["enabled"]))
                    {
                        checkedCount = checkedCount + 1;
                    }
                }

                // If every selected row is enabled, all become disabled; otherwise all become
                // enabled. For example, three selected rows with two enabled all turn enabled, and
                // three enabled rows all turn disabled.
                foreach (int SelectedRow in SelectedRows)
                {
                    if (checkedCount == SelectedRows.Count())
                    {
                        _DtbMeterDataSorted.Rows[dgvMeterData.GetDataSourceRowIndex(SelectedRow)]["enabled"] = false;
                    }
                    else
                    {
                        _DtbMeterDataSorted.Rows[dgvMeterData.GetDataSourceRowIndex(SelectedRow)]["enabled"] = true;
                    }
                }
                // Closes any open editor before copying the flags out, for the same reason as in
                // chkItemEnabled_CheckedChanged.
                dgvMeterData.CloseEditor();
                UpdateEnabledForMeterDataList();
            }
        }

        #endregion

        /// <summary>
        /// Reads four bytes with byteValue[3] as the most significant. {0x01, 0x00, 0x00, 0x00}
        /// builds "00000001", which is 1. Because Convert.ToInt32 with base 16 reads the text as
        /// two's complement, a top byte of 0x80 or more gives a negative result.
        /// </summary>
        private int ByteValue4ToInt(byte[] byteValue)
        {
            return Convert.ToInt32(byteValue[3].ToString("X2") + byteValue[2].ToString("X2") + byteValue[1].ToString("X2") + byteValue[0].ToString("X2"), 16);
        }

        /// <summary>
        /// Concatenates the first six bytes as two-digit uppercase hex in array order. {0x00, 0x01,
        /// 0x0A, 0xFF, 0x10, 0x20} gives "00010AFF1020". An array shorter than six bytes throws.
        /// </summary>
        private string ByteValue6ToCustomerID(byte[] byteValue)
        {
            return byteValue[0].ToString("X2") + byteValue[1].ToString("X2") + byteValue[2].ToString("X2") 
                + byteValue[3].ToString("X2") + byteValue[4].ToString("X2") + byteValue[5].ToString("X2");
        }

        private void checkBoxReadMeterData_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_MeterDataTabPageSX4();
        }

        /// <summary>
        /// A checked box paints the header in two green shades, and an unchecked box in dark gray.
        /// The painting itself is done by SC2120_MeterReading.
        /// </summary>
        public void SetBackColorHeader_MeterDataTabPageSX4()
        {
            if (this.checkBoxReadMeterDataEnabled)
            {
                SC2120_MeterReading.SetBackColorHeader_MeterDataTabPageSX4(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2120_MeterReading.SetBackColorHeader_MeterDataTabPageSX4(Color.DarkGray, Color.DarkGray);
            }
        }

        /// <summary>
        /// Replaces the designer captions with texts looked up by key and country code. The group
        /// and enabled columns are left as they are, since neither shows a caption.
        /// </summary>
        public void SetLang()
        {
            checkBoxReadMeterData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_read_checkbox", SC2000_Main.MainSC.CountryCode);
            lblTipsMultiSelect.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_tip_multi_select", SC2000_Main.MainSC.CountryCode);
            col_meterdata_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meterdata_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meterdata_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meterdata_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meterdata_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meterdata_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        private void dgvMeterData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only value cells of the error-code rows are recoloured; all other cells keep the
            // default look.
            if (e.Column.Name == "col_meterdata_value")
            {
                DataRow dr = dgvMeterData.GetDataRow(e.RowHandle);
                string obis = dr["obis"].ToString().Trim();
                string value = dr["value"].ToString().Trim();

                if (obis == "0.0.96.97.0.255")
                {
                    // White for a blank or all-zero value, red for any other bit pattern. The zero
                    // string has the same length as the loop that builds it in ShowItemList.
                    if (value == "Er000000" || value == "")
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                else if (obis == "0.0.96.97.1.255")
                {
                    if (value == "Er00" || value == "")
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                else if (obis == "0.0.96.97.2.255")
                {
                    // In manufacturer mode the normal pattern for this code is "Er001000", not all
                    // zeros.
                    if (MEATH.DLMSMeter.DLMSCommunication.operate_as_mfg)
                    {
                        if (value == "Er001000" || value == "")
                        {
                            e.Appearance.BackColor = Color.White;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        if (value == "Er000000" || value == "")
                        {
                            e.Appearance.BackColor = Color.White;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }
                else if (obis == "0.0.96.97.3.255")
                {
                    if (value == "Er00000000" || value == "")
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                else if (obis == "0.0.96.97.4.255")
                {
                    if (value == "Er0000" || value == "")
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Authorize levels 1 to 4 select the matching AccessLn field; any other level returns "N".
        /// Callers compare the result to "R", so only an exact "R" unlocks the timestamps in class
        /// 5.
        /// </summary>
        private string AccessRighInfo(byte Level, MEATH.SMTemplate.TemplateAttribute Attribute)
        {
            string msg = "N";
            switch (Level)
            {
                case 1:
                    msg = Attribute.AccessLn1;
                    break;
                case 2:
                    msg = Attribute.AccessLn2;
                    break;
                case 3:
                    msg = Attribute.AccessLn3;
                    break;
                case 4:
                    msg = Attribute.AccessLn4;
                    break;
            }
            return msg;
        }

    }
}
