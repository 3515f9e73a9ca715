/*
 * Saves, removes, imports and exports meter billing reports for this billing screen, keeping them
 * in the SMDB store as TblBillingReport records. SaveBillingReport joins the value column of
 * DtbSourceBillingData into one string, times it from the profile's clock entry and the PC time,
 * checks its length through ValidateBillingReport and stores it. Imports run on a new
 * BackgroundWorker for PEA or MEA: the worker asks for a CSV file on the UI thread, strips ruler
 * headers, blank lines and quote delimiters, validates each line and saves it, while
 * ProgressChanged and RunWorkerCompleted drive the progress control and restore the GUI. Exports
 * write the rows ticked in DtbSourceReportList to CSV files and keep the chosen folder in
 * ExportCsvPath, which import and export then use as their starting folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using MEATH;

using DevExpress.XtraSpreadsheet;


using System.ComponentModel;
using System.Globalization;
using System.Timers;
namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSM : UserControl
    {
        #region EventHandler
        

        /// <summary>
        /// Builds meterFileName from the customer long character code when ReportFileName is
        /// "CLCC", otherwise from the meter serial number, then branches on CustomerName; any name
        /// other than PEA or MEA falls through the switch and saves nothing.
        /// </summary>
        private void SaveBillingReport()
        {
            string meterFileName = System.String.Empty;

            if (ReportFileName == "CLCC")
            {
                meterFileName = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                // For MEA the code loses its first four characters and gets a 12-character prefix,
                // so a 16-character code becomes 24 characters; Substring throws if the code is
                // shorter than four characters.
                if (CustomerName == "MEA")
                {
                    meterFileName = meterFileName.Substring(4);
                    meterFileName = "000000000009"+meterFileName;
                }
                    
            }
            else
            {
                meterFileName = SC2000_Main.Meter.Communication.MeterSerialNo;
            }
     
            //get current billing data
            switch (CustomerName)
            {
                // PEA keeps every row's value, including the meter and PC time rows, so the whole
                // concatenation must match PEABillingReportLength.
                case "PEA":

                    string billingData1 = string.Empty;
                    // The stored string follows the table's row order exactly, field after field
                    // with no separator.
                    foreach (DataRow dtr in DtbSourceBillingData.Rows)
                    {
                        billingData1 += dtr["value"].ToString();
                    }

                    #region Find Index of Clock Object
                    // Scans the list in attribute index 2 for the entry whose logical name reads
                    // 0.0.1.0.0.255; if several match the last one wins, and if none match the
                    // index stays -1.
                    int itemIndex1 = -1;
                    for (int i = 0; i < BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; i++)
                    {
                        // Only the first six bytes of each name are compared, each printed in
                        // decimal and joined by dots, so bytes 0,0,1,0,0,255 match.
                        byte[] bArray = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                        if (String.Format("{0}.{1}.{2}.{3}.{4}.{5}", bArray[0], bArray[1], bArray[2], bArray[3], bArray[4], bArray[5]) == "0.0.1.0.0.255")
                        {
                            itemIndex1 = i;
                        }
                    }
                    #endregion

                    //convert billing time to date time
                    byte[] billingTimeByte1 = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[itemIndex1].ByteValue;
                    // Reads the matching column of the first entry in attribute index 1: bytes 0
                    // and 1 form a big-endian year (a high byte of 1 and a low byte of 2 give 256
                    // + 2 = 258), bytes 2 and 3 are month and day, byte 4 is not read, and bytes 5
                    // to 7 are hour, minute and second.
                    int year1 = (billingTimeByte1[0] << 8) | (billingTimeByte1[1]);
                    int month1 = (int)billingTimeByte1[2];
                    int day1 = (int)billingTimeByte1[3];
                    int hour1 = (int)billingTimeByte1[5];
                    int minute1 = (int)billingTimeByte1[6];
                    int second1 = (int)billingTimeByte1[7];

                    // The DateTime constructor throws ArgumentOutOfRangeException when a field is
                    // out of range, for example a month of 0.
                    DateTime currentBillingDateTime = new DateTime(year1, month1, day1, hour1, minute1, second1);

                    DateTime curentpcDateTime = new DateTime();
                    // If PCDateTime from the template does not parse, TryParse leaves
                    // DateTime.MinValue, which then feeds both the report name suffix and
                    // reading_bill_date.
                    DateTime.TryParse(BillingTemplate.PCDateTime, out curentpcDateTime);

                    // The timestamps are decoded before this check, so a bad profile fails first;
                    // a length mismatch shows message 2004 and nothing is saved.
                    if (!this.ValidateBillingReport(billingData1, PowerCompany.PEA))
                    {
                        SMEvaProMessageBox.ShowMessage("2004");
                        return;
                    }


                    TblBillingReport billingreport = new TblBillingReport();

                    // The PC time, not the meter billing time, supplies the name suffix:
                    // saveBillingPrefix, then meterFileName, an underscore and the PC time in
                    // saveBillingDateTimeFormat.
                    string fileName = curentpcDateTime.ToString(saveBillingDateTimeFormat);

                    billingreport.billing_report_name = string.Format("{0}{1}_{2}",saveBillingPrefix , meterFileName , fileName);
                    // The slashes are quoted literals, so both stored dates use '/' whatever the
                    // current culture's date separator is.
                    billingreport.billing_date = currentBillingDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                    billingreport.reading_bill_date = curentpcDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                    billingreport.user_login = UserInformation.UserNameLogin;
                    billingreport.billing_data = billingData1;
                    billingreport.company = CustomerName;

                    SMDB.SaveBillingReport(billingreport);

                    // After saving, the GUI returns to its default state and the report list,
                    // source table and template are reloaded in that order.
                    this.SetGUIState("DEFAULT");
                    this.LoadBillingReportList();
                    this.InitSourceBillingDataTable();
                    this.LoadBillingTemplate();

                    break;

                case "MEA":

                    // MEA leaves out the rows labelled Meter Date / Time and PC Date / Time, so
                    // only the remaining values count toward MEABillingReportLength.
                    string billingData2 = string.Empty;
                    foreach (DataRow dtr in DtbSourceBillingData.Rows)
                    {
                        if ((dtr["item"].ToString() != "Meter Date / Time") && (dtr["item"].ToString() != "PC Date / Time"))
                        {
                            billingData2 += dtr["value"].ToString();
                        }
                    }

                    #region Find Index of Clock Object
                    // Repeats the PEA branch's clock search and time decoding unchanged.
                    int itemIndex2 = -1;
                    for (int i = 0; i < BillingProfileItem.AttributeList[2].Value.CompositeValue.Count; i++)
                    {
                        byte[] bArray = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                        if (String.Format("{0}.{1}.{2}.{3}.{4}.{5}", bArray[0], bArray[1], bArray[2], bArray[3], bArray[4], bArray[5]) == "0.0.1.0.0.255")
                        {
                            itemIndex2 = i;
                        }
                    }
                    #endregion

                    //convert billing time to date time
                    byte[] billingTimeByte2 = BillingProfileItem.AttributeList[1].Value.CompositeValue[0].CompositeValue[itemIndex2].ByteValue;
                    int year2 = (billingTimeByte2[0] << 8) | (billingTimeByte2[1]);
                    int month2 = (int)billingTimeByte2[2];
                    int day2 = (int)billingTimeByte2[3];
                    int hour2 = (int)billingTimeByte2[5];
                    int minute2 = (int)billingTimeByte2[6];
                    int second2 = (int)billingTimeByte2[7];

                    DateTime currentBillingDateTime1 = new DateTime(year2, month2, day2, hour2, minute2, second2);

                    DateTime curentpcDateTime1 = new DateTime();
                    DateTime.TryParse(BillingTemplate.PCDateTime, out curentpcDateTime1);

                    // The length check runs first but its result is held back: a false
                    // isMultiplierCorrect shows message 2025 and takes precedence over the length
                    // failure message 2004.
                    bool test = ValidateBillingReport(billingData2, PowerCompany.MEA);
                    if (!isMultiplierCorrect)
                    {
                        SMEvaProMessageBox.ShowMessage("2025");
                        return;
                    }
                    if (!test)
                    {
                        SMEvaProMessageBox.ShowMessage("2004");
                        return;
                    }
                    


                    TblBillingReport billingreport1 = new TblBillingReport();

                    string fileName1 = curentpcDateTime1.ToString(saveBillingDateTimeFormat);

                    // Uses meterFileName from the top of the method, so the CLCC and MEA prefix
                    // rules shape this name too; apart from the filtered data string the record is
                    // filled as in the PEA branch.
                    billingreport1.billing_report_name = string.Format("{0}{1}_{2}",saveBillingPrefix , meterFileName , fileName1);
                    billingreport1.billing_date = currentBillingDateTime1.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                    billingreport1.reading_bill_date = curentpcDateTime1.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                    billingreport1.user_login = UserInformation.UserNameLogin;
                    billingreport1.billing_data = billingData2;
                    billingreport1.company = CustomerName;

                    SMDB.SaveBillingReport(billingreport1);

                    this.SetGUIState("DEFAULT");
                    this.LoadBillingReportList();
                    this.InitSourceBillingDataTable();
                    this.LoadBillingTemplate();

                    break;
            }
        }

        /// <summary>
        /// Removes the reports ticked in DtbSourceReportList after confirmation, then offers to
        /// discard billing data that has already been read.
        /// </summary>
        private void RemoveBillingReport()
        {
            DataTable DtbSelectedReport = new DataTable("DtbSelectedReport");

            // Counts rows whose select column is true; with none, message 1007 is shown and
            // nothing else happens.
            if ((from DataRow dr in this.DtbSourceReportList.Select("select='true'") select dr).Count() > 0)
            {
                // Only a Yes to confirmation 4003 deletes; each ticked row's billingid is passed
                // to SMDB one at a time, then the list, selection label and template are
                // refreshed.
                if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
                {
                    for (int i = 0; i < DtbSourceReportList.Rows.Count; i++)
                    {
                        bool bSelect = Convert.ToBoolean(DtbSourceReportList.Rows[i]["select"]);
                        if (bSelect)
                        {
                            int billingid = Convert.ToInt32(DtbSourceReportList.Rows[i]["billingid"]);
                            SMDB.RemoveBillingReport(billingid);
                        }
                    }

                    this.LoadBillingReportList();
                    lblSelection.Text = String.Empty;
                    this.LoadBillingTemplate();
                }
                // This second prompt runs whether or not the deletion was confirmed: if billing
                // data has been read, a Yes to 4002 clears the read flag and reloads the template.
                if (isBillingDataRead)
                {
                    if (SMEvaProMessageBox.ShowMessage("4002") == DialogResult.Yes)
                    {
                        isBillingDataRead = false;
                        lblSelection.Text = String.Empty;
                        this.LoadBillingTemplate();
                    }
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
        }

        /// <summary>
        /// Checks only the total character count against the configured length text for the
        /// company, PEABillingReportLength or MEABillingReportLength; any other company value
        /// fails. Convert.ToInt16 throws on non-numeric text and limits usable lengths to 32767.
        /// </summary>
        private bool ValidateBillingReport(string billingReportData, PowerCompany powerCompany)
        {
            switch (powerCompany)
            {
                case PowerCompany.PEA:
                    if (billingReportData.Length != Convert.ToInt16(PEABillingReportLength))
                    {
                        return false;
                    }
                    return true;

                case PowerCompany.MEA:
                    if (billingReportData.Length != Convert.ToInt16(MEABillingReportLength))
                    {
                        return false;
                    }
                    return true;
            }
            return false;
        }
     
        /// <summary>
        /// Dispatches on the exact CustomerName; any other name does nothing.
        /// </summary>
        private void ImportBillingReport()
        {
            switch (CustomerName)
            {
                case "PEA":
                    this.ImportPEABillingReport();
                    break;

                case "MEA":
                    this.ImportMEABillingReport();
                    break;
            }
        }

        /// <summary>
        /// A fresh BackgroundWorker is created for each import and its three handlers attached
        /// before RunWorkerAsync; the GUI is disabled and the progress control shown with its stop
        /// button hidden, and RunWorkerCompleted later undoes both.
        /// </summary>
        private void ImportPEABillingReport()
        {
            bgwImportPEABillingReport = new BackgroundWorker();
            bgwImportPEABillingReport.DoWork += new DoWorkEventHandler(bgwImportPEABillingReport_DoWork);
            bgwImportPEABillingReport.ProgressChanged += new ProgressChangedEventHandler(bgwImportPEABillingReport_ProgressChanged);
            bgwImportPEABillingReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwImportPEABillingReport_RunWorkerCompleted);
            bgwImportPEABillingReport.WorkerReportsProgress = true;
            bgwImportPEABillingReport.WorkerSupportsCancellation = true;
            this.SetGUIState("DISABLE_ALL");
            pgbControlSM.Show();
            pgbControlSM.SetProressMessage("Importing Billing Report...");
            pgbControlSM.SetPercentageProgressValue(0);
            pgbControlSM.ButtonStopVisible = false;
            bgwImportPEABillingReport.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Setting en-US culture here makes the date parsing and
        /// formatting below independent of the machine culture, including the unquoted '/' in the
        /// stored date format.
        /// </summary>
        private void bgwImportPEABillingReport_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            OpenFileDialog PEAdlgImportFile = new OpenFileDialog();
            PEAdlgImportFile.Title = "Import Billing Report";
            PEAdlgImportFile.Filter = "Report File (*.csv)|*.csv";
            PEAdlgImportFile.Multiselect = false;

            string initImportPath = String.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);
            // ExportCsvPath is used only when it is non-empty and still exists; otherwise the
            // dialog opens in Meter Report\Billing Data under the application folder.
            if ((ExportCsvPath != String.Empty) && (Directory.Exists(ExportCsvPath)))
            {
                initImportPath = ExportCsvPath + "\\";
            }
            PEAdlgImportFile.InitialDirectory = initImportPath;

            // The dialog is shown through Invoke so it runs on the control's UI thread while the
            // worker waits for it to close; a cancelled dialog leaves FileName empty and the
            // worker ends with nothing imported.
            this.Invoke((MethodInvoker)(() => PEAdlgImportFile.ShowDialog()));

            if (PEAdlgImportFile.FileName != "")
            {
                // The file name without its extension becomes the report name; if a stored report
                // already has that exact name, message 2018 is shown and the file is not read.
                string billingReportName = Path.GetFileNameWithoutExtension(PEAdlgImportFile.FileName);

                // The stored list is read once here and reused for the suffixed-name checks below,
                // so names saved during this import are not in it.
                List<TblBillingReport> ReportList = SMDB.LoadBillingReportList().ToList();

                foreach (TblBillingReport bil in ReportList)
                {
                    if (bil.billing_report_name.ToString() == billingReportName)
                    {
                        SMEvaProMessageBox.ShowMessage("2018");
                        return;
                    }
                }

                string sBuffer = string.Empty;
                using (StreamReader sr = new StreamReader(PEAdlgImportFile.FileName))
                {
                    sBuffer = sr.ReadToEnd();
                }

                #region Remove Header if exist
                // Any line containing this 70-field ruler, the same one export writes as a header,
                // is blanked; all empty lines are then dropped.
                string header =  
                    "---1---|-2-|---3--|-----4----|----5---|--6--|-7|----8---|---9---|---10--|---11--|---12--|---13--|---14--|---15--|---16--|---17--|---18--|---19--|---20--|---21--|---22--|---23--|---24--|"
                  + "---25--|---26--|---27--|---28--|---29--|---30--|---31--|---32--|---33--|---34--|---35--|---36--|---37--|---38--|---39--|---40--|---41--|---42--|---43--|---44--|---45--|---46--|---47--|---48--|"
                  + "---49--|---50--|---51--|---52--|---53--|---54--|---55--|---56--|---57--|---58--|---59--|---60--|---61--|---62--|---63--|---64--|---65--|---66--|---67--|---68--|---69--|---70--|";
              

                // Lines are split on Environment.NewLine only, so each report must end with that
                // terminator to be read as its own line.
                string[] result1 = sBuffer.Split(new[] { Environment.NewLine },StringSplitOptions.None);
                for (int i = 0; i < result1.Length; i++)
                {
                    if (result1[i].Contains(header))
                    {
                        result1[i] = string.Empty;
                    }
                }

                //Remove Empty Index
                string[] result = result1.Where(r => r != string.Empty).ToArray();
                // A file holding nothing but headers or blank lines shows message 2001.
                if (result.Length == 0)
                {
                    SMEvaProMessageBox.ShowMessage("2001");
                    return;
                }    
                #endregion

                // Each remaining line is one report. Quote-wrapped fields are joined by deleting
                // the delimiter between quotes and then every quote, so "AB","CD" becomes ABCD.
                // The comma test looks at the line, but the tab and space tests look at the whole
                // file.
                for (int reportCount = 0; reportCount < result.Length; reportCount++)
                {
                    string data = string.Empty;
                    //check comma      
                    if (result[reportCount].Contains<char>(','))
                    {
                        data = result[reportCount].Replace("\",\"", string.Empty);
                        data = data.Replace("\"", string.Empty);
                    }
                    else if (sBuffer.Contains<char>('\t'))
                    {
                        data = result[reportCount].Replace("\"\t\"", string.Empty);
                        data = data.Replace("\"", string.Empty);
                    }
                    else if (sBuffer.Contains<char>(' '))
                    {
                        data = result[reportCount].Replace("\" \"", string.Empty);
                        data = data.Replace("\"", string.Empty);
                    }
                    else
                    {
                        data = result[reportCount];
                    }

                    // A line whose joined length differs from PEABillingReportLength stops the
                    // import with message 2001; lines saved before it stay in the database.
                    if (!ValidateBillingReport(data, PowerCompany.PEA))
                    {
                        SMEvaProMessageBox.ShowMessage("2001");
                        return;
                    }

                    char[] dataArray = data.ToCharArray();

                    // The spans 41 to 48 and 26 to 33 given to GetStringValuefromCharArray are
                    // parsed as dd/MM/yy for billing_date and reading_bill_date respectively; text
                    // that does not parse leaves DateTime.MinValue.
                    string currentBillingTime1 = GetStringValuefromCharArray(dataArray, 41, 48);
                    DateTime currenbilltimeTime1 = new DateTime();
                    DateTime.TryParseExact(currentBillingTime1, "dd'/'MM'/'yy", new CultureInfo("en-US"), DateTimeStyles.None, out currenbilltimeTime1);

                    string currentBillingTime = GetStringValuefromCharArray(dataArray, 26, 33);
                    DateTime currenbilltimne = new DateTime();
                    DateTime.TryParseExact(currentBillingTime,"dd'/'MM'/'yy", new CultureInfo("en-US"), DateTimeStyles.None, out currenbilltimne);

                    TblBillingReport billingreport = new TblBillingReport();
                    // A single-line file keeps the bare file name; with several lines each report
                    // gets a 1-based suffix, so the third line of Bill.csv is saved as Bill_3. A
                    // clash with a stored name stops the import at that line with message 2018.
                    if (result.Length == 1)
                    {                        
                        billingreport.billing_report_name = billingReportName;
                    }
                    else
                    {
                        foreach (TblBillingReport bil in ReportList)
                        {
                            if (bil.billing_report_name.ToString() == billingReportName + String.Format("_{0}", reportCount + 1))
                            {
                                SMEvaProMessageBox.ShowMessage("2018");
                                return;
                            }
                        }
                        billingreport.billing_report_name = billingReportName + String.Format("_{0}", reportCount + 1);
                    }

                    // The format writes a literal 20 before the two-digit year, and the time is
                    // always 00:00:00 because only a date was parsed.
                    billingreport.billing_date =currenbilltimeTime1.ToString("dd'/'MM/20yy HH:mm:ss");
                    billingreport.reading_bill_date = currenbilltimne.ToString("dd'/'MM/20yy HH:mm:ss");
                   
                    // Imported reports carry an empty login name.
                    billingreport.user_login = "";
                    billingreport.billing_data = data;
                    billingreport.company = CustomerName;
                  

                    SMDB.SaveBillingReport(billingreport);

                    // Progress is reported after each save as the share of lines finished before
                    // it, so four lines report 0, 25, 50 and 75 percent.
                    int percentageProgress = (int)(((double)reportCount / (double)result.Length)* 100);
                    bgwImportPEABillingReport.ReportProgress(percentageProgress, "Importing Billing Report...");


                }         
            }
        }

        /// <summary>
        /// Shows the UserState text followed by the percentage, for example "Importing Billing
        /// Report... 50%", and moves the bar to the same value.
        /// </summary>
        private void bgwImportPEABillingReport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string progressMessage = String.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbControlSM.SetProressMessage(progressMessage);
            pgbControlSM.SetPercentageProgressValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Runs after DoWork returns, including every early return, so the list is reloaded and the
        /// GUI re-enabled whether or not anything was saved.
        /// </summary>
        private void bgwImportPEABillingReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.LoadBillingReportList();
            this.SetGUIState("DEFAULT");
            pgbControlSM.Hide();
        }

        /// <summary>
        /// Same setup as the PEA import, using the MEA worker field and its handlers.
        /// </summary>
        private void ImportMEABillingReport()
        {
            bgwImportMEABillingReport = new BackgroundWorker();
            bgwImportMEABillingReport.DoWork += new DoWorkEventHandler(bgwImportMEABillingReport_DoWork);
            bgwImportMEABillingReport.ProgressChanged += new ProgressChangedEventHandler(bgwImportMEABillingReport_ProgressChanged);
            bgwImportMEABillingReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwImportMEABillingReport_RunWorkerCompleted);
            bgwImportMEABillingReport.WorkerReportsProgress = true;
            bgwImportMEABillingReport.WorkerSupportsCancellation = true;
            this.SetGUIState("DISABLE_ALL");
            pgbControlSM.Show();
            pgbControlSM.SetProressMessage("Importing Billing Report...");
            pgbControlSM.SetPercentageProgressValue(0);
            pgbControlSM.ButtonStopVisible = false;
            bgwImportMEABillingReport.RunWorkerAsync();
        }

        /// <summary>
        /// Mirrors the PEA worker; the differences are the header ruler, the MEA length check and
        /// the date positions and format.
        /// </summary>
        private void bgwImportMEABillingReport_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            OpenFileDialog MEAdlgImportFile = new OpenFileDialog();
            MEAdlgImportFile.Title = "Import Billing Report";
            MEAdlgImportFile.Filter = "Report File (*.csv)|*.csv";
            MEAdlgImportFile.Multiselect = false;

            string initImportPath = String.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);
            if ((ExportCsvPath != String.Empty) && (Directory.Exists(ExportCsvPath)))
            {
                initImportPath = ExportCsvPath + "\\";
            }
            MEAdlgImportFile.InitialDirectory = initImportPath;

            this.Invoke((MethodInvoker)(() => MEAdlgImportFile.ShowDialog()));

            if (MEAdlgImportFile.FileName != "")
            {
                string billingReportName = Path.GetFileNameWithoutExtension(MEAdlgImportFile.FileName);

                List<TblBillingReport> ReportList = SMDB.LoadBillingReportList().ToList();

                foreach (TblBillingReport bil in ReportList)
                {
                    if (bil.billing_report_name.ToString() == billingReportName)
                    {
                        SMEvaProMessageBox.ShowMessage("2018");
                        return;
                    }
                }

                string sBuffer = string.Empty;
                using (StreamReader sr = new StreamReader(MEAdlgImportFile.FileName))
                {
                    sBuffer = sr.ReadToEnd();
                }

                #region Remove Header if exist
                string header = string.Empty;

                // The ruler to strip depends on the configured MEA length: the 40-field ruler when
                // the length text is exactly "279", otherwise the 22-field ruler.
                if (MEABillingReportLength == "279")
                {
                    //for billing data ver.3
                    header = "--------1--------|--2--|--3--|--4--|--5--|--6--|--7--|--8--|--9--|--10--|--11--|--12--|--13--|--14--|--15--|--16--|--17--|--18--|--19--|--20--|"
                                 + "--21--|--22--|--23--|--24--|--25--|--26--|--27--|--28--|--29--|--30--|--31--|--32--|--33--|--34--|--35--|--36--|--37--|--38--|--39--|--40--|";
                }
                else
                {
                    //for billing data ver.1,2
                    header = "--------1--------|--2--|--3--|--4--|--5--|--6--|--7--|--8--|--9--|--10--|--11--|--12--|--13--|--14--|--15--|--16--|--17--|--18--|--19--|--20--|"
                                   + "--21--|--22--|";
                }

                // Splitting, header blanking, empty-line removal and message 2001 on an empty
                // result work as in the PEA import.
                string[] result1 = sBuffer.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                for (int i = 0; i < result1.Length; i++)
                {
                    if (result1[i].Contains(header))
                    {
                        result1[i] = string.Empty;
                    }
                }

                //Remove Empty Index
                string[] result = result1.Where(r => r != string.Empty).ToArray();
                if (result.Length == 0)
                {
                    SMEvaProMessageBox.ShowMessage("2001");
                    return;
                }    
                #endregion

                // Delimiter removal matches the PEA import, with the same line-level comma test
                // and file-level tab and space tests.
                for (int reportCount = 0; reportCount < result.Length; reportCount++)
                {
                    string data = string.Empty;
                    //check comma      
                    if (result[reportCount].Contains<char>(','))
                    {
                        data = result[reportCount].Replace("\",\"", string.Empty);
                        data = data.Replace("\"", string.Empty);
                    }
                    else if (sBuffer.Contains<char>('\t'))
                    {
                        data = result[reportCount].Replace("\"\t\"", string.Empty);
                        data = data.Replace("\"", string.Empty);
                    }
                    else if (sBuffer.Contains<char>(' '))
                    {
                        data = result[reportCount].Replace("\" \"", string.Empty);
                        data = data.Replace("\"", string.Empty);
                    }
                    else
                    {
                        data = result[reportCount];
                    }
                    
                    // A length mismatch against MEABillingReportLength stops the import at that
                    // line with message 2001, keeping earlier lines saved.
                    if (!ValidateBillingReport(data, PowerCompany.MEA))
                    {
                        SMEvaProMessageBox.ShowMessage("2001");
                        return;
                    }

                    char[] dataArray = data.ToCharArray();

                    // MEA dates are six-character ddMMyy fields: the span 18 to 23 becomes
                    // billing_date and 24 to 29 becomes reading_bill_date; unparsed text leaves
                    // DateTime.MinValue.
                    string currentBillingTime1 = GetStringValuefromCharArray(dataArray, 18, 23);
                    DateTime currenbilltimeTime1 = new DateTime();
                    DateTime.TryParseExact(currentBillingTime1, "ddMMyy", new CultureInfo("en-US"), DateTimeStyles.None, out currenbilltimeTime1);

                    string currentBillingTime = GetStringValuefromCharArray(dataArray, 24, 29);
                    DateTime currenbilltimne = new DateTime();
                    DateTime.TryParseExact(currentBillingTime, "ddMMyy", new CultureInfo("en-US"), DateTimeStyles.None, out currenbilltimne);
                
                    TblBillingReport billingreport = new TblBillingReport();
                    // Naming and clash checks follow the PEA import: the bare name for one line,
                    // name_1, name_2 and so on for several.
                    if (result.Length == 1)
                    {
                        billingreport.billing_report_name = billingReportName;
                    }
                    else
                    {
                        foreach (TblBillingReport bil in ReportList)
                        {
                            if (bil.billing_report_name.ToString() == billingReportName + String.Format("_{0}", reportCount + 1))
                            {
                                SMEvaProMessageBox.ShowMessage("2018");
                                return;
                            }
                        }
                        billingreport.billing_report_name = billingReportName + String.Format("_{0}", reportCount + 1);
                    }
                    billingreport.billing_date = currenbilltimeTime1.ToString("dd'/'MM/20yy HH:mm:ss");

                    billingreport.reading_bill_date = currenbilltimne.ToString("dd'/'MM/20yy HH:mm:ss");

                    billingreport.user_login = "";
                    billingreport.billing_data = data;
                    billingreport.company = CustomerName;

                    SMDB.SaveBillingReport(billingreport);

                    // Same progress arithmetic as the PEA import: the share of lines finished
                    // before this one.
                    int percentageProgress = (int)(((double)reportCount / (double)result.Length) * 100);
                    bgwImportMEABillingReport.ReportProgress(percentageProgress, "Importing Billing Report...");
                }
            }
        }

        /// <summary>
        /// Same display as the PEA progress handler.
        /// </summary>
        private void bgwImportMEABillingReport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string progressMessage = String.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbControlSM.SetProressMessage(progressMessage);
            pgbControlSM.SetPercentageProgressValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Same cleanup as the PEA completion handler.
        /// </summary>
        private void bgwImportMEABillingReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.LoadBillingReportList();
            this.SetGUIState("DEFAULT");
            pgbControlSM.Hide();
        }

        /// <summary>
        /// Uses substring matching, so a customer name containing PEA takes the PEA path before any
        /// MEA test.
        /// </summary>
        private void ExportBillingReport()
        {
            if (CustomerName.Contains("PEA"))
            {
                this.ExportPEABillingReport();
            }
            else if (CustomerName.Contains("MEA"))
            {
                this.ExportMEABillingReport();
            }
        }
       
        /// <summary>
        /// Exports the ticked rows of DtbSourceReportList in one of three ways: one ticked row goes
        /// to a single file named after its reportname, several rows go to one combined file when
        /// chkSingleFile is ticked, and otherwise each row goes to its own file in a chosen folder.
        /// With no ticked rows nothing happens.
        /// </summary>
        private void ExportPEABillingReport()
        {
            DataTable DtbSelectedReport = new DataTable("DtbSelectedReport");
            DataRow[] selectedReportRow = this.DtbSourceReportList.Select("select='true'");

            if ((from DataRow dr in selectedReportRow select dr).Count() > 0)
            {
                // CopyToDataTable keeps the order returned by Select, which sets the row order of
                // a combined file.
                DtbSelectedReport = selectedReportRow.CopyToDataTable();
                if (DtbSelectedReport.Rows.Count == 1)
                {
                    StringBuilder sBuffer = new StringBuilder();
                    // With chkAddReportHeader ticked the same 70-field ruler that import looks for
                    // is written first, so import drops it again.
                    if (chkAddReportHeader.Checked)
                    {
                        string header =
                          "---1---|-2-|---3--|-----4----|----5---|--6--|-7|----8---|---9---|---10--|---11--|---12--|---13--|---14--|---15--|---16--|---17--|---18--|---19--|---20--|---21--|---22--|---23--|---24--|"
                        + "---25--|---26--|---27--|---28--|---29--|---30--|---31--|---32--|---33--|---34--|---35--|---36--|---37--|---38--|---39--|---40--|---41--|---42--|---43--|---44--|---45--|---46--|---47--|---48--|"
                        + "---49--|---50--|---51--|---52--|---53--|---54--|---55--|---56--|---57--|---58--|---59--|---60--|---61--|---62--|---63--|---64--|---65--|---66--|---67--|---68--|---69--|---70--|";
                        sBuffer.AppendLine(header);
                    }

                    string data = DtbSelectedReport.Rows[0]["value"].ToString();
                    // SetDelimiterToReport turns the stored string into the delimited line;
                    // AppendLine ends it with Environment.NewLine, which import splits on.
                    sBuffer.AppendLine(this.SetDelimiterToReport(data));

                    SaveFileDialog sfdExportFile = new SaveFileDialog();

                    sfdExportFile.Title = "Export Billing Report";
                    sfdExportFile.Filter = "Report File (*.csv)|*.csv";
                    sfdExportFile.SupportMultiDottedExtensions = false;

                    // The default folder under the application base is created if missing, then
                    // replaced by ExportCsvPath when that folder still exists.
                    string initExportPath = String.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);

                    if (!Directory.Exists(initExportPath))
                    {
                        Directory.CreateDirectory(initExportPath);
                    }
                    if ((ExportCsvPath != String.Empty) && (Directory.Exists(ExportCsvPath)))
                    {
                        initExportPath = ExportCsvPath + "\\";
                    }

                    sfdExportFile.InitialDirectory = initExportPath;
                    // RestoreDirectory puts the process's current directory back after the dialog
                    // closes.
                    sfdExportFile.RestoreDirectory = true;

                    sfdExportFile.FileName = DtbSelectedReport.Rows[0]["reportname"].ToString();

                    if (sfdExportFile.ShowDialog() == DialogResult.OK)
                    {
                        // WriteAllText replaces any existing file and uses ReportEncoding.
                        // DirectoryInfo on the file path gives the containing folder as Parent,
                        // which is kept in ExportCsvPath as the next starting folder.
                        File.WriteAllText(sfdExportFile.FileName, sBuffer.ToString(), this.ReportEncoding);
                        DirectoryInfo Dir = new DirectoryInfo(sfdExportFile.FileName);
                        this.ExportCsvPath = Dir.Parent.FullName;
                    }
                }
                else if (chkSingleFile.Checked)
                {
                    StringBuilder sBuffer = new StringBuilder();
                    if (chkAddReportHeader.Checked)
                    {
                        string header =
                          "---1---|-2-|---3--|-----4----|----5---|--6--|-7|----8---|---9---|---10--|---11--|---12--|---13--|---14--|---15--|---16--|---17--|---18--|---19--|---20--|---21--|---22--|---23--|---24--|"
                        + "---25--|---26--|---27--|---28--|---29--|---30--|---31--|---32--|---33--|---34--|---35--|---36--|---37--|---38--|---39--|---40--|---41--|---42--|---43--|---44--|---45--|---46--|---47--|---48--|"
                        + "---49--|---50--|---51--|---52--|---53--|---54--|---55--|---56--|---57--|---58--|---59--|---60--|---61--|---62--|---63--|---64--|---65--|---66--|---67--|---68--|---69--|---70--|";
                        sBuffer.AppendLine(header);
                    }

                    // Every ticked row becomes one line under the single optional header.
                    for (int i = 0; i < DtbSelectedReport.Rows.Count; i++)
                    {
                        string data = DtbSelectedReport.Rows[i]["value"].ToString();
                        sBuffer.AppendLine(this.SetDelimiterToReport(data));
                    }

                    
                    SaveFileDialog sfdExportFile = new SaveFileDialog();

                    sfdExportFile.Title = "Export Billing Report";
                    sfdExportFile.Filter = "Report File (*.csv)|*.csv";
                    sfdExportFile.SupportMultiDottedExtensions = false;

                    string initExportPath = String.Format(@"{0}Meter Report\Billing Data\", AppDomain.CurrentDomain.BaseDirectory);

                    if (!Directory.Exists(initExportPath))
                    {
                        Directory.CreateDirectory(initExportPath);
                    }
                    if ((ExportCsvPath != String.Empty) && (Directory.Exists(ExportCsvPath)))
                    {
                        initExportPath = ExportCsvPath + "\\";
                    }

                    sfdExportFile.InitialDirectory = initExportPath;
                    sfdExportFile.RestoreDirectory = true;

                    // The suggested name stamps the current time as yyyyMMddHHmmss with en-US
                    // formatting, giving SingleFile_ followed by 14 digits.
                    sfdExportFile.FileName = "SingleFile_" + DateTime.Now.ToString("yyyyMMddHHmmss",new CultureInfo("en-US"));
                    
                    if (sfdExportFile.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(sfdExportFile.FileName, sBuffer.ToString(), this.ReportEncoding);
                        DirectoryInfo Dir = new DirectoryInfo(sfdExportFile.FileName);
                        this.ExportCsvPath = Dir.Parent.FullName;
                    }
                }
                else
                {
                    // Per-file mode asks only for a folder; each file is named after its
                    // reportname with .csv added, and an existing file of that name is
                    // overwritten.
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.Description = "Export Billing Report";

                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        for (int i = 0; i < DtbSelectedReport.Rows.Count; i++)
                        {
                            StringBuilder sBuffer = new StringBuilder();

                            string name = DtbSelectedReport.Rows[i]["reportname"].ToString();
                            string data = DtbSelectedReport.Rows[i]["value"].ToString();
                            string exportPath = fbd.SelectedPath + "\\" + name + ".csv";
                          
                            if (chkAddReportHeader.Checked)
                            {
                                string header =
                                  "---1---|-2-|---3--|-----4----|----5---|--6--|-7|----8---|---9---|---10--|---11--|---12--|---13--|---14--|---15--|---16--|---17--|---18--|---19--|---20--|---21--|---22--|---23--|---24--|"
                                + "---25--|---26--|---27--|---28--|---29--|---30--|---31--|---32--|---33--|---34--|---35--|---36--|---37--|---38--|---39--|---40--|---41--|---42--|---43--|---44--|---45--|---46--|---47--|---48--|"
                                + "---49--|---50--|---51--|---52--|---53--|---54--|---55--|---56--|---57--|---58--|---59--|---60--|---61--|---62--|---63--|---64--|---65--|---66--|---67--|---68--|---69--|---70--|";
                                sBuffer.AppendLine(header);
                            }

                            sBuffer.AppendLine(this.SetDelimiterToReport(data));

                            // The first write that throws shows its message and ends the loop,
                            // leaving earlier files written and later rows unexported.
                            try
                            {
                                File.WriteAllText(exportPath, sBuffer.ToString(), this.ReportEncoding);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString(), "SM EvaluationPro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                        }
                    }
                }
            }
        }
 
        #endregion
    }
}
