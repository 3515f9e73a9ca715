/*
 * Shows one of three billing templates (flat rate, progressive rate, TOU) in a grid and writes one
 * XLSX file per listed meter into a folder the user picks. The constructor fills three in-memory
 * tables with fixed sample rows. Picking a template rebinds the grid and records the bound table
 * and the template index in fields. Issue Billing then starts a BackgroundWorker that walks those
 * rows, reports progress to the UI thread and calls the export method for the recorded template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace UX_EvaluationPro
{
    public partial class SC2730_UtilityBilling : UserControl
    {
        /// <summary>
        /// Flat-rate sample rows, bound to the grid when the combo index is 0. Each row carries one
        /// previous/current/total reading set, held as strings.
        /// </summary>
        private DataTable dtItemListForFlatRate;
        private DataTable dtItemListForProgressiveRate;
        private DataTable dtItemListForTOU;
        /// <summary>
        /// The table bound to the grid, set on each template change and read by the background
        /// loop. It is the same object as one of the three tables, so rows edited in the grid are
        /// the rows exported.
        /// </summary>
        private DataTable dtSelected;
        /// <summary>
        /// Target folder from the last accepted folder dialog. The export methods skip writing
        /// while it is empty.
        /// </summary>
        string FolderPath = "";
        /// <summary>
        /// Copy of the combo index for the worker thread: 0 is flat, 1 is progressive, 2 is TOU.
        /// The DoWork switch reads this field, not the combo.
        /// </summary>
        int BillingTypeIndex = 0;
        /// <summary>
        /// Replaced by a new worker on each Issue Billing click, with handlers attached again.
        /// </summary>
        private BackgroundWorker BwgIssueBilling;

        /// <summary>
        /// The three tables must exist before the combo index is set, because that assignment runs
        /// the change handler, which binds the grid to one of them.
        /// </summary>
        public SC2730_UtilityBilling()
        {
            InitializeComponent();

            PrepareMeterListForFlatRate();
            PrepareMeterListForProgressiveRate();
            PrepareMeterListForTOURate();

            // Moving the index from its unset state to 0 raises SelectedIndexChanged, so the grid
            // opens on the flat-rate table and dtSelected is set before any billing run.
            cboTemplateType.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the settings popup as a modal dialog; this handler blocks until it closes and
        /// ignores its result.
        /// </summary>
        private void btnSettingInfo_Click(object sender, EventArgs e)
        {
            SC2731_PopupUtilityBillingInfo setting = new SC2731_PopupUtilityBillingInfo();
            setting.ShowDialog();
        }

        /// <summary>
        /// The nine columns here must match the value order in each Rows.Add call below. A mismatch
        /// in count or type makes Rows.Add throw.
        /// </summary>
        private void PrepareMeterListForFlatRate()
        {
            dtItemListForFlatRate = new DataTable("dtItemListForFlatRate");

            dtItemListForFlatRate.Columns.Add("no", typeof(UInt32));
            dtItemListForFlatRate.Columns.Add("meter_id", typeof(string));
            dtItemListForFlatRate.Columns.Add("customer_name", typeof(string));
            dtItemListForFlatRate.Columns.Add("from_date", typeof(DateTime));
            dtItemListForFlatRate.Columns.Add("to_date", typeof(DateTime));
            dtItemListForFlatRate.Columns.Add("previous_value", typeof(string));
            dtItemListForFlatRate.Columns.Add("current_value", typeof(string));
            dtItemListForFlatRate.Columns.Add("total_value", typeof(string));
            dtItemListForFlatRate.Columns.Add("roll_back", typeof(bool));

            // Sample totals equal current minus previous, e.g. "100" - "0" = "100", but nothing
            // computes them; they are literal strings.
            dtItemListForFlatRate.Rows.Add(1, "Meter 1", "Customer 1", DateTime.Now, DateTime.Now, "0", "100", "100", false);
            dtItemListForFlatRate.Rows.Add(2, "Meter 2", "Customer 2", DateTime.Now, DateTime.Now, "0", "200", "200", false);
            dtItemListForFlatRate.Rows.Add(3, "Meter 3", "Customer 3", DateTime.Now, DateTime.Now, "0", "300", "300", false);
            dtItemListForFlatRate.Rows.Add(4, "Meter 4", "Customer 4", DateTime.Now, DateTime.Now, "0", "400", "400", false);
            dtItemListForFlatRate.Rows.Add(5, "Meter 5", "Customer 5", DateTime.Now, DateTime.Now, "0", "500", "500", false);
            dtItemListForFlatRate.Rows.Add(6, "Meter 6-1", "Customer 6-1", DateTime.Now, DateTime.Now, "0", "600", "600", false);
            dtItemListForFlatRate.Rows.Add(7, "Meter 6-2", "Customer 6-2", DateTime.Now, DateTime.Now, "0", "500", "500", false);
            dtItemListForFlatRate.Rows.Add(8, "Meter 6-3", "Customer 6-3", DateTime.Now, DateTime.Now, "0", "400", "400", false);
            dtItemListForFlatRate.Rows.Add(9, "Meter 6-4", "Customer 6-4", DateTime.Now, DateTime.Now, "0", "300", "300", false);
            dtItemListForFlatRate.Rows.Add(10, "Meter 6-5", "Customer 6-5", DateTime.Now, DateTime.Now, "0", "200", "200", false);
        }

        /// <summary>
        /// Same schema as the flat-rate table, with only five sample rows. The progress maximum
        /// therefore becomes 5 for this template.
        /// </summary>
        private void PrepareMeterListForProgressiveRate()
        {
            dtItemListForProgressiveRate = new DataTable("dtItemListForProgressiveRate");

            dtItemListForProgressiveRate.Columns.Add("no", typeof(UInt32));
            dtItemListForProgressiveRate.Columns.Add("meter_id", typeof(string));
            dtItemListForProgressiveRate.Columns.Add("customer_name", typeof(string));
            dtItemListForProgressiveRate.Columns.Add("from_date", typeof(DateTime));
            dtItemListForProgressiveRate.Columns.Add("to_date", typeof(DateTime));
            dtItemListForProgressiveRate.Columns.Add("previous_value", typeof(string));
            dtItemListForProgressiveRate.Columns.Add("current_value", typeof(string));
            dtItemListForProgressiveRate.Columns.Add("total_value", typeof(string));
            dtItemListForProgressiveRate.Columns.Add("roll_back", typeof(bool));

            dtItemListForProgressiveRate.Rows.Add(1, "Meter 1", "Customer 1", DateTime.Now, DateTime.Now, "0", "100", "100", false);
            dtItemListForProgressiveRate.Rows.Add(2, "Meter 2", "Customer 2", DateTime.Now, DateTime.Now, "0", "200", "200", false);
            dtItemListForProgressiveRate.Rows.Add(3, "Meter 3", "Customer 3", DateTime.Now, DateTime.Now, "0", "300", "300", false);
            dtItemListForProgressiveRate.Rows.Add(4, "Meter 4", "Customer 4", DateTime.Now, DateTime.Now, "0", "400", "400", false);
            dtItemListForProgressiveRate.Rows.Add(5, "Meter 5", "Customer 5", DateTime.Now, DateTime.Now, "0", "500", "500", false);
        }

        /// <summary>
        /// The TOU table has fifteen columns, so the grid must regenerate its columns when this
        /// table is bound.
        /// </summary>
        private void PrepareMeterListForTOURate()
        {
            dtItemListForTOU = new DataTable("dtItemListForTOU");

            dtItemListForTOU.Columns.Add("no", typeof(UInt32));
            dtItemListForTOU.Columns.Add("meter_id", typeof(string));
            dtItemListForTOU.Columns.Add("customer_name", typeof(string));
            dtItemListForTOU.Columns.Add("from_date", typeof(DateTime));
            dtItemListForTOU.Columns.Add("to_date", typeof(DateTime));
            // Three register groups (peak, offpeak, holiday), each with previous, current and
            // total values, e.g. peak 0 → 100 gives total 100.
            dtItemListForTOU.Columns.Add("previous_peak", typeof(string));
            dtItemListForTOU.Columns.Add("current_peak", typeof(string));
            dtItemListForTOU.Columns.Add("total_peak", typeof(string));
            dtItemListForTOU.Columns.Add("previous_offpeak", typeof(string));
            dtItemListForTOU.Columns.Add("current_offpeak", typeof(string));
            dtItemListForTOU.Columns.Add("total_offpeak", typeof(string));
            dtItemListForTOU.Columns.Add("previous_holiday", typeof(string));
            dtItemListForTOU.Columns.Add("current_holiday", typeof(string));
            dtItemListForTOU.Columns.Add("total_holiday", typeof(string));
            dtItemListForTOU.Columns.Add("roll_back", typeof(bool));

            dtItemListForTOU.Rows.Add(1, "Meter 1", "Customer 1", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(2, "Meter 2", "Customer 2", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(3, "Meter 3", "Customer 3", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(4, "Meter 4", "Customer 4", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(5, "Meter 5", "Customer 5", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(6, "Meter 6-1", "Customer 6-1", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(7, "Meter 6-2", "Customer 6-2", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(8, "Meter 6-3", "Customer 6-3", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(9, "Meter 6-4", "Customer 6-4", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
            dtItemListForTOU.Rows.Add(10, "Meter 6-5", "Customer 6-5", DateTime.Now, DateTime.Now, "0", "100", "100", "0", "50", "50", "0", "20", "20", false);
        }

        /// <summary>
        /// Rebinds the grid to the table for the chosen template and refreshes dtSelected and
        /// BillingTypeIndex. It runs for the first time from the constructor.
        /// </summary>
        private void cboTemplateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the source and the columns first lets the grid build columns from the new
            // table's schema. Without it, flat-rate columns would linger when switching to the
            // wider TOU table.
            dgcMeterList.DataSource = null;
            dgvMeterList.Columns.Clear();

            int index = cboTemplateType.SelectedIndex;
            switch (index)
            {
                case 0:
                    dgcMeterList.DataSource = dtItemListForFlatRate;
                    break;
                case 1:
                    dgcMeterList.DataSource = dtItemListForProgressiveRate;
                    break;
                case 2:
                    dgcMeterList.DataSource = dtItemListForTOU;
                    break;
            }

            // An index outside 0–2 leaves the grid unbound. It is still stored, and DoWork then
            // writes no files for it.
            BillingTypeIndex = cboTemplateType.SelectedIndex;

            // The columns exist only after the data source is set, so this loop must follow the
            // switch.
            for (int i = 0; i < dgvMeterList.Columns.Count; i++)
            {
                dgvMeterList.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                dgvMeterList.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // Null when nothing is bound; the as-cast yields null rather than throwing.
            dtSelected = dgcMeterList.DataSource as DataTable;
            dgvMeterList.BestFitColumns();
        }

        /// <summary>
        /// Asks for a folder and does nothing if the dialog is cancelled. On OK it sizes the
        /// progress control to the row count and starts the worker.
        /// </summary>
        private void btnIssueBilling_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                FolderPath = dialog.SelectedPath;

                #region Main

                prgBillingUtility.ResetProgressValue();
                // One step per row, e.g. 10 flat-rate meters give a maximum of 10, matching the
                // ten reports of 1 sent from DoWork.
                prgBillingUtility.SetMaximumProgressBarValue(dtSelected.Rows.Count);
                prgBillingUtility.Visible = true;

                // ProgressChanged and RunWorkerCompleted are raised through the context captured
                // at RunWorkerAsync, here the UI thread. That is why their handlers can touch
                // controls directly.
                BwgIssueBilling = new System.ComponentModel.BackgroundWorker();
                BwgIssueBilling.DoWork += BwgIssueBilling_DoWork;
                BwgIssueBilling.RunWorkerCompleted += BwgIssueBilling_RunWorkerCompleted;
                BwgIssueBilling.ProgressChanged += BwgIssueBilling_ProgressChanged;
                BwgIssueBilling.WorkerReportsProgress = true;
                BwgIssueBilling.RunWorkerAsync();

                #endregion
            }
        }

        /// <summary>
        /// Adds e.ProgressPercentage to the bar rather than setting it. The value is the per-row
        /// step of 1, not a percentage, and UserState carries the meter message.
        /// </summary>
        private void BwgIssueBilling_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prgBillingUtility.SetIncreaseProgressBarValue(e.ProgressPercentage);
            prgBillingUtility.SetProressMessage(e.UserState.ToString());
        }

        /// <summary>
        /// Hides the bar and shows the success message whenever the worker finishes; e.Error and
        /// e.Cancelled are not read.
        /// </summary>
        private void BwgIssueBilling_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            prgBillingUtility.Visible = false;

            MessageBox.Show("Issue Billing Success");
        }

        /// <summary>
        /// Runs on a thread-pool thread and reads only fields and table data, no controls. Each
        /// row's meter_id becomes both the file name and the sheet name.
        /// </summary>
        private void BwgIssueBilling_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < dtSelected.Rows.Count; i++)
            {
                string meter_id = dtSelected.Rows[i]["meter_id"].ToString();

                string msg = string.Format("Issue Billing: {0}", meter_id);
                // Reported before the export, so the message names the meter being written, e.g.
                // "Issue Billing: Meter 6-2".
                BwgIssueBilling.ReportProgress(1, msg);

                // Uses the index stored at template change, so the export method always matches
                // the table being walked.
                switch (BillingTypeIndex)
                {
                    case 0:
                        ExportFlatRateBillingToXLSX_SMW110(FolderPath, meter_id);
                        break;
                    case 1:
                        ExportProgressiveRateBillingToXLSX_SMW110(FolderPath, meter_id);
                        break;
                    case 2:
                        ExportTOURateBillingToXLSX_SMW110(FolderPath, meter_id);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a one-sheet workbook whose first cell holds the flat-rate form title, then saves
        /// it. The folder parameter hides the field of the same name but receives that field's
        /// value from DoWork.
        /// </summary>
        private void ExportFlatRateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath != "")
            {
                // For meter "Meter 6-1" and folder C:\out this gives C:\out\Meter 6-1.xlsx. A
                // second run to the same folder writes to the same path.
                string XLSX_FilePath = string.Format(@"{0}\{1}.xlsx", FolderPath, FileName);

                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook TempWB = spreadsheetControl.Document;
                // BeginUpdate and EndUpdate batch the edits; SaveDocument comes after EndUpdate so
                // the saved file holds the finished workbook.
                TempWB.BeginUpdate();
                TempWB.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                #region Excel file

                string workSheetName0 = FileName;
                // The sheet is renamed first and then fetched by its new name, so the name lookup
                // depends on this rename succeeding.
                TempWB.Worksheets[0].Name = workSheetName0;
                Worksheet worksheet0 = TempWB.Worksheets[workSheetName0];

                worksheet0.Cells[0, 0].Value = "Flat Rate Billing Form";
                worksheet0.Cells[0, 0].Font.Bold = true;
                worksheet0.Cells[0, 0].Font.Size = 20;

                TempWB.Worksheets.ActiveWorksheet = TempWB.Worksheets[0];

                #endregion

                TempWB.EndUpdate();
                // The control is created per file and exists only to host its Document workbook;
                // it is never shown.
                spreadsheetControl.SaveDocument(XLSX_FilePath);
            }
        }

        /// <summary>
        /// Same steps as the flat-rate export; only the title text in the first cell differs.
        /// </summary>
        private void ExportProgressiveRateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath != "")
            {
                string XLSX_FilePath = string.Format(@"{0}\{1}.xlsx", FolderPath, FileName);

                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook TempWB = spreadsheetControl.Document;
                TempWB.BeginUpdate();
                TempWB.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                #region Excel file

                string workSheetName0 = FileName;
                TempWB.Worksheets[0].Name = workSheetName0;
                Worksheet worksheet0 = TempWB.Worksheets[workSheetName0];

                worksheet0.Cells[0, 0].Value = "Progressive Rate Billing Form";
                worksheet0.Cells[0, 0].Font.Bold = true;
                worksheet0.Cells[0, 0].Font.Size = 20;

                TempWB.Worksheets.ActiveWorksheet = TempWB.Worksheets[0];

                #endregion

                TempWB.EndUpdate();
                spreadsheetControl.SaveDocument(XLSX_FilePath);
            }
        }

        /// <summary>
        /// Same steps as the flat-rate export with a TOU title. None of the peak, offpeak or
        /// holiday values from the table are written to the sheet.
        /// </summary>
        private void ExportTOURateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath != "")
            {
                string XLSX_FilePath = string.Format(@"{0}\{1}.xlsx", FolderPath, FileName);

                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook TempWB = spreadsheetControl.Document;
                TempWB.BeginUpdate();
                TempWB.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                #region Excel file

                string workSheetName0 = FileName;
                TempWB.Worksheets[0].Name = workSheetName0;
                Worksheet worksheet0 = TempWB.Worksheets[workSheetName0];

                worksheet0.Cells[0, 0].Value = "TOU Rate Billing Form";
                worksheet0.Cells[0, 0].Font.Bold = true;
                worksheet0.Cells[0, 0].Font.Size = 20;

                TempWB.Worksheets.ActiveWorksheet = TempWB.Worksheets[0];

                #endregion

                TempWB.EndUpdate();
                spreadsheetControl.SaveDocument(XLSX_FilePath);
            }
        }
    }
}
