/*
 * Part of the meter reading control: it reports reading progress, turns template items read from
 * the meter into display rows, finds load profile entry ranges, exports readings to .xlsx and
 * reloads a saved reading template. UpdateBasicMeterInformation fills dtbBasicInfo from item
 * attributes and uses the byte helpers below for serial and customer codes. Export runs from the
 * button handler, which stores the chosen path in filePathXLSX, to a BackgroundWorker whose DoWork
 * picks a writer by meter model and whose completion handler restores the GUI. CalEntry estimates
 * entry numbers by stepping one interval at a time from known timestamps and corrects the estimate
 * with single-entry meter reads. LoadLastReadingTemplate rejects a template whose type is not
 * reading or, for SMW110 and SX4, whose phase/wire or version does not suit the model.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Gurux.Common;
using MEATH;
using static MEATH.DLMSMeter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SC = UX_EvaluationPro.MeterReadingSC;
using IO = System.IO;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Each tick counts one more finished reading step and reports the percentage through
        /// bgwMeterReading, so the progress bar moves while a load profile is being read.
        /// </summary>
        private void timerReadLoadProfile_Tick(object sender, EventArgs e)
        {
            SubProgressCount++;
            // Multiplying before dividing keeps integer division from truncating to zero: 3 steps
            // of 12 gives 300 / 12 = 25, whereas 3 / 12 * 100 would give 0.
            int progress = 100 * SubProgressCount / ReadingItemCount;
            if (progress > 100)
                progress = 100;  //ป้องกันกรณี percent > 100 ให้เป็น 100 ไว้ก่อน
            // ReportProgress raises ProgressChanged on the worker, which carries both the
            // percentage and the "Reading" tag.
            bgwMeterReading.ReportProgress(progress, "Reading");
        }

        /// <summary>
        /// Rebuilds dtbBasicInfo from scratch on each call, so rows from an earlier reading are
        /// dropped, and adds one row per template item plus a final PC time row.
        /// </summary>
        public void UpdateBasicMeterInformation(List<MEATH.SMTemplate.TemplateItem> MeterBasicInfoTemplate)
        {
            dtbBasicInfo = new DataTable();
            dtbBasicInfo.Columns.Add("number", typeof(int));
            dtbBasicInfo.Columns.Add("item", typeof(string));
            dtbBasicInfo.Columns.Add("obis", typeof(string));
            dtbBasicInfo.Columns.Add("value", typeof(string));
            dtbBasicInfo.Columns.Add("unit", typeof(string));
            dtbBasicInfo.Columns.Add("group", typeof(string));

            // These are declared outside the loop, so a row reuses the previous row's value or
            // unit whenever the branch for its item does not assign them, for example a clock item
            // keeps the unit of the row before it.
            string strValue = "";
            string strUnit = "";

            foreach (MEATH.SMTemplate.TemplateItem item in MeterBasicInfoTemplate)
            {
                // For Register and Extended Register the scaler_unit structure sits at attribute
                // index 2, with the scaler in element 0 and the unit code in element 1; the raw
                // value sits at attribute index 1.
                if (item.InterfaceClass == 3 || item.InterfaceClass == 4)         //(Register, Extended Register) CLASS3
                {
                    // Both a non-empty structure and a non-null scaler are needed, because a
                    // template item that was never read has no scaler, and then the row gets an
                    // empty value and unit.
                    if (item.AttributeList[2].Value.CompositeValue.Count > 0 && item.AttributeList[2].Value.CompositeValue[0].AnyValue != null) //มี scaler and unit => attribute[3] คือ scaler and unit
                    {
                        strUnit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[2].Value.CompositeValue[1].AnyValue));
                        double scaler = Convert.ToDouble(item.AttributeList[2].Value.CompositeValue[0].AnyValue);
                        // The raw bytes are first turned into a string according to their DLMS
                        // data type, and FormatingNumberByScaler then applies the scaler to that
                        // string.
                        strValue = FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue,
                            item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.ByteValue.Length, 0), scaler);
                    }
                    else
                    {
                        strValue = "";
                        strUnit = "";
                    }
                }
                else if (item.InterfaceClass == 5)  //DemandRegister
                {
                    // A Demand Register keeps its scaler_unit at attribute index 3 rather than 2,
                    // but its displayed value is still taken from attribute index 1.
                    if (item.AttributeList[3].Value.CompositeValue.Count > 0 && item.AttributeList[3].Value.CompositeValue[0].AnyValue != null) //มี scaler and unit => attribute[4] คือ scaler and unit
                    {
                        strUnit = DLMSConvert.ToUnitString(Convert.ToInt32(item.AttributeList[3].Value.CompositeValue[1].AnyValue));
                        double scaler = Convert.ToDouble(item.AttributeList[3].Value.CompositeValue[0].AnyValue);
                        strValue = FormatingNumberByScaler(DLMSConvert.ToStringValue(item.AttributeList[1].Value.ByteValue,
                            item.AttributeList[1].Value.DataType, item.AttributeList[1].Value.ByteValue.Length, 0), scaler);
                    }
                    else
                    {
                        strValue = "";
                        strUnit = "";
                    }
                }
                else if (item.InterfaceClass == 1)  //Data CLASS1  Phase/Wire, Manufacturing Serial Number or Customer Code
                {
                    // Only three Data objects are recognised; any other class 1 OBIS assigns
                    // nothing and keeps the previous row's strings.
                    if (item.Obis == "0.0.96.1.3.255") //Meter phase/wire type
                    {
                        if (item.AttributeList[1].Value.ByteValue != null)
                        {
                            // The first byte selects the wiring: 0 gives "1P2W" and 2 gives
                            // "3P4W"; any other byte leaves strValue as it was.
                            byte phaseWire = item.AttributeList[1].Value.ByteValue[0];
                            if (phaseWire == 0)
                            {
                                strValue = "1P2W";
                            }
                            else if (phaseWire == 2)
                            {
                                strValue = "3P4W";
                            }
                        }
                        else
                        {
                            strValue = "";
                            strUnit = "";
                        }
                    }
                    else if (item.Obis == "0.0.96.1.0.255") // Manufaturing Serial Number
                    {
                        if (item.AttributeList[1].Value.ByteValue != null)
                        {
                            strValue = MEATH.DLMSMeter.ConvertMeterSerialNumber(item.AttributeList[1].Value.ByteValue);
                        }
                        else
                        {
                            strValue = "";
                            strUnit = "";
                        }
                    }
                    else if (item.Obis == "1.0.0.0.1.255") // Customer Long Character Code (CLCC)
                    {
                        if (item.AttributeList[1].Value.ByteValue != null)
                        {
                            // The customer code is shown as the hex of its first six bytes, not as
                            // text.
                            strValue = ByteValue6ToCustomerID(item.AttributeList[1].Value.ByteValue);
                        }
                        else
                        {
                            strValue = "";
                            strUnit = "";
                        }
                    }
                }
                else if (item.InterfaceClass == 8)  //CLOCK
                {
                    // Clock items show the preformatted DisplayValue of attribute index 1 and set
                    // no unit.
                    strValue = item.AttributeList[1].Value.DisplayValue;
                }

                // Column order must match the six columns created above: number, item, obis,
                // value, unit, group.
                dtbBasicInfo.Rows.Add(new object[] { item.Number, item.Name, item.Obis, strValue, strUnit, item.Group });
            }
            // Only a finished reading gets a time stamp; otherwise the row is still added as
            // number 10 with an empty value, so the table always ends with this row.
            if (ReadingStatus == "COMPLETE")
            {
                DateTime MeterDateTime = DateTime.Now;
                // The slashes are quoted so that they stay literal "/" whatever date separator the
                // current culture uses; the time comes from the PC clock, not from the meter.
                string PcDateTime = MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                dtbBasicInfo.Rows.Add(new object[] { 10, "PC Date/Time of Meter Reading", "", PcDateTime, "", "Basic Meter Information" });
            }
            else
            {
                dtbBasicInfo.Rows.Add(new object[] { 10, "PC Date/Time of Meter Reading", "", "", "", "Basic Meter Information" });
            }
        }

        /// <summary>
        /// Returns two counts for the capture objects of a load profile: element 0 counts Demand
        /// and ALL channels, element 1 counts Demand, ALL and Energy channels; the initial {1, 1}
        /// is always overwritten.
        /// </summary>
        private int[] getLastChannelOfGroup(MEATH.SMTemplate.TemplateValue CaptureObject)
        {
            int[] CountChannel = new int[] { 1, 1 };
            DataTable dtOBISList = new DataTable("OBIS_Code_From_Capture_Object");
            dtOBISList.Columns.Add("LPType", typeof(string));
            dtOBISList.Columns.Add("obis", typeof(string));
            DataRow[] drLPItem;
            foreach (MEATH.SMTemplate.TemplateValue LPObject in CaptureObject.CompositeValue)
            {
                // Element 1 of each capture object definition holds the logical name bytes, which
                // are turned into a dotted OBIS string for the lookup.
                string strOBIS = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(LPObject.CompositeValue[1].ByteValue);
                dtOBISList.Rows.Add(new object[] { "", strOBIS });
            }
            for (int i = 0; i < dtOBISList.Rows.Count; i++)
            {
                // Every captured OBIS must be present in LoadProfileItemLists; with no match
                // drLPItem is empty and indexing [0] throws.
                drLPItem = sscLoadProfileSMW110.LoadProfileItemLists.Select("OBISCode= '" + dtOBISList.Rows[i]["obis"].ToString() + "'");
                // Column 1 of the first matching row is taken as the channel type (ALL, Demand,
                // Energy or other).
                dtOBISList.Rows[i]["LPType"] = drLPItem[0][1].ToString();
            }
            //เอา ใน LastChannel = 0 Demand and ALL   
            drLPItem = dtOBISList.Select("LPType='ALL' or LPType='Demand'");
            // Example: channel types ALL, Demand, Demand, Energy, Energy give 3 here and 5 below;
            // channels of any other type are counted in neither.
            CountChannel[0] = drLPItem.Length; //0=Demand  1=Energy     กำหนดค่าให้ Array 0 คือ Demand
                                               //เอา ใน LastChannel = 1 Demand and ALL and Energy   
            drLPItem = dtOBISList.Select("LPType='ALL' or LPType='Demand' or LPType='Energy'");
            CountChannel[1] = drLPItem.Length; //0=Demand  1=Energy     กำหนดค่าให้ Array 1 คือ Energy
            return CountChannel;
        }

        /// <summary>
        /// Reads four bytes as a little-endian integer by writing them in reverse order as hex:
        /// {0x10, 0x27, 0x00, 0x00} becomes "00002710", which parses to 10000.
        /// </summary>
        private int ByteValue4ToInt(byte[] byteValue)
        {
            // Convert.ToInt32 with base 16 reads the hex as two's complement, so a top byte of
            // 0x80 or more gives a negative result, for example "FFFFFFFF" gives -1.
            return Convert.ToInt32(byteValue[3].ToString("X2") + byteValue[2].ToString("X2") + byteValue[1].ToString("X2") + byteValue[0].ToString("X2"), 16);
        }

        /// <summary>
        /// Joins the first six bytes as uppercase two-digit hex in their stored order, so {0x12,
        /// 0x34, 0x56, 0x78, 0x9A, 0xBC} gives "123456789ABC"; the array needs at least six bytes.
        /// </summary>
        private string ByteValue6ToCustomerID(byte[] byteValue)
        {
            return byteValue[0].ToString("X2") + byteValue[1].ToString("X2") + byteValue[2].ToString("X2") + byteValue[3].ToString("X2") + byteValue[4].ToString("X2") + byteValue[5].ToString("X2");
        }

        #region Export Excel XLSX
        private void btnExportXLSX_Click(object sender, EventArgs e)
        {
            // The phasor graph is taken from the PQM control here on the UI thread, before the
            // export starts on the worker thread.
            GraphPhasor = sscPQMDataSMW110.PhasorGraph;

            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";

            string xmlPath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Meter Data\";
            // If the remembered report folder does not exist, the default folder under the
            // application directory is created and offered instead.
            if (!Directory.Exists(this.ReportSavePath))
            {
                Directory.CreateDirectory(xmlPath);
                FileDialog.InitialDirectory = xmlPath;
            }
            else
            {
                FileDialog.InitialDirectory = this.ReportSavePath;
            }


            FileDialog.RestoreDirectory = true;
            string txtSerialNo = string.Empty;
            // The file name uses the customer code when ReportFileName is "CLCC" and the meter
            // serial number otherwise.
            if (ReportFileName == "CLCC") {
                txtSerialNo = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            } else {
                txtSerialNo = SC2000_Main.Meter.Communication.MeterSerialNo;
            }
            // The timestamp runs from year to second with no separators, so exports of the same
            // meter a second or more apart get distinct default names.
            FileDialog.FileName = $"reading_{txtSerialNo}_{DateTime.Now:yyyyMMddHHmmss}.xlsx";
            // Cancelling the dialog, or an empty file name, leaves the GUI untouched and starts no
            // export.
            if (FileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            filePathXLSX = FileDialog.FileName;
            if (filePathXLSX == "")
                return;

            // A new worker is created on each click; DoWork reads filePathXLSX, so that field must
            // be set before RunWorkerAsync.
            bgwgExportXLSX = new BackgroundWorker();
            bgwgExportXLSX.DoWork += bgwgExportXLSX_DoWork;
            bgwgExportXLSX.RunWorkerCompleted += bgwgExportXLSX_RunWorkerCompleted;

            pgbReadingControl.SetProressMessage("Exporting .xlsx file...");

            pgbReadingControl.StartMarqueeProgress();
            SetGuiState("DISABLE_FOR_MONITORING");
            // RunWorkerAsync returns at once, so the lines below run while the export is still in
            // progress.
            bgwgExportXLSX.RunWorkerAsync();
            //path to report
            DirectoryInfo dir = new DirectoryInfo(FileDialog.FileName);
            // For a file path, DirectoryInfo.Parent is the folder holding the file, which becomes
            // the starting folder of the next export dialog.
            ReportSavePath = dir.Parent.FullName;
        }

        /// <summary>
        /// The worker raises this on the UI thread after DoWork ends, whether it succeeded or
        /// threw, so the progress bar and GUI state are always restored here.
        /// </summary>
        private void bgwgExportXLSX_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbReadingControl.StopMarqueeProgress();
            SetGuiState("DEFAULT");
            // An exception from DoWork arrives in e.Error and is shown as a message box instead of
            // being rethrown.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Export .xlsx", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Picks the writer for the current meter model; SMC2_5 and any other model write nothing,
        /// and the completion handler still runs.
        /// </summary>
        private void bgwgExportXLSX_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ExportMeterReadingToXLSX_SMW110(this.filePathXLSX);
                    break;
                case SC2000_Main.MeterModel.SX4:
                    ExportMeterReadingToXLSX_SX4(this.filePathXLSX);
                    break;
                case SC2000_Main.MeterModel.SMC2_5:
                    break;
                default:
                    break;
            }

        }


        #endregion

        /// <summary>
        /// Turns a selected time range into start and end entry numbers of a load profile buffer
        /// holding EntryInuse entries, stepping IntervalMinute per entry from the first and last
        /// entry times and correcting the guess with timestamps read from the meter; failed reads
        /// set CalEntryStatus to Abnormal.
        /// </summary>
        public CalculateStartEntryAndEndEntryFromEntryInuse CalEntry(DateTime DateTimeReferenceFromLastEntry, DateTime DateTimeReferenceFromFirstEntry,
            DateTime DateTimeStartSelected, DateTime DateTimeEndSelected, int IntervalMinute, int EntryInuse, SMTemplate.TemplateItem LoadProfileItem)
        {
            CalculateStartEntryAndEndEntryFromEntryInuse Result = new CalculateStartEntryAndEndEntryFromEntryInuse();
            int SearchEntryNo = 0, StartEntryNo = 0;

            DateTime DateTimeTalk = DateTimeReferenceFromLastEntry;
            DateTime DateTimeStartSearch = DateTimeStartSelected;
            DateTime DateTimeReferenceToLuffa = DateTimeEndSelected;
            int LocationEntry = EntryInuse;

            // AddMinutes with this negative value steps one interval back in time.
            int SmallerIntervalMinute = -1 * IntervalMinute;                    // ค่าลบ

            // A range wholly after the last entry or wholly before the first one returns Result
            // without setting any entry number.
            if (DateTimeStartSelected > DateTimeReferenceFromLastEntry)
            {
                return Result;
            }
            if (DateTimeEndSelected < DateTimeReferenceFromFirstEntry)
            {
                return Result;
            }

            // A selected end after the last entry is clamped to the last entry, and the end entry
            // becomes EntryInuse.
            if (DateTimeReferenceToLuffa > DateTimeTalk)
            {
                SearchEntryNo = LocationEntry;
                DateTimeReferenceToLuffa = DateTimeTalk;
            }
            else
            {
                // Walks back from the last entry one interval per step until the estimated time is
                // at or before the selected end. Example: last entry 100 at 12:00, interval 15,
                // end 11:20 stops at entry 97 (11:15).
                while (DateTimeTalk > DateTimeReferenceToLuffa)
                {

                    LocationEntry--;
                    DateTimeTalk = DateTimeTalk.AddMinutes(SmallerIntervalMinute);
                    if (LocationEntry <= 0)
                    {
                        break;
                    }
                }

                // Reaching entry 0 means the interval steps passed the selected end before entry
                // 1, so the end is found by walking forward from the first entry time instead, and
                // the start is fixed at 1.
                if (LocationEntry <= 0)
                {
                    DateTimeTalk = DateTimeReferenceFromFirstEntry;
                    LocationEntry = 1;
                    while (DateTimeTalk < DateTimeReferenceToLuffa)
                    {
                        LocationEntry++;
                        DateTimeTalk = DateTimeTalk.AddMinutes(IntervalMinute);
                        if (LocationEntry >= EntryInuse)
                        {
                            break;
                        }
                    }
                    Result.StartEntry = 1;

                    if (LocationEntry <= EntryInuse)
                    {
                        Result.EndEntry = LocationEntry;
                    }
                    else
                    {
                        Result.EndEntry = EntryInuse;
                    }
                    return Result;
                }
                else
                {
                    // Reads just this one entry; element 0 of its first row is taken as its
                    // 12-byte date-time and replaces the estimated time.
                    if (SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(LoadProfileItem, (uint)LocationEntry, 1, 1, (ushort)LoadProfileItem.AttributeList[2].Value.CompositeValue.Count))
                    {
                        DateTime ccTime = DLMSConvert.ByteValue12ToDateTime(LoadProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);
                        // Moves forward to the first entry whose stepped time is not before the
                        // selected end, never past EntryInuse. In the example, if entry 97 reads
                        // 11:15, then 11:15 < 11:20 and the end entry becomes 98.
                        while (ccTime < DateTimeReferenceToLuffa)
                        {
                            LocationEntry++;
                            ccTime = ccTime.AddMinutes(IntervalMinute);
                            if (LocationEntry >= EntryInuse)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // On a failed read the estimated entry number is kept as the end entry.
                        Result.CalEntryStatus = CalculateStartEntryAndEndEntryFromEntryInuse.CalStatus.Abnormal;
                    }
                    if (LocationEntry <= EntryInuse)
                        SearchEntryNo = LocationEntry;
                    else
                        SearchEntryNo = EntryInuse;


                }
            }


            // A start before the first entry is clamped to the first entry time.
            if (DateTimeStartSearch <= DateTimeReferenceFromFirstEntry)
            {
                DateTimeStartSearch = DateTimeReferenceFromFirstEntry;
            }
            // The backward start search begins from the end time reference and carries on from the
            // entry number the end search reached.
            DateTimeTalk = DateTimeReferenceToLuffa;
            if (DateTimeTalk > DateTimeStartSearch)
            {
                // In the example, stepping back from 11:20 at entry 98 towards a start of 10:00
                // passes 11:05, 10:50, 10:35, 10:20 and 10:05 and stops at entry 92 (9:50).
                while (DateTimeTalk > DateTimeStartSearch)
                {

                    LocationEntry--;
                    DateTimeTalk = DateTimeTalk.AddMinutes(SmallerIntervalMinute);
                    if (LocationEntry <= 0)
                    {
                        break;
                    }
                }


                if (LocationEntry > 0)
                {
                    // The read timestamp of the estimated start entry then moves the entry further
                    // back while it is still after the start; if entry 92 reads 9:50 the start
                    // stays 92.
                    if (SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(LoadProfileItem, (uint)LocationEntry, 1, 1, (ushort)LoadProfileItem.AttributeList[2].Value.CompositeValue.Count))
                    {
                        DateTime ccTime = DLMSConvert.ByteValue12ToDateTime(LoadProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);
                        while (ccTime > DateTimeStartSearch)
                        {
                            LocationEntry--;
                            ccTime = ccTime.AddMinutes(SmallerIntervalMinute);
                            if (LocationEntry <= 0)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        Result.CalEntryStatus = CalculateStartEntryAndEndEntryFromEntryInuse.CalStatus.Abnormal;
                    }
                }
                // StartEntryNo may be zero or less here when the walk ran off the buffer; the
                // clamp below lifts it to 1.
                StartEntryNo = LocationEntry;
            }
            else if (DateTimeTalk <= DateTimeReferenceFromFirstEntry)
            {
                StartEntryNo = 1;
            }
            else
            {
                // Reached when the end time is not after the start but is after the first entry,
                // so the start takes the entry number found for the end.
                StartEntryNo = LocationEntry;
            }

            // Entry numbers count from 1, so any lower value becomes the first entry.
            if (StartEntryNo <= 0)
            {
                StartEntryNo = 1;
            }

            Result.EndEntry = SearchEntryNo;
            Result.StartEntry = StartEntryNo;



            return Result;
        }

        /// <summary>
        /// Reloads the template at TemplateFullFilePath and checks it against the current meter
        /// model; any failed check clears the template and its path and sets the TEMPLATE_UNLOAD
        /// state. If the file does not exist, nothing changes.
        /// </summary>
        public void LoadLastReadingTemplate()
        {
            if (File.Exists(TemplateFullFilePath))
            {
                // The file content is passed through ExtractTemplate before deserializing; a null
                // result is treated as an unreadable template.
                _ReadingTemp = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(TemplateFullFilePath));
                if (_ReadingTemp == null)
                {
                    TemplateFullFilePath = string.Empty;
                    SetGuiState("TEMPLATE_UNLOAD");
                }
                else
                {
                    //ตรวจสอบว่าเป็น Setup Template หรือไม่ ถ้าใช่ให้ return
                    if (_ReadingTemp.TemplateType != "reading")
                    {
                        _ReadingTemp = null;
                        TemplateFullFilePath = string.Empty;
                        SetGuiState("TEMPLATE_UNLOAD");
                    }
                    else
                    {
                        //ตรวจสอบให้ตรงกัน ว่าเป็น 3P4W / 1P2W
                        switch (SC2000_Main.MeterModels)
                        {
                            // SMW110 accepts only templates that are not 1P2W, while SX4 below
                            // accepts only 1P2W.
                            case SC2000_Main.MeterModel.SMW110:
                                if (_ReadingTemp.MeterPhaseWire == "1P2W")
                                {
                                    _ReadingTemp = null;
                                    TemplateFullFilePath = string.Empty;
                                    SetGuiState("TEMPLATE_UNLOAD");
                                    return;
                                }
                                // The supported versions come from a comma-separated app setting
                                // per model, and the template must match one of them.
                                support_template_versions = $"{ConfigAppSetting["SMW110_support_template_version"]}";
                                support_template_versions_array = support_template_versions.Split(',');
                                if (!DLMSUtil.CheckSupportTemplateVersions(_ReadingTemp, support_template_versions_array))
                                {
                                    _ReadingTemp = null;
                                    TemplateFullFilePath = string.Empty;
                                    SetGuiState("TEMPLATE_UNLOAD");
                                    return;
                                }
                                break;
                            case SC2000_Main.MeterModel.SX4:
                                if (_ReadingTemp.MeterPhaseWire != "1P2W")
                                {
                                    _ReadingTemp = null;
                                    TemplateFullFilePath = string.Empty;
                                    SetGuiState("TEMPLATE_UNLOAD");
                                    return;
                                }
                                support_template_versions = $"{ConfigAppSetting["SX4_support_template_version"]}";
                                support_template_versions_array = support_template_versions.Split(',');
                                if (!DLMSUtil.CheckSupportTemplateVersions(_ReadingTemp, support_template_versions_array))
                                {
                                    _ReadingTemp = null;
                                    TemplateFullFilePath = string.Empty;
                                    SetGuiState("TEMPLATE_UNLOAD");
                                    return;
                                }
                                break;
                            case SC2000_Main.MeterModel.SMC2_5:
                                break;
                            default:
                                break;
                        }

                        ReadingStatus = "BROWSE_FILE";

                        TemplateFileName = Path.GetFileName(TemplateFullFilePath);
                        lblTemplateName.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_select_template_label", SC2000_Main.MainSC.CountryCode) + " " + TemplateFileName;
                        // Sets the four AccessLn flags of attribute index 0 to "N" on each item
                        // after loading, so any stored values for them are not kept.
                        foreach (MEATH.SMTemplate.TemplateItem TI in _ReadingTemp.ItemList)
                        {
                            TI.AttributeList[0].AccessLn1 = "N";
                            TI.AttributeList[0].AccessLn2 = "N";
                            TI.AttributeList[0].AccessLn3 = "N";
                            TI.AttributeList[0].AccessLn4 = "N";
                        }
                        SetGuiState("TEMPLATE_LOADED");
                        ShowItemList();

                        // The serial number and hardware version are blanked because they belong
                        // to a meter that has not yet been read with this template.
                        SC2000_Main.Meter.Communication.MeterSerialNo = "           ";
                        SC2000_Main.Meter.Communication.HardWareVersion = "";

                        // Only SMW110 gets default PQM intervals: phasor 15 minutes within 15-60
                        // and harmonics 40 within 40-90.
                        if (SC2000_Main.MeterModels == SC2000_Main.MeterModel.SMW110)
                        {
                            sscPQMDataSMW110.IntervalPhasorDetail = "15-60";
                            // The alternatives match 15-19, 20-59 and 60, which together cover the
                            // 15-60 range shown to the user.
                            sscPQMDataSMW110.SetRegExpIntervalPhasorInput("[1][5-9]|[2-5][0-9]|[6][0]");
                            sscPQMDataSMW110.PhassorInterValTime = "15";
                            sscPQMDataSMW110.IntervalHarmonicDetail = "40-90";
                            // The alternatives match 40-89 and 90, which cover the 40-90 harmonic
                            // range.
                            sscPQMDataSMW110.SetRegExpIntervalHarmonicInput("[4-8][0-9]|[9][0]");
                            sscPQMDataSMW110.HarmonicsInterValTime = "40";
                        }
                        // Auto time sync is turned off and the earlier meter and PC time results
                        // are cleared.
                        _isAutoSyncTimeEnabled = false;
                        _MeterDateTimeResult = "";
                        _PcDateTimeResult = "";

                    }
                }
            }
        }

    }
}
