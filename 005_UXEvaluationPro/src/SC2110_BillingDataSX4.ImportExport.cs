/*
 * Imports billing reports from CSV files into the database, and exports selected reports to CSV or
 * XML files, with one path per customer chosen by CustomerName. Most long steps run on a
 * BackgroundWorker: the starter disables the GUI and shows pgbControlSX4, DoWork does the file and
 * database work, and RunWorkerCompleted restores the GUI, reloading the report list after imports.
 * Exports read DtbSourceReportListSX4, which BwgLoadBillingReport_DoWork fills, and act on rows
 * whose select column is '1'. The UI-thread starters pass state to the workers through fields such
 * as SelectedRows, DtbSelectedReport, ExportBillingReportfilePath, ExportFolderPath,
 * ExportSelectCustype and OperationResult, so these must be set before RunWorkerAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Threading;
using System.Data.OleDb;
using MEATH;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Reflection;

namespace UX_EvaluationPro
{
    public partial class SC2110_BillingDataSX4 : UserControl
    {
        /// <summary>
        /// Runs on a worker thread and only fills DtbSourceReportListSX4 and logs its row count. A
        /// null result from the database leaves the field null, and every export method here then
        /// returns at once without exporting anything.
        /// </summary>
        private void BwgLoadBillingReport_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.WriteLog("Load All Billing Report from Database");
            DtbSourceReportListSX4 = DB.GetBillingReportListSX4();
            if (DtbSourceReportListSX4 != null)
            {
                SC2000_Main.WriteLog(string.Format("All Billing Report Total : {0} Record", DtbSourceReportListSX4.Rows.Count));
            }
        }

        /// <summary>
        /// Returns true when every column name of BillingReportTable also exists in ImportTable.
        /// Extra columns in ImportTable are allowed, and a BillingReportTable with no columns
        /// passes. It stops at the first missing name, so columns A,B,C checked against a table
        /// holding A and C return false at B.
        /// </summary>
        private bool CheckImportFormatDataColumn(DataTable BillingReportTable, DataTable ImportTable)
        {
            for (int i = 0; i < BillingReportTable.Columns.Count; i++)
            {
                if (!ImportTable.Columns.Contains(BillingReportTable.Columns[i].ColumnName))
                {
                    return false;
                }
            }
            return true;
        }

        #region Import Report

        private void ImportBillingReport()
        {
            // Import needs CustomerName to be exactly "PEA" or "MEA", and any other value does
            // nothing. ExportBillingReport differs: it matches these texts as substrings.
            switch (CustomerName)
            {
                case "PEA":
                    ImportPEABillingReport();
                    break;
                case "MEA":
                    ImportMEABillingReport();
                    break;
                default:
                    break;
            }
        }

        #region PEA Import

        private void ImportPEABillingReport()
        {
            // A new worker with new handler subscriptions is made on each call, so handlers never
            // pile up on one instance. The GUI stays disabled from here until
            // bgwImportPEABillingReport_RunWorkerCompleted runs.
            bgwImportPEABillingReport = new BackgroundWorker();
            bgwImportPEABillingReport.DoWork += new DoWorkEventHandler(bgwImportPEABillingReport_DoWork);
            bgwImportPEABillingReport.ProgressChanged += new ProgressChangedEventHandler(bgwImportPEABillingReport_ProgressChanged);
            bgwImportPEABillingReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwImportPEABillingReport_RunWorkerCompleted);
            bgwImportPEABillingReport.WorkerReportsProgress = true;
            bgwImportPEABillingReport.WorkerSupportsCancellation = true;
            SetGUIState("DISABLE_ALL");
            pgbControlSX4.Show();
            pgbControlSX4.SetProressMessage("Importing Billing Report...");
            pgbControlSX4.SetPercentageProgressValue(0);
            // bgwImportPEABillingReport_DoWork never checks CancellationPending and never calls
            // ReportProgress, so the stop button stays hidden and the bar stays at 0 until
            // completion hides it.
            pgbControlSX4.ButtonStopVisible = false;
            bgwImportPEABillingReport.RunWorkerAsync();
        }

        private void bgwImportPEABillingReport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sets this worker thread's culture, so any culture-sensitive formatting or parsing on
            // this thread follows en-US rather than the user's regional settings.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            // The dialog is built on the worker thread but shown through this.Invoke on the UI
            // thread. Invoke blocks until the user closes the dialog, so FileName is read only
            // after a choice is made.
            OpenFileDialog PEAdlgImportFile = new OpenFileDialog();
            PEAdlgImportFile.Title = "Import Billing Report";
            PEAdlgImportFile.Filter = "Report File (*.csv)|*.csv";
            PEAdlgImportFile.Multiselect = false;
            string DefaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);
            if (ExportCsvPath != string.Empty && System.IO.Directory.Exists(ExportCsvPath))
            {
                DefaultPath = ExportCsvPath + "\\";
            }
            PEAdlgImportFile.InitialDirectory = DefaultPath;
            this.Invoke((MethodInvoker)delegate
            {
                PEAdlgImportFile.ShowDialog();
            }); 
            // A cancelled dialog leaves FileName empty, so nothing is read or saved.
            // RunWorkerCompleted still reloads the list and re-enables the GUI.
            if (PEAdlgImportFile.FileName != string.Empty)
            {
                string FileName = System.IO.Path.GetFileNameWithoutExtension(PEAdlgImportFile.FileName);
                string strBillingReport = string.Empty;
                using (StreamReader sr = new StreamReader(PEAdlgImportFile.FileName))
                {
                    strBillingReport = sr.ReadToEnd();
                }
                // Lines are split on Environment.NewLine only, and empty entries are kept,
                // including the one after a final newline.
                string[] strReport = strBillingReport.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                if (strReport.Length < 1)
                {
                    SMEvaProMessageBox.ShowMessage("2018");
                    return;
                }
                int HeadIndex = default(int);
                // A first line containing "---1---|" is taken as a column header and skipped by
                // starting at index 1. ExportPEABillingReportSeparateFile writes this header for
                // every report. A CalDatLength header contains it only when the first field is 6
                // or 7 characters long.
                if (strReport[0].ToString().Contains("---1---|"))
                {
                    if (strReport.Length >= 2)
                    {
                        HeadIndex = 1;
                    }
                    else
                    {
                        SMEvaProMessageBox.ShowMessage("2018");
                        return;
                    }
                }
                // Item 2 of BillingProfileItem.AttributeList holds the capture list. The first
                // data row must have as many comma fields as that list has entries, or message
                // 2018 is shown and nothing is saved. Only this one row is checked against the
                // count.
                int captureLength = BillingProfileItem.AttributeList[2].Value.CompositeValue.Count;
                string[] CheckcaptureLength = strReport[HeadIndex].ToString().Split(',');
                if (captureLength != CheckcaptureLength.Length)
                {
                    SMEvaProMessageBox.ShowMessage("2018");
                    return;
                }
                string CaptureItem = string.Empty;
                string CaptureItemObis = string.Empty;
                // Builds two comma-joined lists in capture order: template names and dotted codes.
                // Element 1 of each capture entry supplies six bytes, so the bytes 1,2,3,4,5,6
                // become "1.2.3.4.5.6". The name comes from the BillingTemplate item in group
                // "Capture Object" that has that code.
                for (int i = 0; i < captureLength; i++)
                {
                    byte[] bytObis = BillingProfileItem.AttributeList[2].Value.CompositeValue[i].CompositeValue[1].ByteValue;
                    string CaptureObis = string.Format("{0}.{1}.{2}.{3}.{4}.{5}", bytObis[0], bytObis[1], bytObis[2], bytObis[3], bytObis[4], bytObis[5]);
                    SMTemplate.TemplateItem CaptureItemTemplate = BillingTemplate.ItemList.Where(Item => Item.Obis == CaptureObis && Item.Group == "Capture Object").FirstOrDefault();
                    CaptureItem += CaptureItemTemplate.Name;
                    CaptureItemObis += CaptureObis;
                    // The separator goes only between entries, so three captures give "A,B,C" with
                    // no trailing comma.
                    if (i != captureLength - 1)
                    {
                        CaptureItem += ",";
                        CaptureItemObis += ",";
                    }
                }
                // Each line from HeadIndex on becomes one saved record carrying the same name and
                // code lists. The loop stops before the last split element, which is the empty
                // text after the final newline when the file ends with one.
                for (int i = HeadIndex; i < strReport.Length - 1; i++)
                {
                    TblBillingReportSX4 InsertBillingReport = new TblBillingReportSX4();
                    InsertBillingReport.billing_report_name = FileName;
                    // The first comma field is stored as billing_date without parsing. The whole
                    // line goes unchanged into billing_data_value, and reading_bill_date is left
                    // empty.
                    InsertBillingReport.billing_date = strReport[i].Split(',')[0].ToString();
                    InsertBillingReport.reading_bill_date = string.Empty;
                    InsertBillingReport.user_login = UserInformation.UserNameLogin;
                    InsertBillingReport.billing_data_item = CaptureItem;
                    InsertBillingReport.billing_data_obis = CaptureItemObis;
                    InsertBillingReport.billing_data_value = strReport[i];
                    InsertBillingReport.company = CustomerName;
                    SMDB.SaveBillingReportSX4(InsertBillingReport);
                    
                } 
            }
        }

        private void bgwImportPEABillingReport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Formats the worker's state text and percentage, for example "Importing Billing
            // Report... 25%", and moves the bar to the same value.
            string ProgressMessage = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbControlSX4.SetProressMessage(ProgressMessage);
            pgbControlSX4.SetPercentageProgressValue(e.ProgressPercentage);
        }

        private void bgwImportPEABillingReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread after DoWork ends, whether it finished or threw. Reloading
            // the list shows newly saved reports before the GUI is re-enabled.
            LoadBillingReportList();
            SetGUIState("DEFAULT");
            pgbControlSX4.Hide();
        }

        #endregion

        #region MEA Import

        private void ImportMEABillingReport()
        {
            // Uses the same setup as the PEA import. Here DoWork does call ReportProgress, so the
            // bar advances as each line is saved.
            bgwImportMEABillingReport = new BackgroundWorker();
            bgwImportMEABillingReport.DoWork += new DoWorkEventHandler(bgwImportMEABillingReport_DoWork);
            bgwImportMEABillingReport.ProgressChanged += new ProgressChangedEventHandler(bgwImportMEABillingReport_ProgressChanged);
            bgwImportMEABillingReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwImportMEABillingReport_RunWorkerCompleted);
            bgwImportMEABillingReport.WorkerReportsProgress = true;
            bgwImportMEABillingReport.WorkerSupportsCancellation = true;
            SetGUIState("DISABLE_ALL");
            pgbControlSX4.Show();
            pgbControlSX4.SetProressMessage("Importing Billing Report...");
            pgbControlSX4.SetPercentageProgressValue(0);
            pgbControlSX4.ButtonStopVisible = false;
            bgwImportMEABillingReport.RunWorkerAsync();
        }

        private void bgwImportMEABillingReport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sets this worker thread's culture to en-US. This matters below, where dates are
            // written with an unquoted '/' that takes the current culture's separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            OpenFileDialog MEAdlgImportFile = new OpenFileDialog();
            MEAdlgImportFile.Title = "Import Billing Report";
            MEAdlgImportFile.Filter = "Report File (*.csv)|*.csv";
            MEAdlgImportFile.Multiselect = false;
            string DefaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);
            if (ExportCsvPath != string.Empty && System.IO.Directory.Exists(ExportCsvPath))
            {
                DefaultPath = ExportCsvPath + "\\";
            }
            MEAdlgImportFile.InitialDirectory = DefaultPath;
            // Shows the dialog on the UI thread and blocks this worker until it closes. A
            // cancelled dialog leaves FileName empty and skips the import.
            this.Invoke((MethodInvoker)delegate
            {
                MEAdlgImportFile.ShowDialog();
            });
            if (MEAdlgImportFile.FileName != string.Empty)
            {
                string FileName = System.IO.Path.GetFileNameWithoutExtension(MEAdlgImportFile.FileName);
                // Check for import Duplicate
                List<TblBillingReport> BillingReportList = SMDB.LoadBillingReportList().ToList();
                // A file is refused as a whole, with message 2018, when its name without extension
                // is already a stored report name. This check runs before the file is even read.
                foreach (var RecordBillingReport in BillingReportList)
                {
                    if (RecordBillingReport.billing_report_name.ToString() == FileName)
                    {
                        SMEvaProMessageBox.ShowMessage("2018");
                        return;
                    }
                }
                string strBillingReport = string.Empty;
                using (StreamReader sr = new StreamReader(MEAdlgImportFile.FileName))
                {
                    strBillingReport = sr.ReadToEnd();
                }
                string HEADER = string.Empty;
                // MEABillingReportLength picks the header text: "279" gives the 40-column header,
                // and any other value gives the 22-column one. Each matches the text
                // ExportMEABillingReport writes for the same setting, so a header in a re-imported
                // export is dropped.
                if (MEABillingReportLength == "279")
                { 
                    HEADER = "--------1--------|" +
                             "--2--|--3--|--4--|--5--|--6--|--7--|--8--|" +
                             "--9--|--10--|--11--|--12--|--13--|--14--|" +
                             "--15--|--16--|--17--|--18--|--19--|--20--|" +
                             "--21--|--22--|--23--|--24--|--25--|--26--|" +
                             "--27--|--28--|--29--|--30--|--31--|--32--|" +
                             "--33--|--34--|--35--|--36--|--37--|--38--|" +
                             "--39--|--40--|";
                }
                else
                {
                    HEADER = "--------1--------|" +
                             "--2--|--3--|--4--|--5--|--6--|--7--|--8--|" +
                             "--9--|--10--|--11--|--12--|--13--|--14--|" +
                             "--15--|--16--|--17--|--18--|--19--|--20--|" +
                             "--21--|--22--|";
                }
                string[] strReport = strBillingReport.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                // A line containing the header text is blanked, and then all empty lines are
                // removed. A file holding only headers or blank lines shows message 2001 and saves
                // nothing.
                for (int i = 0; i < strReport.Length; i++)
                {
                    if (strReport[i].Contains(HEADER)) { strReport[i] = string.Empty; }
                }
                string[] FileReport = strReport.Where(r => r != string.Empty).ToArray();
                if (FileReport.Length == 0)
                {
                    SMEvaProMessageBox.ShowMessage("2001");
                    return;
                }

                for (int i = 0; i < FileReport.Length; i++)
                {
                    string BillingData = string.Empty;
                    // Check Escape Character
                    if (FileReport[i].Contains(','))
                    {
                        // A quoted, comma-separated line is joined into one string. "\",\"" is
                        // removed first and then every remaining quote, so "AB","CD" becomes ABCD.
                        BillingData = FileReport[i].Replace("\",\"", string.Empty);
                        BillingData = BillingData.Replace("\"", string.Empty);
                    }
                    else if (strBillingReport.Contains('\t'))
                    {
                        // This branch and the space branch test strBillingReport, the whole file
                        // text, not the current line. Only a line without a comma reaches them.
                        BillingData = FileReport[i].Replace("\"\t\"", string.Empty); 
                        BillingData = BillingData.Replace("\"", string.Empty);
                    }
                    else if (strBillingReport.Contains(' '))
                    {
                        BillingData = FileReport[i].Replace("\" \"", string.Empty);
                        BillingData = BillingData.Replace("\"", string.Empty);
                    }
                    else
                    {
                        // With no comma in the line and no tab or space anywhere in the file, the
                        // line is used as it stands.
                        BillingData = FileReport[i];
                    }
                    // A line that fails ValidateBillingReport stops the import with message 2001.
                    // Lines before it have already been saved.
                    if(!ValidateBillingReport(BillingData,PowerCompany.MEA))
                    {
                        SMEvaProMessageBox.ShowMessage("2001");
                        return;
                    }
                    char[] chrBillinReport = BillingData.ToCharArray();
                    // The span from position 18 to 23 is parsed as a ddMMyy billing date, and 24
                    // to 29 as the reading date. The TryParseExact result is not checked, and a
                    // failed parse leaves DateTime.MinValue.
                    string BillingDate = GetStringValuefromCharArray(chrBillinReport, 18, 23);
                    DateTime dtBillingDate = new DateTime();
                    DateTime.TryParseExact(BillingDate, "ddMMyy", new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out dtBillingDate);
                    string BillingReadDate = GetStringValuefromCharArray(chrBillinReport, 24, 29);
                    DateTime dtBillingReadDate = new DateTime();
                    DateTime.TryParseExact(BillingReadDate, "ddMMyy", new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out dtBillingReadDate);
                    TblBillingReport InsertBillingReport = new TblBillingReport();
                    // A one-line file keeps the file name as the report name. With several lines,
                    // each gets a 1-based suffix, so file B with three lines gives B_1, B_2 and
                    // B_3. A suffixed name that already exists stops the import with message 2018,
                    // after the earlier lines were saved.
                    if (FileReport.Length == 1)
                    {
                        InsertBillingReport.billing_report_name = FileName;
                    }
                    else
                    {
                        foreach (var RecordBillingReport in BillingReportList)
                        {
                            if (RecordBillingReport.billing_report_name.ToString() == FileName + string.Format("_{0}", i + 1))
                            {
                                SMEvaProMessageBox.ShowMessage("2018");
                                return;
                            }
                        }
                        InsertBillingReport.billing_report_name = FileName + string.Format("_{0}", i + 1);
                    }
                    // The literal "20" goes before the two-digit year, and the unquoted '/' is '/'
                    // under en-US. So 150324 becomes "15/03/2024 00:00:00", and a failed parse,
                    // year 1, becomes "01/01/2001 00:00:00".
                    InsertBillingReport.billing_date = dtBillingDate.ToString("dd'/'MM/20yy HH:mm:ss");
                    InsertBillingReport.reading_bill_date = dtBillingReadDate.ToString("dd'/'MM/20yy HH:mm:ss");
                    InsertBillingReport.user_login = string.Empty;
                    InsertBillingReport.billing_data = BillingData;
                    InsertBillingReport.company = CustomerName;
                    SMDB.SaveBillingReport(InsertBillingReport);
                    // Progress is the share of lines handled before this one, since i is used
                    // rather than i + 1. With 4 lines it reports 0, 25, 50 and 75, and the loop
                    // never reports 100.
                    int progress = (int)((Convert.ToDouble(i) / Convert.ToDouble(FileReport.Length)) * 100);
                    bgwImportMEABillingReport.ReportProgress(progress, "Importing Billing Report...");
                }
                
            }
        }

        private void bgwImportMEABillingReport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the worker's state text with the percentage, for example "Importing Billing
            // Report... 50%", and sets the bar to match.
            string ProgressMessage = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbControlSX4.SetProressMessage(ProgressMessage);
            pgbControlSX4.SetPercentageProgressValue(e.ProgressPercentage);
        }

        private void bgwImportMEABillingReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork ends, including an early return on a refused file. The list reload
            // shows whatever lines were saved before the stop.
            LoadBillingReportList();
            SetGUIState("DEFAULT");
            pgbControlSX4.Hide();
        }

        #endregion
        #endregion 

        #region Export Billing Report

        private void ExportBillingReport()
        {
            // Matches CustomerName by substring, and "PEA" is tested first, so a name containing
            // both texts takes the PEA path. A name containing neither does nothing.
            if (CustomerName.Contains("PEA"))
            {
                ExportPEABillingReport();
            }
            else if (CustomerName.Contains("MEA"))
            {
                ExportMEABillingReport();
            }
        }

        private string Delimeter()
        {

            // Maps the cboDelimiter text to the string placed between fields on export. "None" and
            // any unknown text give an empty separator, so the fields are written run together.
            switch (cboDelimiter.Text)
            {
                case "Comma":
                    return ",";
                case "Tab":
                    return "    ";
                case "Space":
                    return " ";
                case "None":
                    return string.Empty ;
                default:
                    return string.Empty;
            }
        }
        
        #region XML Export Report

        private void ExportBillingReportXMLBackground()
        {
            // Shows a marquee rather than a percentage, because the XML write has no steps to
            // count. ExportBillingReportXML must set SelectedRows and ExportBillingReportfilePath
            // before this runs.
            BwgExportBillingReportXML = new BackgroundWorker();
            BwgExportBillingReportXML.DoWork += new DoWorkEventHandler(BwgExportBillingReportXML_DoWork);
            BwgExportBillingReportXML.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgExportBillingReportXML_RunWorkerCompleted);
            SetGUIState("DISABLE_ALL");
            pgbControlSX4.Show();
            pgbControlSX4.SetProressMessage(string.Format("Export Billing Report Total :{0} Record...", SelectedRows.Length));
            pgbControlSX4.StartMarqueeProgress();
            pgbControlSX4.ButtonStopVisible = false;
            BwgExportBillingReportXML.RunWorkerAsync();
        }

        private void BwgExportBillingReportXML_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the GUI first. It then shows message 2032 when OperationResult, set by
            // DoWork, is false, or message 3023 when it is true.
            pgbControlSX4.StopMarqueeProgress();
            pgbControlSX4.Hide();
            SetGUIState("DEFAULT");
            if (!OperationResult)
            {
                SMEvaProMessageBox.ShowMessage("2032");
                return;
            }
            SMEvaProMessageBox.ShowMessage("3023");
        }

        private void BwgExportBillingReportXML_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.WriteLog(string.Format("Export Billing Report Total :{0} Record...", SelectedRows.Length));
            // The result goes into the shared OperationResult field, because
            // BwgExportBillingReportXML_RunWorkerCompleted reads it there and not from the event
            // arguments.
            OperationResult = ExportBillingSeletedReport(ExportBillingReportfilePath);
            SC2000_Main.WriteLog("End");
        }

        /// <summary>
        /// Loads the full details of SelectedRows and writes them to the given path with
        /// DataTable.WriteXml. It returns false on a null table or on any exception, so the caller
        /// sees only success or failure.
        /// </summary>
        private bool ExportBillingSeletedReport(string FullFilePathExport)
        {
            try
            {
                SC2000_Main.WriteLog("Get Billing Report Detail seleted from Database");
                DtbSelectedReport = DB.GetBillingReportListDetailSX4(SelectedRows);
                if (DtbSelectedReport != null)
                {
                    DtbSelectedReport.WriteXml(FullFilePathExport);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
        private void ExportBillingReportXML() 
        {
            if (DtbSourceReportListSX4 == null)
            {
                return;
            }
            // Only rows whose select column holds '1' are exported. With none selected, message
            // 1007 is shown.
            SelectedRows = DtbSourceReportListSX4.Select("select='1'");
            if (SelectedRows.Count() > 0)
            {
                SaveFileDialog dlgExport = new SaveFileDialog();
                dlgExport.Title = "Export Billing Report";
                dlgExport.Filter = "Report File (*.bil)|*.bil";
                dlgExport.SupportMultiDottedExtensions = false;
                string DefaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);
                // The default folder is created if it is missing, but an existing ExportCsvPath
                // still takes priority as the dialog's start folder.
                if (!System.IO.Directory.Exists(DefaultPath))
                {
                    System.IO.Directory.CreateDirectory(DefaultPath);
                }
                if (ExportCsvPath != string.Empty && System.IO.Directory.Exists(ExportCsvPath))
                {
                    DefaultPath = ExportCsvPath + "\\";
                }
                dlgExport.InitialDirectory = DefaultPath;
                dlgExport.RestoreDirectory = true;
                string FileNameSave = string.Format("Export_Billing_Report_{0}.bil", DateTime.Now.ToString("yyyyMMddHHmmss"));
                dlgExport.FileName = FileNameSave;
                if (dlgExport.ShowDialog() == DialogResult.OK)
                {
                    if (dlgExport.FileName != string.Empty)
                    {
                        // DirectoryInfo built on the chosen file path gives the containing folder
                        // as Parent. That folder is kept in ExportCsvPath for the next dialog.
                        DirectoryInfo dir = new DirectoryInfo(dlgExport.FileName);
                        ExportCsvPath = dir.Parent.FullName;
                        ExportBillingReportfilePath = dlgExport.FileName;
                        ExportBillingReportXMLBackground(); 
                    }
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
        }
        
        #endregion 

        #region PEA Export

        private void ExportPEABillingReport()
        {
            if (DtbSourceReportListSX4 == null)
            {
                return;
            }
            DtbSelectedReport = new DataTable("DtbSelectedReport");
            SelectedRows = DtbSourceReportListSX4.Select("select='1'");
            if (SelectedRows.Count() > 0)
            {
                // A single selected report is exported here on the UI thread. Several reports go
                // to a background worker, either joined in one file or written one file per
                // report.
                if (SelectedRows.Length == 1)
                {
                    SaveFileDialog dlgExport = new SaveFileDialog();
                    dlgExport.Title = "Export Billing Report";
                    dlgExport.Filter = "Report File (*.csv)|*.csv";
                    dlgExport.SupportMultiDottedExtensions = false;
                    string DefaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);
                    if (!System.IO.Directory.Exists(DefaultPath))
                    {
                        System.IO.Directory.CreateDirectory(DefaultPath);
                    }
                    if (ExportCsvPath != string.Empty && System.IO.Directory.Exists(ExportCsvPath))
                    {
                        DefaultPath = ExportCsvPath + "\\";
                    }
                    dlgExport.InitialDirectory = DefaultPath;
                    dlgExport.RestoreDirectory = true;
                    dlgExport.FileName = SelectedRows[0]["billing_report_name"].ToString();
                    if (dlgExport.ShowDialog() == DialogResult.OK)
                    {
                        SC2000_Main.WriteLog("Get Billing Report Detail selected from Database");
                        DtbSelectedReport = DB.GetBillingReportListDetailOnlyValueSX4(SelectedRows);
                        if (DtbSelectedReport != null)
                        {
                            SC2000_Main.WriteLog("Export Billing report to customer");
                            ExportData = new StringBuilder();
                            string ColHeader = string.Empty;
                            // The stored value is split on commas and rejoined with the chosen
                            // delimiter, so with Space the value a,b,c becomes "a b c".
                            string[] strBillingReport = DtbSelectedReport.Rows[0]["billing_data_value"].ToString().Split(',');

                            if (chkAddReportHeader.Checked)
                            {
                                for (int i = 0; i < strBillingReport.Length; i++)
                                {
                                    // Each header cell pads its 1-based index with CalDatLength
                                    // dashes on both sides, based on that field's own length. A
                                    // 19-character field gives "---------1---------|".
                                    ColHeader += string.Format("{0}{1}{0}|", CalDatLength(strBillingReport[i].Length), i + 1);
                                }
                                ExportData.AppendLine(ColHeader);
                            }
                            string RowData = string.Empty;
                            for (int n = 0; n < strBillingReport.Length; n++)
                            {
                                RowData += strBillingReport[n];
                                if (n != strBillingReport.Length - 1)
                                {
                                    RowData += Delimeter();
                                }
                                
                            }
                            ExportData.AppendLine(RowData);
                            // File.WriteAllText replaces any existing file. ExportCsvPath changes
                            // only after the write succeeds.
                            File.WriteAllText(dlgExport.FileName, ExportData.ToString(), ReportEncoding);
                            DirectoryInfo dir = new DirectoryInfo(dlgExport.FileName);
                            ExportCsvPath = dir.Parent.FullName;
                            SC2000_Main.WriteLog("End");
                            SMEvaProMessageBox.ShowMessage("3023");
                        }
                        else
                        {
                            SC2000_Main.WriteLog("Get Billing Report Detail from Database Fail!.");
                            SC2000_Main.WriteLog("End");
                            SMEvaProMessageBox.ShowMessage("2032");
                        }
                    }
                }
                else
                {
                    // chkSingleFile chooses between one combined file picked by name and one file
                    // per report in a picked folder.
                    if (chkSingleFile.Checked)
                    {
                        SaveFileDialog dlgExport = new SaveFileDialog();
                        dlgExport.Title = "Export Billing Report";
                        dlgExport.Filter = "Report File (*.csv)|*.csv";
                        dlgExport.SupportMultiDottedExtensions = false;
                        string DefaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);
                        if (!System.IO.Directory.Exists(DefaultPath))
                        {
                            System.IO.Directory.CreateDirectory(DefaultPath);
                        }
                        if (ExportCsvPath != string.Empty && System.IO.Directory.Exists(ExportCsvPath))
                        {
                            DefaultPath = ExportCsvPath + "\\";
                        }
                        dlgExport.InitialDirectory = DefaultPath;
                        dlgExport.RestoreDirectory = true;
                        // The suggested name is "SingleFile_" followed by a yyyyMMddHHmmss
                        // timestamp formatted with en-US, so the digits do not depend on the
                        // user's calendar.
                        dlgExport.FileName = "SingleFile_" + DateTime.Now.ToString("yyyyMMddHHmmss", new System.Globalization.CultureInfo("en-US"));
                        if (dlgExport.ShowDialog() == DialogResult.OK)
                        {
                            // These fields carry the user's choice to
                            // BwgExportPEABillingReport_DoWork, which branches on
                            // ExportSelectCustype.
                            ExportBillingReportfilePath = dlgExport.FileName;
                            ExportSelectCustype = ExportCustomerSelectFileType.SingleFile;
                            ExportPEABillingReportBackground();
                        }
                    }
                    else
                    {
                        FolderBrowserDialog fbdExport = new FolderBrowserDialog();
                        fbdExport.Description = "Export Billing Report";
                        if (fbdExport.ShowDialog() == DialogResult.OK)
                        {
                            ExportFolderPath = fbdExport.SelectedPath;
                            ExportSelectCustype = ExportCustomerSelectFileType.SeparateFile;
                            ExportPEABillingReportBackground();
                        }
                    }
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
        }

        private void ExportPEABillingReportSingleFile()
        {
            // Runs on the worker thread. SelectedRows is cleared once the details load;
            // ExportPEABillingReportBackground has already used its length for the progress text,
            // and it stays null until rows are selected again.
            SC2000_Main.WriteLog(string.Format("Get Billing Report Detail selected Total : {0} Record from Database", SelectedRows.Length));
            DtbSelectedReport = DB.GetBillingReportListDetailOnlyValueSX4(SelectedRows);
            SelectedRows = null;
            GC.Collect();
            SC2000_Main.WriteLog("End");
            if (DtbSelectedReport != null)
            {
                try
                {
                    SC2000_Main.WriteLog("Start Export Billing Report Sigle file");
                    // Any existing file at the path is deleted before CreateText writes a new one.
                    if (System.IO.File.Exists(ExportBillingReportfilePath))
                    {
                        System.IO.File.Delete(ExportBillingReportfilePath);
                    }
                    StreamWriter sw = System.IO.File.CreateText(ExportBillingReportfilePath);
                    string[] strBillingReport = new string[0];
                    // The header is sized from the first row's field lengths only, and all later
                    // rows share that header.
                    if (chkAddReportHeader.Checked)
                    {
                        string ColHeader = string.Empty;
                        strBillingReport = DtbSelectedReport.Rows[0]["billing_data_value"].ToString().Split(',');
                        for (int i = 0; i < strBillingReport.Length; i++)
                        {
                            ColHeader += string.Format("{0}{1}{0}|", CalDatLength(strBillingReport[i].Length), i + 1);
                        }
                        sw.WriteLine(ColHeader);
                    }
                    string RowData = string.Empty;
                    // Each stored report becomes one line of the file, its comma fields rejoined
                    // with the chosen delimiter.
                    for (int i = 0; i < DtbSelectedReport.Rows.Count; i++)
                    {
                        strBillingReport = DtbSelectedReport.Rows[i]["billing_data_value"].ToString().Split(',');
                        RowData = string.Empty;
                        for (int j = 0; j < strBillingReport.Length; j++)
                        {
                            RowData += strBillingReport[j];
                            if (j != strBillingReport.Length - 1)
                            {
                                RowData += Delimeter();
                            }
                        }
                        sw.WriteLine(RowData);
                    }
                    // The writer is closed and the table released before ExportCsvPath is updated.
                    // OperationResult tells the completed handler which message to show.
                    sw.Close();
                    DtbSelectedReport.Dispose();
                    DtbSelectedReport = null;
                    GC.Collect();
                    DirectoryInfo dir = new DirectoryInfo(ExportBillingReportfilePath);
                    ExportCsvPath = dir.Parent.FullName;
                    SC2000_Main.WriteLog("End");
                    OperationResult = true;
                }
                catch (Exception ex)
                {
                    // Any failure while writing sets OperationResult to false and logs the
                    // exception text. Lines written before the failure may remain in the file.
                    OperationResult = false;
                    SC2000_Main.WriteLog(ex.Message);
                    SC2000_Main.WriteLog("End");
                    DtbSelectedReport.Dispose();
                    DtbSelectedReport = null;
                    GC.Collect();
                }
            }
            else
            {
                OperationResult = false;
                SC2000_Main.WriteLog("Get Billing Report Detail from Database Fail!.");
                SC2000_Main.WriteLog("End");
            }
        }

        /// <summary>
        /// Returns StringLength / 2 dashes, rounded down by integer division. So 7 gives "---", and
        /// 1 or 0 give an empty string.
        /// </summary>
        private string CalDatLength(int StringLength)
        {
            string strReturn = string.Empty;
            int CountNum = StringLength / 2;
            for (int i = 0; i < CountNum; i++)
            {
                strReturn += "-";
                
            }

            return strReturn;
        }

        private void ExportPEABillingReportSeparateFile()
        {
            SC2000_Main.WriteLog(string.Format("Get Billing Report Detail selected Total : {0} Record from Database", SelectedRows.Length));
            // Names are loaded along with the values, because each output file is named after its
            // report.
            DtbSelectedReport = DB.GetBillingReportListDetailNameAndValueSX4(SelectedRows);
            SelectedRows = null;
            GC.Collect();
            SC2000_Main.WriteLog("End");
            if (DtbSelectedReport != null)
            {
                try
                {
                    SC2000_Main.WriteLog(string.Format("Start Export Billing Report Separate file Total : {0} Record...", DtbSelectedReport.Rows.Count));
                    ExportData = new StringBuilder();
                    for (int i = 0; i < DtbSelectedReport.Rows.Count; i++)
                    {
                        // One builder is reused and cleared for each report, so each file holds
                        // only its own header and line.
                        ExportData.Clear();
                        string FileName = DtbSelectedReport.Rows[i]["billing_report_name"].ToString();
                        string ColHeader = string.Empty;
                        string[] strBillingReport = DtbSelectedReport.Rows[i]["billing_data_value"].ToString().Split(',');
                        if (chkAddReportHeader.Checked)
                        {                            
                            for (int j = 0; j < strBillingReport.Length; j++)
                            {
                                // This header always uses three dashes on each side, for example
                                // "---1---|---2---|", and its first cell is the one the PEA import
                                // looks for.
                                ColHeader += string.Format("---{0}---|",j + 1);
                            }
                            ExportData.AppendLine(ColHeader);
                        }
                        string RowData = string.Empty;
                        for (int j = 0; j < strBillingReport.Length; j++)
                        {
                            RowData += strBillingReport[j];
                            if (j != strBillingReport.Length - 1)
                            {
                                RowData += Delimeter();
                            }
                            
                        }
                        // Each file is named after billing_report_name in the chosen folder. Two
                        // reports with the same name write to the same path, and the later one
                        // replaces the earlier.
                        string FullFilePath = ExportFolderPath + "\\" + FileName + ".csv";
                        ExportData.AppendLine(RowData);
                        File.WriteAllText(FullFilePath, ExportData.ToString(), ReportEncoding);
                    }
                    SC2000_Main.WriteLog("End");
                    OperationResult = true;
                    // OperationResult is set before the table is released, so the completed
                    // handler reports success only when every file was written.
                    DtbSelectedReport.Dispose();
                    DtbSelectedReport = null;
                    ExportData = null;
                    GC.Collect();
                }
                catch (Exception ex)
                {
                    OperationResult = false;
                    SC2000_Main.WriteLog(ex.Message);
                    SC2000_Main.WriteLog("End");
                    DtbSelectedReport.Dispose();
                    DtbSelectedReport = null;
                    ExportData = null;
                    GC.Collect();
                }
            }
            else
            {
                OperationResult = false;
                SC2000_Main.WriteLog("Get Billing Report Detail from Database Fail!.");
                SC2000_Main.WriteLog("End");
            }
        }

        #endregion

        #region MEA Export

        private void ExportMEABillingReport()
        {
            // Runs entirely on the UI thread with no worker. With nothing selected, it returns
            // without a message.
            if (DtbSourceReportListSX4 == null)
            {
                return;
            }
            SelectedRows = DtbSourceReportListSX4.Select("select='1'");
            if (SelectedRows.Count() == 0)
            {
                return;
            }
            // The list holds only names; the report values come from the database.
            DtbSelectedReport = DB.GetBillingReportListDetailNameAndValueSX4(SelectedRows);
            if (DtbSelectedReport == null)
            {
                SMEvaProMessageBox.ShowMessage("2032");
                return;
            }
            // Starts with the 22-column header and extends it to 40 columns when
            // MEABillingReportLength is "279". This is the same text the MEA import strips.
            string headerReport = "--------1--------|--2--|--3--|--4--|--5--|--6--|--7--|--8--|--9--|--10--|--11--|--12--|--13--|--14--|--15--|--16--|--17--|--18--|--19--|--20--|--21--|--22--|";
            if (MEABillingReportLength == "279")
            {
                headerReport += "--23--|--24--|--25--|--26--|--27--|--28--|--29--|--30--|--31--|--32--|--33--|--34--|--35--|--36--|--37--|--38--|--39--|--40--|";
            }
            // One report, or several combined when chkSingleFile is checked, go to one chosen file;
            // otherwise one file per report in a chosen folder.
            if (DtbSelectedReport.Rows.Count == 1 || chkSingleFile.Checked)
            {
                SaveFileDialog dlgExport = new SaveFileDialog();
                dlgExport.Title = "Export Billing Report";
                dlgExport.Filter = "Report File (*.csv)|*.csv";
                dlgExport.SupportMultiDottedExtensions = false;
                string DefaultPath = string.Format("{0}Meter Report\\Billing Data\\", AppDomain.CurrentDomain.BaseDirectory);
                if (!System.IO.Directory.Exists(DefaultPath))
                {
                    System.IO.Directory.CreateDirectory(DefaultPath);
                }
                if (ExportCsvPath != string.Empty && System.IO.Directory.Exists(ExportCsvPath))
                {
                    DefaultPath = ExportCsvPath + "\\";
                }
                dlgExport.InitialDirectory = DefaultPath;
                dlgExport.RestoreDirectory = true;
                // One report suggests its own stored name. Several suggest "SingleFile_" with an
                // en-US yyyyMMddHHmmss timestamp.
                dlgExport.FileName = DtbSelectedReport.Rows.Count == 1 ? DtbSelectedReport.Rows[0]["billing_report_name"].ToString() : "SingleFile_" + DateTime.Now.ToString("yyyyMMddHHmmss", new CultureInfo("en-US"));
                if (dlgExport.ShowDialog() == DialogResult.OK)
                {
                    ExportData = new StringBuilder();
                    if (chkAddReportHeader.Checked)
                    {
                        ExportData.AppendLine(headerReport);
                    }
                    // Every selected report goes into the one file as its own line, after the
                    // optional header line.
                    foreach (DataRow row in DtbSelectedReport.Rows)
                    {
                        ExportData.AppendLine(SetDelimiterToReport(row["billing_data_value"].ToString()));
                    }
                    // No exception is caught on this path, and no success message is shown after
                    // the write.
                    File.WriteAllText(dlgExport.FileName, ExportData.ToString(), ReportEncoding);
                    ExportCsvPath = new DirectoryInfo(dlgExport.FileName).Parent.FullName;
                }
            }
            else
            {
                FolderBrowserDialog fbdExport = new FolderBrowserDialog();
                fbdExport.Description = "Export Billing Report";
                if (fbdExport.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataRow row in DtbSelectedReport.Rows)
                    {
                        // In separate mode, each file gets its own copy of the header followed by
                        // one report line.
                        string header = chkAddReportHeader.Checked ? headerReport + Environment.NewLine : string.Empty;
                        try
                        {
                            File.WriteAllText(fbdExport.SelectedPath + "\\" + row["billing_report_name"] + ".csv", header + SetDelimiterToReport(row["billing_data_value"].ToString()) + Environment.NewLine, ReportEncoding);
                        }
                        catch (Exception ex)
                        {
                            // A failed write shows the error and stops the loop. Files written
                            // before it stay in the folder.
                            MessageBox.Show(ex.Message, "SM EvaluationPro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region PEA Export

        private void ExportPEABillingReportBackground()
        {
            BwgExportPEABillingReport = new BackgroundWorker();
            BwgExportPEABillingReport.DoWork += new DoWorkEventHandler(BwgExportPEABillingReport_DoWork);
            BwgExportPEABillingReport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgExportPEABillingReport_RunWorkerCompleted);
            SetGUIState("DISABLE_ALL");
            pgbControlSX4.Show();
            // Reads SelectedRows.Length here, before DoWork starts and clears SelectedRows.
            pgbControlSX4.SetProressMessage(string.Format("Export Billing Report selected to customer Total : {0} Record...", SelectedRows.Length));
            pgbControlSX4.StartMarqueeProgress();
            pgbControlSX4.ButtonStopVisible = false;
            BwgExportPEABillingReport.RunWorkerAsync();
        }

        private void BwgExportPEABillingReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbControlSX4.StopMarqueeProgress();
            pgbControlSX4.Hide();
            SetGUIState("DEFAULT");
            // OperationResult comes from whichever PEA export DoWork ran. A false result shows
            // message 2032, and a true one shows message 3023.
            if (!OperationResult)
            {
                SMEvaProMessageBox.ShowMessage("2032");
                return;
            }
            SMEvaProMessageBox.ShowMessage("3023");
        }

        private void BwgExportPEABillingReport_DoWork(object sender, DoWorkEventArgs e)
        {
            // ExportPEABillingReport sets ExportSelectCustype just before the worker starts. Any
            // other value runs neither export, which leaves OperationResult as an earlier run set
            // it.
            switch (ExportSelectCustype)
            {
                case ExportCustomerSelectFileType.SingleFile:
                    ExportPEABillingReportSingleFile();
                    break;
                case ExportCustomerSelectFileType.SeparateFile:
                    ExportPEABillingReportSeparateFile();
                    break;
                default:
                    break;
            }
        }

        #endregion


    }
}
