/*
 * Shows instantaneous meter values in a grid and reads them from the meter again and again at a
 * chosen interval. ShowItemList turns template items into display rows and binds a renumbered copy
 * of them to the grid. Checkbox and multi-select edits in that copy are written back to the
 * template items' Enabled flags. The Read button copies those flags into
 * SC2120_MeterReading.ReadingTemp, picks the supported items and starts a BackgroundWorker that
 * connects, reads each enabled item, then waits until a timer-driven seconds counter passes the
 * interval. Its completion handler redraws the grid and then either starts the next worker or
 * disconnects and restores the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Drawing;
using System.Reflection;

using DevExpress.Utils;

using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;

using MEATH;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2124_InstantaneousDataSX4 : UserControl
    {
        /// <summary>
        /// Holds the most recently built instance. The static initializer builds one instance, and
        /// every later constructor call replaces it with itself.
        /// </summary>
        public static SC2124_InstantaneousDataSX4 _InstantaneousValue = new SC2124_InstantaneousDataSX4();

        public SC2124_InstantaneousDataSX4()
        {
            InitializeComponent();
            // Builds the table columns before anything is shown. The names match the grid columns'
            // FieldName values, so the grid binds to them by name.
            InitializeDataTable();
            _InstantaneousValue = this;

            // When the communication layer operates as mfg, the read checkbox is greyed out and
            // stays at its current state.
            checkBoxReadInstantaneousData.Enabled = !DLMSCommunication.operate_as_mfg;
        }
        /// <summary>
        /// Working table that ShowItemList fills. It is never bound directly, because the grid
        /// shows a copy made from it.
        /// </summary>
        DataTable DtbInstantaneousValue = new DataTable();
        /// <summary>
        /// The table actually bound to the grid. The checkbox edits land here, and the methods that
        /// write back Enabled flags read from this table.
        /// </summary>
        public DataTable _DtbInstantaneousValueSorted = new DataTable();
        /// <summary>
        /// Items chosen for the current read cycle. The worker reads them and the completion
        /// handler passes them to ShowItemList.
        /// </summary>
        private List<MEATH.SMTemplate.TemplateItem> PqmDataItemList = new List<MEATH.SMTemplate.TemplateItem>();
        /// <summary>
        /// Template list last passed to ShowItemList. Its items receive the Enabled flags edited in
        /// the grid.
        /// </summary>
        private List<MEATH.SMTemplate.TemplateItem> InstantaneousValueItemList;
        public DataTable DtbMeterDataSorted { get { return _DtbInstantaneousValueSorted; } }
        private string MeterSerial = "       ";
        /// <summary>
        /// A new worker is created for every read cycle, and this field always refers to the latest
        /// one so it can be cancelled.
        /// </summary>
        BackgroundWorker Read_InstantaneousValue_Item;
        /// <summary>
        /// Set by the Stop button and checked by the worker after each item and by the completion
        /// handler, which then ends the cycle.
        /// </summary>
        private bool _Stop;
        /// <summary>
        /// Interval in seconds, taken from the interval text box each time the Read/Stop button is
        /// clicked.
        /// </summary>
        private int TimerCounterCompare = 15;
        /// <summary>
        /// Static seconds counter. Timer ticks increment it and it is reset to 0 when a cycle
        /// starts, so it measures time since the current cycle began.
        /// </summary>
        static int TimerCouter = 0;
        /// <summary>
        /// Result of the last GetData call. If it is false, the completion handler disconnects
        /// instead of starting another cycle.
        /// </summary>
        private bool _ReadStatus;
        private bool _isAutoSyncTimeEnabled;
        private string _MeterDateTimeResult;
        private string _PcDateTimeResult;
        private string ReadText = "Read";
        private string StopText = "Stop";
        private string LastReadingText = "Last Reading : ";


        public bool checkBoxReadInstantaneousValueEnabled
        {
            get { return checkBoxReadInstantaneousData.Checked; }
            set { checkBoxReadInstantaneousData.Checked = value; }
        }


        /// <summary>
        /// Expands all groups before returning the view, so a caller working through its rows sees
        /// every data row and not collapsed group rows.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView DataGridViewInstantaneousData()
        {
            dgvInstantaneousValue.ExpandAllGroups();
            return dgvInstantaneousValue;
        }

        /// <summary>
        /// Maps a phase-wire name to the index used in an item's SupportMeterList, using the shared
        /// mapping in SC2120_MeterReading.
        /// </summary>
        private int MeterPhaseWireIndex(string MeterPhaseWireName)
        {
            return SC2120_MeterReading.MeterPhaseWireIndex(MeterPhaseWireName);
        }

        public string IntervalTime
        {
            get { return this.textEditIntervalTime.Text; }
            set { this.textEditIntervalTime.Text = value; }
        }
        #region read reactive energy

        /// <summary>
        /// Table columns in the order ShowItemList adds values: enabled, number, item, obis, value,
        /// unit, remark.
        /// </summary>
        private void InitializeDataTable()
        {
            DtbInstantaneousValue.Columns.Add("enabled", typeof(Boolean));
            DtbInstantaneousValue.Columns.Add("number", typeof(int));
            DtbInstantaneousValue.Columns.Add("item", typeof(string));
            DtbInstantaneousValue.Columns.Add("obis", typeof(string));
            DtbInstantaneousValue.Columns.Add("value", typeof(string));
            DtbInstantaneousValue.Columns.Add("unit", typeof(string));
            DtbInstantaneousValue.Columns.Add("remark", typeof(string));
            // Hides the OBIS grid column when the show_obis app setting is false. bool.Parse
            // throws if the setting is missing or is not "true" or "false", which stops
            // construction.
            if (!bool.Parse(ConfigurationManager.AppSettings["show_obis"]))
            {
                dgvInstantaneousValue.Columns["obis"].Visible = false;
            }
        }
        /// <summary>
        /// An "INCOMPLETE" status leaves the grid and InstantaneousValueItemList untouched. Any
        /// other status, including the empty string passed after a read, rebuilds every row.
        /// </summary>
        public void ShowItemList(List<MEATH.SMTemplate.TemplateItem> InstantaneousValueTemplate, string readStatus)
        {
            if (readStatus == "INCOMPLETE")
            {
                return;
            }
            InstantaneousValueItemList = InstantaneousValueTemplate;

            // Rows are cleared first, so each call builds the table from scratch and repeated
            // calls never duplicate rows.
            this.DtbInstantaneousValue.Rows.Clear();
            foreach (MEATH.SMTemplate.TemplateItem Item in InstantaneousValueTemplate)
            {
                if (Item.Active == true)
                {
                    // For a 1P2W reading template, items whose first support entry is "N" are left
                    // out of the grid. Inactive items are always left out.
                    if ((SC2120_MeterReading.ReadingTemp.MeterPhaseWire == "1P2W") && (Item.SupportMeterList[0].SupportStatus == "N"))
                    {
                        continue;
                    }
                    string ItemValue = "";
                    string ItemUnit = "";
                    string ItemRemark = "";
                    // Interface classes 3 and 4 keep scalar and unit as a pair in attribute index
                    // 2: element 0 is the power-of-ten scalar and element 1 is the unit code.
                    if ((Item.InterfaceClass == 3) || (Item.InterfaceClass == 4))
                    {
                        if (Item.AttributeList[2].Value.CompositeValue.Count > 0 && Item.AttributeList[2].Value.CompositeValue[0].AnyValue != null)
                        {
                            ItemUnit = DLMSConvert.ToUnitString(Convert.ToInt32(Item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                            double ItemScalar = Convert.ToDouble(Item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                            string RawValue = DLMSConvert.ToStringValue(Item.AttributeList[1].Value.ByteValue, Item.AttributeList[1].Value.DataType, Item.AttributeList[1].Value.ByteValue.Length, 0);
                            // Value = raw × 10^scalar in decimal. Example: raw "12345" with scalar
                            // -2 gives 12345 × 0.01 = 123.45.
                            Decimal power = (Decimal)Math.Pow(10, ItemScalar);
                            ItemValue = ((Decimal.Parse(RawValue)) * power).ToString();
                        }
                        else
                        {
                            ItemValue = "";
                            ItemUnit = "";
                            ItemRemark = "";
                        }
                    }
                    else if (Item.InterfaceClass == 5)
                    {
                        // Interface class 5 keeps scalar and unit in attribute index 3. Attributes
                        // 1 and 2 each hold a value, and both are scaled with the same scalar and
                        // shown as "a | b", with their remarks joined the same way.
                        if (Item.AttributeList[3].Value.CompositeValue.Count > 0 && Item.AttributeList[3].Value.CompositeValue[0].AnyValue != null)
                        {
                            ItemUnit = DLMSConvert.ToUnitString(Convert.ToInt32(Item.AttributeList[3].Value.CompositeValue[1].AnyValue));
                            double ItemScalar = Convert.ToDouble(Item.AttributeList[3].Value.CompositeValue[0].AnyValue);
                            double RawValue = double.Parse(DLMSConvert.ToStringValue(Item.AttributeList[1].Value.ByteValue, Item.AttributeList[1].Value.DataType, Item.AttributeList[1].Value.DataLength, 0));
                            ItemValue = DLMSConvert.ToValueWithScalar(RawValue, ItemScalar);
                            RawValue = double.Parse(DLMSConvert.ToStringValue(Item.AttributeList[2].Value.ByteValue, Item.AttributeList[2].Value.DataType, Item.AttributeList[2].Value.DataLength, 0));
                            ItemValue = ItemValue + " | " + DLMSConvert.ToValueWithScalar(RawValue, ItemScalar);
                            ItemRemark = Item.AttributeList[1].Remark + " | " + Item.AttributeList[2].Remark;
                        }
                    }
                    else if (Item.InterfaceClass == 1)
                    {
                        // Interface class 1 items are decoded by OBIS code. A class 1 item with
                        // any other OBIS code gets an empty value.
                        if (Item.Obis == "0.0.96.1.3.255")
                        {
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                ItemValue = "";
                            }
                            else
                            {
                                // Only the first byte is inspected: 0 gives "1P2W", 2 gives
                                // "3P4W", and any other byte leaves the value empty.
                                byte MeterPhaseValue = Item.AttributeList[1].Value.ByteValue[0];

                                if (MeterPhaseValue == 0)
                                {
                                    ItemValue = "1P2W";
                                }
                                else if (MeterPhaseValue == 2)
                                {
                                    ItemValue = "3P4W";
                                }
                            }
                        }
                        else if (Item.Obis == "0.0.96.1.0.255")
                        {
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                ItemValue = "";
                            }
                            else
                            {
                                ItemValue = DLMSMeter.ConvertMeterSerialNumber(Item.AttributeList[1].Value.ByteValue);
                            }
                        }
                        else if (Item.Obis == "1.0.0.0.1.255")
                        {
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                ItemValue = "";
                            }
                            else
                            {
                                // Shows the first six bytes as hex digits, giving a 12-character
                                // string.
                                ItemValue = ByteValue6ToCustomerID(Item.AttributeList[1].Value.ByteValue);
                            }
                        }
                        else if (Item.Obis == "0.0.96.98.0.255")
                        {
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                ItemValue = "";
                            }
                            else
                            {
                                ItemValue = ItemValue = Item.AttributeList[1].Value.DisplayValue;
                            }
                        }
                        else if (Item.Obis == "0.0.96.97.0.255")
                        {
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                ItemValue = "";
                            }
                            else
                            {
                                string StringBit = string.Empty;
                                byte[] bits = DLMSConvert.HexToBit_Reverse(Item.AttributeList[1].Value.ByteValue, Item.AttributeList[1].Value.DataLength);
                                // Builds seven characters from bits[6] down to bits[0] and puts
                                // "Er" in front. Example: bits 0,0,0,0,0,0,1 at indexes 0 to 6
                                // give "Er1000000".
                                for (int i = 7; i > 0; i--)
                                {
                                    StringBit = StringBit + bits[i - 1].ToString();
                                }
                                ItemValue = "Er" + StringBit;
                            }
                        }
                        else if (Item.Obis == "0.0.96.51.1.255")
                        {
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                ItemValue = "";
                            }
                            else
                            {
                                ItemValue = ItemValue = Item.AttributeList[1].Value.DisplayValue;
                            }
                        }
                    }
                    else if (Item.InterfaceClass == 8)
                    {
                        // Interface class 8 items use the attribute's ready-made display text. Any
                        // interface class not handled above gives a row with empty value, unit and
                        // remark.
                        ItemValue = Item.AttributeList[1].Value.DisplayValue;
                    }
                    // Disabled items still get a row, so they can be ticked again, but their
                    // value, unit and remark are blanked.
                    if (!Item.Enabled)
                    {
                        ItemValue = "";
                        ItemUnit = "";
                        ItemRemark = "";
                    }
                    DtbInstantaneousValue.Rows.Add(Item.Enabled, Item.Number, Item.Name, Item.Obis, ItemValue, ItemUnit, ItemRemark);
                }
            }

            // The view has no sort or filter, so rows are numbered 1, 2, 3… in insertion order.
            // This replaces the template Number with a gap-free sequence after skipped items.
            DataView dv = new DataView(DtbInstantaneousValue);
            int newNumber = 1;
            foreach (var dr in dv)
            {
                ((System.Data.DataRowView)dr).Row["number"] = newNumber;
                newNumber++;
            }

            // ToTable copies the renumbered rows into a new table. From here on the grid edits
            // that copy and not DtbInstantaneousValue.
            this._DtbInstantaneousValueSorted = dv.ToTable();
            dgcInstantaneousValue.DataSource = this._DtbInstantaneousValueSorted;
        }
        /// <summary>
        /// Copies each grid row's enabled flag into the first ReadingTemp item with the same OBIS
        /// code whose Screen is "Instantaneous Value". Rows with no matching item are ignored.
        /// </summary>
        public void UpdateInstantaneousValueTemplateReading()
        {
            var filteredRows = _DtbInstantaneousValueSorted.Rows;
            foreach (DataRow dr in filteredRows)
            {
                var SearchItem = SC2120_MeterReading.ReadingTemp.ItemList.Where(i => i.Obis == dr["obis"].ToString() && i.Screen == "Instantaneous Value").FirstOrDefault();
                if (SearchItem != null)
                {
                    int index = SC2120_MeterReading.ReadingTemp.ItemList.FindIndex(a => a.Obis == dr["obis"].ToString() && a.Screen == "Instantaneous Value");
                    SC2120_MeterReading.ReadingTemp.ItemList[index].Enabled = bool.Parse(dr["enabled"].ToString());
                }
            }
        }
        /// <summary>
        /// Saves the whole shared ReadingTemp (not only this screen's items) as a compressed
        /// serialized .prg file. The default name is "Reading_" followed by the current time down
        /// to the second.
        /// </summary>
        private void SaveMeterDataTemplateReading()
        {
            string fileNameWithExtension = string.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Title = "Save Reading Template";
            saveFileDialog.Filter = "PRG File (*.prg)|*.prg";
            saveFileDialog.SupportMultiDottedExtensions = false;
            string cmd_folder_path = string.Format(@"{0}Meter Template\Meter Reading Data\", AppDomain.CurrentDomain.BaseDirectory);
            // Creates the default folder under the application directory if needed, so the dialog
            // can open there.
            if (!System.IO.Directory.Exists(cmd_folder_path))
            {
                System.IO.Directory.CreateDirectory(cmd_folder_path);
            }
            saveFileDialog.InitialDirectory = string.Format(cmd_folder_path);
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = string.Format("Reading_{0:yyyyMMddHHmmss}.prg", DateTime.Now);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string ConvertToXmlString = DLMSUtil.SerializeObjectToFile(SC2120_MeterReading.ReadingTemp);
                DLMSUtil.CompressTemplate(saveFileDialog.FileName, ConvertToXmlString);
            }
        }
        #endregion
        /// <summary>
        /// Writes each grid row's enabled flag to the first item in InstantaneousValueItemList with
        /// the same OBIS code. Rows whose OBIS code matches no item change nothing.
        /// </summary>
        public void UpdateEnabledForInstantaneousValueList()
        {
            foreach (DataRow ItemRow in _DtbInstantaneousValueSorted.Rows)
            {
                MEATH.SMTemplate.TemplateItem SearchItem = InstantaneousValueItemList.Where(i => i.Obis == ItemRow["obis"].ToString()).FirstOrDefault();
                if (SearchItem != null)
                {
                    SearchItem.Enabled = Convert.ToBoolean(ItemRow["enabled"]);
                }
            }
        }
        private void chkItemEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the checkbox editor's pending value to the bound row first. Without this,
            // the table would still hold the old flag when it is copied out.
            dgvInstantaneousValue.CloseEditor();
            UpdateEnabledForInstantaneousValueList();
        }
        private void dgvInstantaneousValue_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Bulk toggle when more than one row is selected. If every selected row is enabled,
            // all of them are disabled; otherwise all are enabled. Example: 3 selected and 2
            // enabled gives 2 ≠ 3, so all three become enabled.
            if (dgvInstantaneousValue.SelectedRowsCount > 1)
            {
                int[] selectedRowHandle = dgvInstantaneousValue.GetSelectedRows();
                int CheckWhichAllEnabled = 0;
                // Negative handles are group rows, which have no data row, so they are dropped
                // before counting and updating.
                selectedRowHandle = selectedRowHandle.Where(val => val >= 0).ToArray();
                foreach (int rowHandle in selectedRowHandle)
                {
                    int rowIndex = dgvInstantaneousValue.GetDataSourceRowIndex(rowHandle);
                    // The row handle is mapped to its data source index, so the right table row is
                    // read even when the grid is sorted or grouped.
                    if (Convert.ToBoolean(_DtbInstantaneousValueSorted.Rows[rowIndex]["enabled"]))
                    {
                        CheckWhichAllEnabled++;
                    }
                }

                foreach (int rowHandle in selectedRowHandle)
                {
                    int rowIndex = dgvInstantaneousValue.GetDataSourceRowIndex(rowHandle);
                    if (CheckWhichAllEnabled == selectedRowHandle.Count())
                    {
                        _DtbInstantaneousValueSorted.Rows[rowIndex]["enabled"] = false;
                    }
                    else
                    {
                        _DtbInstantaneousValueSorted.Rows[rowIndex]["enabled"] = true;
                    }
                }

                // Same write-back as the single-checkbox handler, so the template items follow the
                // bulk change.
                dgvInstantaneousValue.CloseEditor();
                UpdateEnabledForInstantaneousValueList();
            }
        }

        #region read pqm
        private int ByteValue4ToInt(byte[] byteValue)
        {
            // Reads four bytes little-endian by building a hex string from byte 3 down to byte 0.
            // Example: 10 00 00 00 gives "00000010", which is 16. "FFFFFFFF" gives -1.
            return Convert.ToInt32(byteValue[3].ToString("X2") + byteValue[2].ToString("X2") + byteValue[1].ToString("X2") + byteValue[0].ToString("X2"), 16);
        }

        string ByteValue6ToCustomerID(byte[] byteValue)
        {
            // Shows the six bytes in stored order as two uppercase hex digits each. Example: 01 AB
            // 00 00 00 2F gives "01AB0000002F". Fewer than six bytes throws.
            return string.Format("{0}{1}{2}{3}{4}{5}", byteValue[0].ToString("X2"), byteValue[1].ToString("X2"), byteValue[2].ToString("X2"), byteValue[3].ToString("X2"), byteValue[4].ToString("X2"), byteValue[5].ToString("X2"));
        }
        private void checkBoxReadInstantaneousValue_CheckedChanged(object sender, EventArgs e)
        {
            SetBackColorHeader_InstantaneousValueTabPage();
        }
        /// <summary>
        /// Colours the screen's tab header: a green pair when the read checkbox is ticked, dark
        /// grey when it is not.
        /// </summary>
        public void SetBackColorHeader_InstantaneousValueTabPage()
        {
            if (this.checkBoxReadInstantaneousValueEnabled)
            {
                SC2120_MeterReading.SetBackColorHeader_InstantaneousValueTabPage(Color.FromArgb(120, 198, 114), Color.FromArgb(155, 245, 147));
            }
            else
            {
                SC2120_MeterReading.SetBackColorHeader_InstantaneousValueTabPage(Color.DarkGray, Color.DarkGray);
            }
        }
        private void btnInstantaneousValueRead_Click(object sender, EventArgs e)
        {
            // Read on every click, both Read and Stop. The text box mask keeps the value between 5
            // and 60, so the parse is expected to succeed.
            TimerCounterCompare = int.Parse(this.textEditIntervalTime.Text);
            // The mode comes from the caption: the caption equals ReadText when idle, and StopText
            // while a read cycle runs.
            if (btnInstantaneousValueRead.Text == this.ReadText)
            {
                // Enabled flags are copied into ReadingTemp first, because the item selection
                // below reads from ReadingTemp.
                UpdateInstantaneousValueTemplateReading();

                // Keeps only items in the "Instantaneous Value" group that are marked "Y" for the
                // template's phase-wire type. If none qualify, nothing starts and the controls
                // stay as they are.
                PqmDataItemList = (from Item in SC2120_MeterReading.ReadingTemp.ItemList where Item.Group == "Instantaneous Value"
                                  && Item.SupportMeterList[MeterPhaseWireIndex(SC2120_MeterReading._ReadingTemp.MeterPhaseWire)].SupportStatus == "Y" select Item).ToList();
                if (PqmDataItemList.Count < 1)
                {
                    return;
                }
                _Stop = false;
                // The timer starts and the counter resets before the worker runs, so the worker's
                // wait at the end of DoWork measures from now.
                timerReadBackround.Enabled = true;
                TimerCouter = 0;
                btnInstantaneousValueRead.Text = StopText;
                this.textEditIntervalTime.Enabled = false;
                Read_InstantaneousValue_BackGround();

                // DisableMenuAndButton also disables this button, so it is enabled again right
                // after to serve as the Stop button.
                DisableMenuAndButton();
                btnInstantaneousValueRead.Enabled = true;
                this.progressBarReadInstantaneousValue.Value = 0;
                this.progressBarReadInstantaneousValue.Maximum = 100;
                this.progressBarReadInstantaneousValue.Visible = true;
            }
            else
            {
                // Stopping works through shared state: the worker sees _Stop after its current
                // item, and turning the timer off ends its wait loop. The button stays disabled
                // until the completion handler resets it.
                _Stop = true;
                Read_InstantaneousValue_Item.CancelAsync();
                timerReadBackround.Enabled = false;

                btnInstantaneousValueRead.Enabled = false;
            }
        }
        private void DisableMenuAndButton()
        {
            checkBoxReadInstantaneousData.Enabled = false;
            btnInstantaneousValueRead.Enabled = false;
            dgvInstantaneousValue.OptionsBehavior.ReadOnly = true;
            // Puts the main window into the "DISABLE_FOR_PQM" GUI state while reading.
            // EnableMenuAndButton restores "DEFAULT".
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_PQM");
        }
        private void EnableMenuAndButton()
        {
            checkBoxReadInstantaneousData.Enabled = true;
            btnInstantaneousValueRead.Enabled = true;
            dgvInstantaneousValue.OptionsBehavior.ReadOnly = false;
            SC2120_MeterReading.SetGuiState("DEFAULT");
        }
        private void Read_InstantaneousValue_BackGround()
        {
            // A fresh worker per cycle, because a BackgroundWorker cannot be started again while
            // it is busy. The handlers attached here drive the read and the next cycle.
            Read_InstantaneousValue_Item = new BackgroundWorker();
            Read_InstantaneousValue_Item.DoWork += new DoWorkEventHandler(Read_InstantaneousValue_DoWork);
            Read_InstantaneousValue_Item.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Read_InstantaneousValue_RunWorkerCompleted);
            Read_InstantaneousValue_Item.WorkerReportsProgress = true;
            Read_InstantaneousValue_Item.WorkerSupportsCancellation = true;
            Read_InstantaneousValue_Item.RunWorkerAsync();
        }

        private void Read_InstantaneousValue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after each cycle. The grid is rebuilt from the items just read, passing an
            // empty status so ShowItemList never skips the update.
            ShowItemList(PqmDataItemList, "");
            this.labelLastReadingPhasor.Text = LastReadingText + DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss");
            this.progressBarReadInstantaneousValue.Visible = false;

            // Another cycle runs only if the template's phase-wire matches the connected meter,
            // the last GetData succeeded and Stop was not pressed. _ReadStatus changes only when
            // an item is actually read, so with every item disabled it keeps the previous cycle's
            // value, which starts as false.
            if ((SC2120_MeterReading.ReadingTemp.MeterPhaseWire == SC2000_Main.Meter.Communication.MeterPhaseWire) && (this._ReadStatus == true) && (this._Stop == false))
            {
                // With the timer still on, the next worker starts and the counter resets,
                // restarting the interval. With the timer off, the controls are restored but the
                // meter stays connected.
                if (timerReadBackround.Enabled == true)
                {
                    this.progressBarReadInstantaneousValue.Visible = true;
                    Read_InstantaneousValue_BackGround();
                    TimerCouter = 0;
                }
                else
                {
                    this.btnInstantaneousValueRead.Text = this.ReadText;
                    this.btnInstantaneousValueRead.Enabled = true;
                    this.textEditIntervalTime.Enabled = true;
                    EnableMenuAndButton();
                    this.progressBarReadInstantaneousValue.Visible = false;
                }
                this.progressBarReadInstantaneousValue.Value = 0;
            }
            else
            {
                // Any failed or stopped cycle ends by disconnecting and returning every control to
                // its idle Read state.
                SC2000_Main.Meter.Communication.Disconnect();

                this.btnInstantaneousValueRead.Text = this.ReadText;
                this.btnInstantaneousValueRead.Enabled = true;
                this.textEditIntervalTime.Enabled = true;
                EnableMenuAndButton();
                this.progressBarReadInstantaneousValue.Value = 0;
                this.progressBarReadInstantaneousValue.Visible = false;
            }
        }
        private void Read_InstantaneousValue_DoWork(object sender, DoWorkEventArgs e)
        {
            // Disconnects first, so each cycle starts with a new connection.
            SC2000_Main.Meter.Communication.Disconnect();

            SC2000_Main.WriteLog("Read Phasor Interval: " + this.textEditIntervalTime.Text.ToString() + " seconds");

            // If the connection fails, the worker cancels and stops the timer before returning, so
            // the completion handler ends the loop instead of scheduling another read.
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                Read_InstantaneousValue_Item.CancelAsync();
                timerReadBackround.Enabled = false;

                // Each known connection error shows its own message code. The default case shows
                // nothing.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.MeterPasswordIsIncorrect:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.PortInUse:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.SerialCableIsNotConnected:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CanNotConnectWithBaudrate:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.UnexpectedError:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            MeterSerial = SC2000_Main.Meter.Communication.MeterSerialNo;

            // CounterItem also counts skipped items, so progress moves by one step per list entry.
            // Example: with 4 items, finishing the third sets the bar to 75.
            int CounterItem = 0;
            int AllItems = PqmDataItemList.Count;
            for (int No = 0; No < PqmDataItemList.Count; No++)
            {
                CounterItem += 1;
                if (PqmDataItemList[No].Enabled == false)
                {
                    SC2000_Main.WriteLog(string.Format("Not Select to Read [{0}]: {1} From IC{2}", PqmDataItemList[No].Number.ToString(), PqmDataItemList[No].Name.ToString(), PqmDataItemList[No].InterfaceClass));
                    continue;
                }
                // Reads one item from the meter. GetData returns true or false, and any false
                // result ends the cycle right away, as does a Stop request.
                _ReadStatus = SC2000_Main.Meter.Service.GetData(PqmDataItemList[No]);
                if ((this._ReadStatus == false) || (this._Stop == true))
                {
                    Read_InstantaneousValue_Item.CancelAsync();
                    timerReadBackround.Enabled = false;

                    if (this._ReadStatus == false)
                    {
                        // The message shown after a failed read comes from the communication
                        // layer's last connection error, mapped to the same codes as a failed
                        // connect.
                        switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                        {
                            case DLMSCommunication.MeterResultConnectionError.MeterPasswordIsIncorrect:
                                SMEvaProMessageBox.ShowMessage("2043");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.PortInUse:
                                SMEvaProMessageBox.ShowMessage("2002");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.SerialCableIsNotConnected:
                                SMEvaProMessageBox.ShowMessage("2044");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.CanNotConnectWithBaudrate:
                                SMEvaProMessageBox.ShowMessage("2045");
                                break;
                            case DLMSCommunication.MeterResultConnectionError.UnexpectedError:
                                SMEvaProMessageBox.ShowMessage("2046");
                                break;
                            default:
                                break;
                        }
                    }
                    return;
                }
              
                // The progress bar belongs to the UI thread, so the update is sent there with
                // Invoke.
                this.Invoke(new MethodInvoker(delegate()
                {
                    this.progressBarReadInstantaneousValue.Value = ((CounterItem * 100) / AllItems);
                }));
            }
            this.Invoke(new MethodInvoker(delegate()
            {
                this.progressBarReadInstantaneousValue.Value = 100;
            }));
            // Keeps the worker busy until TimerCouter, which ticks once per second, goes past the
            // interval, or until the timer is turned off. Example: with interval 5 it exits after
            // the sixth tick since the last reset, even if reading took part of that time.
            do
            {
            } while ((timerReadBackround.Enabled) && (TimerCouter <= TimerCounterCompare));
        }
        #endregion

        private void timerReadBackround_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 1000 ms while enabled, so the counter counts seconds
            // since the last reset.
            TimerCouter += 1;
        }
        /// <summary>
        /// Runs from a button the designer creates hidden. It lists the "Capture Object" items of a
        /// chosen .prg template and saves them as an .xlsx file.
        /// </summary>
        private void btnManualExportSomeThing_Click(object sender, EventArgs e)
        {
            SMTemplate ImportMeterReadingTemplateFromFile = new SMTemplate();
            OpenFileDialog importReadingTemplateFileDialog = new OpenFileDialog();

            importReadingTemplateFileDialog.Title = "Browse Reading Template";
            importReadingTemplateFileDialog.Filter = "PRG File (*.prg)|*.prg";
            importReadingTemplateFileDialog.Multiselect = false;
            DialogResult result = importReadingTemplateFileDialog.ShowDialog();

            DataTable DtbOBISCode = new DataTable("ListOBISCode");

            // If the import is cancelled the table gets no columns or rows, but the save dialog
            // still opens and writes a file with only the header.
            if (importReadingTemplateFileDialog.FileName != "" && result == System.Windows.Forms.DialogResult.OK)
            {
                ImportMeterReadingTemplateFromFile = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(importReadingTemplateFileDialog.FileName));

                DtbOBISCode.Columns.Add("number", typeof(int));
                DtbOBISCode.Columns.Add("Screen", typeof(string));
                DtbOBISCode.Columns.Add("Group", typeof(string));
                DtbOBISCode.Columns.Add("Item", typeof(string));
                DtbOBISCode.Columns.Add("OBIS", typeof(string));

                int No = 1;
                foreach (var Item in ImportMeterReadingTemplateFromFile.ItemList)
                {
                    if (Item.Group == "Capture Object")
                    {
                        DataRow rowItem = DtbOBISCode.NewRow();
                        rowItem["number"] = No;
                        rowItem["Screen"] = Item.Screen;
                        rowItem["Group"] = Item.Group;
                        rowItem["Item"] = Item.Name;
                        rowItem["OBIS"] = Item.Obis;
                        // The values are added through ItemArray, which copies them into a new row
                        // of the table.
                        DtbOBISCode.Rows.Add(rowItem.ItemArray);
                        No++;
                    }
                }

            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "XLSX File (*.xlsx)|*.xlsx";
            DialogResult resultSave = saveFileDialog.ShowDialog();
            if (saveFileDialog.FileName != "" && resultSave == System.Windows.Forms.DialogResult.OK)
            {
                SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl();
                DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl1.Document;
                DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[0];
                // Begin updating
                workbook.BeginUpdate();
                // Specify measurement units.
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                // Worksheet cell indexes are zero-based, so the header starts in the second row at
                // the second column, and data rows follow below it in the same five columns.
                int row = 1;
                int col = 1;
                worksheet.Cells[row, col].Value = "No";
                col++;
                worksheet.Cells[row, col].Value = "Screen";
                col++;
                worksheet.Cells[row, col].Value = "Group";
                col++;
                worksheet.Cells[row, col].Value = "Item";
                col++;
                worksheet.Cells[row, col].Value = "OBIS";
                int RowNumber = row;
                for (int i = 0; i < DtbOBISCode.Rows.Count; i++)
                {
                    RowNumber++;
                    worksheet.Cells[RowNumber, 1].Value = DtbOBISCode.Rows[i]["number"].ToString();
                    worksheet.Cells[RowNumber, 2].Value = DtbOBISCode.Rows[i]["Screen"].ToString();
                    worksheet.Cells[RowNumber, 3].Value = DtbOBISCode.Rows[i]["Group"].ToString();
                    worksheet.Cells[RowNumber, 4].Value = DtbOBISCode.Rows[i]["Item"].ToString();
                    worksheet.Cells[RowNumber, 5].Value = DtbOBISCode.Rows[i]["OBIS"].ToString();
                }
                // End updating
                workbook.EndUpdate();
                // The spreadsheet control is never shown. It only holds the workbook, which is
                // then saved in the format given by the chosen extension.
                spreadsheetControl1.SaveDocument(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Loads the captions for the current country code. ReadText and the button caption are set
        /// together because the click handler tells Read from Stop by comparing them.
        /// </summary>
        public void SetLang()
        {
            this.checkBoxReadInstantaneousData.Text = SC2000_Main.MainSC.Langauge.GetLang("srd__instantaneous_data_read_instantaneous_data_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblIntervalTime.Text = SC2000_Main.MainSC.Langauge.GetLang("srd__instantaneous_data_interval_time_label", SC2000_Main.MainSC.CountryCode);
            this.labelIntervalPhasorDetail.Text = SC2000_Main.MainSC.Langauge.GetLang("srd__instantaneous_data_interval_time_detail_label", SC2000_Main.MainSC.CountryCode);
            this.ReadText = SC2000_Main.MainSC.Langauge.GetLang("srd__instantaneous_data_interval_read_button_read", SC2000_Main.MainSC.CountryCode);
            this.StopText = SC2000_Main.MainSC.Langauge.GetLang("srd__instantaneous_data_interval_read_button_stop", SC2000_Main.MainSC.CountryCode);
            this.LastReadingText = SC2000_Main.MainSC.Langauge.GetLang("srd__instantaneous_data_last_reading_label", SC2000_Main.MainSC.CountryCode);
            this.btnInstantaneousValueRead.Text = this.ReadText;
            this.labelLastReadingPhasor.Text = this.LastReadingText;

            this.col_meterdata_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_instantaneous_data_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_item.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_instantaneous_data_item_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_obis.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_instantaneous_data_obis_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_instantaneous_data_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_instantaneous_data_unit_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_meterdata_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_instantaneous_data_remark_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

        private void textEditIntervalTime_Validating(object sender, CancelEventArgs e)
        {
            // Enables the main window's menus only when validation was not cancelled, so an
            // invalid interval keeps them disabled.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        private void textEditIntervalTime_EditValueChanged(object sender, EventArgs e)
        {
            // Validates on every edit, so the Validating handler updates the menu state while the
            // user types instead of only when focus leaves.
            this.Validate();
        }
    }
}
