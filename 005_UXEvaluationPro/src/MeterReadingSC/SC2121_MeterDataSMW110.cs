/*
 * A user control lists meter reading template items in a grouped DevExpress grid, with a checkbox
 * on each row and a master "Read Meter Data" checkbox. ShowItemList filters the template by the
 * meter's phase-wire support and the user's access level, turns each item's raw attribute bytes
 * into display text by interface class and OBIS code, then sorts by group, renumbers and binds the
 * result. Row checkbox edits and multi-row selections change _DtbMeterDataSorted and copy the
 * enabled flags back onto the items held in MeterDataItemList. UpdateMeterDataTemplateReading
 * pushes those flags into SC2120_MeterReading.ReadingTemp, which SaveMeterDataTemplateReading
 * serializes and compresses to a .prg file. ShowItemList must run before the edit handlers fire,
 * because it is the only place that fills MeterDataItemList and _DtbMeterDataSorted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Linq;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterReadingSC
{
    public class SC2121_MeterDataSMW110 : UserControl
    {        
        /// <summary>
        /// The static initializer builds one instance, and each constructor run then replaces this
        /// field with the instance just built, so other screens reach the latest control through
        /// it.
        /// </summary>
        public static SC2121_MeterDataSMW110 _MeterData = new SC2121_MeterDataSMW110();

        #region Private Parameter
        /// <summary>
        /// Holds the template list last passed to ShowItemList; UpdateEnabledForMeterDataList looks
        /// items up here by OBIS, so it stays null until ShowItemList has run.
        /// </summary>
        private List<TemplateItem> MeterDataItemList;
        #endregion

        #region Public Parameter
        /// <summary>
        /// Read-only view of the sorted, renumbered table that the grid is bound to; it is rebuilt
        /// on each ShowItemList call that does not return early.
        /// </summary>
        public DataTable DtbMeterDataSorted
        {
            get { return _DtbMeterDataSorted; }
        }
        /// <summary>
        /// Wraps the "Read Meter Data" checkbox; setting it raises CheckedChanged, which recolours
        /// the tab header.
        /// </summary>
        public bool checkBoxReadMeterDataEnabled
        {
            set
            {
                checkBoxReadMeterData.Checked = value;
            }
            get { return checkBoxReadMeterData.Checked; }
        }
        #endregion

        #region Variable for bind to grid         
        /// <summary>
        /// Working table that ShowItemList fills in template order before sorting; its column order
        /// must match the object arrays passed to Rows.Add.
        /// </summary>
        private System.Data.DataTable DtbMeterData = new DataTable();
        /// <summary>
        /// Sorted copy produced by DataView.ToTable and used as the grid's DataSource, so grid row
        /// edits land here and not in DtbMeterData.
        /// </summary>
        public DataTable _DtbMeterDataSorted = new System.Data.DataTable();
        #endregion
        
        #region Variable for Component
        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraGrid.GridControl dgcMeterData;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterData;

        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_item;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_obis;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_group;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_unit;
        
        private DevExpress.XtraEditors.CheckEdit checkBoxReadMeterData;
        #endregion

        #region Function
        /// <summary>
        /// Expands every group and hides the group column before handing the view to the caller, so
        /// the returned view shows all item rows without the grouping field as a column.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridViewMeterData()
        {
            this.dgvMeterData.ExpandAllGroups();
            this.dgvMeterData.Columns["group"].Visible = false;
            return dgvMeterData;
        }

        /// <summary>
        /// Builds the designer controls before InitializeDataTable, because that method looks up a
        /// grid column that InitializeComponent creates.
        /// </summary>
        public SC2121_MeterDataSMW110()
        {
            InitializeComponent();
            InitializeDataTable();
            _MeterData = this;

            // Disable "Read Meter Data" Option for manufacturing mode
            checkBoxReadMeterData.Enabled = !DLMSCommunication.operate_as_mfg;
        }

        /// <summary>
        /// Column order here fixes the positions used by every Rows.Add array below: enabled,
        /// number, item, obis, value, unit, remark, group.
        /// </summary>
        private void InitializeDataTable()
        {
            DtbMeterData.Columns.Add("enabled", typeof(bool));
            DtbMeterData.Columns.Add("number", typeof(int));
            DtbMeterData.Columns.Add("item", typeof(string));
            DtbMeterData.Columns.Add("obis", typeof(string));
            DtbMeterData.Columns.Add("value", typeof(string));
            DtbMeterData.Columns.Add("unit", typeof(string));
            DtbMeterData.Columns.Add("remark", typeof(string));
            DtbMeterData.Columns.Add("group", typeof(string));

            // The show_obis app setting must exist and read "true" or "false", since bool.Parse
            // throws on a missing or other value; "false" hides the grid column bound to obis.
            if (!bool.Parse(System.Configuration.ConfigurationManager.AppSettings["show_obis"]))
            {
                this.dgvMeterData.Columns["obis"].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from a template list; an "INCOMPLETE" status returns at once and
        /// leaves the previous grid and MeterDataItemList untouched.
        /// </summary>
        public void ShowItemList(List<TemplateItem> meterDataTemplate, string readStatus)
        {
            if (readStatus == "INCOMPLETE")
                return;

            // Keeps a reference to the caller's list so later checkbox changes can set Enabled on
            // these same items.
            MeterDataItemList = meterDataTemplate;

            // Clearing first means each call replaces all rows, including any PC date/time row
            // added earlier.
            DtbMeterData.Rows.Clear();

            foreach (TemplateItem item in meterDataTemplate)
            {
                if (item.Active)
                {
                    // Takes the first support entry whose phase-wire text contains the current
                    // reading template's phase-wire; items with no such entry, or whose status
                    // contains "N", get no row at all.
                    SupportMeter supportInfo = item.SupportMeterList
                    .Where(m => m.MeterPhaseWire.Contains(SC2120_MeterReading._ReadingTemp.MeterPhaseWire)).FirstOrDefault();
                    if (supportInfo != null && !supportInfo.SupportStatus.Contains("N"))
                    {
                        // Access strings for levels 1 to 4 come from attribute entry 1; accessL4
                        // is also checked below, whatever the current level.
                        string accessL1 = item.AttributeList[1].AccessLn1;
                        string accessL2 = item.AttributeList[1].AccessLn2;
                        string accessL3 = item.AttributeList[1].AccessLn3;
                        string accessL4 = item.AttributeList[1].AccessLn4;
                        string access = string.Empty;

                        // An AuthorizeLevel outside 1 to 4 leaves access empty, so the "N" test
                        // below is false and the item is shown.
                        switch (SC2000_Main.AuthorizeLevel)
                        {
                            case 1:
                                access = accessL1;
                                break;
                            case 2:
                                access = accessL2;
                                break;
                            case 3:
                                access = accessL3;
                                break;
                            case 4:
                                access = accessL4;
                                break;
                        }

                        // Items the current level may not access are marked disabled and get no
                        // row in the grid.
                        if (access.Contains("N"))
                        {
                            item.Enabled = false;
                        }
                        else
                        {
                            string value = "";
                            string strUnit = "";
                            string strRemark = "";
                            // For classes 3 and 4, attribute 2's composite holds the scaler at
                            // element 0 and the unit code at element 1; attribute 1's bytes give
                            // the raw number, which is then formatted with that scaler. An empty
                            // composite or a null scaler leaves value, unit and remark blank.
                            if (item.InterfaceClass == 3 || item.InterfaceClass == 4)
                            {
                                if (item.AttributeList[2].Value.CompositeValue.Count > 0 && item.AttributeList[2].Value.CompositeValue[0].AnyValue != null)
                                {
                                    strUnit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                                    double dScaler = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                    value = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.ByteValue.Length, 0), dScaler);
                                }
                                else
                                {
                                    value = "";
                                    strUnit = "";
                                    strRemark = "";
                                }
                                
                            }
                            else if (item.InterfaceClass == 5)
                            {

                                // For these listed OBIS codes two readings, from attributes 1 and
                                // 2, share attribute 3's scaler and unit and are shown as "first |
                                // second", with their remarks joined the same way; if the
                                // composite is empty or its scaler is null, all three cells stay
                                // blank.
                                if (item.Obis == "1.0.1.4.0.255" || item.Obis == "1.0.2.4.0.255"
                                || item.Obis == "1.0.3.4.0.255" || item.Obis == "1.0.4.4.0.255"
                                || item.Obis == "1.0.5.4.0.255" || item.Obis == "1.0.6.4.0.255"
                                || item.Obis == "1.0.7.4.0.255" || item.Obis == "1.0.8.4.0.255"
                                || item.Obis == "1.0.16.4.0.255" || item.Obis == "1.0.132.4.0.255")
                                {
                                    if (item.AttributeList[3].Value.CompositeValue.Count > 0 && item.AttributeList[3].Value.CompositeValue[0].AnyValue != null)
                                    {
                                        strUnit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[3].Value.CompositeValue[1].AnyValue));
                                        double  dScaler = Convert.ToDouble(item.AttributeList[3].Value.CompositeValue[0].AnyValue);
                                        string stringValue = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType,
                                        item.AttributeList[1].Value.DataLength, 0);

                                        value = SC2120_MeterReading.FormatingNumberByScaler(stringValue, dScaler);


                                        stringValue = DLMSConvert.ToStringValue(item.AttributeList[2].Value.ByteValue, item.AttributeList[2].Value.DataType,
                                        item.AttributeList[2].Value.DataLength, 0);

                                        value += " | " + SC2120_MeterReading.FormatingNumberByScaler(stringValue, dScaler);

                                        strRemark =item.AttributeList[1].Remark +" | " + item.AttributeList[2].Remark;
                                    }
                                }
                                else if (item.AttributeList[3].Value.CompositeValue.Count > 0)
                                {
                                    strUnit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[3].Value.CompositeValue[1].AnyValue));
                                    double dScaler = Convert.ToDouble(item.AttributeList[3].Value.CompositeValue[0].AnyValue);
                                    value = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, 0), dScaler);
                                }
                            }
                            else if (item.InterfaceClass == 1)
                            {
                                // Class 1 items are formatted per OBIS code; each branch yields an
                                // empty value when attribute 1 has no bytes.
                                if ((item.Obis == "0.0.96.1.3.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        // Only the first byte is read: 0 gives "1P2W", 2 gives
                                        // "3P4W", and any other value leaves the cell empty.
                                        Byte HardwareID = (Byte)item.AttributeList[1].Value.ByteValue[0];
                                        if (HardwareID == 0)
                                        {
                                            value = "1P2W";
                                        }
                                        else if (HardwareID == 2)
                                        {
                                            value = "3P4W";
                                        }
                                    }
                                }
                                else if ((item.Obis == "0.0.96.1.0.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        value = DLMSMeter.ConvertMeterSerialNumber(item.AttributeList[1].Value.ByteValue);
                                    }
                                }
                                else if ((item.Obis == "1.0.0.0.1.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        // Shown as twelve upper-case hex digits; see
                                        // ByteValue6ToCustomerID.
                                        value = ByteValue6ToCustomerID(item.AttributeList[1].Value.ByteValue);
                                    }
                                }
                                else if ((item.Obis == "0.0.96.97.0.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        string bit = string.Empty;
                                        // HexToBit_Reverse yields one entry per bit; the loop
                                        // reads entries 6 down to 0, giving seven digits. For
                                        // example, entries 1,0,0,0,0,0,0 in positions 0 to 6 give
                                        // "Er0000001".
                                        byte[] eventByte = DLMSConvert.HexToBit_Reverse(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataLength);
                                        for (int j = 7; j > 0; j--)
                                        {
                                            bit = bit + eventByte[j - 1].ToString();
                                        }

                                        value = "Er" + bit;
                                    }
                                }
                                else if ((item.Obis == "1.0.199.128.134.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        // Reads the first eight bytes as an unsigned 64-bit
                                        // integer in the machine's byte order, then pads to at
                                        // least eleven digits, so 42 shows as "00000000042".
                                        UInt64 temp = BitConverter.ToUInt64(item.AttributeList[1].Value.ByteValue, 0);
                                        value = temp.ToString("00000000000");
                                    }
                                }
                                else if ((item.Obis == "1.0.0.2.0.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        // The first three bytes are shown as decimal numbers
                                        // joined by dots, e.g. 1, 2, 3 gives "1.2.3".
                                        value = string.Format("{0}.{1}.{2}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2]);
                                    }
                                }
                                else if ((item.Obis == "0.0.96.51.0.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        // The first five bytes are shown as decimal numbers joined
                                        // by dots.
                                        value = string.Format("{0}.{1}.{2}.{3}.{4}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2], item.AttributeList[1].Value.ByteValue[3], item.AttributeList[1].Value.ByteValue[4]);
                                    }
                                }
                                else if ((item.Obis == "0.0.96.50.1.255"))
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                    }
                                    else
                                    {
                                        // The first eleven bytes are shown as decimal numbers
                                        // separated by " | ", with attribute 1's remark beside
                                        // them.
                                        value = string.Format("{0} | {1} | {2} | {3} | {4} | {5} | {6} | {7} | {8} | {9} | {10}", item.AttributeList[1].Value.ByteValue[0], item.AttributeList[1].Value.ByteValue[1], item.AttributeList[1].Value.ByteValue[2], item.AttributeList[1].Value.ByteValue[3], item.AttributeList[1].Value.ByteValue[4], item.AttributeList[1].Value.ByteValue[5], item.AttributeList[1].Value.ByteValue[6], item.AttributeList[1].Value.ByteValue[7], item.AttributeList[1].Value.ByteValue[8], item.AttributeList[1].Value.ByteValue[9], item.AttributeList[1].Value.ByteValue[10]);
                                        strRemark = item.AttributeList[1].Remark;
                                    }
                                }
                                else
                                {
                                    if (item.AttributeList[1].Value.ByteValue == null)
                                    {
                                        value = "";
                                        strRemark = "";
                                    }
                                    else
                                    {
                                        // Any other class 1 item goes through the generic
                                        // converter, which also takes the octet-string type into
                                        // account.
                                        value = DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue, item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.DataLength, item.AttributeList[1].Value.OctetStringType);
                                        strRemark = item.AttributeList[1].Remark;
                                    }
                                }                                
                            }
                            else if (item.InterfaceClass == 8)
                            {
                                // Class 8 uses the display text already stored on attribute 1;
                                // other interface classes leave value empty.
                                value = item.AttributeList[1].Value.DisplayValue;
                            }


                            // Disabled items still get a row, so the user can tick them again, but
                            // their value, unit and remark are blanked.
                            if (!item.Enabled)
                            {
                                value = "";
                                strUnit = "";
                                strRemark = "";
                            }
                            // On hardware version "1" with the multiple-model read switch on,
                            // items that level 4 may not access show "N/A" when enabled and blank
                            // cells when disabled, overriding the value formatted above.
                            if (DLMSCommunication.support_switch_read_multiple_model
                            && SC2000_Main.Meter.Communication.HardWareVersion == "1"
                            && accessL4 == "N")
                            {
                                if (item.Enabled)
                                {
                                    value = "N/A";
                                }                                
                                else
                                {
                                    value = "";
                                    strUnit = "";
                                    strRemark = "";
                                }
                            }

                            // Values must follow the column order set in InitializeDataTable.
                            DtbMeterData.Rows.Add(new object[] { item.Enabled,
                                                                   item.Number,
                                                                   item.Name,
                                                                   item.Obis,
                                                                   value,
                                                                   strUnit,
                                                                   strRemark,
                                                                   item.Group});
                        }
                    }

                }
            }

            // Only a "COMPLETE" read adds the PC date/time row; any status other than "INCOMPLETE"
            // or "COMPLETE" rebuilds the grid without it.
            if (readStatus == "COMPLETE")
            {
                // Add PC Date & Time if show basic meter info exist
                bool DisplayBasicInfo = false;

                // Stops at the first enabled row and appends one extra row there, so at most one
                // PC date/time row is added, and none if every row is disabled.
                foreach (DataRow item in DtbMeterData.Rows)
                {
                    DisplayBasicInfo = DisplayBasicInfo | Convert.ToBoolean(item["enabled"].ToString());
                    if (DisplayBasicInfo)
                    {
                        // The quoted slashes keep "/" as the separator whatever the current
                        // culture's date separator is, e.g. "05/03/2024 14:07:09".
                        string datetimePCMeterReading = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                        DtbMeterData.Rows.Add(new object[] { true,
                                                                   0,
                                                                   "PC Date/Time of Meter Reading",
                                                                   "",
                                                                   datetimePCMeterReading,
                                                                   "",
                                                                   "",
                                                                   "Basic Meter Information"});
                        break;
                    }

                }

            }
       
            // Sorting by group brings each group's rows together, so the numbering below runs
            // across groups in display order; the added PC row's 0 is overwritten here too.
            DataView dv = new DataView(DtbMeterData);
            dv.Sort = "group ASC";

            int i = 1;
            foreach (DataRowView row in dv)
            {
                // Writing through the view changes the rows in DtbMeterData, and ToTable then
                // copies them in sorted order into the bound table.
                row.Row["number"] = i;
                i++;

            }

            _DtbMeterDataSorted = dv.ToTable();

            //Grid View Binding             
            dgcMeterData.DataSource = _DtbMeterDataSorted;
            // Grouping is reset before setting group as the only grouping column; GroupFormat
            // "{1}" shows just the group value in each group row.
            dgvMeterData.ClearGrouping();
            this.dgvMeterData.Columns["group"].GroupIndex = 0;
            this.dgvMeterData.GroupFormat = "{1}";
            dgvMeterData.ExpandAllGroups();

        }

        /// <summary>
        /// Copies each row's checkbox onto the first ReadingTemp item with the same OBIS on the
        /// "Meter Data" screen; rows whose OBIS matches none are skipped, and duplicate OBIS codes
        /// only ever reach the first match.
        /// </summary>
        public void UpdateMeterDataTemplateReading()
        {
            foreach (DataRow dr in _DtbMeterDataSorted.Rows)
            {               
                TemplateItem item = SC2120_MeterReading.ReadingTemp.ItemList.Where(i => i.Obis == dr["obis"].ToString()
                                                                                        && i.Screen== "Meter Data").FirstOrDefault();
                if (item != null)
                {
                    // Looks the index up again with the same test, so it points at the item found
                    // just above.
                    int index = SC2120_MeterReading.ReadingTemp.ItemList.FindIndex(a => a.Obis == dr["obis"].ToString()
                                                                                        && a.Screen == "Meter Data");
                    SC2120_MeterReading.ReadingTemp.ItemList[index].Enabled = bool.Parse(dr["enabled"].ToString());
                }
            }           
        }

        /// <summary>
        /// Lets the user pick a .prg file, defaulting to a timestamped name in the "Meter
        /// Template\Meter Reading Data" folder under the app base directory, which is created if
        /// absent; nothing is written if the dialog is cancelled.
        /// </summary>
        private void SaveMeterDataTemplateReading()
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = "Save Reading Template";
            saveDialog.Filter = "PRG File (*.prg)|*.prg";
            saveDialog.SupportMultiDottedExtensions = false;
            string folderPath = AppDomain.CurrentDomain.BaseDirectory + "Meter Template\\Meter Reading Data\\";
            if (!System.IO.Directory.Exists(folderPath))
            {
                System.IO.Directory.CreateDirectory(folderPath);
            }
            saveDialog.InitialDirectory = string.Format(folderPath);
            saveDialog.RestoreDirectory = true;
            string defaultFileName = string.Format("Reading_{0:yyyyMMddHHmmss}.prg", DateTime.Now);
            saveDialog.FileName = defaultFileName;
           
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Serializes the whole ReadingTemp, so UpdateMeterDataTemplateReading should run
                // first for the grid's checkboxes to be saved.
                string strTemplateFormat = DLMSUtil.SerializeObjectToFile(SC2120_MeterReading.ReadingTemp);
                DLMSUtil.CompressTemplate(saveDialog.FileName, strTemplateFormat);
            }           
        }

        /// <summary>
        /// Copies each grid row's enabled flag onto the first item in MeterDataItemList with the
        /// same OBIS; it reads the bound table, so pending cell edits must be committed first.
        /// </summary>
        public void UpdateEnabledForMeterDataList()
        {
            foreach (DataRow ItemRow in _DtbMeterDataSorted.Rows)
            {
                TemplateItem Item = MeterDataItemList.Where(i => i.Obis == ItemRow["obis"].ToString()).FirstOrDefault();
                if (Item != null)
                {
                    Item.Enabled = Convert.ToBoolean(ItemRow["enabled"]);
                }
            }

        }
        #endregion

        #region Component Designer
        /// <summary>
        /// Standard designer disposal of the components container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created and configured in InitializeComponent but not added to the grid's repository;
        /// the enabled column uses repoItemCheckEnable.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkItemEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_enabled;
        private DevExpress.XtraGrid.Columns.GridColumn col_meterdata_remark;
        private System.Windows.Forms.Label lblTipsMultiSelect;
        /// <summary>
        /// In-place checkbox editor for the enabled column; its CheckedChanged is wired to
        /// chkItemEnabled_CheckedChanged.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoItemCheckEnable;        

        /// <summary>
        /// Designer layout; each grid column's FieldName must match a DataTable column name for
        /// binding to work, and the group column has no VisibleIndex, so it stays hidden until
        /// grouping uses it.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkItemEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dgcMeterData = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemCheckEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_meterdata_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meterdata_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkBoxReadMeterData = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipsMultiSelect = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadMeterData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkItemEnabled
            // 
            this.chkItemEnabled.AutoHeight = false;
            this.chkItemEnabled.Caption = "Check";
            this.chkItemEnabled.Name = "chkItemEnabled";
            this.chkItemEnabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // dgcMeterData
            // 
            this.dgcMeterData.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.dgcMeterData.Location = new System.Drawing.Point(10, 49);
            this.dgcMeterData.MainView = this.dgvMeterData;
            this.dgcMeterData.Name = "dgcMeterData";
            this.dgcMeterData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemCheckEnable});
            this.dgcMeterData.Size = new System.Drawing.Size(1035, 398);
            this.dgcMeterData.TabIndex = 1;
            this.dgcMeterData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterData});
            // 
            // dgvMeterData
            // 
            this.dgvMeterData.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMeterData.Appearance.Empty.Options.UseBackColor = true;
            this.dgvMeterData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_meterdata_number,
            this.col_meterdata_item,
            this.col_meterdata_obis,
            this.col_meterdata_value,
            this.col_meterdata_unit,
            this.col_meterdata_remark,
            this.col_meterdata_group});
            this.dgvMeterData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterData.GridControl = this.dgcMeterData;
            this.dgvMeterData.Name = "dgvMeterData";
            this.dgvMeterData.OptionsCustomization.AllowColumnMoving = false;
            this.dgvMeterData.OptionsCustomization.AllowFilter = false;
            this.dgvMeterData.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterData.OptionsCustomization.AllowSort = false;
            this.dgvMeterData.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvMeterData.OptionsFilter.AllowFilterEditor = false;
            this.dgvMeterData.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvMeterData.OptionsFilter.AllowMRUFilterList = false;
            this.dgvMeterData.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvMeterData.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvMeterData.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvMeterData.OptionsFind.AllowFindPanel = false;
            this.dgvMeterData.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterData.OptionsFind.HighlightFindResults = false;
            this.dgvMeterData.OptionsFind.ShowClearButton = false;
            this.dgvMeterData.OptionsFind.ShowCloseButton = false;
            this.dgvMeterData.OptionsFind.ShowFindButton = false;
            this.dgvMeterData.OptionsHint.ShowCellHints = false;
            this.dgvMeterData.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvMeterData.OptionsHint.ShowFooterHints = false;
            this.dgvMeterData.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterData.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterData.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterData.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterData.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterData.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterData.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterData.OptionsSelection.MultiSelect = true;
            this.dgvMeterData.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvMeterData.OptionsView.ColumnAutoWidth = false;
            this.dgvMeterData.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvMeterData.OptionsView.ShowDetailButtons = false;
            this.dgvMeterData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterData.OptionsView.ShowGroupPanel = false;
            this.dgvMeterData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterData_SelectionChanged);
            // 
            // col_enabled
            // 
            this.col_enabled.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled.ColumnEdit = this.repoItemCheckEnable;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.MaxWidth = 20;
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.OptionsColumn.ShowCaption = false;
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 20;
            // 
            // repoItemCheckEnable
            // 
            this.repoItemCheckEnable.AutoHeight = false;
            this.repoItemCheckEnable.Caption = "Check";
            this.repoItemCheckEnable.Name = "repoItemCheckEnable";
            this.repoItemCheckEnable.CheckedChanged += new System.EventHandler(this.chkItemEnabled_CheckedChanged);
            // 
            // col_meterdata_number
            // 
            this.col_meterdata_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_number.Caption = "No.";
            this.col_meterdata_number.FieldName = "number";
            this.col_meterdata_number.MaxWidth = 40;
            this.col_meterdata_number.MinWidth = 40;
            this.col_meterdata_number.Name = "col_meterdata_number";
            this.col_meterdata_number.OptionsColumn.AllowEdit = false;
            this.col_meterdata_number.OptionsColumn.AllowFocus = false;
            this.col_meterdata_number.Visible = true;
            this.col_meterdata_number.VisibleIndex = 1;
            this.col_meterdata_number.Width = 40;
            // 
            // col_meterdata_item
            // 
            this.col_meterdata_item.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_item.Caption = "Item";
            this.col_meterdata_item.FieldName = "item";
            this.col_meterdata_item.MinWidth = 320;
            this.col_meterdata_item.Name = "col_meterdata_item";
            this.col_meterdata_item.OptionsColumn.AllowEdit = false;
            this.col_meterdata_item.OptionsColumn.AllowFocus = false;
            this.col_meterdata_item.Visible = true;
            this.col_meterdata_item.VisibleIndex = 2;
            this.col_meterdata_item.Width = 334;
            // 
            // col_meterdata_obis
            // 
            this.col_meterdata_obis.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_obis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_obis.Caption = "OBIS Code";
            this.col_meterdata_obis.FieldName = "obis";
            this.col_meterdata_obis.MinWidth = 110;
            this.col_meterdata_obis.Name = "col_meterdata_obis";
            this.col_meterdata_obis.OptionsColumn.AllowEdit = false;
            this.col_meterdata_obis.OptionsColumn.AllowFocus = false;
            this.col_meterdata_obis.Visible = true;
            this.col_meterdata_obis.VisibleIndex = 3;
            this.col_meterdata_obis.Width = 110;
            // 
            // col_meterdata_value
            // 
            this.col_meterdata_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_meterdata_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_value.Caption = "Value";
            this.col_meterdata_value.FieldName = "value";
            this.col_meterdata_value.MinWidth = 180;
            this.col_meterdata_value.Name = "col_meterdata_value";
            this.col_meterdata_value.OptionsColumn.AllowEdit = false;
            this.col_meterdata_value.OptionsColumn.AllowFocus = false;
            this.col_meterdata_value.Visible = true;
            this.col_meterdata_value.VisibleIndex = 4;
            this.col_meterdata_value.Width = 180;
            // 
            // col_meterdata_unit
            // 
            this.col_meterdata_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_unit.Caption = "Unit";
            this.col_meterdata_unit.FieldName = "unit";
            this.col_meterdata_unit.MaxWidth = 60;
            this.col_meterdata_unit.MinWidth = 60;
            this.col_meterdata_unit.Name = "col_meterdata_unit";
            this.col_meterdata_unit.OptionsColumn.AllowEdit = false;
            this.col_meterdata_unit.OptionsColumn.AllowFocus = false;
            this.col_meterdata_unit.Visible = true;
            this.col_meterdata_unit.VisibleIndex = 5;
            this.col_meterdata_unit.Width = 60;
            // 
            // col_meterdata_remark
            // 
            this.col_meterdata_remark.AppearanceCell.Options.UseTextOptions = true;
            this.col_meterdata_remark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meterdata_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_remark.Caption = "Remark";
            this.col_meterdata_remark.FieldName = "remark";
            this.col_meterdata_remark.MinWidth = 200;
            this.col_meterdata_remark.Name = "col_meterdata_remark";
            this.col_meterdata_remark.OptionsColumn.AllowEdit = false;
            this.col_meterdata_remark.OptionsColumn.ReadOnly = true;
            this.col_meterdata_remark.Visible = true;
            this.col_meterdata_remark.VisibleIndex = 6;
            this.col_meterdata_remark.Width = 500;
            // 
            // col_meterdata_group
            // 
            this.col_meterdata_group.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meterdata_group.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meterdata_group.FieldName = "group";
            this.col_meterdata_group.Name = "col_meterdata_group";
            // 
            // checkBoxReadMeterData
            // 
            this.checkBoxReadMeterData.Location = new System.Drawing.Point(8, 11);
            this.checkBoxReadMeterData.Name = "checkBoxReadMeterData";
            this.checkBoxReadMeterData.Properties.Caption = "Read Meter Data";
            this.checkBoxReadMeterData.Size = new System.Drawing.Size(211, 19);
            this.checkBoxReadMeterData.TabIndex = 3;
            this.checkBoxReadMeterData.CheckedChanged += new System.EventHandler(this.checkBoxReadMeterData_CheckedChanged);
            // 
            // lblTipsMultiSelect
            // 
            this.lblTipsMultiSelect.AutoSize = true;
            this.lblTipsMultiSelect.Location = new System.Drawing.Point(7, 33);
            this.lblTipsMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsMultiSelect.Name = "lblTipsMultiSelect";
            this.lblTipsMultiSelect.Size = new System.Drawing.Size(375, 13);
            this.lblTipsMultiSelect.TabIndex = 8;
            this.lblTipsMultiSelect.Text = "Tips: For mult-selection, select row then hold Shift key and then select last row";
            this.lblTipsMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2121_MeterDataSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTipsMultiSelect);
            this.Controls.Add(this.dgcMeterData);
            this.Controls.Add(this.checkBoxReadMeterData);
            this.Name = "SC2121_MeterDataSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1045, 462);
            ((System.ComponentModel.ISupportInitialize)(this.chkItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemCheckEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadMeterData.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event
        /// <summary>
        /// CloseEditor commits the in-place checkbox value into the bound row; without it
        /// UpdateEnabledForMeterDataList would read the old value.
        /// </summary>
        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            dgvMeterData.CloseEditor();
            UpdateEnabledForMeterDataList();
        }

        /// <summary>
        /// Selecting more than one row toggles all of them at once: if every selected data row is
        /// enabled they are all disabled, otherwise all are enabled. For example, with three rows
        /// selected and two enabled, all three become enabled.
        /// </summary>
        private void dgvMeterData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgvMeterData.SelectedRowsCount > 1)
            {
                int[] selectedRowArray = dgvMeterData.GetSelectedRows();
                int iEnableChecked = 0;

                // Negative handles are group rows in the grouped view and have no data row, so
                // they are dropped before mapping.
                selectedRowArray = selectedRowArray.Where(val => val >= 0).ToArray();

                foreach (int row in selectedRowArray)
                {                    
                    // Maps the visible row handle to its position in _DtbMeterDataSorted, since
                    // grouping changes display order.
                    int index = dgvMeterData.GetDataSourceRowIndex(row);
                    if (Convert.ToBoolean(_DtbMeterDataSorted.Rows[index]["enabled"]))
                    {
                        iEnableChecked++;
                    }
                }

                foreach (int rowVal in selectedRowArray)
                {                    
                    if (iEnableChecked == selectedRowArray.Count())
                    {
                        _DtbMeterDataSorted.Rows[dgvMeterData.GetDataSourceRowIndex(rowVal)]["enabled"] = false;
                    }
                    else
                    {
                        _DtbMeterDataSorted.Rows[dgvMeterData.GetDataSourceRowIndex(rowVal)]["enabled"] = true;
                    }
                }
                // Commits any open editor and then copies the new flags onto the template items.
                dgvMeterData.CloseEditor();
                UpdateEnabledForMeterDataList();
            }
        }

        /// <summary>
        /// Builds a hex string from bytes 3 down to 0, so the array is read little-endian: 78 56 34
        /// 12 (hex) gives 0x12345678, and FF FF FF FF gives -1, because a base-16 Convert.ToInt32
        /// yields the two's-complement value.
        /// </summary>
        private int ByteValue4ToInt(byte[] byteValue)
        {
            return Convert.ToInt32(byteValue[3].ToString("X2") + byteValue[2].ToString("X2") + byteValue[1].ToString("X2") + byteValue[0].ToString("X2"), 16);
        }

        /// <summary>
        /// Joins the first six bytes in array order as two upper-case hex digits each, e.g. 01 23
        /// 45 67 89 AB gives "0123456789AB".
        /// </summary>
        private string ByteValue6ToCustomerID(byte[] byteValue)
        {
            return byteValue[0].ToString("X2") + byteValue[1].ToString("X2") + byteValue[2].ToString("X2") + byteValue[3].ToString("X2") + byteValue[4].ToString("X2") + byteValue[5].ToString("X2");
        }

        private void checkBoxReadMeterData_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_MeterDataTabPage();
        }

        /// <summary>
        /// Recolours the meter data tab header on SC2120_MeterReading: one pair of colours when
        /// reading is checked, dark gray when not.
        /// </summary>
        public void SetBackColorHeader_MeterDataTabPage()
        {
            if (checkBoxReadMeterDataEnabled)
            {
                SC2120_MeterReading.SetBackColorHeader_MeterDataTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2120_MeterReading.SetBackColorHeader_MeterDataTabPage(Color.DarkGray, Color.DarkGray);
            }
        }
        #endregion

        #region Language
        /// <summary>
        /// Replaces the checkbox, tip and column captions with text from the language table for the
        /// current country code; the enabled and group columns get no caption.
        /// </summary>
        public void SetLang()
        {
            this.checkBoxReadMeterData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_read_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblTipsMultiSelect.Text = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_tip_multi_select", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_meter_data_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
        }
        #endregion
    }
}
