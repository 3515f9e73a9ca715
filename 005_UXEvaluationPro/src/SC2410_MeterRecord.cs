/*
 * Shows every meter's begin and end readings in a DevExpress grid, computes each meter's
 * consumption, and lets the user edit, import, export and save those readings. Loading, saving,
 * importing, exporting and loading a begin snapshot each run on a BackgroundWorker, while SetGUI
 * and the progress control lock the screen and Invoke hands grid updates back to the UI thread.
 * All these paths share dtMeterRecord: the loaders replace it, edits and imports change its rows
 * and tag them with operate = 'Edit', and saving writes back only the tagged rows. Saving also
 * rotates a 21-slot history table and copies every meter's begin date and value into the slot
 * chosen for today, which the history look-up can later load back as begin values. Formats,
 * limits, the export query and the export folder come from HHUConfig.xml beside the executable.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static MEATH.DLMSMeter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace UX_EvaluationPro
{
    /// <summary>
    /// A user control that reads its configuration, look-ups and data in its Load event rather than
    /// in the constructor, so the designer-created controls already exist when HHUConfig.xml and
    /// the database are read.
    /// </summary>
    public class SC2410_MeterRecord : UserControl
    {
        /// <summary>
        /// Points at the most recently constructed instance; the constructor assigns it, so other
        /// screens can reach this control through the class.
        /// </summary>
        public static SC2410_MeterRecord MeterRecordSC;
        public bool NeedUpdate;
        /// <summary>
        /// Kept after InitialControlProperty loads it, so btnExport_Click can write the chosen
        /// export folder back into the same document and save it.
        /// </summary>
        private XmlDocument XDoc;
        /// <summary>
        /// The table bound to the grid and read by every calculation here; LoadNewMeterList and the
        /// history loader replace it outright, while edits, shifts and imports change its rows in
        /// place.
        /// </summary>
        private DataTable dtMeterRecord = new DataTable();

        /// <summary>
        /// One static instance shared by all instances of this screen; it is called both from the
        /// UI thread (history list) and from the worker threads.
        /// </summary>
        private static DBCommunication DB = new DBCommunication();
        DataTable DtSynctimeInfo;
        DataTable DtHistoryListInfo;
        /// <summary>
        /// Every history row as read from the database; Save_History_Index reads its first row as
        /// the his_no 0 slot and shifts the others, while DtHistoryListInfo is the copy without
        /// that row that feeds the look-up.
        /// </summary>
        DataTable DtHistoryListInfoAll;
        BackgroundWorker BwgLoadNewMeterList;
        BackgroundWorker bwgSaveData;
        /// <summary>
        /// Written by BwgSaveData_DoWork on the worker thread and read by
        /// BwgSaveData_RunWorkerCompleted afterwards, so a false from any save step reaches the
        /// user.
        /// </summary>
        private bool SaveResult;
        BackgroundWorker bgwImport;
        private string DateEditDisplayFormat = string.Empty;
        private string TextEditDisplayFormat = string.Empty;
        private string TextEditEditFormat = string.Empty;

        private string TextEditEditMask = string.Empty;
        /// <summary>
        /// Defaults until InitialControlProperty reads begin_init and total_limit; GetTotalValue
        /// applies roll-back only when the begin value exceeds Begin_InitValue, and totals above
        /// Total_LimitValue count as incomplete.
        /// </summary>
        private decimal Begin_InitValue = 1000.00M;
        private decimal Total_LimitValue = 20000.00M;
        /// <summary>
        /// Not read from the config; GetTotalValue overwrites it with the roll-over range computed
        /// from each begin value it handles.
        /// </summary>
        private decimal RollBack_RangeValue = 100000.00M;
        private string SqlScript = string.Empty;
        /// <summary>
        /// Names the import column whose value lists an unmatched meter in the error log; the
        /// config's column_mapping node replaces this default.
        /// </summary>
        private string column_mapping = "meter_serial";
        private string ExportToCustomerPath = string.Empty;
        private string HHUManagmentConfigPath = string.Empty;
        /// <summary>
        /// Shared builder that each script-building step reassigns before use, so no step appends
        /// to another step's SQL.
        /// </summary>
        StringBuilder sql = new StringBuilder();
        /// <summary>
        /// Names of the meter-table date and value columns for this save's history slot; empty
        /// until Save_History_Index sets them, and read by Save_Begin_to_History, which writes
        /// nothing while either is empty.
        /// </summary>
        private string Column_History_Date_Index_for_Meter_Table = "";
        private string Column_History_Value_Index_for_Meter_Table = "";
        private DateTime DateTodayFromPC = DateTime.Now;
        private DateTime DateFromHisTorySaveDateFirstRow = DateTime.Now;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl dgcMeterRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterRecord;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_serial;
        private DevExpress.XtraGrid.Columns.GridColumn col_from_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_shift_end_to_begin;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoButtonEditShiftEndToBegin;
        private DevExpress.XtraGrid.Columns.GridColumn col_to_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_current;
        private DevExpress.XtraGrid.Columns.GridColumn col_total_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_shift_latest_to_end;
        private DevExpress.XtraGrid.Columns.GridColumn col_lastet_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_latest_value;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoButtonEditShiftLastestToEnd;
        private DevExpress.XtraGrid.Columns.GridColumn col_tamper;
        private DevExpress.XtraGrid.Columns.GridColumn col_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_id;
        private DevExpress.XtraEditors.PanelControl pnlConfirmBtnGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.PanelControl panelControlDataGrid;
        private DevExpress.XtraEditors.SimpleButton btnShiftLastestToEndAll;
        private DevExpress.XtraEditors.SimpleButton btnShiftEndToBeginAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditBeginDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditBeginValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditEndValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditLatestDate;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn col_auto_synctime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditAutoSynctime;
        private ProgressControl progressControlImportExportSave;
        private DevExpress.XtraGrid.Columns.GridColumn col_month_of;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditMonthOf;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistoryList;
        private System.Windows.Forms.Label labelSelectHistory;
        private DevExpress.XtraGrid.Columns.GridColumn col_rollback_status;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditRollBack;
        private DevExpress.XtraGrid.Columns.GridColumn col_bluetooth_address;


        /// <summary>
        /// Forces en-US on the UI thread so decimal parsing and date formatting use '.' and English
        /// formats, hides the progress panel until a task starts, and registers the footer
        /// summaries once.
        /// </summary>
        public SC2410_MeterRecord()
        {
            InitializeComponent();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            this.progressControlImportExportSave.Hide();
            MeterRecordSC = this;

            AddCustomSummaryTotalUnit();
        }

        /// <summary>
        /// Loads HHUConfig.xml from the program folder and copies its formats, limits, export
        /// script, column mapping and export path into fields and editor settings. Each
        /// SelectSingleNode result is dereferenced directly, so every listed node must exist, and
        /// Convert.ToDecimal parses the limits with the en-US culture the constructor set. It has
        /// to run before any load, because GetTotalValue and the footer use the limits read here.
        /// </summary>
        private void InitialControlProperty()
        {
            HHUManagmentConfigPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "HHUConfig.xml");
            XDoc = new XmlDocument();
            XDoc.Load(HHUManagmentConfigPath);

            DateEditDisplayFormat = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/DateEdit/DisplayFormat").InnerText;
            TextEditDisplayFormat = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/TextEdit/DisplayFormat").InnerText;
            TextEditEditFormat = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/TextEdit/EditFormat").InnerText;

            TextEditEditMask = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/TextEdit/EditMask").InnerText;

            Begin_InitValue = Convert.ToDecimal(XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/TextEdit/value/begin_init").InnerText);
            Total_LimitValue = Convert.ToDecimal(XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/TextEdit/value/total_limit").InnerText);

            // Query String
            SqlScript = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/Export/script").InnerText;
            column_mapping = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/column_mapping").InnerText;

            ExportToCustomerPath = XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/export_path").InnerText;




            // DateEdit
            repoDateEditBeginDate.DisplayFormat.FormatString = DateEditDisplayFormat;
            repoDateEditBeginDate.EditFormat.FormatString = DateEditDisplayFormat;
            repoDateEditBeginDate.EditMask = DateEditDisplayFormat;

            repoDateEditEndDate.DisplayFormat.FormatString = DateEditDisplayFormat;
            repoDateEditEndDate.EditFormat.FormatString = DateEditDisplayFormat;
            repoDateEditEndDate.EditMask = DateEditDisplayFormat;

            repoDateEditLatestDate.DisplayFormat.FormatString = DateEditDisplayFormat;
            repoDateEditLatestDate.EditFormat.FormatString = DateEditDisplayFormat;
            repoDateEditLatestDate.EditMask = DateEditDisplayFormat;

            //TextEdit
            repoTextEditBeginValue.DisplayFormat.FormatString = TextEditDisplayFormat;
            repoTextEditBeginValue.EditFormat.FormatString = TextEditEditFormat;

            repoTextEditEndValue.DisplayFormat.FormatString = TextEditDisplayFormat;
            repoTextEditEndValue.EditFormat.FormatString = TextEditEditFormat;

            // The upper bound for begin and end dates is fixed at the moment the screen loaded,
            // not a moving now.
            repoDateEditBeginDate.MaxValue = System.DateTime.Now;
            repoDateEditEndDate.MaxValue = System.DateTime.Now;


        }

        /// <summary>
        /// Look-up data for the auto_sync_time column: stored ids 0 to 3 display as blank, OK, NG
        /// and Limit; the string ids are converted to the int column type when the rows are added.
        /// </summary>
        private void InitialSyntimeInfo()
        {
            DtSynctimeInfo = new DataTable("SynctimeInfo");
            DtSynctimeInfo.Columns.Add("synctime_id", typeof(int));
            DtSynctimeInfo.Columns.Add("synctime_descript", typeof(string));
            DtSynctimeInfo.Rows.Add(new object[] { "0", "" });
            DtSynctimeInfo.Rows.Add(new object[] { "1", "OK" });
            DtSynctimeInfo.Rows.Add(new object[] { "2", "NG" });
            DtSynctimeInfo.Rows.Add(new object[] { "3", "Limit" });
            repoLookUpEditAutoSynctime.DataSource = DtSynctimeInfo;
        }

        /// <summary>
        /// Fills the history look-up. A null result clears the look-up and leaves
        /// DtHistoryListInfoAll null. Otherwise the look-up gets a copy without the first row, the
        /// slot Save_History_Index rewrites as his_no 0, so that row is not offered; RemoveAt(0)
        /// needs the table to hold at least one row.
        /// </summary>
        private void LoadHistoryListInfo()
        {
            DtHistoryListInfoAll = DB.GetHistoryInfo();
            if (DtHistoryListInfoAll == null)
            {
                lookUpEditHistoryList.Properties.DataSource = null;
                return;
            }
            DtHistoryListInfo = DtHistoryListInfoAll.Copy();
            DtHistoryListInfo.Rows.RemoveAt(0);

            lookUpEditHistoryList.Properties.DataSource = DtHistoryListInfo;
            // Value and display are both his_no, so EditValue holds the history number while the
            // other fields are read by name in lookUpEditHistoryList_EditValueChanged.
            lookUpEditHistoryList.Properties.ValueMember = "his_no";
            lookUpEditHistoryList.Properties.DisplayMember = "his_no";

            //Clear Column And Custom IT
            lookUpEditHistoryList.Properties.Columns.Clear();
            lookUpEditHistoryList.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("his_no"));
            lookUpEditHistoryList.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("his_save_date"));
            lookUpEditHistoryList.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("his_date_column_index"));
            lookUpEditHistoryList.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("his_value_column_index"));

            this.lookUpEditHistoryList.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            //Custom Column
            this.lookUpEditHistoryList.Properties.Columns["his_no"].Alignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEditHistoryList.Properties.Columns["his_no"].Width = 20;
            this.lookUpEditHistoryList.Properties.Columns["his_no"].Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_history_lookup_edit_history_no_column", SC2000_Main.MainSC.CountryCode);

            this.lookUpEditHistoryList.Properties.Columns["his_save_date"].Alignment = DevExpress.Utils.HorzAlignment.Near;
            this.lookUpEditHistoryList.Properties.Columns["his_save_date"].Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_history_lookup_edit_history_save_date_column", SC2000_Main.MainSC.CountryCode);
            this.lookUpEditHistoryList.Properties.Columns["his_save_date"].FormatType = FormatType.Custom;
            this.lookUpEditHistoryList.Properties.Columns["his_save_date"].FormatString = DateEditDisplayFormat;

            // The slot column names stay in the data source but are hidden from the drop-down.
            this.lookUpEditHistoryList.Properties.Columns["his_date_column_index"].Visible = false;
            this.lookUpEditHistoryList.Properties.Columns["his_value_column_index"].Visible = false;
        }
        /// <summary>
        /// Public entry point that reloads all meters: locks the screen, shows a marquee without a
        /// stop button and starts BwgLoadNewMeterList, whose completion handler restores the screen
        /// and sets the button states.
        /// </summary>
        public void LoadNewMeterList()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            SetGUI("Load");

            progressControlImportExportSave.SetProressMessage("Loading .....");
            progressControlImportExportSave.isStop = false;
            progressControlImportExportSave.StartMarqueeProgress();
            progressControlImportExportSave.ButtonStopVisible = false;
            progressControlImportExportSave.Show();

            this.BwgLoadNewMeterList = new BackgroundWorker();
            this.BwgLoadNewMeterList.DoWork += BwgLoadNewMeterList_DoWork;
            this.BwgLoadNewMeterList.RunWorkerCompleted += BwgLoadNewMeterList_RunWorkerCompleted;
            this.BwgLoadNewMeterList.RunWorkerAsync();

            // Runs before the worker can rebind the grid, because the worker's Invoke waits until
            // the UI thread has finished this method.
            dgcMeterRecord.DataSource = null;
            NeedUpdate = false;
        }

        private void BwgLoadNewMeterList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("Show Data");
            SetGUI("Default");
            progressControlImportExportSave.StopMarqueeProgress();
            progressControlImportExportSave.Hide();

            // With rows, the screen enters view mode: Export and Edit on, Import, Save and Cancel
            // off until Edit is pressed; with no rows or a null table all five stay off.
            if (dtMeterRecord != null && dtMeterRecord.Rows.Count > 0)
            {
                btnImport.Enabled = false;
                btnExport.Enabled = true;
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                btnImport.Enabled = false;
                btnExport.Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }

            // Must follow SetGUI("Default"), which re-enables btnShiftEndToBeginAll; this call
            // locks that button and the editable columns again and clears the history choice.
            DisableControlAfterSaveCancel();
        }

        /// <summary>
        /// Runs on the worker thread. A null meter list returns at once, leaving dtMeterRecord null
        /// and the grid unbound, which the completion handler treats as no data.
        /// </summary>
        private void BwgLoadNewMeterList_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.WriteLog("Get All Meter List from DB");

            dtMeterRecord = DB.GetMeterListForMeterRecordScreenRev1();
            if (dtMeterRecord == null) return;

            SC2000_Main.WriteLog(string.Format("Prepare total value all : {0} Meter(s)", dtMeterRecord.Rows.Count));
            foreach (DataRow row in dtMeterRecord.Rows)
            {
                // Blank dates become now and blank readings become zero, so GetTotalValue and the
                // date checks never meet empty cells; with begin_init at 1000, a meter with
                // previous 120 and no current reading gets total 0 - 120 = -120.
                if (row["from_date"].ToString() == "") row["from_date"] = DateTime.Now;
                if (row["to_date"].ToString() == "") row["to_date"] = DateTime.Now;
                if (row["previous"].ToString() == "") row["previous"] = "0";
                if (row["current"].ToString() == "") row["current"] = "0";

                row["total_value"] = GetTotalValue(row);
            }
            // Clears the Modified state these fill-ins caused; saving selects rows by the operate
            // column, which this loop leaves unchanged.
            dtMeterRecord.AcceptChanges();

            SC2000_Main.WriteLog("Input Data Source");
            // Binding touches a control, so it is marshalled to the UI thread.
            this.Invoke((MethodInvoker)(() => // UI thread
            {
                dgcMeterRecord.DataSource = dtMeterRecord;
            }));
        }

        /// <summary>
        /// Returns the grid to read-only view mode after load, save or cancel: the shift-all
        /// buttons, begin and end dates and values, the per-row shift column and the roll-back
        /// check become unfocusable and read-only, and the history look-up is disabled and cleared.
        /// EnableControlAfterEdit is its mirror.
        /// </summary>
        private void DisableControlAfterSaveCancel()
        {

            //-- Disable Command Function Button --//
            btnShiftEndToBeginAll.Enabled = false;
            btnShiftLastestToEndAll.Enabled = false;

            //-- Disable Gray GridVies --//
            col_from_date.OptionsColumn.AllowEdit = false;
            col_from_date.OptionsColumn.AllowFocus = false;
            col_from_date.OptionsColumn.ReadOnly = true;

            col_previous.OptionsColumn.AllowEdit = false;
            col_previous.OptionsColumn.AllowFocus = false;
            col_previous.OptionsColumn.ReadOnly = true;

            col_shift_end_to_begin.OptionsColumn.AllowEdit = false;
            col_shift_end_to_begin.OptionsColumn.AllowFocus = false;
            col_shift_end_to_begin.OptionsColumn.ReadOnly = true;


            col_to_date.OptionsColumn.AllowEdit = false;
            col_to_date.OptionsColumn.AllowFocus = false;
            col_to_date.OptionsColumn.ReadOnly = true;

            col_current.OptionsColumn.AllowEdit = false;
            col_current.OptionsColumn.AllowFocus = false;
            col_current.OptionsColumn.ReadOnly = true;

            col_shift_latest_to_end.OptionsColumn.AllowEdit = false;
            col_shift_latest_to_end.OptionsColumn.AllowFocus = false;
            col_shift_latest_to_end.OptionsColumn.ReadOnly = true;

            col_rollback_status.OptionsColumn.AllowEdit = false;
            col_rollback_status.OptionsColumn.AllowFocus = false;
            col_rollback_status.OptionsColumn.ReadOnly = true;
            //-----------------------//


            //-- Disable And SwitchOff History Event --//
            lookUpEditHistoryList.Enabled = false;

            // Both handlers are detached while EditValue is cleared, so neither the confirmation
            // prompt in EditValueChanging nor the history load in EditValueChanged fires for this
            // programmatic reset.
            lookUpEditHistoryList.EditValueChanged -= lookUpEditHistoryList_EditValueChanged;
            lookUpEditHistoryList.EditValueChanging -= lookUpEditHistoryList_EditValueChanging;

            lookUpEditHistoryList.EditValue = null;

            lookUpEditHistoryList.EditValueChanged += lookUpEditHistoryList_EditValueChanged;
            lookUpEditHistoryList.EditValueChanging += lookUpEditHistoryList_EditValueChanging;
            //-----------------------------//
        }
        /// <summary>
        /// Mirror of DisableControlAfterSaveCancel for edit mode; it leaves EditValue alone, so the
        /// look-up starts from the empty value the last reset left.
        /// </summary>
        private void EnableControlAfterEdit()
        {
            //-- Enable Command Function Button --//
            btnShiftEndToBeginAll.Enabled = true;
            btnShiftLastestToEndAll.Enabled = true;
            //-- Enable Gray GridVies --//
            col_from_date.OptionsColumn.AllowEdit = true;
            col_from_date.OptionsColumn.AllowFocus = true;
            col_from_date.OptionsColumn.ReadOnly = false;

            col_previous.OptionsColumn.AllowEdit = true;
            col_previous.OptionsColumn.AllowFocus = true;
            col_previous.OptionsColumn.ReadOnly = false;


            col_shift_end_to_begin.OptionsColumn.AllowEdit = true;
            col_shift_end_to_begin.OptionsColumn.AllowFocus = true;
            col_shift_end_to_begin.OptionsColumn.ReadOnly = false;


            col_to_date.OptionsColumn.AllowEdit = true;
            col_to_date.OptionsColumn.AllowFocus = true;
            col_to_date.OptionsColumn.ReadOnly = false;


            col_current.OptionsColumn.AllowEdit = true;
            col_current.OptionsColumn.AllowFocus = true;
            col_current.OptionsColumn.ReadOnly = false;


            col_shift_latest_to_end.OptionsColumn.AllowEdit = true;
            col_shift_latest_to_end.OptionsColumn.AllowFocus = true;
            col_shift_latest_to_end.OptionsColumn.ReadOnly = false;

            col_rollback_status.OptionsColumn.AllowEdit = true;
            col_rollback_status.OptionsColumn.AllowFocus = true;
            col_rollback_status.OptionsColumn.ReadOnly = false;

            //-----------------------//


            //-- Enable History --//
            lookUpEditHistoryList.Enabled = true;
        }

        /// <summary>
        /// Moves each shift-all button to an x position built from a 15-pixel offset plus the
        /// visible widths of the listed columns, and sizes it to the visible width of its shift
        /// column. Visible widths change with ColumnAutoWidth, so this is recomputed whenever the
        /// grid or a column changes size.
        /// </summary>
        private void setNewPositionButtonShiftAll()
        {
            this.dgvMeterRecord.OptionsView.ColumnAutoWidth = true;
            int PositionButtonX = 15;
            PositionButtonX += col_number.VisibleWidth;
            PositionButtonX += col_meter_name.VisibleWidth;
            PositionButtonX += col_meter_serial.VisibleWidth;
            PositionButtonX += col_from_date.VisibleWidth;
            PositionButtonX += col_to_date.VisibleWidth;
            PositionButtonX += col_previous.VisibleWidth;

            btnShiftEndToBeginAll.Location = new Point(PositionButtonX, btnShiftEndToBeginAll.Location.Y);
            btnShiftEndToBeginAll.Width = col_shift_end_to_begin.VisibleWidth;

            PositionButtonX += col_shift_end_to_begin.VisibleWidth;
            PositionButtonX += col_to_date.VisibleWidth;
            PositionButtonX += col_current.VisibleWidth;
            PositionButtonX += col_total_unit.VisibleWidth;

            btnShiftLastestToEndAll.Location = new Point(PositionButtonX, btnShiftLastestToEndAll.Location.Y);
            btnShiftLastestToEndAll.Width = col_shift_latest_to_end.VisibleWidth;
        }

        /// <summary>
        /// Grid load, grid resize and column width changes all re-run the button placement, since
        /// each one changes the columns' visible widths.
        /// </summary>
        private void dgcMeterRecord_Load(object sender, EventArgs e)
        {
            setNewPositionButtonShiftAll();
        }

        private void dgcMeterRecord_Resize(object sender, EventArgs e)
        {
            setNewPositionButtonShiftAll();
        }

        private void dgvMeterRecord_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            setNewPositionButtonShiftAll();
        }


        /// <summary>
        /// Enters edit mode: Import, Save and Cancel become available while Export and Edit do not,
        /// so an import always lands on an editable grid.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = true;
            btnExport.Enabled = false;
            btnEdit.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            EnableControlAfterEdit();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is reloaded unless the user answers Yes to message 4021; reloading discards
            // every unsaved edit because dtMeterRecord is replaced.
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                // The history list is read before the meter list's worker starts: both share DB's one connection.
                LoadHistoryListInfo();
                //Get all value from DB and display in gridview
                LoadNewMeterList();
            }
        }

        /// <summary>
        /// Refuses to save while any row has a begin day after its end day or while the footer's
        /// incomplete count is above zero, showing message 1030 in both cases; otherwise it locks
        /// the screen and saves on bwgSaveData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Check Error 
            if (CheckErrorExist())
            {
                SMEvaProMessageBox.ShowMessage("1030");
                return;
            }

            // IncompleteValue is the count from the last footer summary pass, not a fresh scan;
            // dgvMeterRecord_CellValueChanged refreshes it through UpdateTotalSummary.
            if (IncompleteValue > 0)
            {
                SMEvaProMessageBox.ShowMessage("1030");
                return;
            }

            SetGUI("Save");

            progressControlImportExportSave.SetProressMessage("Saving .....");
            progressControlImportExportSave.isStop = false;
            progressControlImportExportSave.StartMarqueeProgress();
            progressControlImportExportSave.ButtonStopVisible = false;
            progressControlImportExportSave.Show();
            //Save Backgroubd
            bwgSaveData = new BackgroundWorker();
            bwgSaveData.DoWork += BwgSaveData_DoWork;
            bwgSaveData.RunWorkerCompleted += BwgSaveData_RunWorkerCompleted;
            bwgSaveData.RunWorkerAsync();
        }

        /// <summary>
        /// An exception thrown in DoWork arrives in e.Error and is reported with the same message
        /// 2026 as a false SaveResult. After success both lists reload, history first, and the
        /// load's completion handler takes the screen out of edit mode.
        /// </summary>
        private void BwgSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End Save");
            SetGUI("Default");
            progressControlImportExportSave.StopMarqueeProgress();
            progressControlImportExportSave.Hide();

            if (SaveResult == false || e.Error != null)
            {
                SMEvaProMessageBox.ShowMessage("2026");
                return;
            }
            SMEvaProMessageBox.ShowMessage("3017");

            LoadHistoryListInfo();
            LoadNewMeterList();
        }

        /// <summary>
        /// Three steps run in a fixed order and stop at the first false: write the edited meters,
        /// pick or rotate today's history slot, then copy every meter's begin into that slot.
        /// Save_Begin_to_History depends on the column names Save_History_Index sets, so the two
        /// cannot be swapped.
        /// </summary>
        private void BwgSaveData_DoWork(object sender, DoWorkEventArgs e)
        {
            DataRow[] drEdittedMeter = dtMeterRecord.Select("operate = 'Edit'");

            // With no row tagged Edit, the history table and slot are left untouched and the save
            // still counts as a success.
            if (drEdittedMeter.Length < 1)
            {
                SC2000_Main.WriteLog("No edited data to save");
                SaveResult = true;
                return;
            }

            string InfoLog = string.Format("Save edited total:{0} Meter(s)....", drEdittedMeter.Length);

            // The worker cannot touch controls directly, so each progress message is posted to the
            // UI thread with Invoke.
            this.Invoke((MethodInvoker)(() => // UI thread
            {
                progressControlImportExportSave.SetProressMessage(InfoLog);
            }));
            SC2000_Main.WriteLog(InfoLog);
            SaveResult = Save_EditOperation(drEdittedMeter);
            if (SaveResult == false)
            {
                return;
            }

            //Save Index in History Table
            InfoLog = string.Format("Save History Index");

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                progressControlImportExportSave.SetProressMessage(InfoLog);
            }));
            SC2000_Main.WriteLog(InfoLog);
            SaveResult = Save_History_Index();
            if (SaveResult == false)
            {
                return;
            }

            // This step covers every row in dtMeterRecord, not only edited ones: 50 meters with 3
            // edited give 3 meter updates followed by 50 history copies.
            InfoLog = string.Format("Save Begin to History total:{0} Meter(s)....", dtMeterRecord.Rows.Count);

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                progressControlImportExportSave.SetProressMessage(InfoLog);
            }));
            SC2000_Main.WriteLog(InfoLog);
            SaveResult = Save_Begin_to_History();
            if (SaveResult == false)
            {
                return;
            }
        }

        /// <summary>
        /// Sets en-US on the worker thread, since the constructor set it only on the UI thread,
        /// then hands the tagged rows to DB.UpdateMeterFromImportDBFile and returns its result; an
        /// empty array returns true without a call.
        /// </summary>
        private bool Save_EditOperation(DataRow[] drEdittedMeter)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            if (drEdittedMeter.Count() == 0) return true;
            return DB.UpdateMeterFromImportDBFile(drEdittedMeter);
        }

        /// <summary>
        /// Builds one UPDATE per meter that copies the row's from_date and previous into the
        /// meter-table columns named for this save's slot, and runs them as one script.
        /// </summary>
        private bool Save_Begin_to_History()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            //Save Begin to History
            if (Column_History_Date_Index_for_Meter_Table != "" && Column_History_Value_Index_for_Meter_Table != "")
            {
                sql = new StringBuilder();
                foreach (DataRow row in dtMeterRecord.Rows)
                {
                    // Dates are written in a fixed en-US yyyy-MM-dd HH:mm:ss form, and single
                    // quotes in the value are doubled so the text stays inside its SQL string
                    // literal.
                    string BeginDateFormatString = (Convert.ToDateTime(row["from_date"])).ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));
                    string BeginValueString = (row["previous"]).ToString().Replace("'", "''");
                    string idString = (row["id"]).ToString();

                    sql.AppendLine("UPDATE ux_evaluation_pro.meter SET " + Column_History_Date_Index_for_Meter_Table + " = '" + BeginDateFormatString + "', " + Column_History_Value_Index_for_Meter_Table + " = '" + BeginValueString + "' WHERE id = " + idString + ";");
                }
                // The row count is passed with the script, which holds exactly one UPDATE per row.
                return DB.UpdateByCustomScript(sql.ToString(), dtMeterRecord.Rows.Count);
            }

            // If either slot name is empty nothing is written and the step still succeeds.
            return true;
        }

        /// <summary>
        /// Decides which history slot this save fills, from the first history row and today's date,
        /// and records it in the history table when the slot changes. It sets
        /// Column_History_Date_Index_for_Meter_Table and Column_History_Value_Index_for_Meter_Table
        /// on every path that returns; DtHistoryListInfoAll must be loaded, since its first row is
        /// read without a check.
        /// </summary>
        private bool Save_History_Index()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            DataRow drFirstHistory = DtHistoryListInfoAll.Rows[0];

            string FirstHistoryDateString = (drFirstHistory["his_save_date"]).ToString();

            // Only the date part of this value is compared and written.
            DateTodayFromPC = Convert.ToDateTime(DateTime.Now, new CultureInfo("en-US"));
            //No History Yet
            if (FirstHistoryDateString == "")
            {//Default for first history
                // First save ever: slot 0 is used and recorded in row his_no 0 with today's date.
                Column_History_Date_Index_for_Meter_Table = "his_0_date";
                Column_History_Value_Index_for_Meter_Table = "his_0_value";

                sql = new StringBuilder();
                sql.AppendLine("UPDATE ux_evaluation_pro.history SET his_save_date = '" + DateTodayFromPC.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "', his_date_column_index = '" + Column_History_Date_Index_for_Meter_Table + "', his_value_column_index = '" + Column_History_Value_Index_for_Meter_Table + "' WHERE his_no = 0;");
                return DB.UpdateByCustomScript(sql.ToString(), 1);

            }
            else
            {
                DateFromHisTorySaveDateFirstRow = Convert.ToDateTime(drFirstHistory["his_save_date"], new CultureInfo("en-US"));
                string PreviousHistoryDateIndex = drFirstHistory["his_date_column_index"].ToString();
                string PreviousHistoryValueIndex = drFirstHistory["his_value_column_index"].ToString();
                //History in the same day
                if (DateTodayFromPC.Date == DateFromHisTorySaveDateFirstRow.Date)
                {
                    // Same day as the latest history: today's slot is reused and the history table
                    // is not touched, so Save_Begin_to_History overwrites the snapshot taken
                    // earlier today.
                    SC2000_Main.WriteLog(string.Format("PC Date :{0}  History Date:{1}", DateTodayFromPC.Date.ToString("dd'/'MM'/'yyyy"), DateFromHisTorySaveDateFirstRow.Date.ToString("dd'/'MM'/'yyyy")));
                    //Save as Same history
                    Column_History_Date_Index_for_Meter_Table = PreviousHistoryDateIndex;
                    Column_History_Value_Index_for_Meter_Table = PreviousHistoryValueIndex;
                    return true;
                }
                else //New History
                {
                    SC2000_Main.WriteLog(string.Format("PC Date :{0}  History Date:{1}", DateTodayFromPC.Date.ToString("dd'/'MM'/'yyyy"), DateFromHisTorySaveDateFirstRow.Date.ToString("dd'/'MM'/'yyyy")));

                    // Slot names must look like his_N_date and his_N_value; the number after the
                    // first underscore is advanced by one and wrapped with modulo 21, giving slots
                    // 0 to 20. For example his_20_date becomes his_0_date and his_4_value becomes
                    // his_5_value.
                    if (PreviousHistoryDateIndex != "" && PreviousHistoryValueIndex != "")
                    {
                        int CounterDateIndex = int.Parse(PreviousHistoryDateIndex.Split('_')[1].ToString()) + 1;
                        int CounterValueIndex = int.Parse(PreviousHistoryValueIndex.Split('_')[1].ToString()) + 1;
                        //Over 20
                        CounterDateIndex = CounterDateIndex % 21;
                        CounterValueIndex = CounterValueIndex % 21;

                        Column_History_Date_Index_for_Meter_Table = string.Format("his_{0}_date", CounterDateIndex);
                        Column_History_Value_Index_for_Meter_Table = string.Format("his_{0}_value", CounterValueIndex);

                        //Update HIstory Table
                        sql = new StringBuilder();
                        // Row his_no 0 receives today's date and the new slot names.
                        sql.AppendLine("UPDATE ux_evaluation_pro.history SET his_save_date = '" + DateTodayFromPC.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "', his_date_column_index = '" + Column_History_Date_Index_for_Meter_Table + "', his_value_column_index = '" + Column_History_Value_Index_for_Meter_Table + "' WHERE his_no = 0;");

                        string his_save_dateString = "";
                        string his_date_column_indexString = "";
                        string his_value_column_indexString = "";

                        // Each history row n from 1 to 20 is overwritten with what row n-1 held,
                        // read from DtHistoryListInfoAll as loaded, so every entry moves down one
                        // place and the old last entry is dropped; this needs at least 20 rows in
                        // that table, in his_no order.
                        for (int RowIndex = 1; RowIndex < 21; RowIndex++)
                        {
                            DataRow drHistory = DtHistoryListInfoAll.Rows[RowIndex - 1];
                            if (drHistory["his_save_date"].ToString() == "")
                            {
                                // Empty cells become the word NULL inside quotes for now; the
                                // Replace below turns each 'NULL' into a bare SQL NULL.
                                his_save_dateString = "NULL";
                            }
                            else
                            {
                                his_save_dateString = Convert.ToDateTime(drHistory["his_save_date"], new CultureInfo("en-US")).ToString("yyyy-MM-dd");
                            }
                            if (drHistory["his_date_column_index"].ToString() == "")
                            {
                                his_date_column_indexString = "NULL";
                            }
                            else
                            {
                                his_date_column_indexString = drHistory["his_date_column_index"].ToString();
                            }

                            if (drHistory["his_value_column_index"].ToString() == "")
                            {
                                his_value_column_indexString = "NULL";
                            }
                            else
                            {
                                his_value_column_indexString = drHistory["his_value_column_index"].ToString();
                            }

                            sql.AppendLine("UPDATE ux_evaluation_pro.history SET his_save_date = '" + his_save_dateString + "', his_date_column_index = '" + his_date_column_indexString + "', his_value_column_index = '" + his_value_column_indexString + "' WHERE his_no = " + RowIndex + ";");

                        }
                        // 21 statements in total: one for his_no 0 and twenty for the shift.
                        String SqlQueryAll = sql.ToString().Replace("'NULL'", "NULL");
                        return DB.UpdateByCustomScript(SqlQueryAll, 21);
                    }
                    else //First Date of First History
                    {
                        // A different day but no slot names recorded: the names stay empty, so
                        // Save_Begin_to_History writes nothing.
                        Column_History_Date_Index_for_Meter_Table = PreviousHistoryDateIndex;
                        Column_History_Value_Index_for_Meter_Table = PreviousHistoryValueIndex;
                        return true;
                    }



                }
            }
        }

        /// <summary>
        /// Runs for each edited cell: recomputes total_value from the row's begin, end and
        /// roll-back values, tags the row Edit for the save and refreshes the footer so
        /// IncompleteValue matches. Saving selects rows by operate, not by row state, so the
        /// AcceptChanges call does not hide edits from it.
        /// </summary>
        private void dgvMeterRecord_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //Update Total Value

            dtMeterRecord.AcceptChanges();
            DataRow changedRow = dgvMeterRecord.GetDataRow(e.RowHandle);
            changedRow["total_value"] = GetTotalValue(changedRow);
            changedRow["operate"] = "Edit";

            dgvMeterRecord.UpdateTotalSummary();
        }

        /// <summary>
        /// The shift buttons, for all rows and per row, each ask their own confirmation message and
        /// act only on Yes.
        /// </summary>
        private void btnShiftEndToBeginAll_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4026") == DialogResult.Yes)
            {
                ShiftEndValuetoBeginValueAll();
            }
        }

        private void btnShiftLastestToEndAll_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4028") == DialogResult.Yes)
            {
                ShiftLatestValuetoEndValueAll();
            }
        }

        private void repoButtonEditShiftEndToBegin_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4027") == DialogResult.Yes)
            {
                ShiftEndValuetoBeginValueOne();
            }
        }

        private void repoButtonEditShiftLastestToEnd_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4029") == DialogResult.Yes)
            {
                ShiftLatestValuetoEndValueOne();
            }
        }

        /// <summary>
        /// Makes each meter's end reading its new begin reading. With begin equal to end,
        /// GetTotalValue takes the last branch and gives zero, e.g. previous 500 and current 500
        /// give total 0. Every row is tagged Edit, so a save after this writes all meters.
        /// </summary>
        private void ShiftEndValuetoBeginValueAll()
        {
            foreach (DataRow row in dtMeterRecord.Rows)
            {
                row["from_date"] = row["to_date"];
                row["previous"] = row["current"];

                row["total_value"] = GetTotalValue(row);

                row["operate"] = "Edit";
            }
        }

        /// <summary>
        /// Copies the latest read date and value3 into each row's end date and end value, then
        /// recomputes totals; previous 100 and value3 250 give total 150.
        /// </summary>
        private void ShiftLatestValuetoEndValueAll()
        {
            foreach (DataRow row in dtMeterRecord.Rows)
            {
                row["to_date"] = row["read_datetime"];
                row["current"] = row["value3"];

                row["total_value"] = GetTotalValue(row);

                row["operate"] = "Edit";
            }
        }

        /// <summary>
        /// Same as the all-rows version, for the focused grid row only.
        /// </summary>
        private void ShiftEndValuetoBeginValueOne()
        {
            DataRow currentRow = dgvMeterRecord.GetFocusedDataRow();

            currentRow["from_date"] = currentRow["to_date"];
            currentRow["previous"] = currentRow["current"];

            currentRow["total_value"] = GetTotalValue(currentRow);

            currentRow["operate"] = "Edit";

        }

        /// <summary>
        /// Same as ShiftLatestValuetoEndValueAll, for the focused grid row only.
        /// </summary>
        private void ShiftLatestValuetoEndValueOne()
        {
            DataRow currentRow = dgvMeterRecord.GetFocusedDataRow();

            currentRow["to_date"] = currentRow["read_datetime"];
            currentRow["current"] = currentRow["value3"];

            currentRow["total_value"] = GetTotalValue(currentRow);

            currentRow["operate"] = "Edit";
           
        }

        /// <summary>
        /// Rejects a begin date whose day is after the focused row's end date; the time part is
        /// ignored. Year 1 means the editor holds DateTime.MinValue, as after clearing it, and is
        /// rejected too. Every outcome reports validity to the main screen's menu toggle.
        /// </summary>
        private void repoDateEditBeginDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime DateEditChangeBeginDate = Convert.ToDateTime((sender as DateEdit).DateTime, new CultureInfo("en-US"));

            if (DateEditChangeBeginDate.Year == 1)
            {
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }

            DataRow currentRow = dgvMeterRecord.GetFocusedDataRow();
            DateTime EndDate = Convert.ToDateTime(currentRow["to_date"], new CultureInfo("en-US"));

            if (DateEditChangeBeginDate.Date > EndDate.Date)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);

        }

        /// <summary>
        /// Mirror for the end date: rejects a cleared value or a day earlier than the row's begin
        /// date; equal days pass.
        /// </summary>
        private void repoDateEditEndDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime DateEditChangeEndDate = Convert.ToDateTime((sender as DateEdit).DateTime, new CultureInfo("en-US"));
            if (DateEditChangeEndDate.Year == 1)
            {
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }
            DataRow currentRow = dgvMeterRecord.GetFocusedDataRow();
            DateTime BeginDate = Convert.ToDateTime(currentRow["from_date"], new CultureInfo("en-US"));

            if (DateEditChangeEndDate.Date < BeginDate.Date)
            {
                e.Cancel = true;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        /// <summary>
        /// Returns end minus begin, except when begin exceeds end, begin exceeds Begin_InitValue
        /// and the row is marked roll-back: then the meter is taken to have wrapped at the next
        /// power of ten above begin. Begin 9990, end 15, roll-back on: range 10000, total 10000 +
        /// 15 - 9990 = 25; with roll-back off the total is -9975. Unparsable readings count as 0,
        /// and rollback_status must convert to bool, since Convert.ToBoolean throws on DBNull.
        /// </summary>
        private decimal GetTotalValue(DataRow currentRow)
        {
            decimal BeginValue = 0;
            decimal EndValue = 0;
            decimal Result = 0;
            decimal.TryParse(currentRow["previous"].ToString(), out BeginValue);
            decimal.TryParse(currentRow["current"].ToString(), out EndValue);
            bool RollBackStatus = Convert.ToBoolean(currentRow["rollback_status"]);

            if (BeginValue > EndValue)//Negative Value
            {
                if (BeginValue > Begin_InitValue)//If RollBack
                {
                    if (RollBackStatus)
                    {
                        RollBack_RangeValue = CalRollBackValueRange(BeginValue.ToString());
                        Result = RollBack_RangeValue + EndValue - BeginValue;
                    }
                    else
                    {
                        Result = EndValue - BeginValue;
                    }
                }
                else
                {
                    Result = EndValue - BeginValue;
                }
            }
            else
            {
                Result = EndValue - BeginValue;
            }

            return Result;
        }

        /// <summary>
        /// Counts the digits before the decimal point and returns ten to that power: "9990" gives
        /// 10^4 = 10000 and "123456.7" gives 10^6. It relies on '.' as the separator, which the
        /// en-US culture provides.
        /// </summary>
        private decimal CalRollBackValueRange(string DecimalString)
        {
            double IntegerPart = (DecimalString.Split('.')[0]).Length;
            return Convert.ToDecimal(Math.Pow(10, IntegerPart));
        }

        /// <summary>
        /// Colours cells as the grid paints them; non-data rows, which DevExpress gives negative
        /// handles, are skipped.
        /// </summary>
        private void dgvMeterRecord_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "total_value")
            {
                // Blank or negative totals are shaded MistyRose and others Honeydew; totals above
                // Total_LimitValue then override either with the custom colour below. These are
                // the two conditions CalculateIncompleteValue counts.
                e.Appearance.BackColor = (((object)e.CellValue).ToString() == "" || Convert.ToDecimal(e.CellValue) < 0) ? Color.MistyRose : Color.Honeydew;

                if (Convert.ToDecimal(e.CellValue) > Total_LimitValue)
                {
                    e.Appearance.BackColor = Color.FromArgb(253, 233, 217);
                }
            }

            // Both date cells of a row turn MistyRose when its begin day is after its end day, the
            // rule CheckErrorExist enforces at save.
            if (e.Column.FieldName == "from_date" || e.Column.FieldName == "to_date")
            {
                DataRow currentRow = dgvMeterRecord.GetDataRow(e.RowHandle);

                DateTime FromDate = Convert.ToDateTime(currentRow["from_date"], new CultureInfo("en-US"));
                DateTime FromDateOnly = FromDate;
                FromDateOnly = FromDate;
                DateTime ToDate = Convert.ToDateTime(currentRow["to_date"], new CultureInfo("en-US"));

                if (FromDateOnly.Date > ToDate.Date)
                {
                    e.Appearance.BackColor = Color.MistyRose;
                    return;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// True as soon as one row's begin day is after its end day; an empty table gives false.
        /// Time of day is ignored, so a begin later on the same day passes.
        /// </summary>
        public bool CheckErrorExist()
        {
            foreach (DataRow row in dtMeterRecord.Rows)
            {
                DateTime FromDate = Convert.ToDateTime(row["from_date"], new CultureInfo("en-US"));
                DateTime ToDate = Convert.ToDateTime(row["to_date"], new CultureInfo("en-US"));

                if (FromDate.Date > ToDate.Date)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lets the user pick an HHU .db file; a cancelled dialog ends here without changing the
        /// screen. The path goes to DbfilePath for the worker, and cancellation support lets the
        /// stop button end the row loop.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            OpenFileDialog myDialog = new OpenFileDialog();
            myDialog.Filter = "db files (*.db)|*.db";
            DialogResult result = myDialog.ShowDialog();

            if (myDialog.FileName != string.Empty && result == DialogResult.OK)
            {
                DbfilePath = myDialog.FileName;
            }
            else
            {
                return;
            }

            SetGUI("Import");
            progressControlImportExportSave.SetProressMessage("Importing .....");
            progressControlImportExportSave.isStop = false;
            progressControlImportExportSave.ButtonStopVisible = true;
            progressControlImportExportSave.StartMarqueeProgress();
            progressControlImportExportSave.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            progressControlImportExportSave.Show();
            bgwImport = new BackgroundWorker();
            bgwImport.WorkerSupportsCancellation = true;
            bgwImport.DoWork += BgwImport_DoWork;
            bgwImport.RunWorkerCompleted += BgwImport_RunWorkerCompleted;
            bgwImport.RunWorkerAsync();
        }

        /// <summary>
        /// Import state shared between BgwImport_DoWork and its completion handler: the reader, the
        /// imported table, the list of unmatched meters and its count.
        /// </summary>
        SqliteDB SQLiteImportDB = new SqliteDB();
        DataTable dtFromDB = new DataTable();
        StringBuilder sbNotExistMeterInSystem = new StringBuilder();

        private string DbfilePath = string.Empty;

        /// <summary>
        /// Also read by the completion handler: when the user stopped the import, the
        /// unmatched-meter log and warning are skipped.
        /// </summary>
        private bool iSStop = false;
        private int NotFoundCounter = 0;

        /// <summary>
        /// Reads the .db file and merges its rows into dtMeterRecord in place. Only system meters
        /// whose meter_hhu_id equals that of the first imported row are candidates, and each
        /// imported row is matched to one of them by the text of its id; an empty import skips the
        /// loop, so the null candidate array is never used.
        /// </summary>
        private void BgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            dtFromDB = SQLiteImportDB.ReadMeterDataFromHHUDatabase(DbfilePath);
            if (dtFromDB == null)
            {
                // A file that cannot be read ends the import with message 2001 before
                // dtMeterRecord is touched.
                SMEvaProMessageBox.ShowMessage("2001");
                bgwImport.CancelAsync();
                return;
            }
            else
            {
                foreach (DataColumn dataColumn in dtFromDB.Columns)
                {
                    if (dtMeterRecord.Columns.Contains(dataColumn.ColumnName))
                    {
                        if (dtMeterRecord.Columns[dataColumn.ColumnName].GetType() != dataColumn.GetType())
                        {
                            SMEvaProMessageBox.ShowMessage("2001");
                            bgwImport.CancelAsync();
                            return;
                        }
                    }
                }
            }

            sbNotExistMeterInSystem = new StringBuilder();
            NotFoundCounter = 0;
            string InfoLog = string.Format("Importing meter value total:{0} Meter(s)....", dtFromDB.Rows.Count);

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                progressControlImportExportSave.SetProressMessage(InfoLog);
            }));
            SC2000_Main.WriteLog(InfoLog);


            DataRow[] drMeterTable = null;
            if (dtFromDB.Rows.Count > 0)
            {
                // Single quotes in the id are doubled so the value fits the DataTable filter's
                // string literal; candidates are ordered by id.
                drMeterTable = dtMeterRecord.Select("meter_hhu_id='" + dtFromDB.Rows[0]["meter_hhu_id"].ToString().Replace("'", "''") + "'", "id ASC");
            }

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                // Grid updates are suspended while rows change on this thread and resumed after
                // the loop, both calls made on the UI thread.
                dgvMeterRecord.BeginDataUpdate();
            }));

            foreach (DataRow drFromDB in dtFromDB.Rows)
            {
                DataRow drFromSystems = drMeterTable.FirstOrDefault(s => s["id"].ToString() == drFromDB["id"].ToString());
                if (drFromSystems != null)
                {

                    // Each non-empty imported field overwrites its system field and tags the row
                    // Edit; noti_text is copied even when empty, so every matched row ends up
                    // tagged Edit.
                    if (drFromDB["bluetooth_address"].ToString() != "")
                    {
                        drFromSystems["bluetooth_address"] = drFromDB["bluetooth_address"];
                        drFromSystems["operate"] = "Edit";
                    }
                    
                    if (drFromDB["value1"].ToString() != "")
                    {
                        decimal value1 = 0.00M;
                        decimal.TryParse(drFromDB["value1"].ToString(), out value1);
                        // Only the integer part of value1 is kept: 1234.56 becomes "1234", and
                        // text that does not parse becomes "0".
                        drFromSystems["current"] = value1.ToString().Replace(",", "").Split('.')[0];
                        drFromSystems["operate"] = "Edit";
                    }

                    if (drFromDB["read_datetime"].ToString() != "")
                    {
                        drFromSystems["to_date"] = drFromDB["read_datetime"];
                        drFromSystems["operate"] = "Edit";
                    }

                    drFromSystems["noti_text"] = drFromDB["noti_text"];
                    drFromSystems["operate"] = "Edit";

                    //Maybe not in import
                    if (drFromDB["auto_sync_time"].ToString() != "")
                    {
                        drFromSystems["auto_sync_time"] = drFromDB["auto_sync_time"];
                        drFromSystems["operate"] = "Edit";
                    }

                    // The total is recomputed against the row's existing begin value and roll-back
                    // flag.
                    drFromSystems["total_value"] = GetTotalValue(drFromSystems);
                }
                else //Not Exist in System
                {
                    // The first unmatched meter adds a line break first, so the list starts on a
                    // new line after the header the completion handler prepends; each meter then
                    // adds its column_mapping value on its own line.
                    if (sbNotExistMeterInSystem.ToString() == "")
                    {
                        sbNotExistMeterInSystem.AppendLine();
                    }
                    NotFoundCounter += 1;
                    sbNotExistMeterInSystem.AppendLine(drFromDB[column_mapping].ToString());
                }
                // The progress control's stop flag is read on the UI thread after each imported
                // row; when set, the loop breaks and the rows merged so far stay merged.
                iSStop = false;

                this.Invoke((MethodInvoker)(() => // UI thread
                {
                    iSStop = progressControlImportExportSave.isStop;
                }));


                if (iSStop)
                {
                    bgwImport.CancelAsync();
                    break;
                }
            }
            // Accepted after the loop whether it finished or stopped; the Edit tags, not the row
            // state, are what the later save uses.
            dtMeterRecord.AcceptChanges();

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                dgvMeterRecord.EndDataUpdate();
            }));
        }


        /// <summary>
        /// Writes and reports unmatched meters only when there were some and the user did not stop.
        /// The log text starts with a timestamp, the mapping column name and the count, followed by
        /// the list; SaveErrorLogFile must run first because it sets fullfilePath, which message
        /// 1033_2 shows.
        /// </summary>
        private void BgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("Show Import Data");
            SetGUI("Default");
            progressControlImportExportSave.StopMarqueeProgress();
            progressControlImportExportSave.Hide();

            if (sbNotExistMeterInSystem.ToString() != "" && iSStop == false)
            {
                string sbNotExistMeterInSystemSaveText = string.Format("{0} Import file not found {1} {2} set(s) as below in system", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US")), column_mapping, NotFoundCounter) + sbNotExistMeterInSystem.ToString();

                //Create Error Log
                SaveErrorLogFile(sbNotExistMeterInSystemSaveText);

                string messageText_1033_1 = string.Format(SC2000_Main.MainSC.Langauge.GetLang("message_1033_1", SC2000_Main.MainSC.CountryCode), NotFoundCounter);
                string messageText_1033_2 = string.Format(SC2000_Main.MainSC.Langauge.GetLang("message_1033_2", SC2000_Main.MainSC.CountryCode), fullfilePath);

                MessageBox.Show(string.Format("{0}{1}{2}{3}", messageText_1033_1, Environment.NewLine, Environment.NewLine, messageText_1033_2), AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// Caption for this screen's message boxes, read on each use from the sw_name setting of
        /// the executable's config file.
        /// </summary>
        private static string AssemblyProduct
        {
            get
            {
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value;
            }
        }

        /// <summary>
        /// Starts in the configured export folder when it exists, otherwise in ExportToCustomer
        /// under the program folder, created when absent; the suggested file name is Export_ plus a
        /// yyyyMMddHHmmss stamp.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string FolderPath = ExportToCustomerPath;
            string FolderResult = string.Empty;
            if (Directory.Exists(FolderPath))
            {
                FolderResult = FolderPath;
            }
            else
            {
                FolderResult = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "ExportToCustomer");
                if (!Directory.Exists(FolderResult))
                {
                    Directory.CreateDirectory(FolderResult);
                }
            }


            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "csv files (*.csv)|*.csv";
            fileDialog.InitialDirectory = FolderResult;
            fileDialog.FileName = string.Format("Export_{0}", DateTime.Now.ToString("yyyyMMddHHmmss", new CultureInfo("en-US")));
            DialogResult result = fileDialog.ShowDialog();

            if (fileDialog.FileName != string.Empty && result == DialogResult.OK)
            {
                ExportFilepath = fileDialog.FileName;
            }
            else
            {
                return;
            }

            // The chosen folder is written back to export_path in HHUConfig.xml before exporting,
            // so the next export starts there even if this one fails.
            ExportToCustomerPath = Path.GetDirectoryName(fileDialog.FileName);
            XDoc.SelectSingleNode("HHUmanagementConfig/DataCollectionConfig/export_path").InnerText = ExportToCustomerPath;
            XDoc.Save(HHUManagmentConfigPath);

            SetGUI("Export");
            progressControlImportExportSave.SetProressMessage("Exporting .....");
            progressControlImportExportSave.isStop = false;
            progressControlImportExportSave.ButtonStopVisible = true;
            progressControlImportExportSave.StartMarqueeProgress();
            progressControlImportExportSave.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            progressControlImportExportSave.Show();
            bwgExport = new BackgroundWorker();
            bwgExport.WorkerSupportsCancellation = true;
            bwgExport.DoWork += BwgExport_DoWork;
            bwgExport.RunWorkerCompleted += BwgExport_RunWorkerCompleted;
            bwgExport.RunWorkerAsync();
        }
        /// <summary>
        /// Export state shared between the worker and the click handler that sets the output path.
        /// </summary>
        DataTable dtFromCustomQuery = new DataTable();
        private string ExportFilepath = string.Empty;
        BackgroundWorker bwgExport;
        /// <summary>
        /// Runs the export script from the config and writes the result as comma-separated UTF-8
        /// text: a header of column names, then one line per row. Commas inside values become '|'
        /// and values are trimmed, so "12, Main St " is written as "12| Main St"; no quoting is
        /// used.
        /// </summary>
        private void BwgExport_DoWork(object sender, DoWorkEventArgs e)
        {
            dtFromCustomQuery = DB.CustomQuery(SqlScript);
            // A failed query shows message 2004 and writes no file.
            if (dtFromCustomQuery == null)
            {
                SMEvaProMessageBox.ShowMessage("2004");
                bwgExport.CancelAsync();
                return;
            }

            StringBuilder MyString = new StringBuilder();
            string LineString = string.Empty;
            //Write Column Header
            for (int column = 0; column < dtFromCustomQuery.Columns.Count; column++)
            {
                if (column != dtFromCustomQuery.Columns.Count - 1)
                {
                    LineString += dtFromCustomQuery.Columns[column].ColumnName + ",";
                }
                else
                {
                    LineString += dtFromCustomQuery.Columns[column].ColumnName;
                }
            }
            MyString.AppendLine(LineString);
            //Write row
            for (int row = 0; row < dtFromCustomQuery.Rows.Count; row++)
            {
                LineString = string.Empty;
                for (int column = 0; column < dtFromCustomQuery.Columns.Count; column++)
                {
                    if (column != dtFromCustomQuery.Columns.Count - 1)
                    {
                        LineString += dtFromCustomQuery.Rows[row][column].ToString().Replace(',', '|').Trim() + ",";
                    }
                    else
                    {
                        LineString += dtFromCustomQuery.Rows[row][column].ToString().Replace(',', '|').Trim();
                    }
                }
                MyString.AppendLine(LineString);

                // A local flag, separate from the import's iSStop field; stopping breaks the row
                // loop, but the lines built so far are still written to the file below.
                bool iSStop = false;
                this.Invoke((MethodInvoker)(() => // UI thread
                {
                    iSStop = progressControlImportExportSave.isStop;
                }));

                if (iSStop)
                {
                    bwgExport.CancelAsync();
                    break;
                }
            }
            File.WriteAllText(ExportFilepath, MyString.ToString(), Encoding.UTF8);
        }


        /// <summary>
        /// Export reports nothing on completion; only the screen lock and progress panel are
        /// undone.
        /// </summary>
        private void BwgExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetGUI("Default");
            progressControlImportExportSave.StopMarqueeProgress();
            progressControlImportExportSave.Hide();
        }

        /// <summary>
        /// Order matters: the config supplies formats and the limits GetTotalValue uses, the sync
        /// look-up is in place before rows display, and the history list is read before the meter
        /// worker starts.
        /// </summary>
        private void SC2410_MeterRecord_Load(object sender, EventArgs e)
        {
            InitialControlProperty();
            InitialSyntimeInfo();
            LoadHistoryListInfo();
            //Get all value from DB and display in gridview
            LoadNewMeterList();
        }

        /// <summary>
        /// Public; fetches every caption from the language table for the current country code,
        /// including the confirmation and footer format strings whose {0} is filled later. Until it
        /// runs, the defaults declared with those fields apply.
        /// </summary>
        public void SetLang()
        {
            //Button
            btnImport.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_import_button", SC2000_Main.MainSC.CountryCode);
            btnExport.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_export_button", SC2000_Main.MainSC.CountryCode);

            btnShiftEndToBeginAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_begin_end_button", SC2000_Main.MainSC.CountryCode);
            btnShiftLastestToEndAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_end_lastest_button", SC2000_Main.MainSC.CountryCode);

            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_edit_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_cancel_button", SC2000_Main.MainSC.CountryCode);

            //GridView
            col_number.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meter_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_meter_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meter_serial.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_meter_serial_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_from_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_begin_date_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_previous.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_begin_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_shift_end_to_begin.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_begin_end_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_to_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_end_date_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_current.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_end_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_total_unit.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_total_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_shift_latest_to_end.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_end_lastest_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_lastet_date.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_lastest_date_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_latest_value.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_lastest_value_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_tamper.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_tamper_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_auto_synctime.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_auto_sync_time_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_rollback_status.Caption = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_rollback_status_gridview_column", SC2000_Main.MainSC.CountryCode);

            labelSelectHistory.Text = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_select_begin_from_history_label", SC2000_Main.MainSC.CountryCode);

            QuestionMessage4031 = SC2000_Main.MainSC.Langauge.GetLang("message_4031", SC2000_Main.MainSC.CountryCode);
            SummaryMeterTotalString = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_summary_meter_total", SC2000_Main.MainSC.CountryCode);
            SummaryIncomplateString = SC2000_Main.MainSC.Langauge.GetLang("sdct_meter_record_summary_incomplete", SC2000_Main.MainSC.CountryCode);


        }
        /// <summary>
        /// Path of the last error log written, shown in the unmatched-meter warning.
        /// </summary>
        string fullfilePath = "";
        /// <summary>
        /// Appends to one file per day, ErrorLog\yyyyMMdd.txt under the program folder, creating
        /// the folder and file as needed. Any exception is caught and ignored, so import completion
        /// carries on; fullfilePath is set before the write.
        /// </summary>
        private void SaveErrorLogFile(string ErrorLog)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            try
            {
                string ErrorLogFolderPath = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ErrorLog");

                if (!Directory.Exists(ErrorLogFolderPath)) //Create Folder
                {
                    Directory.CreateDirectory(ErrorLogFolderPath);
                }

                fullfilePath = string.Format("{0}\\{1}.txt", ErrorLogFolderPath, DateTime.Now.ToString("yyyyMMdd", new CultureInfo("en-US")));
                if (!File.Exists(fullfilePath))
                {
                    File.Create(fullfilePath).Dispose();
                }
                System.IO.File.AppendAllText(fullfilePath, ErrorLog);

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Slot columns chosen in the history look-up, handed to BwgLoadHistoryToBegin_DoWork
        /// through these fields.
        /// </summary>
        string Column_date_index = string.Empty;
        string Column_value_index = string.Empty;


        /// <summary>
        /// Loads begin values from the chosen history once EditValueChanging has been confirmed. A
        /// history without a save date or without slot names shows message 1035 and clears the
        /// choice with both handlers detached, so the reset neither asks nor loads.
        /// </summary>
        private void lookUpEditHistoryList_EditValueChanged(object sender, EventArgs e)
        {
            string SaveDateString = lookUpEditHistoryList.GetColumnValue("his_save_date").ToString();
            if (SaveDateString == "")
            {
                SMEvaProMessageBox.ShowMessage("1035");
                lookUpEditHistoryList.EditValueChanged -= lookUpEditHistoryList_EditValueChanged;
                lookUpEditHistoryList.EditValueChanging -= lookUpEditHistoryList_EditValueChanging;

                lookUpEditHistoryList.EditValue = null;

                lookUpEditHistoryList.EditValueChanged += lookUpEditHistoryList_EditValueChanged;
                lookUpEditHistoryList.EditValueChanging += lookUpEditHistoryList_EditValueChanging;
                return;
            }
            string column_date_index = lookUpEditHistoryList.GetColumnValue("his_date_column_index").ToString();
            string column_value_index = lookUpEditHistoryList.GetColumnValue("his_value_column_index").ToString();

            if (column_date_index == "" || column_value_index == "")
            {
                SMEvaProMessageBox.ShowMessage("1035");

                lookUpEditHistoryList.EditValueChanged -= lookUpEditHistoryList_EditValueChanged;
                lookUpEditHistoryList.EditValueChanging -= lookUpEditHistoryList_EditValueChanging;

                lookUpEditHistoryList.EditValue = null;

                lookUpEditHistoryList.EditValueChanged += lookUpEditHistoryList_EditValueChanged;
                lookUpEditHistoryList.EditValueChanging += lookUpEditHistoryList_EditValueChanging;

                return;
            }

            LoadHistoryToBegin(column_date_index, column_value_index);

        }

        /// <summary>
        /// Stores the slot names for the worker, locks the screen, shows progress and starts
        /// BwgLoadHistoryToBegin.
        /// </summary>
        private void LoadHistoryToBegin(string column_date_index, string column_value_index)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Column_date_index = column_date_index;
            Column_value_index = column_value_index;

            SetGUI("Load");
            string InfoLog = string.Format("Load Begin to History....");
            progressControlImportExportSave.SetProressMessage(InfoLog);
            progressControlImportExportSave.StartMarqueeProgress();
            progressControlImportExportSave.Show();
            SC2000_Main.WriteLog(InfoLog);
            BwgLoadHistoryToBegin = new BackgroundWorker();
            BwgLoadHistoryToBegin.DoWork += BwgLoadHistoryToBegin_DoWork;
            BwgLoadHistoryToBegin.RunWorkerCompleted += BwgLoadHistoryToBegin_RunWorkerCompleted;
            BwgLoadHistoryToBegin.RunWorkerAsync();
        }
        BackgroundWorker BwgLoadHistoryToBegin;

        /// <summary>
        /// Restores the screen but not the button states, so the user stays in edit mode after
        /// loading begin values.
        /// </summary>
        private void BwgLoadHistoryToBegin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("Show Data");
            SetGUI("Default");
            progressControlImportExportSave.StopMarqueeProgress();
            progressControlImportExportSave.Hide();
        }

        /// <summary>
        /// Replaces dtMeterRecord with the rows DB.GetMeterBeginFromHistory returns for the chosen
        /// slot columns, fills blanks and totals as the normal load does, and rebinds the grid on
        /// the UI thread inside a suspended data update.
        /// </summary>
        private void BwgLoadHistoryToBegin_DoWork(object sender, DoWorkEventArgs e)
        {
            string InfoLog = string.Format("Get Begin Data from DB history....");

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                progressControlImportExportSave.SetProressMessage(InfoLog);
            }));
            SC2000_Main.WriteLog(InfoLog);
            dtMeterRecord = DB.GetMeterBeginFromHistory(Column_date_index, Column_value_index);

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                dgvMeterRecord.BeginDataUpdate();
            }));

            InfoLog = string.Format(string.Format("Prepare total value all : {0} Meter(s)", dtMeterRecord.Rows.Count));
            this.Invoke((MethodInvoker)(() => // UI thread
            {
                progressControlImportExportSave.SetProressMessage(InfoLog);
            }));
            SC2000_Main.WriteLog(InfoLog);


            #region Prepare Data for GUI
            foreach (DataRow row in dtMeterRecord.Rows)
            {
                if (row["from_date"].ToString() == "") row["from_date"] = DateTime.Now;
                if (row["to_date"].ToString() == "") row["to_date"] = DateTime.Now;
                if (row["previous"].ToString() == "") row["previous"] = "0";
                if (row["current"].ToString() == "") row["current"] = "0";

                row["total_value"] = GetTotalValue(row);


            }
            dtMeterRecord.AcceptChanges();
            #endregion
            SC2000_Main.WriteLog("Input Data Source");

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                dgcMeterRecord.DataSource = dtMeterRecord;
            }));

            this.Invoke((MethodInvoker)(() => // UI thread
            {
                dgvMeterRecord.EndDataUpdate();
            }));

        }

        /// <summary>
        /// Asks with QuestionMessage4031, filled with the chosen history number; any answer but Yes
        /// cancels the change, so EditValueChanged does not run for it.
        /// </summary>
        private void lookUpEditHistoryList_EditValueChanging(object sender, ChangingEventArgs e)
        {
            DialogResult result = MessageBox.Show(string.Format(QuestionMessage4031, e.NewValue), AssemblyProduct, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                e.Cancel = true;
            }

        }
        string QuestionMessage4031 = "";

        /// <summary>
        /// PostEditor commits the check box state into the row before the focused row is read.
        /// </summary>
        private void repoCheckEditRollBack_CheckedChanged(object sender, EventArgs e)
        {
            dgvMeterRecord.PostEditor();
            DataRow currentRow = dgvMeterRecord.GetFocusedDataRow();

            var GetTotalValutPractice = GetTotalValue(currentRow);


        }

        /// <summary>
        /// Default footer formats, replaced by SetLang; {0} receives the meter count and the
        /// incomplete count.
        /// </summary>
        string SummaryMeterTotalString = "Meter total :{0}";

        string SummaryIncomplateString = "Incomplete :{0}";
        /// <summary>
        /// Replaces any summaries on the current and total columns with one custom summary each;
        /// their FieldName strings, item_count and item_incomplete, are tags the two handlers
        /// switch on, not data fields.
        /// </summary>
        private void AddCustomSummaryTotalUnit()
        {
            this.col_current.Summary.Clear();
            this.col_total_unit.Summary.Clear();

            this.col_current.Summary.Add(SummaryItemType.Custom, "item_count");
            this.col_total_unit.Summary.Add(SummaryItemType.Custom, "item_incomplete");
            this.dgvMeterRecord.CustomSummaryCalculate += DgvMeterRecord_CustomSummaryCalculate;
            this.dgvMeterRecord.CustomDrawFooterCell += DgvMeterRecord_CustomDrawFooterCell;
        }

        /// <summary>
        /// The incomplete figure turns red while IncompleteValue is above zero, the meter count
        /// stays black, and other footer cells keep their default look.
        /// </summary>
        private void DgvMeterRecord_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            string FieldName = e.Column.SummaryItem.FieldName;

            switch (FieldName)
            {
                case "item_count":
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case "item_incomplete":
                    if (IncompleteValue > 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// item_count shows all rows of dtMeterRecord, regardless of any find-panel filter.
        /// item_incomplete recounts and stores IncompleteValue as a side effect, the value
        /// btnSave_Click checks.
        /// </summary>
        private void DgvMeterRecord_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            string FieldName = (e.Item as GridColumnSummaryItem).FieldName;

            switch (FieldName)
            {
                case "item_count":
                    string MeterRecordTotal = string.Format(SummaryMeterTotalString, dtMeterRecord.Rows.Count);
                    e.TotalValue = MeterRecordTotal; break;
                case "item_incomplete":
                    //Calculate Inconplate Value
                    //High LimitValue
                    IncompleteValue = CalculateIncompleteValue(0, Total_LimitValue);
                    string Incomplate = string.Format(SummaryIncomplateString, IncompleteValue);
                    e.TotalValue = Incomplate;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Counts rows whose total_value lies outside CheckUnderValue to CheckOverValue, both ends
        /// counting as valid. With 0 and a limit of 20000, totals -5, 0, 100, 20000 and 25000 give
        /// 2; an empty table gives 0.
        /// </summary>
        private int CalculateIncompleteValue(decimal CheckUnderValue, decimal CheckOverValue)
        {
            int TotalValueAllMeter = 0;
            foreach (DataRow row in dtMeterRecord.Rows)
            {
                decimal TotalValue = Convert.ToDecimal(row["total_value"]);

                if (TotalValue < CheckUnderValue || TotalValue > CheckOverValue) // Not in Range
                {
                    TotalValueAllMeter += 1;
                }
            }

            return TotalValueAllMeter;
        }

        /// <summary>
        /// Neither value validator cancels; each only reports the current validity to the main menu
        /// toggle.
        /// </summary>
        private void repoTextEditBeginValue_Validating(object sender, CancelEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        private void repoTextEditEndValue_Validating(object sender, CancelEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }
        /// <summary>
        /// Busy states Load, Save, Import and Export disable the main menu, both button panels, the
        /// grid and the begin shift-all button; any other value, such as Default, enables them all.
        /// Individual button states are not restored here; the completion handlers set them
        /// afterwards.
        /// </summary>
        private void SetGUI(string state)
        {
            //-- Import/Export/Load/Save --//
            if (state == "Load" || state == "Save" || state == "Import" || state == "Export")
            {
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                this.pnlConfirmBtnGroup.Enabled = false;
                this.panelControlTop.Enabled = false;
                dgcMeterRecord.Enabled = false;
                btnShiftEndToBeginAll.Enabled = false;
            }
            else //-- Default --//
            {
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                this.pnlConfirmBtnGroup.Enabled = true;
                this.panelControlTop.Enabled = true;
                dgcMeterRecord.Enabled = true;
                btnShiftEndToBeginAll.Enabled = true;
            }
            //-----------------------------//
        }

        /// <summary>
        /// Only the begin and end value columns are checked, with DLMSUtil.ValidateValue and the
        /// EditMask from the config; a failing value keeps the editor invalid and disables the main
        /// menu, a passing one re-enables it. Other columns pass through unchanged.
        /// </summary>
        private void dgvMeterRecord_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow currentRow = dgvMeterRecord.GetFocusedDataRow();
            string EditMask = TextEditEditMask;

            if (dgvMeterRecord.FocusedColumn == col_previous || dgvMeterRecord.FocusedColumn == col_current)
            {
                if (DLMSUtil.ValidateValue(e.Value.ToString(), EditMask))
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    e.Valid = true;
                }
                else
                {
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    e.Valid = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Any change typed into a value editor disables the main menu until validation re-enables
        /// it.
        /// </summary>
        private void repoTextEditBeginValue_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        private void repoTextEditEndValue_EditValueChanged(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        /// <summary>
        /// Incomplete-meter count from the last footer calculation; read by the save check and by
        /// the footer colouring.
        /// </summary>
        private int IncompleteValue;

        /// <summary>
        /// Blocking the decimal point keeps typed values whole numbers, in line with the import,
        /// which keeps only the integer part of value1.
        /// </summary>
        private void repoTextEditBeginValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // stops the character from being entered into the control since it is non-numerical
                e.Handled = true;
            }
        }

        private void repoTextEditEndValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // stops the character from being entered into the control since it is non-numerical
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the component container when disposing explicitly, then the base control.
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
        /// Lays out a top panel with import and export, a filling grid panel holding the progress
        /// control and the two shift-all buttons, and a bottom panel with the history look-up and
        /// the edit, save and cancel buttons; it also binds each grid column to its data field and
        /// wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2410_MeterRecord));
            this.dgcMeterRecord = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_from_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditBeginDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_to_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditBeginValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_shift_end_to_begin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoButtonEditShiftEndToBegin = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_current = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditEndValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_total_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_rollback_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEditRollBack = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_shift_latest_to_end = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoButtonEditShiftLastestToEnd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_lastet_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditLatestDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_latest_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_month_of = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditMonthOf = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_tamper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_auto_synctime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpEditAutoSynctime = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlConfirmBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.labelSelectHistory = new System.Windows.Forms.Label();
            this.lookUpEditHistoryList = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlDataGrid = new DevExpress.XtraEditors.PanelControl();
            this.progressControlImportExportSave = new ProgressControl();
            this.btnShiftLastestToEndAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnShiftEndToBeginAll = new DevExpress.XtraEditors.SimpleButton();
            this.col_bluetooth_address = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditBeginDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditBeginValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftEndToBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditEndValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditRollBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftLastestToEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLatestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLatestDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMonthOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMonthOf.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditAutoSynctime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).BeginInit();
            this.pnlConfirmBtnGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistoryList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDataGrid)).BeginInit();
            this.panelControlDataGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgcMeterRecord
            // 
            this.dgcMeterRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterRecord.Location = new System.Drawing.Point(0, 0);
            this.dgcMeterRecord.MainView = this.dgvMeterRecord;
            this.dgcMeterRecord.Name = "dgcMeterRecord";
            this.dgcMeterRecord.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoButtonEditShiftEndToBegin,
            this.repoButtonEditShiftLastestToEnd,
            this.repoDateEditBeginDate,
            this.repoTextEditBeginValue,
            this.repoDateEditEndDate,
            this.repoTextEditEndValue,
            this.repoDateEditLatestDate,
            this.repoLookUpEditAutoSynctime,
            this.repoDateEditMonthOf,
            this.repoCheckEditRollBack});
            this.dgcMeterRecord.Size = new System.Drawing.Size(1174, 413);
            this.dgcMeterRecord.TabIndex = 39;
            this.dgcMeterRecord.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterRecord,
            this.gridView1,
            this.gridView2,
            this.gridView3});
            this.dgcMeterRecord.Load += new System.EventHandler(this.dgcMeterRecord_Load);
            this.dgcMeterRecord.Resize += new System.EventHandler(this.dgcMeterRecord_Resize);
            // 
            // dgvMeterRecord
            // 
            this.dgvMeterRecord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_number,
            this.col_meter_id,
            this.col_meter_name,
            this.col_meter_serial,
            this.col_from_date,
            this.col_to_date,
            this.col_previous,
            this.col_shift_end_to_begin,
            this.col_current,
            this.col_total_unit,
            this.col_rollback_status,
            this.col_shift_latest_to_end,
            this.col_lastet_date,
            this.col_latest_value,
            this.col_month_of,
            this.col_tamper,
            this.col_auto_synctime,
            this.col_bluetooth_address});
            this.dgvMeterRecord.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterRecord.GridControl = this.dgcMeterRecord;
            this.dgvMeterRecord.Name = "dgvMeterRecord";
            this.dgvMeterRecord.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterRecord.OptionsFind.AlwaysVisible = true;
            this.dgvMeterRecord.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterRecord.OptionsFind.ShowClearButton = false;
            this.dgvMeterRecord.OptionsFind.ShowCloseButton = false;
            this.dgvMeterRecord.OptionsFind.ShowFindButton = false;
            this.dgvMeterRecord.OptionsHint.ShowCellHints = false;
            this.dgvMeterRecord.OptionsHint.ShowFooterHints = false;
            this.dgvMeterRecord.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterRecord.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterRecord.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterRecord.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterRecord.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterRecord.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterRecord.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMeterRecord.OptionsSelection.MultiSelect = true;
            this.dgvMeterRecord.OptionsView.ShowDetailButtons = false;
            this.dgvMeterRecord.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterRecord.OptionsView.ShowFooter = true;
            this.dgvMeterRecord.OptionsView.ShowGroupPanel = false;
            this.dgvMeterRecord.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvMeterRecord_RowCellStyle);
            this.dgvMeterRecord.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgvMeterRecord_ColumnWidthChanged);
            this.dgvMeterRecord.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMeterRecord_CellValueChanged);
            this.dgvMeterRecord.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvMeterRecord_ValidatingEditor);
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "no";
            this.col_number.MaxWidth = 75;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.AllowFocus = false;
            this.col_number.OptionsColumn.ReadOnly = true;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 0;
            // 
            // col_meter_id
            // 
            this.col_meter_id.Caption = "Meter ID";
            this.col_meter_id.FieldName = "id";
            this.col_meter_id.Name = "col_meter_id";
            // 
            // col_meter_name
            // 
            this.col_meter_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_name.Caption = "Meter Name";
            this.col_meter_name.FieldName = "meter_name";
            this.col_meter_name.Name = "col_meter_name";
            this.col_meter_name.OptionsColumn.AllowEdit = false;
            this.col_meter_name.OptionsColumn.AllowFocus = false;
            this.col_meter_name.OptionsColumn.ReadOnly = true;
            this.col_meter_name.Visible = true;
            this.col_meter_name.VisibleIndex = 1;
            this.col_meter_name.Width = 91;
            // 
            // col_meter_serial
            // 
            this.col_meter_serial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.Caption = "Meter Serial";
            this.col_meter_serial.FieldName = "meter_serial";
            this.col_meter_serial.Name = "col_meter_serial";
            this.col_meter_serial.OptionsColumn.AllowEdit = false;
            this.col_meter_serial.OptionsColumn.AllowFocus = false;
            this.col_meter_serial.OptionsColumn.ReadOnly = true;
            this.col_meter_serial.Visible = true;
            this.col_meter_serial.VisibleIndex = 2;
            this.col_meter_serial.Width = 91;
            // 
            // col_from_date
            // 
            this.col_from_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_from_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_from_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_from_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_from_date.Caption = "From Date";
            this.col_from_date.ColumnEdit = this.repoDateEditBeginDate;
            this.col_from_date.FieldName = "from_date";
            this.col_from_date.Name = "col_from_date";
            this.col_from_date.Visible = true;
            this.col_from_date.VisibleIndex = 3;
            this.col_from_date.Width = 91;
            // 
            // repoDateEditBeginDate
            // 
            this.repoDateEditBeginDate.AutoHeight = false;
            this.repoDateEditBeginDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditBeginDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditBeginDate.DisplayFormat.FormatString = "dd'/'MM'/'yyyy";
            this.repoDateEditBeginDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditBeginDate.EditFormat.FormatString = "dd'/'MM'/'yyyy";
            this.repoDateEditBeginDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditBeginDate.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.repoDateEditBeginDate.Name = "repoDateEditBeginDate";
            this.repoDateEditBeginDate.Validating += new System.ComponentModel.CancelEventHandler(this.repoDateEditBeginDate_Validating);
            // 
            // col_to_date
            // 
            this.col_to_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_to_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_to_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_to_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_to_date.Caption = "To Date";
            this.col_to_date.ColumnEdit = this.repoDateEditEndDate;
            this.col_to_date.FieldName = "to_date";
            this.col_to_date.Name = "col_to_date";
            this.col_to_date.Visible = true;
            this.col_to_date.VisibleIndex = 4;
            this.col_to_date.Width = 91;
            // 
            // repoDateEditEndDate
            // 
            this.repoDateEditEndDate.AutoHeight = false;
            this.repoDateEditEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditEndDate.DisplayFormat.FormatString = "dd'/'MM'/'yyyy";
            this.repoDateEditEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditEndDate.EditFormat.FormatString = "dd'/'MM'/'yyyy";
            this.repoDateEditEndDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditEndDate.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.repoDateEditEndDate.Name = "repoDateEditEndDate";
            this.repoDateEditEndDate.Validating += new System.ComponentModel.CancelEventHandler(this.repoDateEditEndDate_Validating);
            // 
            // col_previous
            // 
            this.col_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_previous.Caption = "Previous Value";
            this.col_previous.ColumnEdit = this.repoTextEditBeginValue;
            this.col_previous.FieldName = "previous";
            this.col_previous.Name = "col_previous";
            this.col_previous.Visible = true;
            this.col_previous.VisibleIndex = 5;
            this.col_previous.Width = 91;
            // 
            // repoTextEditBeginValue
            // 
            this.repoTextEditBeginValue.AutoHeight = false;
            this.repoTextEditBeginValue.DisplayFormat.FormatString = "0.00";
            this.repoTextEditBeginValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoTextEditBeginValue.EditFormat.FormatString = "0.00";
            this.repoTextEditBeginValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoTextEditBeginValue.Name = "repoTextEditBeginValue";
            this.repoTextEditBeginValue.EditValueChanged += new System.EventHandler(this.repoTextEditBeginValue_EditValueChanged);
            this.repoTextEditBeginValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repoTextEditBeginValue_KeyPress);
            this.repoTextEditBeginValue.Validating += new System.ComponentModel.CancelEventHandler(this.repoTextEditBeginValue_Validating);
            // 
            // col_shift_end_to_begin
            // 
            this.col_shift_end_to_begin.AppearanceHeader.Options.UseTextOptions = true;
            this.col_shift_end_to_begin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_shift_end_to_begin.Caption = "Begin << End";
            this.col_shift_end_to_begin.ColumnEdit = this.repoButtonEditShiftEndToBegin;
            this.col_shift_end_to_begin.Name = "col_shift_end_to_begin";
            this.col_shift_end_to_begin.Visible = true;
            this.col_shift_end_to_begin.VisibleIndex = 6;
            this.col_shift_end_to_begin.Width = 91;
            // 
            // repoButtonEditShiftEndToBegin
            // 
            this.repoButtonEditShiftEndToBegin.Appearance.BackColor = System.Drawing.Color.Azure;
            this.repoButtonEditShiftEndToBegin.Appearance.Options.UseBackColor = true;
            this.repoButtonEditShiftEndToBegin.AutoHeight = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Azure;
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.repoButtonEditShiftEndToBegin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repoButtonEditShiftEndToBegin.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repoButtonEditShiftEndToBegin.Name = "repoButtonEditShiftEndToBegin";
            this.repoButtonEditShiftEndToBegin.ReadOnly = true;
            this.repoButtonEditShiftEndToBegin.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repoButtonEditShiftEndToBegin.Click += new System.EventHandler(this.repoButtonEditShiftEndToBegin_Click);
            // 
            // col_current
            // 
            this.col_current.AppearanceCell.Options.UseTextOptions = true;
            this.col_current.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_current.AppearanceHeader.Options.UseTextOptions = true;
            this.col_current.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_current.Caption = "Current Value";
            this.col_current.ColumnEdit = this.repoTextEditEndValue;
            this.col_current.FieldName = "current";
            this.col_current.MinWidth = 120;
            this.col_current.Name = "col_current";
            this.col_current.Visible = true;
            this.col_current.VisibleIndex = 7;
            this.col_current.Width = 150;
            // 
            // repoTextEditEndValue
            // 
            this.repoTextEditEndValue.AutoHeight = false;
            this.repoTextEditEndValue.DisplayFormat.FormatString = "0.00";
            this.repoTextEditEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoTextEditEndValue.EditFormat.FormatString = "0.00";
            this.repoTextEditEndValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoTextEditEndValue.Name = "repoTextEditEndValue";
            this.repoTextEditEndValue.EditValueChanged += new System.EventHandler(this.repoTextEditEndValue_EditValueChanged);
            this.repoTextEditEndValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repoTextEditEndValue_KeyPress);
            this.repoTextEditEndValue.Validating += new System.ComponentModel.CancelEventHandler(this.repoTextEditEndValue_Validating);
            // 
            // col_total_unit
            // 
            this.col_total_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_total_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_total_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_unit.Caption = "Total Value";
            this.col_total_unit.FieldName = "total_value";
            this.col_total_unit.MinWidth = 120;
            this.col_total_unit.Name = "col_total_unit";
            this.col_total_unit.OptionsColumn.AllowEdit = false;
            this.col_total_unit.OptionsColumn.AllowFocus = false;
            this.col_total_unit.OptionsColumn.ReadOnly = true;
            this.col_total_unit.Visible = true;
            this.col_total_unit.VisibleIndex = 8;
            this.col_total_unit.Width = 150;
            // 
            // col_rollback_status
            // 
            this.col_rollback_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_rollback_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_rollback_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_rollback_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_rollback_status.Caption = "Roll Back";
            this.col_rollback_status.ColumnEdit = this.repoCheckEditRollBack;
            this.col_rollback_status.FieldName = "rollback_status";
            this.col_rollback_status.Name = "col_rollback_status";
            this.col_rollback_status.Visible = true;
            this.col_rollback_status.VisibleIndex = 9;
            this.col_rollback_status.Width = 81;
            // 
            // repoCheckEditRollBack
            // 
            this.repoCheckEditRollBack.AutoHeight = false;
            this.repoCheckEditRollBack.Caption = "Check";
            this.repoCheckEditRollBack.Name = "repoCheckEditRollBack";
            this.repoCheckEditRollBack.CheckedChanged += new System.EventHandler(this.repoCheckEditRollBack_CheckedChanged);
            // 
            // col_shift_latest_to_end
            // 
            this.col_shift_latest_to_end.AppearanceHeader.Options.UseTextOptions = true;
            this.col_shift_latest_to_end.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_shift_latest_to_end.Caption = "End << Latest";
            this.col_shift_latest_to_end.ColumnEdit = this.repoButtonEditShiftLastestToEnd;
            this.col_shift_latest_to_end.Name = "col_shift_latest_to_end";
            // 
            // repoButtonEditShiftLastestToEnd
            // 
            this.repoButtonEditShiftLastestToEnd.AutoHeight = false;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Lavender;
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.repoButtonEditShiftLastestToEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repoButtonEditShiftLastestToEnd.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repoButtonEditShiftLastestToEnd.Name = "repoButtonEditShiftLastestToEnd";
            this.repoButtonEditShiftLastestToEnd.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repoButtonEditShiftLastestToEnd.Click += new System.EventHandler(this.repoButtonEditShiftLastestToEnd_Click);
            // 
            // col_lastet_date
            // 
            this.col_lastet_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lastet_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lastet_date.Caption = "Latest Date";
            this.col_lastet_date.ColumnEdit = this.repoDateEditLatestDate;
            this.col_lastet_date.FieldName = "read_datetime";
            this.col_lastet_date.Name = "col_lastet_date";
            this.col_lastet_date.OptionsColumn.AllowEdit = false;
            this.col_lastet_date.OptionsColumn.AllowFocus = false;
            this.col_lastet_date.OptionsColumn.ReadOnly = true;
            // 
            // repoDateEditLatestDate
            // 
            this.repoDateEditLatestDate.AutoHeight = false;
            this.repoDateEditLatestDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLatestDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLatestDate.DisplayFormat.FormatString = "dd'/'MM'/'yyyy";
            this.repoDateEditLatestDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditLatestDate.EditFormat.FormatString = "dd'/'MM'/'yyyy";
            this.repoDateEditLatestDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditLatestDate.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.repoDateEditLatestDate.Name = "repoDateEditLatestDate";
            // 
            // col_latest_value
            // 
            this.col_latest_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_latest_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_latest_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_latest_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_latest_value.Caption = "Lastest Value";
            this.col_latest_value.FieldName = "value3";
            this.col_latest_value.Name = "col_latest_value";
            this.col_latest_value.OptionsColumn.AllowEdit = false;
            this.col_latest_value.OptionsColumn.AllowFocus = false;
            this.col_latest_value.OptionsColumn.ReadOnly = true;
            // 
            // col_month_of
            // 
            this.col_month_of.Caption = "Month Of";
            this.col_month_of.ColumnEdit = this.repoDateEditMonthOf;
            this.col_month_of.FieldName = "month_of";
            this.col_month_of.Name = "col_month_of";
            // 
            // repoDateEditMonthOf
            // 
            this.repoDateEditMonthOf.AutoHeight = false;
            this.repoDateEditMonthOf.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditMonthOf.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditMonthOf.Name = "repoDateEditMonthOf";
            // 
            // col_tamper
            // 
            this.col_tamper.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tamper.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper.Caption = "Tamper";
            this.col_tamper.FieldName = "noti_text";
            this.col_tamper.Name = "col_tamper";
            this.col_tamper.OptionsColumn.AllowEdit = false;
            this.col_tamper.OptionsColumn.AllowFocus = false;
            this.col_tamper.OptionsColumn.ReadOnly = true;
            this.col_tamper.Visible = true;
            this.col_tamper.VisibleIndex = 10;
            this.col_tamper.Width = 91;
            // 
            // col_auto_synctime
            // 
            this.col_auto_synctime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_auto_synctime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_auto_synctime.Caption = "Auto Syntime";
            this.col_auto_synctime.ColumnEdit = this.repoLookUpEditAutoSynctime;
            this.col_auto_synctime.FieldName = "auto_sync_time";
            this.col_auto_synctime.MaxWidth = 100;
            this.col_auto_synctime.Name = "col_auto_synctime";
            this.col_auto_synctime.OptionsColumn.AllowEdit = false;
            this.col_auto_synctime.OptionsColumn.AllowFocus = false;
            this.col_auto_synctime.OptionsColumn.ReadOnly = true;
            this.col_auto_synctime.Visible = true;
            this.col_auto_synctime.VisibleIndex = 11;
            this.col_auto_synctime.Width = 92;
            // 
            // repoLookUpEditAutoSynctime
            // 
            this.repoLookUpEditAutoSynctime.AutoHeight = false;
            this.repoLookUpEditAutoSynctime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditAutoSynctime.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("synctime_id", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("synctime_descript", "Description")});
            this.repoLookUpEditAutoSynctime.DisplayMember = "synctime_descript";
            this.repoLookUpEditAutoSynctime.Name = "repoLookUpEditAutoSynctime";
            this.repoLookUpEditAutoSynctime.ValueMember = "synctime_id";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgcMeterRecord;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgcMeterRecord;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgcMeterRecord;
            this.gridView3.Name = "gridView3";
            // 
            // pnlConfirmBtnGroup
            // 
            this.pnlConfirmBtnGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfirmBtnGroup.Appearance.Options.UseBackColor = true;
            this.pnlConfirmBtnGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConfirmBtnGroup.Controls.Add(this.labelSelectHistory);
            this.pnlConfirmBtnGroup.Controls.Add(this.lookUpEditHistoryList);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnCancel);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnEdit);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnSave);
            this.pnlConfirmBtnGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConfirmBtnGroup.Location = new System.Drawing.Point(0, 479);
            this.pnlConfirmBtnGroup.Name = "pnlConfirmBtnGroup";
            this.pnlConfirmBtnGroup.Size = new System.Drawing.Size(1174, 66);
            this.pnlConfirmBtnGroup.TabIndex = 41;
            // 
            // labelSelectHistory
            // 
            this.labelSelectHistory.Location = new System.Drawing.Point(11, 25);
            this.labelSelectHistory.Name = "labelSelectHistory";
            this.labelSelectHistory.Size = new System.Drawing.Size(153, 17);
            this.labelSelectHistory.TabIndex = 24;
            this.labelSelectHistory.Text = "Select Begin from History:";
            this.labelSelectHistory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lookUpEditHistoryList
            // 
            this.lookUpEditHistoryList.Location = new System.Drawing.Point(170, 22);
            this.lookUpEditHistoryList.Name = "lookUpEditHistoryList";
            this.lookUpEditHistoryList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditHistoryList.Properties.NullText = "";
            this.lookUpEditHistoryList.Properties.ShowFooter = false;
            this.lookUpEditHistoryList.Size = new System.Drawing.Size(215, 20);
            this.lookUpEditHistoryList.TabIndex = 23;
            this.lookUpEditHistoryList.EditValueChanged += new System.EventHandler(this.lookUpEditHistoryList_EditValueChanged);
            this.lookUpEditHistoryList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEditHistoryList_EditValueChanging);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1082, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(86, 56);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(898, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(990, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnImport
            // 
            this.btnImport.Appearance.Options.UseTextOptions = true;
            this.btnImport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImport.Location = new System.Drawing.Point(3, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(86, 56);
            this.btnImport.TabIndex = 22;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // panelControlTop
            // 
            this.panelControlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlTop.Appearance.Options.UseBackColor = true;
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.btnExport);
            this.panelControlTop.Controls.Add(this.btnImport);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 0);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(1174, 66);
            this.panelControlTop.TabIndex = 42;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(1082, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(86, 56);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // panelControlDataGrid
            // 
            this.panelControlDataGrid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlDataGrid.Appearance.Options.UseBackColor = true;
            this.panelControlDataGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDataGrid.Controls.Add(this.progressControlImportExportSave);
            this.panelControlDataGrid.Controls.Add(this.btnShiftLastestToEndAll);
            this.panelControlDataGrid.Controls.Add(this.btnShiftEndToBeginAll);
            this.panelControlDataGrid.Controls.Add(this.dgcMeterRecord);
            this.panelControlDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlDataGrid.Location = new System.Drawing.Point(0, 66);
            this.panelControlDataGrid.Name = "panelControlDataGrid";
            this.panelControlDataGrid.Size = new System.Drawing.Size(1174, 413);
            this.panelControlDataGrid.TabIndex = 43;
            // 
            // progressControlImportExportSave
            // 
            this.progressControlImportExportSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressControlImportExportSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlImportExportSave.ButtonStopText = "Stop";
            this.progressControlImportExportSave.ButtonStopVisible = false;
            this.progressControlImportExportSave.isStop = false;
            this.progressControlImportExportSave.Location = new System.Drawing.Point(232, 150);
            this.progressControlImportExportSave.Name = "progressControlImportExportSave";
            this.progressControlImportExportSave.Size = new System.Drawing.Size(674, 77);
            this.progressControlImportExportSave.TabIndex = 42;
            this.progressControlImportExportSave.Type = ProgressControl.ProgressType.Percentage;
            // 
            // btnShiftLastestToEndAll
            // 
            this.btnShiftLastestToEndAll.Appearance.BackColor = System.Drawing.Color.Lavender;
            this.btnShiftLastestToEndAll.Appearance.Options.UseBackColor = true;
            this.btnShiftLastestToEndAll.Appearance.Options.UseTextOptions = true;
            this.btnShiftLastestToEndAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShiftLastestToEndAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnShiftLastestToEndAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnShiftLastestToEndAll.Location = new System.Drawing.Point(806, 3);
            this.btnShiftLastestToEndAll.Name = "btnShiftLastestToEndAll";
            this.btnShiftLastestToEndAll.Size = new System.Drawing.Size(91, 39);
            this.btnShiftLastestToEndAll.TabIndex = 41;
            this.btnShiftLastestToEndAll.Text = "End << Lastest";
            this.btnShiftLastestToEndAll.Visible = false;
            this.btnShiftLastestToEndAll.Click += new System.EventHandler(this.btnShiftLastestToEndAll_Click);
            // 
            // btnShiftEndToBeginAll
            // 
            this.btnShiftEndToBeginAll.Appearance.BackColor = System.Drawing.Color.Azure;
            this.btnShiftEndToBeginAll.Appearance.Options.UseBackColor = true;
            this.btnShiftEndToBeginAll.Appearance.Options.UseTextOptions = true;
            this.btnShiftEndToBeginAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShiftEndToBeginAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnShiftEndToBeginAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnShiftEndToBeginAll.Location = new System.Drawing.Point(616, 3);
            this.btnShiftEndToBeginAll.Name = "btnShiftEndToBeginAll";
            this.btnShiftEndToBeginAll.Size = new System.Drawing.Size(91, 39);
            this.btnShiftEndToBeginAll.TabIndex = 40;
            this.btnShiftEndToBeginAll.Text = "Begin << End";
            this.btnShiftEndToBeginAll.Click += new System.EventHandler(this.btnShiftEndToBeginAll_Click);
            // 
            // col_bluetooth_address
            // 
            this.col_bluetooth_address.Caption = "BLE MAC Address";
            this.col_bluetooth_address.FieldName = "bluetooth_address";
            this.col_bluetooth_address.Name = "col_bluetooth_address";
            // 
            // SC2410_MeterRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlDataGrid);
            this.Controls.Add(this.panelControlTop);
            this.Controls.Add(this.pnlConfirmBtnGroup);
            this.Name = "SC2410_MeterRecord";
            this.Size = new System.Drawing.Size(1174, 545);
            this.Load += new System.EventHandler(this.SC2410_MeterRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditBeginDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditBeginValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftEndToBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditEndValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditRollBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoButtonEditShiftLastestToEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLatestDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLatestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMonthOf.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMonthOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditAutoSynctime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).EndInit();
            this.pnlConfirmBtnGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistoryList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDataGrid)).EndInit();
            this.panelControlDataGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
