/*
 * A WinForms user control shows meters in a grid and writes one Excel workbook per listed meter
 * into a folder the user picks. The constructor builds the controls, then fills a DataTable that
 * the grid displays and the background export loop reads. Issuing billing stores the chosen folder
 * in a field, sizes the progress overlay to the row count and starts a BackgroundWorker. Its
 * DoWork writes the files, ProgressChanged advances the bar one step per meter, and
 * RunWorkerCompleted hides the bar. Resize and column-width events keep two buttons in the top
 * panel lined up over their matching grid columns.
 */
using System;
using System.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Gurux.DLMS;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace UX_EvaluationPro
{
    public class SC2780_ProgressiveBilling : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This table is the grid's data source and the list the export loop walks. It is built
        /// once in LoadMeterListForProgressiveBilling and read from the worker thread during
        /// billing.
        /// </summary>
        private DataTable dtMeterListForFlatRateBilling;
        /// <summary>
        /// A new instance replaces this on every Issue Billing click, so each run's handlers are
        /// attached only to that run's worker.
        /// </summary>
        private BackgroundWorker BwgIssueBilling;
        /// <summary>
        /// This is set from the folder dialog before the worker starts; the export methods write
        /// nothing while it is empty.
        /// </summary>
        private string FolderPath = "";
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnIssueBilling;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private ProgressControl progressControlImportSave;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterSerial;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterServerAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItemLookUpEditSelectTemplate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtonEditRead;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private Panel pnlMiddle;
        private DevExpress.XtraEditors.SimpleButton btnSettingInfo;
        /// <summary>
        /// This progress overlay sits inside pnlMiddle. It is hidden by default and shown for the
        /// length of a billing run.
        /// </summary>
        private ProgressControl prgFlatRateBilling;
        private DevExpress.XtraGrid.Columns.GridColumn col_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_customer_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_previous_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditPreviousDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_end_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_previous_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPreviousValue;
        private DevExpress.XtraGrid.Columns.GridColumn col_end_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditCurrentValue;
        private DevExpress.XtraGrid.Columns.GridColumn col_total_value;
        private DevExpress.XtraGrid.Columns.GridColumn col_roll_back;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditRollback;
        /// <summary>
        /// This is an unbound column with no FieldName that shows a read-only glyph button; its
        /// width also sets the width of btnShiftEndToPreviousAll.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_shift_end_to_previous;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoButtonEditShiftEndToPrevious;
        private DevExpress.XtraGrid.Columns.GridColumn col_difference_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_ctmultiplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditCTmultiplier;
        private DevExpress.XtraGrid.Columns.GridColumn col_lastest_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditLastestDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_lastest_value;
        /// <summary>
        /// This is an unbound button column like col_shift_end_to_previous; its width sets the
        /// width of btnShiftLastestToEndAll.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_shift_lastest_to_end;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoButtonEditShiftLastestToEnd;
        /// <summary>
        /// setPositionComponentTopControl places this button above col_shift_lastest_to_end.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnShiftLastestToEndAll;
        /// <summary>
        /// setPositionComponentTopControl places this button above col_shift_end_to_previous.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnShiftEndToPreviousAll;

        public SC2780_ProgressiveBilling()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it assigns dgcMeterList.DataSource and
            // dgcMeterList is null until the designer code creates it.
            LoadMeterListForProgressiveBilling();
        }

        private void btnSettingInfo_Click(object sender, EventArgs e)
        {
            // The settings popup opens modally, so this handler waits until it closes.
            SC2781_PopupProgressiveBillingInfo sc2781_PopupProgressiveBillingInfo = new SC2781_PopupProgressiveBillingInfo();
            sc2781_PopupProgressiveBillingInfo.ShowDialog();
        }

        private void LoadMeterListForProgressiveBilling()
        {
            // Column names must match the FieldName values on the grid columns for the grid to
            // bind them. The value columns are strings, so any arithmetic on them needs parsing
            // first.
            dtMeterListForFlatRateBilling = new DataTable("dtItemListForFlatRate");
            dtMeterListForFlatRateBilling.Columns.Add("no", typeof(UInt32));
            dtMeterListForFlatRateBilling.Columns.Add("meter_id", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("customer_name", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("previous_date", typeof(DateTime));
            dtMeterListForFlatRateBilling.Columns.Add("previous_value", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("end_date", typeof(DateTime));
            dtMeterListForFlatRateBilling.Columns.Add("end_value", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("difference_unit", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("ctmultiplier", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("total_value", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("lastest_date", typeof(DateTime));
            dtMeterListForFlatRateBilling.Columns.Add("lastest_value", typeof(String));
            dtMeterListForFlatRateBilling.Columns.Add("roll_back", typeof(Boolean));
            // Arguments follow the column order above, 13 per row. The figures in each row agree:
            // for Meter 1, end 100 minus previous 0 gives difference 100, and 100 times CT 1 gives
            // total 100. They are written as given, not calculated here.
            dtMeterListForFlatRateBilling.Rows.Add(1, "Meter 1", "Customer 1", DateTime.Now, "0", DateTime.Now, "100", "100", "1", "100", DateTime.Now, "100", false);
            dtMeterListForFlatRateBilling.Rows.Add(2, "Meter 2", "Customer 2", DateTime.Now, "0", DateTime.Now, "200", "200", "1", "200", DateTime.Now, "200", false);
            dtMeterListForFlatRateBilling.Rows.Add(3, "Meter 3", "Customer 3", DateTime.Now, "0", DateTime.Now, "300", "300", "1", "300", DateTime.Now, "300", false);
            dtMeterListForFlatRateBilling.Rows.Add(4, "Meter 4", "Customer 4", DateTime.Now, "0", DateTime.Now, "400", "400", "1", "400", DateTime.Now, "400", false);
            dtMeterListForFlatRateBilling.Rows.Add(5, "Meter 5", "Customer 5", DateTime.Now, "0", DateTime.Now, "500", "500", "1", "500", DateTime.Now, "500", false);
            dtMeterListForFlatRateBilling.Rows.Add(6, "Meter 6-1", "Customer 6-1", DateTime.Now, "0", DateTime.Now, "600", "600", "1", "600", DateTime.Now, "600", false);
            dtMeterListForFlatRateBilling.Rows.Add(7, "Meter 6-2", "Customer 6-2", DateTime.Now, "0", DateTime.Now, "500", "500", "1", "500", DateTime.Now, "500", false);
            dtMeterListForFlatRateBilling.Rows.Add(8, "Meter 6-3", "Customer 6-3", DateTime.Now, "0", DateTime.Now, "400", "400", "1", "400", DateTime.Now, "400", false);
            dtMeterListForFlatRateBilling.Rows.Add(9, "Meter 6-4", "Customer 6-4", DateTime.Now, "0", DateTime.Now, "300", "300", "1", "300", DateTime.Now, "300", false);
            dtMeterListForFlatRateBilling.Rows.Add(10, "Meter 6-5", "Customer 6-5", DateTime.Now, "0", DateTime.Now, "200", "200", "1", "200", DateTime.Now, "200", false);

            // The grid edits these DataRows directly, so a changed meter_id cell changes the file
            // name the export loop uses later.
            dgcMeterList.DataSource = dtMeterListForFlatRateBilling;
        }

        private void btnIssueBilling_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            // Cancelling the dialog returns before any state changes, so no worker starts.
            if (folderDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            FolderPath = folderDlg.SelectedPath;
            prgFlatRateBilling.ResetProgressValue();
            // The maximum equals the row count because DoWork reports a step of 1 per meter; with
            // the 10 rows loaded here the bar reaches 10 after the last meter.
            prgFlatRateBilling.SetMaximumProgressBarValue(dtMeterListForFlatRateBilling.Rows.Count);
            prgFlatRateBilling.Visible = true;
            BwgIssueBilling = new BackgroundWorker();
            BwgIssueBilling.DoWork += BwgIssueBilling_DoWork;
            BwgIssueBilling.RunWorkerCompleted += BwgIssueBilling_RunWorkerCompleted;
            BwgIssueBilling.ProgressChanged += BwgIssueBilling_ProgressChanged;
            // This must be true before RunWorkerAsync, since ReportProgress throws
            // InvalidOperationException when progress reporting is off.
            BwgIssueBilling.WorkerReportsProgress = true;
            BwgIssueBilling.RunWorkerAsync();
        }

        private void BwgIssueBilling_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries the step of 1 sent by DoWork, not a percentage, and is
            // passed on as the increment.
            prgFlatRateBilling.SetIncreaseProgressBarValue(e.ProgressPercentage);
            // UserState is the message string built in DoWork, for example "Issue Billing: Meter
            // 1".
            prgFlatRateBilling.SetProressMessage(e.UserState.ToString());
        }

        private void BwgIssueBilling_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This is raised on the UI thread after DoWork returns, so the overlay can be hidden
            // directly.
            this.prgFlatRateBilling.Visible = false;
            MessageBox.Show("Issue Billing Success");
        }

        private void BwgIssueBilling_DoWork(object sender, DoWorkEventArgs e)
        {
            // One step and one workbook per meter in the list, named after its meter_id.
            for (int i = 0; i < dtMeterListForFlatRateBilling.Rows.Count; i++)
            {
                // meter_id becomes both the file name and the worksheet name. For example, "Meter
                // 6-1" with folder D:\Bills gives D:\Bills\Meter 6-1.xlsx.
                string meter_id = dtMeterListForFlatRateBilling.Rows[i]["meter_id"].ToString();
                // Progress is reported before the export, so the message names the meter now being
                // written.
                BwgIssueBilling.ReportProgress(1, string.Format("Issue Billing: {0}", meter_id));
                ExportProgressiveRateBillingToXLSX_SMW110(FolderPath, meter_id);
            }
        }

        // Export File
        private void ExportFlatRateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            // This runs the same steps as ExportProgressiveRateBillingToXLSX_SMW110 except for the
            // title text in A1. An empty folder path skips the whole export.
            if (FolderPath != "")
            {
                // The folder and name are joined with a literal backslash and the .xlsx extension
                // appended.
                string filePath = string.Format("{0}\\{1}.xlsx", FolderPath, FileName);
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook workbook = spreadsheetControl.Document;
                // BeginUpdate and EndUpdate enclose all edits so the workbook applies them as one
                // batch; each BeginUpdate needs its EndUpdate before the save.
                workbook.BeginUpdate();
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                string worksheetName = FileName;
                // The first sheet is renamed to the file name and then fetched by that new name,
                // so the lookup depends on the rename having taken effect.
                workbook.Worksheets[0].Name = worksheetName;
                Worksheet worksheet = workbook.Worksheets[worksheetName];
                // Cell [0,0] is A1, and the title is the only content written.
                worksheet.Cells[0, 0].Value = "Flat Rate Billing Form";
                worksheet.Cells[0, 0].Font.Bold = true;
                worksheet.Cells[0, 0].Font.Size = 20;
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                workbook.EndUpdate();
                spreadsheetControl.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// DoWork calls this export for each meter. It creates an in-memory SpreadsheetControl,
        /// writes a bold 20-point title into a single sheet named after the meter and saves the
        /// result as .xlsx.
        /// </summary>
        private void ExportProgressiveRateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath != "")
            {
                string filePath = string.Format("{0}\\{1}.xlsx", FolderPath, FileName);
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook workbook = spreadsheetControl.Document;
                workbook.BeginUpdate();
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                string worksheetName = FileName;
                workbook.Worksheets[0].Name = worksheetName;
                Worksheet worksheet = workbook.Worksheets[worksheetName];
                worksheet.Cells[0, 0].Value = "Progressive Rate Billing Form";
                worksheet.Cells[0, 0].Font.Bold = true;
                worksheet.Cells[0, 0].Font.Size = 20;
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                workbook.EndUpdate();
                spreadsheetControl.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// This follows the same steps as the two exports above, with a TOU title in A1.
        /// </summary>
        private void ExportTOURateBillingToXLSX_SMW110(string FolderPath, string FileName)
        {
            if (FolderPath != "")
            {
                string filePath = string.Format("{0}\\{1}.xlsx", FolderPath, FileName);
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                IWorkbook workbook = spreadsheetControl.Document;
                workbook.BeginUpdate();
                workbook.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                string worksheetName = FileName;
                workbook.Worksheets[0].Name = worksheetName;
                Worksheet worksheet = workbook.Worksheets[worksheetName];
                worksheet.Cells[0, 0].Value = "TOU Rate Billing Form";
                worksheet.Cells[0, 0].Font.Bold = true;
                worksheet.Cells[0, 0].Font.Size = 20;
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                workbook.EndUpdate();
                spreadsheetControl.SaveDocument(filePath);
            }
        }

        private void setPositionComponentTopControl()
        {
            // Auto width stretches the columns to fill the grid, so their widths, and with them
            // the button positions below, change with the grid size.
            dgvMeterList.OptionsView.ColumnAutoWidth = true;
            // Each button starts at a fixed offset of 15 pixels and moves right by the width of
            // every column before it.
            int fromX = 15;
            int totalWidth = fromX;
            panelTop.Size = new System.Drawing.Size(dgcMeterList.Width, panelTop.Height);

            // Columns 0 to 4 (no, meter_id, customer_name, previous_date, previous_value) come
            // before col_shift_end_to_previous. At design widths that gives 15+40+100+150+80+80 =
            // 465. Columns[i] follows the AddRange order in InitializeComponent, so reordering
            // that list moves the buttons.
            for (int i = 0; i < 5; i++)
            {
                totalWidth += dgvMeterList.Columns[i].Width;
            }
            btnShiftEndToPreviousAll.Location = new System.Drawing.Point(totalWidth, btnShiftEndToPreviousAll.Location.Y);
            btnShiftEndToPreviousAll.Size = new System.Drawing.Size(col_shift_end_to_previous.Width, btnShiftEndToPreviousAll.Height);

            totalWidth = fromX;
            // Columns 0 to 10 come before col_shift_lastest_to_end. At design widths that gives
            // 465 + 100+80+80+80+50+80 = 935.
            for (int i = 0; i < 11; i++)
            {
                totalWidth += dgvMeterList.Columns[i].Width;
            }
            btnShiftLastestToEndAll.Location = new System.Drawing.Point(totalWidth, btnShiftLastestToEndAll.Location.Y);
            btnShiftLastestToEndAll.Size = new System.Drawing.Size(col_shift_lastest_to_end.Width, btnShiftLastestToEndAll.Height);
        }

        private void adjustLayout()
        {
            // Column 0 is widened by one pixel, for example from 40 to 41. A width change is what
            // triggers dgvMeterList_ColumnWidthChanged, which lines up the top buttons again.
            int newWidth = dgvMeterList.Columns[0].Width;
            newWidth++;
            dgvMeterList.Columns[0].Resize(newWidth);
        }

        private void SC2770_FlatRateBilling_Resize(object sender, EventArgs e)
        {
            // Best-fit runs first and adjustLayout nudges column 0 after it, so the buttons are
            // placed against the fitted widths.
            this.dgvMeterList.BestFitColumns();
            adjustLayout();
        }

        private void dgvMeterList_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Every column width change moves both top buttons again, including changes the user
            // makes by dragging a header.
            setPositionComponentTopControl();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns' FieldName values bind to the DataTable columns, while the two shift
        /// columns have no FieldName and show read-only glyph buttons. The AddRange order of
        /// dgvMeterList.Columns fixes the indexes that setPositionComponentTopControl sums over.
        /// Date columns display and edit as dd/MM/yyyy, and the control's Resize event is wired to
        /// SC2770_FlatRateBilling_Resize.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2780_ProgressiveBilling));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnIssueBilling = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettingInfo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.progressControlImportSave = new ProgressControl();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_customer_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditCustomerName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_previous_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditPreviousDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_previous_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPreviousValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_shift_end_to_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoButtonEditShiftEndToPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_end_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_end_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditCurrentValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_difference_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ctmultiplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditCTmultiplier = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_total_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_shift_lastest_to_end = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoButtonEditShiftLastestToEnd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_lastest_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditLastestDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_lastest_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_roll_back = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEditRollback = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repTextEditMeterName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repoTextEditRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditIPAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditIPPort = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditMeterPort = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditMeterServerAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repTextEditMeterSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repButtonEditRead = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repItemLookUpEditSelectTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnShiftLastestToEndAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnShiftEndToPreviousAll = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.prgFlatRateBilling = new ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditPreviousDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditPreviousDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPreviousValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftEndToPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCurrentValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCTmultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftLastestToEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastestDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditRollback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterServerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonEditRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLookUpEditSelectTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.btnIssueBilling);
            this.panelBottom.Controls.Add(this.simpleButton6);
            this.panelBottom.Controls.Add(this.btnSettingInfo);
            this.panelBottom.Controls.Add(this.simpleButton4);
            this.panelBottom.Controls.Add(this.simpleButton5);
            this.panelBottom.Controls.Add(this.simpleButton7);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(5, 529);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new System.Windows.Forms.Padding(5);
            this.panelBottom.Size = new System.Drawing.Size(1090, 66);
            this.panelBottom.TabIndex = 52;
            // 
            // btnIssueBilling
            // 
            this.btnIssueBilling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIssueBilling.Appearance.Options.UseTextOptions = true;
            this.btnIssueBilling.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnIssueBilling.Image = ((System.Drawing.Image)(resources.GetObject("btnIssueBilling.Image")));
            this.btnIssueBilling.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnIssueBilling.Location = new System.Drawing.Point(5, 4);
            this.btnIssueBilling.Name = "btnIssueBilling";
            this.btnIssueBilling.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnIssueBilling.Size = new System.Drawing.Size(86, 56);
            this.btnIssueBilling.TabIndex = 44;
            this.btnIssueBilling.Text = "Issue Billing";
            this.btnIssueBilling.Click += new System.EventHandler(this.btnIssueBilling_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton6.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.Image")));
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton6.Location = new System.Drawing.Point(97, 4);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(86, 56);
            this.simpleButton6.TabIndex = 22;
            this.simpleButton6.Text = "Export";
            // 
            // btnSettingInfo
            // 
            this.btnSettingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettingInfo.Appearance.Options.UseTextOptions = true;
            this.btnSettingInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSettingInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnSettingInfo.Image")));
            this.btnSettingInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSettingInfo.Location = new System.Drawing.Point(720, 4);
            this.btnSettingInfo.Name = "btnSettingInfo";
            this.btnSettingInfo.Size = new System.Drawing.Size(86, 56);
            this.btnSettingInfo.TabIndex = 23;
            this.btnSettingInfo.Text = "Setting Info";
            this.btnSettingInfo.Click += new System.EventHandler(this.btnSettingInfo_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Options.UseTextOptions = true;
            this.simpleButton4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(996, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton4.Size = new System.Drawing.Size(86, 56);
            this.simpleButton4.TabIndex = 21;
            this.simpleButton4.Text = "Cancel";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Appearance.Options.UseTextOptions = true;
            this.simpleButton5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton5.Location = new System.Drawing.Point(812, 4);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton5.Size = new System.Drawing.Size(86, 56);
            this.simpleButton5.TabIndex = 21;
            this.simpleButton5.Text = "Edit";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton7.Appearance.Options.UseTextOptions = true;
            this.simpleButton7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton7.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.Image")));
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton7.Location = new System.Drawing.Point(904, 4);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(86, 56);
            this.simpleButton7.TabIndex = 22;
            this.simpleButton7.Text = "Save";
            // 
            // progressControlImportSave
            // 
            this.progressControlImportSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressControlImportSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlImportSave.ButtonStopText = "Stop";
            this.progressControlImportSave.ButtonStopVisible = false;
            this.progressControlImportSave.isStop = false;
            this.progressControlImportSave.Location = new System.Drawing.Point(252, 193);
            this.progressControlImportSave.Name = "progressControlImportSave";
            this.progressControlImportSave.Size = new System.Drawing.Size(674, 76);
            this.progressControlImportSave.TabIndex = 50;
            this.progressControlImportSave.Type = ProgressControl.ProgressType.Percentage;
            this.progressControlImportSave.Visible = false;
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.Location = new System.Drawing.Point(3, 3);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTextEditMeterName,
            this.repoTextEditRemark,
            this.repTextEditIPAddress,
            this.repTextEditIPPort,
            this.repTextEditMeterPort,
            this.repTextEditMeterServerAddress,
            this.repTextEditMeterSerial,
            this.repButtonEditRead,
            this.repItemLookUpEditSelectTemplate,
            this.repCheckEditSelect,
            this.repoTextEditCustomerName,
            this.repoDateEditPreviousDate,
            this.repoDateEditEndDate,
            this.repoTextEditPreviousValue,
            this.repoTextEditCurrentValue,
            this.repoCheckEditRollback,
            this.repoButtonEditShiftEndToPrevious,
            this.repoTextEditCTmultiplier,
            this.repoDateEditLastestDate,
            this.repoButtonEditShiftLastestToEnd});
            this.dgcMeterList.Size = new System.Drawing.Size(1084, 452);
            this.dgcMeterList.TabIndex = 49;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_no,
            this.col_meter_id,
            this.col_customer_name,
            this.col_previous_date,
            this.col_previous_value,
            this.col_shift_end_to_previous,
            this.col_end_date,
            this.col_end_value,
            this.col_difference_unit,
            this.col_ctmultiplier,
            this.col_total_value,
            this.col_shift_lastest_to_end,
            this.col_lastest_date,
            this.col_lastest_value,
            this.col_roll_back});
            this.dgvMeterList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
            this.dgvMeterList.OptionsCustomization.AllowFilter = false;
            this.dgvMeterList.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterList.OptionsCustomization.AllowSort = false;
            this.dgvMeterList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowFilterEditor = false;
            this.dgvMeterList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvMeterList.OptionsFilter.AllowMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvMeterList.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFind.AllowFindPanel = false;
            this.dgvMeterList.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterList.OptionsFind.ShowClearButton = false;
            this.dgvMeterList.OptionsFind.ShowCloseButton = false;
            this.dgvMeterList.OptionsFind.ShowFindButton = false;
            this.dgvMeterList.OptionsHint.ShowCellHints = false;
            this.dgvMeterList.OptionsHint.ShowFooterHints = false;
            this.dgvMeterList.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterList.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterList.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterList.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMeterList.OptionsSelection.MultiSelect = true;
            this.dgvMeterList.OptionsView.ShowDetailButtons = false;
            this.dgvMeterList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterList.OptionsView.ShowGroupPanel = false;
            this.dgvMeterList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgvMeterList_ColumnWidthChanged);
            // 
            // col_no
            // 
            this.col_no.AppearanceHeader.Options.UseTextOptions = true;
            this.col_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_no.Caption = "No.";
            this.col_no.FieldName = "no";
            this.col_no.MinWidth = 40;
            this.col_no.Name = "col_no";
            this.col_no.Visible = true;
            this.col_no.VisibleIndex = 0;
            this.col_no.Width = 40;
            // 
            // col_meter_id
            // 
            this.col_meter_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_id.Caption = "Meter ID";
            this.col_meter_id.FieldName = "meter_id";
            this.col_meter_id.MinWidth = 100;
            this.col_meter_id.Name = "col_meter_id";
            this.col_meter_id.Visible = true;
            this.col_meter_id.VisibleIndex = 1;
            this.col_meter_id.Width = 100;
            // 
            // col_customer_name
            // 
            this.col_customer_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_customer_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_customer_name.Caption = "Customer Name";
            this.col_customer_name.ColumnEdit = this.repoTextEditCustomerName;
            this.col_customer_name.FieldName = "customer_name";
            this.col_customer_name.MinWidth = 150;
            this.col_customer_name.Name = "col_customer_name";
            this.col_customer_name.Visible = true;
            this.col_customer_name.VisibleIndex = 2;
            this.col_customer_name.Width = 150;
            // 
            // repoTextEditCustomerName
            // 
            this.repoTextEditCustomerName.AutoHeight = false;
            this.repoTextEditCustomerName.Name = "repoTextEditCustomerName";
            // 
            // col_previous_date
            // 
            this.col_previous_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_previous_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_previous_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_previous_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_previous_date.Caption = "Previous Date";
            this.col_previous_date.ColumnEdit = this.repoDateEditPreviousDate;
            this.col_previous_date.FieldName = "previous_date";
            this.col_previous_date.MinWidth = 80;
            this.col_previous_date.Name = "col_previous_date";
            this.col_previous_date.Visible = true;
            this.col_previous_date.VisibleIndex = 3;
            this.col_previous_date.Width = 80;
            // 
            // repoDateEditPreviousDate
            // 
            this.repoDateEditPreviousDate.AutoHeight = false;
            this.repoDateEditPreviousDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditPreviousDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditPreviousDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.repoDateEditPreviousDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditPreviousDate.EditFormat.FormatString = "dd/MM/yyyy";
            this.repoDateEditPreviousDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditPreviousDate.Name = "repoDateEditPreviousDate";
            // 
            // col_previous_value
            // 
            this.col_previous_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_previous_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_previous_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_previous_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_previous_value.Caption = "Previous Value";
            this.col_previous_value.ColumnEdit = this.repoTextEditPreviousValue;
            this.col_previous_value.FieldName = "previous_value";
            this.col_previous_value.MinWidth = 80;
            this.col_previous_value.Name = "col_previous_value";
            this.col_previous_value.Visible = true;
            this.col_previous_value.VisibleIndex = 4;
            this.col_previous_value.Width = 80;
            // 
            // repoTextEditPreviousValue
            // 
            this.repoTextEditPreviousValue.AutoHeight = false;
            this.repoTextEditPreviousValue.Name = "repoTextEditPreviousValue";
            // 
            // col_shift_end_to_previous
            // 
            this.col_shift_end_to_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_shift_end_to_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_shift_end_to_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_shift_end_to_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_shift_end_to_previous.Caption = "Previous << End";
            this.col_shift_end_to_previous.ColumnEdit = this.repoButtonEditShiftEndToPrevious;
            this.col_shift_end_to_previous.MinWidth = 100;
            this.col_shift_end_to_previous.Name = "col_shift_end_to_previous";
            this.col_shift_end_to_previous.OptionsColumn.ReadOnly = true;
            this.col_shift_end_to_previous.Visible = true;
            this.col_shift_end_to_previous.VisibleIndex = 5;
            this.col_shift_end_to_previous.Width = 100;
            // 
            // repoButtonEditShiftEndToPrevious
            // 
            this.repoButtonEditShiftEndToPrevious.AccessibleDescription = "";
            this.repoButtonEditShiftEndToPrevious.AutoHeight = false;
            this.repoButtonEditShiftEndToPrevious.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 0, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repoButtonEditShiftEndToPrevious.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repoButtonEditShiftEndToPrevious.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repoButtonEditShiftEndToPrevious.Name = "repoButtonEditShiftEndToPrevious";
            this.repoButtonEditShiftEndToPrevious.NullText = "<<";
            this.repoButtonEditShiftEndToPrevious.NullValuePrompt = "<<";
            this.repoButtonEditShiftEndToPrevious.NullValuePromptShowForEmptyValue = true;
            this.repoButtonEditShiftEndToPrevious.ReadOnly = true;
            this.repoButtonEditShiftEndToPrevious.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // col_end_date
            // 
            this.col_end_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_end_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_date.Caption = "End Date";
            this.col_end_date.ColumnEdit = this.repoDateEditEndDate;
            this.col_end_date.FieldName = "end_date";
            this.col_end_date.MinWidth = 80;
            this.col_end_date.Name = "col_end_date";
            this.col_end_date.Visible = true;
            this.col_end_date.VisibleIndex = 6;
            this.col_end_date.Width = 80;
            // 
            // repoDateEditEndDate
            // 
            this.repoDateEditEndDate.AutoHeight = false;
            this.repoDateEditEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditEndDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.repoDateEditEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditEndDate.EditFormat.FormatString = "dd/MM/yyyy";
            this.repoDateEditEndDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditEndDate.Name = "repoDateEditEndDate";
            // 
            // col_end_value
            // 
            this.col_end_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_end_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_end_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_value.Caption = "End Value";
            this.col_end_value.ColumnEdit = this.repoTextEditCurrentValue;
            this.col_end_value.FieldName = "end_value";
            this.col_end_value.MinWidth = 80;
            this.col_end_value.Name = "col_end_value";
            this.col_end_value.Visible = true;
            this.col_end_value.VisibleIndex = 7;
            this.col_end_value.Width = 80;
            // 
            // repoTextEditCurrentValue
            // 
            this.repoTextEditCurrentValue.AutoHeight = false;
            this.repoTextEditCurrentValue.Name = "repoTextEditCurrentValue";
            // 
            // col_difference_unit
            // 
            this.col_difference_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_difference_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_difference_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_difference_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_difference_unit.Caption = "Difference Unit";
            this.col_difference_unit.FieldName = "difference_unit";
            this.col_difference_unit.MinWidth = 80;
            this.col_difference_unit.Name = "col_difference_unit";
            this.col_difference_unit.OptionsColumn.ReadOnly = true;
            this.col_difference_unit.Visible = true;
            this.col_difference_unit.VisibleIndex = 8;
            this.col_difference_unit.Width = 80;
            // 
            // col_ctmultiplier
            // 
            this.col_ctmultiplier.AppearanceCell.Options.UseTextOptions = true;
            this.col_ctmultiplier.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ctmultiplier.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ctmultiplier.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ctmultiplier.Caption = "CT";
            this.col_ctmultiplier.ColumnEdit = this.repoTextEditCTmultiplier;
            this.col_ctmultiplier.FieldName = "ctmultiplier";
            this.col_ctmultiplier.MinWidth = 50;
            this.col_ctmultiplier.Name = "col_ctmultiplier";
            this.col_ctmultiplier.Visible = true;
            this.col_ctmultiplier.VisibleIndex = 9;
            this.col_ctmultiplier.Width = 50;
            // 
            // repoTextEditCTmultiplier
            // 
            this.repoTextEditCTmultiplier.AutoHeight = false;
            this.repoTextEditCTmultiplier.Name = "repoTextEditCTmultiplier";
            // 
            // col_total_value
            // 
            this.col_total_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_total_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_total_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_value.Caption = "Total";
            this.col_total_value.FieldName = "total_value";
            this.col_total_value.MinWidth = 80;
            this.col_total_value.Name = "col_total_value";
            this.col_total_value.OptionsColumn.ReadOnly = true;
            this.col_total_value.Visible = true;
            this.col_total_value.VisibleIndex = 10;
            this.col_total_value.Width = 80;
            // 
            // col_shift_lastest_to_end
            // 
            this.col_shift_lastest_to_end.AppearanceCell.Options.UseTextOptions = true;
            this.col_shift_lastest_to_end.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_shift_lastest_to_end.AppearanceHeader.Options.UseTextOptions = true;
            this.col_shift_lastest_to_end.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_shift_lastest_to_end.Caption = "End << Lastest";
            this.col_shift_lastest_to_end.ColumnEdit = this.repoButtonEditShiftLastestToEnd;
            this.col_shift_lastest_to_end.MinWidth = 100;
            this.col_shift_lastest_to_end.Name = "col_shift_lastest_to_end";
            this.col_shift_lastest_to_end.OptionsColumn.ReadOnly = true;
            this.col_shift_lastest_to_end.Visible = true;
            this.col_shift_lastest_to_end.VisibleIndex = 11;
            this.col_shift_lastest_to_end.Width = 100;
            // 
            // repoButtonEditShiftLastestToEnd
            // 
            this.repoButtonEditShiftLastestToEnd.AutoHeight = false;
            this.repoButtonEditShiftLastestToEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 100, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repoButtonEditShiftLastestToEnd.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repoButtonEditShiftLastestToEnd.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repoButtonEditShiftLastestToEnd.Name = "repoButtonEditShiftLastestToEnd";
            this.repoButtonEditShiftLastestToEnd.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // col_lastest_date
            // 
            this.col_lastest_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_lastest_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lastest_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lastest_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lastest_date.Caption = "Lastest Date";
            this.col_lastest_date.ColumnEdit = this.repoDateEditLastestDate;
            this.col_lastest_date.FieldName = "lastest_date";
            this.col_lastest_date.MinWidth = 80;
            this.col_lastest_date.Name = "col_lastest_date";
            this.col_lastest_date.OptionsColumn.ReadOnly = true;
            this.col_lastest_date.Visible = true;
            this.col_lastest_date.VisibleIndex = 12;
            this.col_lastest_date.Width = 80;
            // 
            // repoDateEditLastestDate
            // 
            this.repoDateEditLastestDate.AutoHeight = false;
            this.repoDateEditLastestDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLastestDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLastestDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.repoDateEditLastestDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditLastestDate.EditFormat.FormatString = "dd/MM/yyyy";
            this.repoDateEditLastestDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditLastestDate.Name = "repoDateEditLastestDate";
            // 
            // col_lastest_value
            // 
            this.col_lastest_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_lastest_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_lastest_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lastest_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lastest_value.Caption = "Lastest Value";
            this.col_lastest_value.FieldName = "lastest_value";
            this.col_lastest_value.MinWidth = 80;
            this.col_lastest_value.Name = "col_lastest_value";
            this.col_lastest_value.OptionsColumn.ReadOnly = true;
            this.col_lastest_value.Visible = true;
            this.col_lastest_value.VisibleIndex = 13;
            this.col_lastest_value.Width = 80;
            // 
            // col_roll_back
            // 
            this.col_roll_back.AppearanceCell.Options.UseTextOptions = true;
            this.col_roll_back.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_roll_back.AppearanceHeader.Options.UseTextOptions = true;
            this.col_roll_back.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_roll_back.Caption = "Roll Back";
            this.col_roll_back.ColumnEdit = this.repoCheckEditRollback;
            this.col_roll_back.FieldName = "roll_back";
            this.col_roll_back.MaxWidth = 60;
            this.col_roll_back.MinWidth = 60;
            this.col_roll_back.Name = "col_roll_back";
            this.col_roll_back.Visible = true;
            this.col_roll_back.VisibleIndex = 14;
            this.col_roll_back.Width = 60;
            // 
            // repoCheckEditRollback
            // 
            this.repoCheckEditRollback.AutoHeight = false;
            this.repoCheckEditRollback.Caption = "Check";
            this.repoCheckEditRollback.Name = "repoCheckEditRollback";
            // 
            // repTextEditMeterName
            // 
            this.repTextEditMeterName.AutoHeight = false;
            this.repTextEditMeterName.MaxLength = 50;
            this.repTextEditMeterName.Name = "repTextEditMeterName";
            // 
            // repoTextEditRemark
            // 
            this.repoTextEditRemark.AutoHeight = false;
            this.repoTextEditRemark.MaxLength = 300;
            this.repoTextEditRemark.Name = "repoTextEditRemark";
            // 
            // repTextEditIPAddress
            // 
            this.repTextEditIPAddress.AutoHeight = false;
            this.repTextEditIPAddress.Name = "repTextEditIPAddress";
            // 
            // repTextEditIPPort
            // 
            this.repTextEditIPPort.AutoHeight = false;
            this.repTextEditIPPort.Name = "repTextEditIPPort";
            // 
            // repTextEditMeterPort
            // 
            this.repTextEditMeterPort.AutoHeight = false;
            this.repTextEditMeterPort.Name = "repTextEditMeterPort";
            // 
            // repTextEditMeterServerAddress
            // 
            this.repTextEditMeterServerAddress.AutoHeight = false;
            this.repTextEditMeterServerAddress.Name = "repTextEditMeterServerAddress";
            // 
            // repTextEditMeterSerial
            // 
            this.repTextEditMeterSerial.AutoHeight = false;
            this.repTextEditMeterSerial.Name = "repTextEditMeterSerial";
            // 
            // repButtonEditRead
            // 
            this.repButtonEditRead.AccessibleDescription = "Read";
            this.repButtonEditRead.AccessibleName = "Read";
            this.repButtonEditRead.AutoHeight = false;
            this.repButtonEditRead.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Read", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repButtonEditRead.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repButtonEditRead.Name = "repButtonEditRead";
            this.repButtonEditRead.NullText = "Read";
            this.repButtonEditRead.NullValuePrompt = "Read";
            this.repButtonEditRead.NullValuePromptShowForEmptyValue = true;
            this.repButtonEditRead.ReadOnly = true;
            this.repButtonEditRead.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repItemLookUpEditSelectTemplate
            // 
            this.repItemLookUpEditSelectTemplate.AutoHeight = false;
            this.repItemLookUpEditSelectTemplate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItemLookUpEditSelectTemplate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("index", "index", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("info", "info")});
            this.repItemLookUpEditSelectTemplate.Name = "repItemLookUpEditSelectTemplate";
            this.repItemLookUpEditSelectTemplate.ShowHeader = false;
            // 
            // repCheckEditSelect
            // 
            this.repCheckEditSelect.AutoHeight = false;
            this.repCheckEditSelect.Caption = "Check";
            this.repCheckEditSelect.Name = "repCheckEditSelect";
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.btnShiftLastestToEndAll);
            this.panelTop.Controls.Add(this.btnShiftEndToPreviousAll);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(5, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1090, 66);
            this.panelTop.TabIndex = 51;
            // 
            // btnShiftLastestToEndAll
            // 
            this.btnShiftLastestToEndAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShiftLastestToEndAll.Appearance.Options.UseTextOptions = true;
            this.btnShiftLastestToEndAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShiftLastestToEndAll.Image = ((System.Drawing.Image)(resources.GetObject("btnShiftLastestToEndAll.Image")));
            this.btnShiftLastestToEndAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnShiftLastestToEndAll.Location = new System.Drawing.Point(936, 4);
            this.btnShiftLastestToEndAll.Name = "btnShiftLastestToEndAll";
            this.btnShiftLastestToEndAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnShiftLastestToEndAll.Size = new System.Drawing.Size(97, 57);
            this.btnShiftLastestToEndAll.TabIndex = 46;
            this.btnShiftLastestToEndAll.Text = "End << Lastest";
            // 
            // btnShiftEndToPreviousAll
            // 
            this.btnShiftEndToPreviousAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShiftEndToPreviousAll.Appearance.Options.UseTextOptions = true;
            this.btnShiftEndToPreviousAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShiftEndToPreviousAll.Image = ((System.Drawing.Image)(resources.GetObject("btnShiftEndToPreviousAll.Image")));
            this.btnShiftEndToPreviousAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnShiftEndToPreviousAll.Location = new System.Drawing.Point(469, 4);
            this.btnShiftEndToPreviousAll.Name = "btnShiftEndToPreviousAll";
            this.btnShiftEndToPreviousAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnShiftEndToPreviousAll.Size = new System.Drawing.Size(97, 57);
            this.btnShiftEndToPreviousAll.TabIndex = 45;
            this.btnShiftEndToPreviousAll.Text = "Previous << End";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.prgFlatRateBilling);
            this.pnlMiddle.Controls.Add(this.dgcMeterList);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(5, 71);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMiddle.Size = new System.Drawing.Size(1090, 458);
            this.pnlMiddle.TabIndex = 53;
            // 
            // prgFlatRateBilling
            // 
            this.prgFlatRateBilling.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgFlatRateBilling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgFlatRateBilling.ButtonStopText = "Stop";
            this.prgFlatRateBilling.ButtonStopVisible = false;
            this.prgFlatRateBilling.isStop = false;
            this.prgFlatRateBilling.Location = new System.Drawing.Point(208, 191);
            this.prgFlatRateBilling.Name = "prgFlatRateBilling";
            this.prgFlatRateBilling.Size = new System.Drawing.Size(674, 76);
            this.prgFlatRateBilling.TabIndex = 50;
            this.prgFlatRateBilling.Type = ProgressControl.ProgressType.Percentage;
            this.prgFlatRateBilling.Visible = false;
            // 
            // SC2780_ProgressiveBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.progressControlImportSave);
            this.Controls.Add(this.panelTop);
            this.Name = "SC2780_ProgressiveBilling";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1100, 600);
            this.Resize += new System.EventHandler(this.SC2770_FlatRateBilling_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditPreviousDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditPreviousDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPreviousValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftEndToPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCurrentValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCTmultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftLastestToEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastestDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditRollback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterServerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonEditRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLookUpEditSelectTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
