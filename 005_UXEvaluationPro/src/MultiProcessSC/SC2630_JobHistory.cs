/*
 * Shows the multi-process job history in a grid and trims it when it grows past a configured size.
 * LoadJobHistoryList fills a DataTable through SMDatabase and either binds it newest first or,
 * when the row count exceeds the limit from SetMaxJobHistortRow, hands off to a BackgroundWorker
 * that appends the lowest-id rows to a dated CSV file, asks the database to remove them and
 * reloads. The isRemoving flag and the disabled controls keep the refresh button, timer and grid
 * from starting another load until the worker's completion handler clears them and reloads. Auto
 * refresh reloads on a WinForms timer tick: the checkbox attaches or detaches the tick handler,
 * and StartHistoryJobAutoRefreshWhenFocusTab starts or stops the timer. The Load event must run
 * before any load, because it creates the database object.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2630_JobHistory : UserControl
    {

        #region "Deceleration"
        /// <summary>
        /// Created in SC2630_JobHistory_Load, not in the constructor, so a call to
        /// LoadJobHistoryList before the control's Load event finds it null.
        /// </summary>
        SMDatabase SMDB;

        /// <summary>
        /// Holds the most recently loaded history; LoadJobHistoryList replaces it on the UI thread
        /// and RemoveHistoryRows replaces it on the worker thread, and the isRemoving gate keeps
        /// those two from running together.
        /// </summary>
        DataTable DtbSourceJobHistoryDetail;

        /// <summary>
        /// True from the moment a trim is started until its completion handler runs; while it is
        /// set, LoadJobHistoryList does nothing, so button clicks and timer ticks cannot start a
        /// second trim.
        /// </summary>
        bool isRemoving = false;
        /// <summary>
        /// Row limit and trim size both stay 0 until SetMaxJobHistortRow is called;
        /// LoadJobHistoryList binds or trims only when the limit is positive.
        /// </summary>
        int maxJobHistortRowConfig;
        int numRemoveRowConfig;

        /// <summary>
        /// Mirrors the auto refresh checkbox; GetHistoryJobAutoRefreshConfig may set it before the
        /// control loads, and SetInitHistoryJobAutoRefresh then pushes it into the checkbox.
        /// </summary>
        public bool _isAutoRefresh = false;
        #endregion

        public SC2630_JobHistory()
        {
            InitializeComponent();
        }

        #region"Method Help"
        public void LoadJobHistoryList()
        {
            // Skipped entirely while a trim is running; the completion handler clears the flag and
            // then calls this method again.
            if (isRemoving == false)
            {
                // The column names must match the grid columns' FieldName values and the fields
                // RemoveHistoryRows reads; jobHistoryId has no grid column but drives both sort
                // orders and the trim.
                DtbSourceJobHistoryDetail = new DataTable();
                DtbSourceJobHistoryDetail.Columns.Add("number", typeof(int));
                DtbSourceJobHistoryDetail.Columns.Add("jobHistoryId", typeof(int));
                DtbSourceJobHistoryDetail.Columns.Add("jobId", typeof(int));
                DtbSourceJobHistoryDetail.Columns.Add("jobName", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("jobType", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("jobFullFilePath", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("jobFilePath", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("jobExecuteTime", typeof(DateTime));
                DtbSourceJobHistoryDetail.Columns.Add("jobStatus", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("jobStartTime", typeof(DateTime));
                DtbSourceJobHistoryDetail.Columns.Add("jobFinishTime", typeof(DateTime));
                DtbSourceJobHistoryDetail.Columns.Add("jobFinishDetail", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("meterName", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("meterGroup", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("meterIp", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("meterPort", typeof(int));
                DtbSourceJobHistoryDetail.Columns.Add("meterRemark1", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("meterRemark2", typeof(string));
                DtbSourceJobHistoryDetail.Columns.Add("meterRemark3", typeof(string));

                DtbSourceJobHistoryDetail.Clear();
                // Passes the empty schema and the current authorization level from SC2000_Main to
                // SMDatabase, and keeps whatever table it returns.
                DtbSourceJobHistoryDetail = SMDB.LoadJobHistoryList(DtbSourceJobHistoryDetail, SC2000_Main.AuthorizeLevel);

                if (maxJobHistortRowConfig > 0)
                {
                    // Example: with a limit of 1000, loading 1050 rows takes the trim path, while
                    // exactly 1000 rows are bound as they are.
                    if (DtbSourceJobHistoryDetail.Rows.Count > maxJobHistortRowConfig)
                    {
                        // The grid is not rebound on this path, so RowCountChanged does not update
                        // the label; it is set here to show the over-limit count.
                        lblNumHistoryJob.Text = DtbSourceJobHistoryDetail.Rows.Count.ToString();
                        BackgroundWorker removeHistoryJobWorker = new BackgroundWorker();
                        removeHistoryJobWorker.DoWork += new DoWorkEventHandler(removeHistoryJobWorker_DoWork);
                        removeHistoryJobWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(removeHistoryJobWorker_RunWorkerCompleted);
                        // The completion handler is posted back through the UI message loop, so it
                        // cannot run before the flags and disabled controls below are in place.
                        removeHistoryJobWorker.RunWorkerAsync();
                        pgbControl.SetProressMessage("Remove old history job...");
                        pgbControl.Show();
                        pgbControl.StartMarqueeProgress();
                        dgcJobHistory.Enabled = false;
                        chkAutoRefresh.Enabled = false;
                        btnReHistory.Enabled = false;
                        isRemoving = true;
                        return;
                    }
                    else
                    {
                        DataView dvS = DtbSourceJobHistoryDetail.DefaultView;
                        // Sorting by jobHistoryId descending and copying with ToTable puts the
                        // highest id in the first grid row.
                        dvS.Sort = "jobHistoryId DESC ";
                        DtbSourceJobHistoryDetail = dvS.ToTable();

                        dgcJobHistory.DataSource = DtbSourceJobHistoryDetail;
                        // Drops any grouping applied to the view so the reloaded rows are shown
                        // flat.
                        dgvJobHistory.ClearGrouping();
                    }
                }
            }
        }

        private void btnReHistory_Click(object sender, EventArgs e)
        {
            // The load runs on the UI thread; when it starts a trim it returns at once, so the
            // cursor is reset while the worker is still running.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            LoadJobHistoryList();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only stores the values; they take effect on the next LoadJobHistoryList, and only when
        /// the limit is positive.
        /// </summary>
        public void SetMaxJobHistortRow(int _maxJobHistortRow, int _numRemoveRow)
        {
            maxJobHistortRowConfig = _maxJobHistortRow;
            numRemoveRowConfig = _numRemoveRow;
        }

        /// <summary>
        /// Runs on the worker thread: sorts the loaded table by ascending jobHistoryId, writes the
        /// first _numRemoveRow rows to a CSV backup, passes that count to SMDatabase and reloads.
        /// If _numRemoveRow exceeds the loaded row count, Rows[i] throws inside the loop, before
        /// any folder, file or database change, and the exception reaches the completion handler as
        /// e.Error.
        /// </summary>
        private void RemoveHistoryRows(int _numRemoveRow)
        {
            StringBuilder csv = new StringBuilder();

            //Sort Rows
            DataView dvS = DtbSourceJobHistoryDetail.DefaultView;
            dvS.Sort = "jobHistoryId ASC ";
            DtbSourceJobHistoryDetail = dvS.ToTable();

            // Each backup block starts with a timestamp line in day/month/year order and the row
            // count, followed by a column header line; the number and jobFullFilePath columns are
            // not written.
            csv.Append(string.Format("Time: {0}" + ">>>" + " BackUp History Job: {1} Rows" + Environment.NewLine,
                                        DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US")),
                                        _numRemoveRow));
            csv.Append("jobHistoryId,jobId,jobName,jobType,jobFilePath,jobExecuteTime,jobStatus,jobStartTime,jobFinishTime,jobFinishDetail,meterName,meterGroup,meterIp,meterPort,meterRemark1,meterRemark2,meterRemark3" + Environment.NewLine);

            for (int i = 0; i < _numRemoveRow; i++)
            {
                // Keeps only the first and last backslash-separated parts: "C:\Jobs\A\run.xml"
                // becomes "C:\...\run.xml", and a value with no backslash such as "run.xml"
                // becomes "run.xml\...\run.xml".
                string[] jobFilePath = DtbSourceJobHistoryDetail.Rows[i]["jobFilePath"].ToString().Split('\\');
                int index = jobFilePath.Count() - 1;
                string folderJobFilePath = jobFilePath[0] + "\\...\\" + jobFilePath[index];
                // A group value of 3 is written as "Group3".
                string meterGroup = "Group" + DtbSourceJobHistoryDetail.Rows[i]["meterGroup"].ToString();
                csv.Append(DtbSourceJobHistoryDetail.Rows[i]["jobHistoryId"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobId"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobName"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobType"].ToString() + "," +
                            folderJobFilePath + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobExecuteTime"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobStatus"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobStartTime"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobFinishTime"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["jobFinishDetail"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["meterName"].ToString() + "," +
                            meterGroup + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["meterIp"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["meterPort"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["meterRemark1"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["meterRemark2"].ToString() + "," +
                            DtbSourceJobHistoryDetail.Rows[i]["meterRemark3"].ToString() + Environment.NewLine);
            }

            // The database rows are removed only after every CSV line has been built and the file
            // has been written, so an I/O failure below leaves the rows in the database.
            string csvString = csv.ToString();

            //Set Folder Path
            string folderPath = string.Format("{0}SM Multi Process Job History Log\\", AppDomain.CurrentDomain.BaseDirectory);
            // Backups go under the application folder, in one subfolder per month (yyyyMM) and one
            // file per day (yyyyMMdd), so several trims on the same day land in the same file.
            string subFolderName = string.Format("{0}\\", DateTime.Now.ToString("yyyyMM", new CultureInfo("en-US")));

            string filePath = "MultiProcessJobHistory_Log" + string.Format("_{0}.csv", DateTime.Now.ToString("yyyyMMdd", new CultureInfo("en-US")));

            if (Directory.Exists(folderPath + subFolderName) == false)
            {
                // CreateDirectory also creates the parent log folder when that is missing.
                Directory.CreateDirectory(folderPath + subFolderName);
            }

            // Create and write the csv file
            using (StreamWriter file = new StreamWriter(folderPath + subFolderName + filePath, true, Encoding.UTF8))
            {
                // The writer opens in append mode, and WriteLine adds a newline after text that
                // already ends with one, so successive blocks are separated by a blank line.
                file.WriteLine(csvString);
            }

            // Only the count is passed; which rows SMDatabase deletes is decided there.
            SMDB.RemoveJobHistory(_numRemoveRow);

            DtbSourceJobHistoryDetail.Clear();
            // This reload stays in the field only; the completion handler's call to
            // LoadJobHistoryList on the UI thread is what rebinds the grid.
            DtbSourceJobHistoryDetail = SMDB.LoadJobHistoryList(DtbSourceJobHistoryDetail, SC2000_Main.AuthorizeLevel);
        }
        #endregion

        #region"BackgroundWorker"

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls; BackgroundWorker captures
        /// any exception and delivers it as e.Error.
        /// </summary>
        private void removeHistoryJobWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RemoveHistoryRows(numRemoveRowConfig);
        }

        private void removeHistoryJobWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared first because LoadJobHistoryList returns early while the flag is set; on
            // failure the message is shown and the grid keeps its previous contents.
            isRemoving = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Remove old history job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                LoadJobHistoryList();
            }
            pgbControl.Hide();
            dgcJobHistory.Enabled = true;
            chkAutoRefresh.Enabled = true;
            btnReHistory.Enabled = true;
        }
        #endregion

        #region"Method Help"
        private void dgvJobHistory_RowCountChanged(object sender, EventArgs e)
        {
            // DataRowCount counts data rows, not group rows, so the label stays a record count
            // when grouping is on.
            lblNumHistoryJob.Text = dgvJobHistory.DataRowCount.ToString();
        }

        /// <summary>
        /// Changes column captions only; field bindings and column order are unchanged, and
        /// col_NoJob and col_FullFilePath keep their designer captions.
        /// </summary>
        public void SetTableHeader(string headerJobId,string headerJobName,string headerJobType,string headerFilePath,string headerExecuteTime,
                                    string headerStartTime,string headerFinishTime,string headerStatus, string headerDetail,
                                    string headerMeterGroup,string headerMeterName,string headerMeterIp,string headerMeterPort,
                                    string headerRemark1,string headerRemark2,string headerRemark3)
        {
            col_JobID.Caption = headerJobId;
            col_JobName.Caption = headerJobName;
            col_JobType.Caption = headerJobType;
            col_FilePath.Caption = headerFilePath;
            col_ExecuteTime.Caption = headerExecuteTime;
            col_StartTime.Caption = headerStartTime;
            col_FinishTime.Caption = headerFinishTime;
            col_Status.Caption = headerStatus;
            col_FinishDetail.Caption = headerDetail;
            col_MeterGroup.Caption = headerMeterGroup;
            col_MeterName.Caption = headerMeterName;
            col_IPAdress.Caption = headerMeterIp;
            col_Port.Caption = headerMeterPort;
            col_Remark1.Caption = headerRemark1;
            col_Remark2.Caption = headerRemark2;
            col_Remark3.Caption = headerRemark3;
        }

        public bool isAutoRefresh
        {
            get { return _isAutoRefresh; }
        }
        #endregion

        #region"Events"
        /// <summary>
        /// The designer already subscribes timerAutoRefresh_Tick once; each check adds one more
        /// subscription and each uncheck removes one, and CheckedChanged fires only when the value
        /// actually changes.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoRefresh.Checked == true)
            {
                _isAutoRefresh = true;
                // Example: GetHistoryJobAutoRefreshConfig removes the designer's subscription (1
                // to 0), then checking adds one (0 to 1), so each tick reloads once; without that
                // earlier removal, checking leaves two subscriptions and each tick loads twice.
                timerAutoRefresh.Tick += new EventHandler(timerAutoRefresh_Tick);
            }
            else
            {
                _isAutoRefresh = false;
                timerAutoRefresh.Tick -= new EventHandler(timerAutoRefresh_Tick);
            }
        }

        private void timerAutoRefresh_Tick(object sender, EventArgs e)
        {
            // During a trim this load is skipped by the isRemoving check.
            LoadJobHistoryList();
        }
        #endregion

        #region"Method Funtion Main"
        /// <summary>
        /// The interval is in milliseconds and replaces the designer's 60000; the WinForms timer
        /// rejects values below 1. The handler removal here is what lets the checkbox later attach
        /// a single subscription.
        /// </summary>
        public void GetHistoryJobAutoRefreshConfig(bool isAutoRefresh, int intervalAutoRefresh)
        {
            _isAutoRefresh = isAutoRefresh;
            timerAutoRefresh.Interval = intervalAutoRefresh;
            timerAutoRefresh.Tick -= new EventHandler(timerAutoRefresh_Tick);
        }

        public void SetInitHistoryJobAutoRefresh()
        {
            // Raises CheckedChanged only if the stored value differs from the checkbox, which
            // starts unchecked.
            chkAutoRefresh.Checked = _isAutoRefresh;
        }

        public void StartHistoryJobAutoRefreshWhenFocusTab(bool isFocus)
        {
            // Starting or stopping the timer does not change subscriptions, so with no handler
            // attached a focused tab ticks without reloading.
            if (isFocus == true)
            {
                timerAutoRefresh.Start();
            }
            else
            {
                timerAutoRefresh.Stop();
            }
        }
        #endregion

        private void SC2630_JobHistory_Load(object sender, EventArgs e)
        {
            // Creates the database access used by every load; pgbControl stays hidden until a trim
            // starts.
            SMDB = new SMDatabase();
            pgbControl.Hide();
            SetInitHistoryJobAutoRefresh();
        }

        private void toolTipCtrlHisJob_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Supplies a tip only when no other handler did and the mouse is over the grid.
            if ((e.Info == null) && (e.SelectedControl == dgcJobHistory))
            {
                // Hit-tests the mouse position in the grid's focused view to find the cell under
                // it.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo =
                (dgcJobHistory.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    string text = "";
                    switch (hitInfo.Column.FieldName)
                    {
                        case "jobId":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_JobID).ToString();
                            break;
                        case "jobName":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_JobName).ToString();
                            break;
                        case "jobType":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_JobType).ToString();
                            break;
                        case "jobFilePath":
                            // The visible path column is paired with the hidden jobFullFilePath
                            // column, so the tip shows the whole path rather than the shortened
                            // one.
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_FullFilePath).ToString();
                            break;
                        case "jobExecuteTime":
                            // Date cells are formatted as year/month/day with a 24-hour time.
                            text = string.Format("{0 : yyyy'/'MM'/'dd HH:mm:ss}", dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_ExecuteTime));
                            break;
                        case "jobFinishDetail":
                            if (string.IsNullOrWhiteSpace(col_FinishDetail.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_FinishDetail).ToString();
                            }
                            break;
                        case "meterName":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_MeterName).ToString();
                            break;
                        case "meterGroup":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_IPAdress).ToString();
                            break;
                        case "meterPort":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_Port).ToString();
                            break;
                        case "meterRemark1":
                            if (string.IsNullOrWhiteSpace(col_Remark1.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_Remark1).ToString();
                            }
                            break;
                        case "meterRemark2":
                            if (string.IsNullOrWhiteSpace(col_Remark2.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_Remark2).ToString();
                            }
                            break;
                        case "meterRemark3":
                            if (string.IsNullOrWhiteSpace(col_Remark3.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_Remark3).ToString();
                            }
                            break;
                        case "jobStartTime":
                            text = string.Format("{0 : yyyy'/'MM'/'dd HH:mm:ss}", dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_StartTime));
                            break;
                        case "jobFinishTime":
                            text = string.Format("{0 : yyyy'/'MM'/'dd HH:mm:ss}", dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_FinishTime));
                            break;
                        case "jobStatus":
                            text = dgvJobHistory.GetRowCellValue(hitInfo.RowHandle, col_Status).ToString();
                            break;
                    }
                    // The key combines row handle and column, so the controller treats each cell
                    // as a distinct object and updates the tip when the mouse moves to another
                    // cell.
                    object o = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(o, text);
                }
            }
        }
    }
}
