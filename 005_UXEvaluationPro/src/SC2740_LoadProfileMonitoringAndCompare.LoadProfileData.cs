/*
 * Reads the load profile of one or two meter templates on a background worker, builds a table for
 * each one plus a gap-filled copy, and shows both in grid tabs. A click on the generate button
 * copies the two check box states into fields. GenerateLoadProfileDataOperation then locks the UI
 * and starts the worker. DoWork writes the per-meter serial, table and filled-table fields, and
 * RunWorkerCompleted reads them back on the UI thread to build channels and grids. Period_Setting
 * is shared state: each table build sets it and the gap fill that follows reads it, so the two
 * calls must stay paired per meter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.ServiceProcess;
using UX_EvaluationPro.MeterReadingSC;
using Gurux.DLMS;
using MEATH;
using static MEATH.DLMSMeter;
using DevExpress.Charts.Native;
using System.CodeDom;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraExport.Helpers.V2;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet.Layout;
using DevExpress.Spreadsheet;
using System.Runtime.CompilerServices;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
        /// <summary>
        /// Prefers the item at 1.0.199.128.134.255 when it is active and enabled, and reads the
        /// bytes of its attribute at index 1 as a UInt64. The value is zero-padded to at least 11
        /// digits, so 12345 becomes "00000012345". If that item qualifies but holds no bytes, the
        /// result is empty and the second item is not tried. Otherwise 0.0.96.1.0.255 is decoded by
        /// DLMSMeter.ConvertMeterSerialNumber, and with neither item usable the result is empty.
        /// </summary>
        private string GetMeterSerialNumber(ref SMTemplate MeterTemplateRef)
        {
            SMTemplate.TemplateItem iClock = MeterTemplateRef.ItemList.Where(Item => (Item.Obis == ("1.0.199.128.134.255"))).FirstOrDefault();
            SMTemplate.TemplateItem iSerial = MeterTemplateRef.ItemList.Where(Item => (Item.Obis == ("0.0.96.1.0.255"))).FirstOrDefault();

            if (iClock != null && iClock.Active && iClock.Enabled)
            {
                if (iClock.AttributeList[1].Value.ByteValue != null)
                {
                    // BitConverter.ToUInt64 needs at least 8 bytes from offset 0.
                    return BitConverter.ToUInt64(iClock.AttributeList[1].Value.ByteValue, 0).ToString("00000000000");
                }
                else { return string.Empty; }
            }
            else if (iSerial != null && iSerial.Active && iSerial.Enabled)
            {
                if (iSerial.AttributeList[1].Value.ByteValue != null)
                {
                    return DLMSMeter.ConvertMeterSerialNumber(iSerial.AttributeList[1].Value.ByteValue);
                }
                else { return string.Empty; }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// With both templates null, nothing is generated: both meter views are cleared and message
        /// "2052" is shown.
        /// </summary>
        void GenerateLoadProfileDataOperation()
        {
            if (TemplateMeter1 == null && TemplateMeter2 == null)
            {
                ClearMeterData1();
                ClearMeterData2();
                SMEvaProMessageBox.ShowMessage("2052");
                return;
            }

            // Disables selection, peak report and export controls while the worker writes the
            // shared table fields. This stops a second run or an export from reading half-built
            // data. RunWorkerCompleted turns them back on.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            pnlSelectAndCondition.Enabled = false;
            grpPeakReportMeter1.Enabled = false;
            grpPeakReportMeter2.Enabled = false;
            btnExportCSV.Enabled = false;
            btnExportXLSX.Enabled = false;

            prgLoadDataOperation.SetProressMessage("Generate load profile data.... ");
            prgLoadDataOperation.Visible = true;
            prgLoadDataOperation.isStop = false;
            prgLoadDataOperation.StartMarqueeProgress();
            prgLoadDataOperation.ButtonStopVisible = false;
            // A new worker is created and wired on each run, so its handlers belong to that run
            // only.
            BwgLoadProfileData = new BackgroundWorker();
            BwgLoadProfileData.DoWork += new DoWorkEventHandler(BwgLoadProfileData_DoWork);
            BwgLoadProfileData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgLoadProfileData_RunWorkerCompleted);
            BwgLoadProfileData.RunWorkerAsync();
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the controls can be
        /// touched here. The controls are re-enabled whether or not DoWork threw. On an exception
        /// only its message is shown, and the channels and grids are left as they were.
        /// </summary>
        private void BwgLoadProfileData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                GenerateLoadProfileChannel();
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            pnlSelectAndCondition.Enabled = true;
            grpPeakReportMeter1.Enabled = true;
            grpPeakReportMeter2.Enabled = true;
            btnExportCSV.Enabled = true;
            btnExportXLSX.Enabled = true;

            prgLoadDataOperation.Visible = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Runs only on success, rebuilding the All and Fill tabs from the fields that DoWork
            // filled.
            ShowLoadProfileDataAllandFillDataDataGrid();

            // Peak report grids and channel lookups from an earlier run are emptied, since they no
            // longer match the new tables.
            dgcPeakReportMeter1.DataSource = null;
            dgvPeakReportMeter1.Columns.Clear();
            lkuPeakChannelListMeter1.Properties.DataSource = null;

            dgcPeakReportMeter2.DataSource = null;
            dgvPeakReportMeter2.Columns.Clear();
            lkuPeakChannelListMeter2.Properties.DataSource = null;

            // The handler is detached while Checked is reset, so clearing the box does not run its
            // select-all logic; it is then attached again.
            checkSelectAllLoadProfileChannel.CheckedChanged -= new EventHandler(checkSelectAllLoadProfileChannel_CheckedChanged);
            checkSelectAllLoadProfileChannel.Checked = false;
            checkSelectAllLoadProfileChannel.CheckedChanged += new EventHandler(checkSelectAllLoadProfileChannel_CheckedChanged);
        }

        /// <summary>
        /// Runs on the worker thread, so it reads the check box copies taken in
        /// btnGenerateLoadProfile_Click rather than the controls. An exception here reaches
        /// RunWorkerCompleted as e.Error. For each meter the order is fixed: build the table, which
        /// also sets Period_Setting, then gap-fill it, then optionally relabel midnight. When a box
        /// is checked but its template is null, that meter's fields keep their previous values.
        /// </summary>
        private void BwgLoadProfileData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (CheckBoxLPMeterData1Checked)
            {
                if (TemplateMeter1 != null)
                {
                    MeterSerial1 = GetMeterSerialNumber(ref TemplateMeter1);
                    GenerateLoadProfileFromTemplate(ref LoadProfileAllDataMeter1, ref TemplateMeter1);
                    //next step should be filling zero variance in period by compare meter period and datetimestamp
                    FillZeroForMissingRecordDataTable(ref LoadProfileAllDataMeter1, ref LoadProfileFillDataMeter1);

                    //if option set LP date set, then update datestamp and timestamp on end of date rather each all of period
                    if (SetLPDataTabTo24HoursFlag)
                    {
                        // Both the raw and the filled tables are relabelled only after the gap
                        // fill. The fill parses timestamps into DateTime, and "24:00:00" has hour
                        // 24, which DateTime rejects.
                        UpdateFillDataTabTo24Hours(LoadProfileAllDataMeter1);
                        UpdateFillDataTabTo24Hours(LoadProfileFillDataMeter1);
                    }
                }
            }
            else
            {
                // An unchecked meter has its serial and both tables cleared, so the display step
                // shows nothing for it.
                MeterSerial1 = string.Empty;
                LoadProfileAllDataMeter1 = null;
                LoadProfileFillDataMeter1 = null;
            }

            if (CheckBoxLPMeterData2Checked)
            {
                if (TemplateMeter2 != null)
                {
                    MeterSerial2 = GetMeterSerialNumber(ref TemplateMeter2);
                    GenerateLoadProfileFromTemplate(ref LoadProfileAllDataMeter2, ref TemplateMeter2);
                   
                    FillZeroForMissingRecordDataTable(ref LoadProfileAllDataMeter2, ref LoadProfileFillDataMeter2);
                    if (SetLPDataTabTo24HoursFlag)
                    {
                        UpdateFillDataTabTo24Hours(LoadProfileAllDataMeter2);
                        UpdateFillDataTabTo24Hours(LoadProfileFillDataMeter2);
                    }
                }
            }
            else
            {
                MeterSerial2 = string.Empty;
                LoadProfileAllDataMeter2 = null;
                LoadProfileFillDataMeter2 = null;
            }
        }

        /// <summary>
        /// Empties all six data tabs and the chart panel and drops their grid references, then
        /// rebuilds the All and Fill grids for each checked meter whose table is not null. The
        /// graph tabs are left empty here; ShowLoadProfileGraphDataDataGrid fills them later.
        /// </summary>
        void ShowLoadProfileDataAllandFillDataDataGrid()
        {
            xtraTabAllDataMeter1.Controls.Clear();
            xtraTabAllDataMeter2.Controls.Clear();
            LPdatagridAllDataMeter1 = null;
            LPdatagridAllDataMeter2 = null;

            xtraTabFillDataMeter1.Controls.Clear();
            xtraTabFillDataMeter2.Controls.Clear();
            LPdatagridFillDataMeter1 = null;
            LPdatagridFillDataMeter2 = null;

            xtraTabGraphDataMeter1.Controls.Clear();
            xtraTabGraphDataMeter2.Controls.Clear();
            LPdatagridGraphDataMeter1 = null;
            LPdatagridGraphDataMeter2 = null;

            splitContainerControl1.Panel1.Controls.Clear();
            meathchart = null;

            txtMeterSerialNumber1.Text = MeterSerial1;
            txtMeterSerialNumber2.Text = MeterSerial2;

            if (CheckBoxLPMeterData1Checked)
            {
                if (LoadProfileAllDataMeter1 != null)
                {
                    LPdatagridAllDataMeter1 = new SC2220_3_LoadProfileDataGridSMW110();
                    LPdatagridAllDataMeter1.MouseOverShowPopup();
                    LPdatagridAllDataMeter1.Dock = DockStyle.Fill;
                    // Sorted by EntryNo. descending, so the row with the highest entry number
                    // shows first.
                    LPdatagridAllDataMeter1.ShowDataTable(LoadProfileAllDataMeter1, "EntryNo. DESC");
                    xtraTabAllDataMeter1.Controls.Add(LPdatagridAllDataMeter1);
                }
                if (LoadProfileFillDataMeter1 != null)
                {
                    LPdatagridFillDataMeter1 = new SC2220_3_LoadProfileDataGridSMW110();
                    LPdatagridFillDataMeter1.MouseOverShowPopup();
                    LPdatagridFillDataMeter1.Dock = DockStyle.Fill;
                    LPdatagridFillDataMeter1.ShowDataTable(LoadProfileFillDataMeter1, "EntryNo. DESC");
                    xtraTabFillDataMeter1.Controls.Add(LPdatagridFillDataMeter1);
                }
            }
            if (CheckBoxLPMeterData2Checked)
            {
                if (LoadProfileAllDataMeter2 != null)
                {
                    LPdatagridAllDataMeter2 = new SC2220_3_LoadProfileDataGridSMW110();
                    LPdatagridAllDataMeter2.MouseOverShowPopup();
                    LPdatagridAllDataMeter2.Dock = DockStyle.Fill;
                    LPdatagridAllDataMeter2.ShowDataTable(LoadProfileAllDataMeter2, "EntryNo. DESC");
                    xtraTabAllDataMeter2.Controls.Add(LPdatagridAllDataMeter2);
                }
                if (LoadProfileFillDataMeter2 != null)
                {
                    LPdatagridFillDataMeter2 = new SC2220_3_LoadProfileDataGridSMW110();
                    LPdatagridFillDataMeter2.MouseOverShowPopup();
                    LPdatagridFillDataMeter2.Dock = DockStyle.Fill;
                    LPdatagridFillDataMeter2.ShowDataTable(LoadProfileFillDataMeter2, "EntryNo. DESC");
                    xtraTabFillDataMeter2.Controls.Add(LPdatagridFillDataMeter2);
                }
            }
        }

        /// <summary>
        /// Builds the graph-data grid for each meter that has data, picks which columns to hide
        /// from the radio state, and adds the grid to its tab. If no radio case matches, the grids
        /// are still added but ShowDataTable is never called on them.
        /// </summary>
        void ShowLoadProfileGraphDataDataGrid()
        {
            xtraTabGraphDataMeter1.Controls.Clear();
            LPdatagridGraphDataMeter1 = null;

            xtraTabGraphDataMeter2.Controls.Clear();
            LPdatagridGraphDataMeter2 = null;

            if (CheckDataExistMeter1)
            {
                LPdatagridGraphDataMeter1 = new SC2220_3_LoadProfileDataGridSMW110();
                LPdatagridGraphDataMeter1.MouseOverShowPopup();
                LPdatagridGraphDataMeter1.Dock = DockStyle.Fill;
            }
            if (CheckDataExistMeter2)
            {
                LPdatagridGraphDataMeter2 = new SC2220_3_LoadProfileDataGridSMW110();
                LPdatagridGraphDataMeter2.MouseOverShowPopup();
                LPdatagridGraphDataMeter2.Dock = DockStyle.Fill;
            }

            // Daily and interval period views hide only the entry number and keep the time and
            // flag columns.
            string[] HideColumns = new string[] {
                "EntryNo."
            };

            // Period (non-interval), weekly, monthly and yearly views also hide the time and both
            // flag columns.
            string[] HideColumnsWeekly = new string[] {
                "EntryNo.",
                "timestamp",
                "FlagStatus",
                "PEAFlagStatus"
            };

            if (RadioDailyChecked)
            {
                if (CheckDataExistMeter1)
                {
                    LPdatagridGraphDataMeter1.ShowDataTable(FillterDataTableResultForGraphMeter1, "EntryNo. DESC", HideColumns);
                }
                if (CheckDataExistMeter2)
                {
                    LPdatagridGraphDataMeter2.ShowDataTable(FillterDataTableResultForGraphMeter2, "EntryNo. DESC", HideColumns);
                }
            }
            else if (RadioPeriodChecked)
            {
                if (ShowDataGraphAsInterval)
                {
                    if (CheckDataExistMeter1)
                    {
                        LPdatagridGraphDataMeter1.ShowDataTable(FillterDataTableResultForGraphMeter1, "EntryNo. DESC", HideColumns);
                    }
                    if (CheckDataExistMeter2)
                    {
                        LPdatagridGraphDataMeter2.ShowDataTable(FillterDataTableResultForGraphMeter2, "EntryNo. DESC", HideColumns);
                    }
                }
                else
                {
                    if (CheckDataExistMeter1)
                    {
                        LPdatagridGraphDataMeter1.ShowDataTable(FillterDataTableResultForGraphMeter1, "EntryNo. DESC", HideColumnsWeekly);
                    }
                    if (CheckDataExistMeter2)
                    {
                        LPdatagridGraphDataMeter2.ShowDataTable(FillterDataTableResultForGraphMeter2, "EntryNo. DESC", HideColumnsWeekly);
                    }
                }
            }
            else if (RadioWeeklyChecked || RadioMonthlyChecked)
            {
                if (CheckDataExistMeter1)
                {
                    LPdatagridGraphDataMeter1.ShowDataTable(FillterDataTableResultForGraphMeter1, "EntryNo. DESC", HideColumnsWeekly);
                }
                if (CheckDataExistMeter2)
                {
                    LPdatagridGraphDataMeter2.ShowDataTable(FillterDataTableResultForGraphMeter2, "EntryNo. DESC", HideColumnsWeekly);
                }
            }
            else if (RadioYearlyChecked)
            {
                if (CheckDataExistMeter1)
                {
                    LPdatagridGraphDataMeter1.ShowDataTable(FillterDataTableResultForGraphMeter1, "EntryNo. DESC", HideColumnsWeekly);
                    // In the yearly view each row is a month, so the datestamp header is renamed
                    // to match.
                    LPdatagridGraphDataMeter1.SetHeaderCaption("datestamp", "Month");
                }
                if (CheckDataExistMeter2)
                {
                    LPdatagridGraphDataMeter2.ShowDataTable(FillterDataTableResultForGraphMeter2, "EntryNo. DESC", HideColumnsWeekly);
                    LPdatagridGraphDataMeter2.SetHeaderCaption("datestamp", "Month");
                }
            }

            if (CheckDataExistMeter1)
            {
                xtraTabGraphDataMeter1.Controls.Add(LPdatagridGraphDataMeter1);
            }
            if (CheckDataExistMeter2)
            {
                xtraTabGraphDataMeter2.Controls.Add(LPdatagridGraphDataMeter2);
            }
        }

        /// <summary>
        /// The check states are stored in fields before the worker starts, because the worker reads
        /// the fields and not the controls. With neither box checked, message "1007" is shown and
        /// nothing runs.
        /// </summary>
        private void btnGenerateLoadProfile_Click(object sender, EventArgs e)
        {
            CheckBoxLPMeterData1Checked = chkLPDataMeter1.Checked;
            CheckBoxLPMeterData2Checked = chkLPDataMeter2.Checked;

            if (CheckBoxLPMeterData1Checked == false && CheckBoxLPMeterData2Checked == false)
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
            GenerateLoadProfileDataOperation();
        }

        /// <summary>
        /// Builds the load profile table from the template. There is one column per captured object
        /// whose OBIS code is found in LoadProfile_All_Item_List, and one row per buffer entry. The
        /// result replaces the ref table and is null when the profile item or its period attribute
        /// is missing. A cell's column index is the capture index plus ColumnOffset, which skips
        /// EntryNo and the captures not in the list.
        /// </summary>
        private void GenerateLoadProfileFromTemplate(ref DataTable LoadprofileDataMeterRef, ref SMTemplate TemplateRef)
        {
            // Only the load profile item on the "Load Profile" screen with OBIS 1.0.99.1.0.255 is
            // used. Attribute index 1 holds the buffer entries, index 2 the capture objects and
            // index 3 the period.
            SMTemplate.TemplateItem iItem = TemplateRef.ItemList.Where(Item => (Item.Screen == "Load Profile" && Item.Obis == "1.0.99.1.0.255")).FirstOrDefault();
            if (iItem == null)
            {
                LoadprofileDataMeterRef = null;
                return;
            }

            if (iItem.AttributeList[3].Value.ByteValue == null)
            { 
                LoadprofileDataMeterRef = null;
                return;
            }

            LoadprofileDataMeterRef = new DataTable("LoadProfileData");
            LoadprofileDataMeterRef.Columns.Add("EntryNo.", typeof(int));

            int EntryNo = 1;
            int ColumnOffset = 1;

            SMTemplate.TemplateValue TemplateCaptureValue = iItem.AttributeList[2].Value;
            // Element 1 of each capture object holds the logical name bytes, which become the OBIS
            // string used to look up the column name. Captures that are not in the list get no
            // column.
            foreach (SMTemplate.TemplateValue ItemValueOnCapture in TemplateCaptureValue.CompositeValue)
            {
                string iOBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(ItemValueOnCapture.CompositeValue[1].ByteValue);
                DataRow[] iRows = LoadProfile_All_Item_List.Select("OBISCode = '" + iOBISCode + "'");
                if (iRows.Count() > 0)
                {
                    string iObjectName = iRows[0]["ObjectName"].ToString();

                    // The timestamp and both flag columns hold text; every other listed object is
                    // decimal.
                    if ((iObjectName == "DateTimeStamp") || (iObjectName == "FlagStatus") || (iObjectName == "PEAFlagStatus"))
                    {
                        LoadprofileDataMeterRef.Columns.Add(iObjectName, typeof(string));
                    }
                    else
                    {
                        LoadprofileDataMeterRef.Columns.Add(iObjectName, typeof(decimal));
                    }
                    LoadprofileDataMeterRef.Columns[iObjectName].Caption = iObjectName;
                    LoadprofileDataMeterRef.Columns[iObjectName].Namespace = iObjectName;
                }
            }

            // The period attribute is divided by 60 using integer division, so 900 gives 15.
            // FillZeroForMissingRecordDataTable later steps by this value with AddMinutes.
            Period_Setting = int.Parse(iItem.AttributeList[3].Value.DisplayValue) / 60;//in second
            // The attribute at index 1 of this item supplies the scaler for every Demand or Energy
            // column below.
            SMTemplate.TemplateItem iTemplateClockItem = TemplateRef.ItemList.Where(Item => (Item.Obis == "0.0.96.52.5.255")).FirstOrDefault();

            foreach (SMTemplate.TemplateValue EntryValue in iItem.AttributeList[1].Value.CompositeValue)
            {
                DataRow rowItem = LoadprofileDataMeterRef.NewRow();
                // Reset for each entry, because the skipped captures shift the columns again in
                // every entry.
                ColumnOffset = 1;

                for (int i = 0; i < EntryValue.CompositeValue.Count; i++)
                {
                    // Captures are looked up by position, so entry value i matches capture object
                    // i.
                    string OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(TemplateCaptureValue.CompositeValue[i].CompositeValue[1].ByteValue);
                    SMTemplate.TemplateItem itemObj = TemplateRef.ItemList.Where(Item => (Item.Obis == OBISCode)).FirstOrDefault();

                    DataRow LPItem = LoadProfile_All_Item_List.Select("OBISCode = '" + OBISCode + "'").FirstOrDefault();
                    // Example: with captures clock, an unlisted object, then an energy register,
                    // the clock goes to column 0+1=1. The unlisted object drops the offset to 0,
                    // so the energy value goes to column 2+0=2.
                    if (LPItem == null)
                    {
                        // No column was made for this capture, so the later ones move one left.
                        ColumnOffset--;
                        continue;
                    }
                    bool isDemand_Or_EnergyType = false;
                    if ((LPItem["LoadProfileType"].ToString().Contains("Demand")) || (LPItem["LoadProfileType"].ToString().Contains("Energy")))
                    {
                        isDemand_Or_EnergyType = true;
                    }
                    else
                    {
                        isDemand_Or_EnergyType = false;
                    }

                    // A capture whose interface class matches no case, or a register that takes
                    // neither branch, leaves its cell as DBNull.
                    switch (itemObj.InterfaceClass)
                    {
                        case (byte)Gurux.DLMS.Enums.ObjectType.Data:
                            {
                                rowItem[0] = EntryNo;
                                // The display value is parsed as a byte and turned into flag
                                // letters for this OBIS code.
                                rowItem[i + ColumnOffset] = ByteValue1toFlag(byte.Parse(EntryValue.CompositeValue[i].DisplayValue), itemObj.Obis);
                            }
                            break;
                        case (byte)Gurux.DLMS.Enums.ObjectType.Register:
                            {
                                if (isDemand_Or_EnergyType == true)
                                {
                                    // Demand and Energy registers ignore their own scaler and use
                                    // the value from that item. The scaled number is then
                                    // multiplied by 0.001, so 1500 becomes 1.500.
                                    double scalerUnit = Convert.ToDouble(iTemplateClockItem.AttributeList[1].Value.DisplayValue);
                                    string intervalValue = (Decimal.Parse(SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(EntryValue.CompositeValue[i].ByteValue, EntryValue.CompositeValue[i].DataType, EntryValue.CompositeValue[i].DataLength, (byte)0), scalerUnit)) *  0.001M).ToString() ;
                                    rowItem[0] = EntryNo;
                                    rowItem[i + ColumnOffset] = intervalValue;
                                }
                                else if(itemObj.AttributeList[2].Value.CompositeValue.Count > 0)
                                {
                                    // Other registers take their scaler from the first element of
                                    // their own attribute at index 2.
                                    double scalerUnit = Convert.ToDouble(itemObj.AttributeList[2].Value.CompositeValue[0].AnyValue);
                                    string getDataValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(EntryValue.CompositeValue[i].ByteValue, EntryValue.CompositeValue[i].DataType, EntryValue.CompositeValue[i].DataLength, itemObj.AttributeList[2].Value.OctetStringType), scalerUnit);
                                    rowItem[0] = EntryNo;
                                    rowItem[i + ColumnOffset] = getDataValue;
                                }
                            }
                            break;
                        case (byte)Gurux.DLMS.Enums.ObjectType.DemandRegister:
                            {
                                if (isDemand_Or_EnergyType == true)
                                {
                                    double scalerUnit = Convert.ToDouble(iTemplateClockItem.AttributeList[1].Value.DisplayValue);
                                    string intervalValue = ((Decimal.Parse(SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(EntryValue.CompositeValue[i].ByteValue, EntryValue.CompositeValue[i].DataType, EntryValue.CompositeValue[i].DataLength, (byte)0), scalerUnit)) * 0.001M).ToString());
                                    rowItem[0] = EntryNo;
                                    rowItem[i + ColumnOffset] = intervalValue;
                                }
                                else if(itemObj.AttributeList[3].Value.CompositeValue.Count > 0)
                                {
                                    // Demand registers keep their scaler in the attribute at index
                                    // 3 instead of index 2.
                                    double scalerUnit = Convert.ToDouble(itemObj.AttributeList[3].Value.CompositeValue[0].AnyValue);
                                    string getDataValue = SC2120_MeterReading.FormatingNumberByScaler(DLMSConvert.ToStringValue(EntryValue.CompositeValue[i].ByteValue, EntryValue.CompositeValue[i].DataType, EntryValue.CompositeValue[i].DataLength, itemObj.AttributeList[3].Value.OctetStringType), scalerUnit);
                                    rowItem[0] = EntryNo;
                                    rowItem[i + ColumnOffset] = getDataValue;
                                }                            
                            }                            
                            break;
                        case (byte)Gurux.DLMS.Enums.ObjectType.Clock:
                            {
                                rowItem[0] = EntryNo;
                                // Uses a fixed en-US "dd/MM/yyyy HH:mm:ss" layout. The split below
                                // and the gap fill depend on one space, '/' and ':' at these
                                // places.
                                rowItem[i + ColumnOffset] = SC2120_MeterReading.ByteValue12ToDateTime(EntryValue.CompositeValue[i].ByteValue).ToString("dd'/'MM'/'yyyy HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                            }
                            break;
                        default:
                            break;
                    }
                }
                EntryNo++;
                // The values are copied into a new row; rowItem itself is never attached, so it
                // can be reused as scratch.
                LoadprofileDataMeterRef.Rows.Add(rowItem.ItemArray);
            }
            //sort
            LoadprofileDataMeterRef.DefaultView.Sort = "EntryNo. DESC";
            // ToTable materialises the descending view, so row 0 has the highest EntryNo. The gap
            // fill depends on this order when it compares each row with the one after it.
            LoadprofileDataMeterRef = LoadprofileDataMeterRef.DefaultView.ToTable();

            //split timestamp
            LoadprofileDataMeterRef.Columns.Add("datestamp", typeof(string)).SetOrdinal(1);
            LoadprofileDataMeterRef.Columns["datestamp"].Caption = "Date Stamp";
            LoadprofileDataMeterRef.Columns.Add("timestamp", typeof(string)).SetOrdinal(2);
            LoadprofileDataMeterRef.Columns["timestamp"].Caption = "Time Stamp";
            foreach (DataRow itemrow in LoadprofileDataMeterRef.Rows)
            {
                string[] DateTimeStampSplit = itemrow["DateTimeStamp"].ToString().Split(' ');
                itemrow["datestamp"] = DateTimeStampSplit[0].ToString();
                itemrow["timestamp"] = DateTimeStampSplit[1].ToString();
            }

            if (LoadprofileDataMeterRef.Columns.Contains("DateTimeStamp"))
            {
                LoadprofileDataMeterRef.Columns.Remove("DateTimeStamp");
            }
        }

        /// <summary>
        /// The byte is padded to 8 binary digits, so index 7 is the lowest bit and index 0 the
        /// highest. Letters are collected from the lowest bit up and joined with '|'. For 0x05
        /// ("00000101") the first OBIS code gives "T|R" and the second gives "E|R". Any other OBIS
        /// code, or a zero byte, gives an empty string.
        /// </summary>
        private string ByteValue1toFlag(byte flagInByte, string OBISCode)
        {
            String iFlag = "";  //C|D|E|L|P|R|S|T|
            List<string> listFlag = new List<string>();

            string byteString = System.Convert.ToString(flagInByte, 2);
            while (byteString.Length < 8)
            {
                // Convert.ToString omits leading zeros, so 5 gives "101"; without padding, the
                // fixed Substring positions would point at the wrong bits or throw.
                byteString = 0 + byteString;
            }

            switch (OBISCode)
            {
                //COSEM DATA FLAG
                case "0.0.96.5.0.255":
                    if (byteString.Substring(7, 1) == "1")
                    {
                        listFlag.Add("T");
                    }
                    if (byteString.Substring(6, 1) == "1")
                    {
                        listFlag.Add("P");
                    }
                    if (byteString.Substring(5, 1) == "1")
                    {
                        listFlag.Add("R");
                    }
                    if (byteString.Substring(4, 1) == "1")
                    {
                        listFlag.Add("C");
                    }
                    if (byteString.Substring(3, 1) == "1")
                    {
                        listFlag.Add("S");
                    }
                    if (byteString.Substring(2, 1) == "1")
                    {
                        listFlag.Add("L");
                    }
                    if (byteString.Substring(1, 1) == "1")
                    {
                        listFlag.Add("D");
                    }
                    break;
                //GX FLAG
                case "0.0.96.10.2.255":
                    if (byteString.Substring(7, 1) == "1")
                    {
                        listFlag.Add("E");
                    }
                    if (byteString.Substring(6, 1) == "1")
                    {
                        listFlag.Add("C");
                    }
                    if (byteString.Substring(5, 1) == "1")
                    {
                        listFlag.Add("R");
                    }
                    if (byteString.Substring(2, 1) == "1")
                    {
                        listFlag.Add("T");
                    }
                    if (byteString.Substring(0, 1) == "1")
                    {
                        listFlag.Add("P");
                    }
                    break;
            }

            bool isFirst = true;
            foreach (string iItem in listFlag)
            {
                if (!isFirst)
                {
                    iFlag = iFlag + "|";
                }
                iFlag = iFlag + iItem;
                isFirst = false;
            }
            return iFlag;
        }

        /// <summary>
        /// Null or empty tables are returned unchanged.
        /// </summary>
        private void UpdateFillDataTabTo24Hours(System.Data.DataTable SourceTable)
        {
            if (SourceTable == null)
            {
                return;
            }

            if (SourceTable.Rows.Count < 1)
            {
                return;
            }

            // Selects the rows whose timestamp is exactly 00:00:00. Each one is moved to the
            // previous day at 24:00:00, so on the first of a month it moves to the last day of the
            // prior month.
            string NotMidnightDateTimeStringFilter = string.Format("timestamp='00:00:00'");
            DataRow[] NotMidnightDateTimeRowsArray = SourceTable.Select(NotMidnightDateTimeStringFilter);
            foreach (DataRow rowItem in NotMidnightDateTimeRowsArray)
            {
                string[] dateStringSplit = rowItem["datestamp"].ToString().Split('/');
                int yearInt = int.Parse(dateStringSplit[2]);
                int monthInt = int.Parse(dateStringSplit[1]);
                int dayInt = int.Parse(dateStringSplit[0]);
                // Stepping back through DateTime handles month and year rollover.
                DateTime yesterDayDateTime = new DateTime(yearInt, monthInt, dayInt).AddDays(-1);
                rowItem["datestamp"] = yesterDayDateTime.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US"));
                rowItem["timestamp"] = "24:00:00";
            }

            // Commits the edits so the rows no longer show as modified.
            SourceTable.AcceptChanges();
        }

        /// <summary>
        /// Works on the descending table from GenerateLoadProfileFromTemplate and writes the result
        /// into a new table with the same schema. A null source gives null, and an empty source
        /// gives an empty copy. It reads Period_Setting, so it must run right after the build for
        /// the same meter. The result never grows past _limit_records_to_fill rows.
        /// </summary>
        private void FillZeroForMissingRecordDataTable(ref System.Data.DataTable SorceTableRef, ref System.Data.DataTable FillTableMissingDataRef)
        {
            if(SorceTableRef == null)
            {
                FillTableMissingDataRef = null;
                return;
            }

            if (SorceTableRef.Rows.Count == 0)
            {
                FillTableMissingDataRef = SorceTableRef.Copy();
                return;
            }

            FillTableMissingDataRef = SorceTableRef.Clone();

            DataRow PreviousRow, CurrentRow;
            DateTime CurrentDateTimeStamp = new DateTime();
            DateTime NextDateTimeStamp = new DateTime();
            // Negative, because the walk moves from newer rows to older ones.
            double PeriodDateTimeDouble = (Period_Setting * -1);
            string[] CurrentDateStampArray = new string[] { };
            string[] CurrentTimeStampArray = new string[] { };
          
            int CurrentYearInt = 2020, CurrentMonthInt = 1, CurrentDayInt = 1;
            int CurrentHourInt = 0, CurrentMinuteInt = 0, CurrentSecondsInt = 0;

            string[] NextDateStampArray = new string[] { };
            string[] NextTimeStampArray = new string[] { };
            int NextYearInt = 2020, NextMonthInt = 1, NextDayInt = 1;
            int NexHourInt = 0, NextMinuteInt = 0, NextSecondsInt = 0;

            // Each row is compared with the row after it, which is older in this order.
            // PreviousRow holds that following row.
            for (int MissingDataIndex = 0; MissingDataIndex < SorceTableRef.Rows.Count; MissingDataIndex++)
            {
                if (FillTableMissingDataRef.Rows.Count >= _limit_records_to_fill)
                {
                    break;
                }

                CurrentRow = SorceTableRef.Rows[MissingDataIndex];
                CurrentDateStampArray = CurrentRow["datestamp"].ToString().Split('/');
                CurrentTimeStampArray = CurrentRow["timestamp"].ToString().Split(':');

                CurrentYearInt = int.Parse(CurrentDateStampArray[2]);
                CurrentMonthInt = int.Parse(CurrentDateStampArray[1]);
                CurrentDayInt = int.Parse(CurrentDateStampArray[0]);
                CurrentHourInt = int.Parse(CurrentTimeStampArray[0]);
                CurrentMinuteInt = int.Parse(CurrentTimeStampArray[1]);
                CurrentSecondsInt = int.Parse(CurrentTimeStampArray[2]);
                CurrentDateTimeStamp = new DateTime(CurrentYearInt, CurrentMonthInt, CurrentDayInt, CurrentHourInt, CurrentMinuteInt, CurrentSecondsInt);

                if ((MissingDataIndex + 1) < SorceTableRef.Rows.Count)
                {
                    PreviousRow = SorceTableRef.Rows[(MissingDataIndex + 1)];

                    NextDateStampArray = PreviousRow["datestamp"].ToString().Split('/');
                    NextTimeStampArray = PreviousRow["timestamp"].ToString().Split(':');

                    NextYearInt = int.Parse(NextDateStampArray[2]);
                    NextMonthInt = int.Parse(NextDateStampArray[1]);
                    NextDayInt = int.Parse(NextDateStampArray[0]);
                    NexHourInt = int.Parse(NextTimeStampArray[0]);
                    NextMinuteInt = int.Parse(NextTimeStampArray[1]);
                    NextSecondsInt = int.Parse(NextTimeStampArray[2]);
                    NextDateTimeStamp = new DateTime(NextYearInt, NextMonthInt, NextDayInt, NexHourInt, NextMinuteInt, NextSecondsInt);
                }
                else
                {
                    PreviousRow = null;
                }

                // The last row has nothing after it and is copied as it is.
                if (PreviousRow == null)
                {
                    FillTableMissingDataRef.Rows.Add(CurrentRow.ItemArray);
                    continue;
                }


                // Rows that are not newer than the row after them, such as duplicates or
                // out-of-order entries, are copied with no fill.
                if (CurrentDateTimeStamp > NextDateTimeStamp)
                {

                    // No gap is filled when the older row lies before this fixed cut-off.
                    if(NextDateTimeStamp < new DateTime(2021, 1, 1, 0, 0, 0))
                    {
                        FillTableMissingDataRef.Rows.Add(CurrentRow.ItemArray);
                        continue;
                    }

                    // The first pass copies the real row; later passes make filler rows one period
                    // earlier until the time reaches the older row. Example with period 15:
                    // current 10:45 and next 10:00 give the real 10:45 and filler rows at 10:30
                    // and 10:15. The loop stops at 10:00, and the next iteration copies the real
                    // 10:00 row.
                    while (CurrentDateTimeStamp > NextDateTimeStamp)
                    {
                        if (FillTableMissingDataRef.Rows.Count >= _limit_records_to_fill)
                        {
                            break;
                        }

                        if (CurrentRow != null)
                        {
                            FillTableMissingDataRef.Rows.Add(CurrentRow.ItemArray);
                        }
                        else
                        {
                            // A filler row takes its date and time from the stepped time.
                            CurrentRow = FillTableMissingDataRef.NewRow();
                            foreach (DataColumn columnitem in CurrentRow.Table.Columns)
                            {
                                if (columnitem.ColumnName == "datestamp")
                                {
                                    CurrentRow["datestamp"] = CurrentDateTimeStamp.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US"));
                                    continue;
                                }
                                if (columnitem.ColumnName == "timestamp")
                                {
                                    CurrentRow["timestamp"] = CurrentDateTimeStamp.ToString("HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                                    continue;
                                }
                                // Flag columns come from the older neighbour row when
                                // _missing_record_flag_follow_previous_event is set, and otherwise
                                // are set to _MissingRecordFlag.
                                if (columnitem.ColumnName == "FlagStatus" && _missing_record_flag_follow_previous_event)
                                {
                                    CurrentRow["FlagStatus"] = PreviousRow["FlagStatus"].ToString();
                                    continue;
                                }
                                else if (columnitem.ColumnName == "FlagStatus")
                                {
                                    CurrentRow["FlagStatus"] = _MissingRecordFlag;
                                    continue;
                                }

                                if (columnitem.ColumnName == "PEAFlagStatus" && _missing_record_flag_follow_previous_event)
                                {
                                    CurrentRow["PEAFlagStatus"] = PreviousRow["PEAFlagStatus"].ToString();
                                    continue;
                                }
                                else if (columnitem.ColumnName == "PEAFlagStatus")
                                {
                                    CurrentRow["PEAFlagStatus"] = _MissingRecordFlag;
                                    continue;
                                }

                                // Every other column, EntryNo. included, becomes 0 when
                                // _FillZeroForNoRecordFlag is set and stays DBNull otherwise. The
                                // renumbering below overwrites EntryNo. anyway.
                                if (_FillZeroForNoRecordFlag)
                                {
                                    CurrentRow[columnitem.ColumnName] = 0.000M;
                                }
                            }
                            FillTableMissingDataRef.Rows.Add(CurrentRow.ItemArray);
                        }

                        CurrentDateTimeStamp = CurrentDateTimeStamp.AddMinutes(PeriodDateTimeDouble);
                        // Clearing CurrentRow makes the later passes build filler rows instead of
                        // copying the real row again.
                        CurrentRow = null;

                        if (FillTableMissingDataRef.Rows.Count >= _limit_records_to_fill)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    FillTableMissingDataRef.Rows.Add(CurrentRow.ItemArray);
                }
            }

            // Renumbers from the row count down to 1, so the newest row keeps the highest EntryNo.
            // and filler rows get real numbers.
            int ColumnIndex = 1;
            if (FillTableMissingDataRef.Rows.Count > 0)
            {
                ColumnIndex = FillTableMissingDataRef.Rows.Count;
                foreach (DataRow rowItem in FillTableMissingDataRef.Rows)
                {
                    rowItem["EntryNo."] = ColumnIndex;
                    ColumnIndex--;
                }
            }

            FillTableMissingDataRef.AcceptChanges();
        }
    }
}
