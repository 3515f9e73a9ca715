/*
 * Shows a grid of meters backed by an in-memory DataTable and, on Issue Billing, writes one .xlsx
 * workbook per meter row into a folder the user picks. The constructor builds and binds the table.
 * The click handler gets the folder, sizes the progress control to the row count and starts a
 * BackgroundWorker. DoWork walks the rows, reporting one step per meter and calling the flat-rate
 * export. FolderPath is set on the UI thread before the worker starts and is read inside it.
 * Resizing best-fits the columns and nudges the first column's width, and every column width
 * change moves the two top buttons over their matching grid columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.Spreadsheet;


namespace UX_EvaluationPro
{
    public partial class SC2770_FlatRateBilling : UserControl
    {
        /// <summary>
        /// Both the grid and the worker read this table; its column names must match the grid
        /// columns' FieldName values or those cells stay empty.
        /// </summary>
        DataTable dtMeterListForFlatRateBilling;
        public SC2770_FlatRateBilling()
        {
            // Must run first, because LoadMeterListForFlatRateBilling assigns
            // dgcMeterList.DataSource, which InitializeComponent creates.
            InitializeComponent();
            LoadMeterListForFlatRateBilling();
        }

        private void btnSettingInfo_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler until the popup closes.
            SC2771_PopupFlatRateBillingInfo modal = new SC2771_PopupFlatRateBillingInfo();
            modal.ShowDialog();

        }

        /// <summary>
        /// Builds the schema and fills it with literal sample rows. Dates are DateTime, no is uint
        /// and roll_back is Boolean; every other value is stored as a string. No value is computed
        /// here: row 1 holds previous 0, end 100, difference 100, CT 1 and total 100 exactly as
        /// typed.
        /// </summary>
        private void LoadMeterListForFlatRateBilling()
        {
            dtMeterListForFlatRateBilling = new DataTable("dtItemListForFlatRate");
            dtMeterListForFlatRateBilling.Columns.Add("no", typeof(uint));
            dtMeterListForFlatRateBilling.Columns.Add("meter_id", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("customer_name", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("previous_date", typeof(DateTime));
            dtMeterListForFlatRateBilling.Columns.Add("previous_value", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("end_date", typeof(DateTime));
            dtMeterListForFlatRateBilling.Columns.Add("end_value", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("difference_unit", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("ctmultiplier", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("total_value", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("lastest_date", typeof(DateTime));
            dtMeterListForFlatRateBilling.Columns.Add("lastest_value", typeof(string));
            dtMeterListForFlatRateBilling.Columns.Add("roll_back", typeof(Boolean));

            // Rows.Add maps values by position in column order, so adding a column means inserting
            // a value at the same position in every call.
            dtMeterListForFlatRateBilling.Rows.Add(1, "Meter 1", "Customer 1", DateTime.Now, "0", DateTime.Now, "100","100","1","100",DateTime.Now,"100",false);
            dtMeterListForFlatRateBilling.Rows.Add(2, "Meter 2", "Customer 2", DateTime.Now, "0", DateTime.Now, "200", "200", "1", "200", DateTime.Now, "200", false);
            dtMeterListForFlatRateBilling.Rows.Add(3, "Meter 3", "Customer 3", DateTime.Now, "0", DateTime.Now, "300", "300", "1", "300", DateTime.Now, "300", false);
            dtMeterListForFlatRateBilling.Rows.Add(4, "Meter 4", "Customer 4", DateTime.Now, "0", DateTime.Now, "400", "400", "1", "400", DateTime.Now, "400", false);
            dtMeterListForFlatRateBilling.Rows.Add(5, "Meter 5", "Customer 5", DateTime.Now, "0", DateTime.Now, "500", "500", "1", "500", DateTime.Now, "500", false);
            dtMeterListForFlatRateBilling.Rows.Add(6, "Meter 6-1", "Customer 6-1", DateTime.Now, "0", DateTime.Now, "600", "600", "1", "600", DateTime.Now, "600", false);
            dtMeterListForFlatRateBilling.Rows.Add(7, "Meter 6-2", "Customer 6-2", DateTime.Now, "0", DateTime.Now, "500", "500", "1", "500", DateTime.Now, "500", false);
            dtMeterListForFlatRateBilling.Rows.Add(8, "Meter 6-3", "Customer 6-3", DateTime.Now, "0", DateTime.Now, "400", "400", "1", "400", DateTime.Now, "400", false);
            dtMeterListForFlatRateBilling.Rows.Add(9, "Meter 6-4", "Customer 6-4", DateTime.Now, "0", DateTime.Now, "300", "300", "1", "300", DateTime.Now, "300", false);
            dtMeterListForFlatRateBilling.Rows.Add(10, "Meter 6-5", "Customer 6-5", DateTime.Now, "0", DateTime.Now, "200", "200", "1", "200", DateTime.Now, "200", false);

            // Binding happens after all rows are added, so the grid shows the full list at once.
            dgcMeterList.DataSource = dtMeterListForFlatRateBilling;

        }
        /// <summary>
        /// An empty FolderPath makes each export method return without writing anything.
        /// </summary>
        private string FolderPath = "";
        private BackgroundWorker BwgIssueBilling;
        private void btnIssueBilling_Click(object sender, EventArgs e)
        {

            
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // A cancelled dialog returns before the progress control is shown or any worker is
            // created.
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            FolderPath = dlg.SelectedPath;
            

            prgFlatRateBilling.ResetProgressValue();
            // Each row reports one step, so with the 10 sample rows SetIncreaseProgressBarValue is
            // called 10 times against a maximum of 10.
            prgFlatRateBilling.SetMaximumProgressBarValue(dtMeterListForFlatRateBilling.Rows.Count);
            prgFlatRateBilling.Visible = true;

            // Each click creates a new worker with its own handlers.
            BwgIssueBilling = new BackgroundWorker();
            BwgIssueBilling.DoWork += BwgIssueBilling_DoWork;
            BwgIssueBilling.RunWorkerCompleted += BwgIssueBilling_RunWorkerCompleted;
            BwgIssueBilling.ProgressChanged += new ProgressChangedEventHandler(BwgIssueBilling_ProgressChanged);
            // Must be true before RunWorkerAsync, because BackgroundWorker.ReportProgress throws
            // InvalidOperationException when progress reporting is off.
            BwgIssueBilling.WorkerReportsProgress = true;
            BwgIssueBilling.RunWorkerAsync();

        }

        /// <summary>
        /// Runs on the thread that started the worker, so it may touch controls. ProgressPercentage
        /// here carries the step size 1 sent by DoWork, not a percentage. UserState is the message
        /// string from DoWork.
        /// </summary>
        void BwgIssueBilling_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prgFlatRateBilling.SetIncreaseProgressBarValue(e.ProgressPercentage);
            prgFlatRateBilling.SetProressMessage(e.UserState.ToString());
        }
        private void BwgIssueBilling_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, on the starting thread, so hiding the control is done
            // here rather than in DoWork.
            prgFlatRateBilling.Visible = false;
            MessageBox.Show("Issue Billing Success");
        }

        private void BwgIssueBilling_DoWork(object sender, DoWorkEventArgs e)
        {
            // One step and one workbook per meter in the list, named after its meter_id.
            for (int i = 0; i < dtMeterListForFlatRateBilling.Rows.Count; i++)
            {
                // The meter_id becomes both the file name and the worksheet name.
                string meter_id = dtMeterListForFlatRateBilling.Rows[i]["meter_id"].ToString();
                // The report is sent before the export, so the message names the meter currently
                // being written.
                BwgIssueBilling.ReportProgress(1, string.Format("Issue Billing: {0}", meter_id));
                ExportFlatRateBillingToXLSX_SMW110(FolderPath, meter_id);
            }
        }
        /// <summary>
        /// Creates a new spreadsheet control for each call and saves its document to FolderPath +
        /// "\" + FileName + ".xlsx". For example, meter "Meter 1" becomes "Meter 1.xlsx" in the
        /// chosen folder. An empty FolderPath returns before any control is created.
        /// </summary>
        private void ExportFlatRateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath == "")
            {
                return;
            }

            string Path = FolderPath + "\\" + FileName + ".xlsx";

            DevExpress.XtraSpreadsheet.SpreadsheetControl spcMainForm = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            DevExpress.Spreadsheet.IWorkbook workbook = spcMainForm.Document;

            // Begin initializing of the workbook.
            workbook.BeginUpdate();
            // Set the measurement unit of the workbook.
            workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
            // Rename the first worksheet after the file name.
            string sName = FileName;
            // The sheet is renamed first, so the name lookup on the next line finds it.
            workbook.Worksheets[0].Name = sName;

            // Get a reference to the first worksheet.
            DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[sName];
            // The workbook's only content is this title in cell A1, in bold at size 20.
            worksheet.Cells[0, 0].Value = "Flat Rate Billing Form";
            worksheet.Cells[0, 0].Font.Bold = true;
            worksheet.Cells[0, 0].Font.Size = 20;


            // Make the first sheet the active worksheet, 
            // which is visible when the workbook is opened in Excel.  
            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];

            // End the initialization.
            workbook.EndUpdate();

            // Save the workbook to Excel 2007 format.  
            spcMainForm.SaveDocument(Path);
        }
        /// <summary>
        /// Follows the same steps as the flat-rate export; only the A1 title differs.
        /// </summary>
        private void ExportProgressiveRateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath == "")
            {
                return;
            }

            string Path = FolderPath + "\\" + FileName + ".xlsx";

            DevExpress.XtraSpreadsheet.SpreadsheetControl spcMainForm = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            DevExpress.Spreadsheet.IWorkbook workbook = spcMainForm.Document;

            // Begin initializing of the workbook.
            workbook.BeginUpdate();
            // Set the measurement unit of the workbook.
            workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
            // Rename the first worksheet after the file name.
            string sName = FileName;
            workbook.Worksheets[0].Name = sName;

            // Get a reference to the first worksheet.
            DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[sName];
            worksheet.Cells[0, 0].Value = "Progressive Rate Billing Form";
            worksheet.Cells[0, 0].Font.Bold = true;
            worksheet.Cells[0, 0].Font.Size = 20;

            // Make the first sheet the active worksheet, 
            // which is visible when the workbook is opened in Excel.  
            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];

            // End the initialization.
            workbook.EndUpdate();

            // Save the workbook to Excel 2007 format.  
            spcMainForm.SaveDocument(Path);
        }
        /// <summary>
        /// Follows the same steps as the flat-rate export; only the A1 title differs.
        /// </summary>
        private void ExportTOURateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath == "")
            {
                return;
            }

            string Path = FolderPath + "\\" + FileName + ".xlsx";

            DevExpress.XtraSpreadsheet.SpreadsheetControl spcMainForm = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            DevExpress.Spreadsheet.IWorkbook workbook = spcMainForm.Document;

            // Begin initializing of the workbook.
            workbook.BeginUpdate();
            // Set the measurement unit of the workbook.
            workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
            // Rename the first worksheet after the file name.
            string sName = FileName;
            workbook.Worksheets[0].Name = sName;

            // Get a reference to the first worksheet.
            DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[sName];
            worksheet.Cells[0, 0].Value = "TOU Rate Billing Form";
            worksheet.Cells[0, 0].Font.Bold = true;
            worksheet.Cells[0, 0].Font.Size = 20;
            // Make the first sheet the active worksheet, 
            // which is visible when the workbook is opened in Excel.  
            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];

            // End the initialization.
            workbook.EndUpdate();

            // Save the workbook to Excel 2007 format.  
            spcMainForm.SaveDocument(Path);
        }

        #region COMPONENT EVENT

        /// <summary>
        /// Aligns the two top "all" buttons with their grid columns by summing the widths of the
        /// columns before each one, starting from a 15-pixel offset. With the designer widths,
        /// columns 0–4 sum to 450, so the first button sits at x = 465. Columns 0–10 sum to 820, so
        /// the second sits at x = 835. Each button takes its target column's width. The column
        /// indices assume the designer's column order.
        /// </summary>
        private void setPositionComponentTopControl()
        {        
            dgvMeterList.OptionsView.ColumnAutoWidth = true;
            int StartPositonX = 15;
            int PositionX = StartPositonX;
            // Panel width follows the grid width, so buttons placed by column offsets stay inside
            // it.
            panelTop.Size = new System.Drawing.Size(dgcMeterList.Width, panelTop.Height);

            for (int i = 0; i < 5; i++)
                PositionX += dgvMeterList.Columns[i].Width;
            btnShiftEndToPreviousAll.Location = new System.Drawing.Point(PositionX, btnShiftEndToPreviousAll.Location.Y);
            btnShiftEndToPreviousAll.Size = new System.Drawing.Size(col_shift_end_to_previous.Width, btnShiftEndToPreviousAll.Height);

            PositionX = StartPositonX;
            for (int i = 0; i < 11; i++)
                PositionX += dgvMeterList.Columns[i].Width;
            btnShiftLastestToEndAll.Location = new System.Drawing.Point(PositionX, btnShiftLastestToEndAll.Location.Y);
            btnShiftLastestToEndAll.Size = new System.Drawing.Size(col_shift_lastest_to_end.Width, btnShiftLastestToEndAll.Height);

        }
        private void adjustLayout()
        {
            // Column 0 is widened by one pixel, for example from 40 to 41, which is a real width
            // change and so runs dgvMeterList_ColumnWidthChanged.
            int NO_Width = dgvMeterList.Columns[0].Width;

            NO_Width = NO_Width + 1;


            dgvMeterList.Columns[0].Resize(NO_Width);
        }
        #endregion

        private void SC2770_FlatRateBilling_Resize(object sender, EventArgs e)
        {
            // Best-fit runs before adjustLayout, so the one-pixel change applies to the fitted
            // width.
            dgvMeterList.BestFitColumns();
            adjustLayout();
        }

        private void dgvMeterList_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Repositions the top buttons on every column width change, whether from the user,
            // from best-fit or from adjustLayout.
            setPositionComponentTopControl();
        }

    }
}
