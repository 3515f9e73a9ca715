/*
 * A user control that lists jobs from SMDatabase in a grid and lets the user add, edit, remove and
 * refresh them, with an optional timed refresh. Load creates the database object, so LoadJobList
 * and removal only work after the control has loaded. LoadJobList rebuilds two tables: the raw
 * result goes to the add and edit popups, and a copy is bound to the grid and holds the row check
 * marks. Removal runs on a BackgroundWorker. While it runs, isRemoving turns LoadJobList into a
 * no-op, and isRemoved carries the outcome to the completion handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2620_JobDetail : UserControl
    {
        #region --- Constructor ---
        public SC2620_JobDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region --- Member ---
        /// <summary>
        /// Assigned only in SC2620_JobDetail_Load, so it is null until the control has loaded.
        /// </summary>
        private SMDatabase SMDB;
        /// <summary>
        /// Table returned by the database. It is handed to the add and edit popups and is not bound
        /// to the grid.
        /// </summary>
        private DataTable DtbSourceJobDetail;
        /// <summary>
        /// Copy of the database table that is bound to the grid. Its "select" column holds the
        /// check marks that removal and multi-row selection read and write.
        /// </summary>
        private DataTable DtbShowSourceJobDetail;
        /// <summary>
        /// The three popups are created once with the control and reused on every button click.
        /// </summary>
        SC2621_PopUpAddJob sscPopUpAddJob = new SC2621_PopUpAddJob();
        SC2622_PopUpEditJob sscPopUpEditJob = new SC2622_PopUpEditJob();
        SC2623_PopUpProcessManager sscPopUpProcessManager = new SC2623_PopUpProcessManager();
        /// <summary>
        /// True from the start of a background removal until its completion handler runs. While it
        /// is set, LoadJobList does nothing, so a timer tick cannot rebind the grid mid-removal.
        /// </summary>
        private bool isRemoving = false;
        /// <summary>
        /// Written by RemoveJob on the worker thread and read, then reset, in
        /// removeJobWorker_RunWorkerCompleted.
        /// </summary>
        private bool isRemoved = false;
        /// <summary>
        /// Configured auto-refresh flag, mirrored into the checkbox by SetInitJobAutoRefresh.
        /// </summary>
        public bool _isAutoRefresh = false;
        #endregion

        #region --- Button Event ---
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The popup gets the database table as loaded, not the grid copy with its check marks.
            sscPopUpAddJob.LoadJobList(DtbSourceJobDetail);
            Cursor.Current = Cursors.Default;

            sscPopUpAddJob.ShowDialog();

            Cursor.Current = Cursors.WaitCursor;
            // The grid is reloaded after the modal dialog closes, whether or not the popup changed
            // anything.
            LoadJobList();
            Cursor.Current = Cursors.Default;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveBtnClick();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            sscPopUpEditJob.LoadJobList(DtbSourceJobDetail);
            Cursor.Current = Cursors.Default;

            sscPopUpEditJob.ShowDialog();

            Cursor.Current = Cursors.WaitCursor;
            LoadJobList();
            Cursor.Current = Cursors.Default;
        }
        private void btnReJob_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadJobList();
            Cursor.Current = Cursors.Default;
        }

        private void btnProcessManager_Click(object sender, EventArgs e)
        {
            sscPopUpProcessManager.ShowDialog();
        }
        #endregion

        #region --- Method ---
        /// <summary>
        /// Rebuilds the job data from the database and rebinds the grid. The result is dropped
        /// entirely while a removal is in progress.
        /// </summary>
        public void LoadJobList()
        {
            if (!isRemoving)
            {
                // These column names match the grid columns' FieldName values, which is how the
                // cells find their data.
                DtbSourceJobDetail = new DataTable();
                DtbSourceJobDetail.Columns.Add("select", typeof(bool));
                DtbSourceJobDetail.Columns.Add("number", typeof(int));
                DtbSourceJobDetail.Columns.Add("jobId", typeof(int));
                DtbSourceJobDetail.Columns.Add("jobName", typeof(string));
                DtbSourceJobDetail.Columns.Add("jobType", typeof(string));
                DtbSourceJobDetail.Columns.Add("jobFullFilePath", typeof(string));
                DtbSourceJobDetail.Columns.Add("jobFilePath", typeof(string));
                DtbSourceJobDetail.Columns.Add("jobExecuteTime", typeof(DateTime));
                DtbSourceJobDetail.Columns.Add("jobEnable", typeof(bool));
                DtbSourceJobDetail.Columns.Add("jobStatus", typeof(string));
                DtbSourceJobDetail.Columns.Add("jobFinishDetail", typeof(string));
                DtbSourceJobDetail.Columns.Add("meterName", typeof(string));
                DtbSourceJobDetail.Columns.Add("meterGroup", typeof(string));
                DtbSourceJobDetail.Columns.Add("meterIp", typeof(string));
                DtbSourceJobDetail.Columns.Add("meterPort", typeof(int));
                DtbSourceJobDetail.Columns.Add("meterRemark1", typeof(string));
                DtbSourceJobDetail.Columns.Add("meterRemark2", typeof(string));
                DtbSourceJobDetail.Columns.Add("meterRemark3", typeof(string));
                DtbSourceJobDetail.Clear();
                // The loader gets the empty schema and the current authorization level. Its
                // returned table replaces the local one.
                DtbSourceJobDetail = SMDB.LoadJobDetailList(DtbSourceJobDetail, (int)SC2000_Main.AuthorizeLevel);

                DtbShowSourceJobDetail = DtbSourceJobDetail;

                DataView dtViewjobDetailList = DtbShowSourceJobDetail.DefaultView;

                // DataView.ToTable creates a new table, so the grid and its check marks work on a
                // table separate from DtbSourceJobDetail.
                DtbShowSourceJobDetail = dtViewjobDetailList.ToTable();

                dgcJob.DataSource = DtbShowSourceJobDetail;
                // Removes any grouping the user applied before the reload.
                dgvJob.ClearGrouping();
            }
        }

        /// <summary>
        /// Checks for marked rows, asks for confirmation, then locks the UI and starts the
        /// background removal.
        /// </summary>
        private void RemoveBtnClick()
        {
            if (DtbShowSourceJobDetail.Select("select='true'").Count() > 0)
            {
                if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
                {
                    // A new worker is created for each removal, so its handlers are attached only
                    // once per run.
                    BackgroundWorker bgWorker = new BackgroundWorker();
                    bgWorker.DoWork += removeJobWorker_DoWork;
                    bgWorker.RunWorkerCompleted += removeJobWorker_RunWorkerCompleted;

                    // The progress bar shows and every interactive control is disabled until the
                    // completion handler re-enables them.
                    pgbControl.SetProressMessage("Removing job...");
                    pgbControl.Show();
                    pgbControl.StartMarqueeProgress();
                    dgcJob.Enabled = false;
                    chkAutoRefresh.Enabled = false;
                    btnReJob.Enabled = false;
                    pnlBtnGroup.Enabled = false;
                    btnProcessManager.Enabled = false;

                    // Set before RunWorkerAsync so that a refresh arriving before the worker
                    // starts is already blocked.
                    isRemoving = true;
                    bgWorker.RunWorkerAsync();
                }
            }
            else
            {
                // No row is checked, so only message 1007 is shown and nothing is removed.
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It either removes every checked job or, if one is blocked,
        /// removes none and leaves isRemoved false.
        /// </summary>
        private void RemoveJob()
        {
            StringBuilder strJobId = new StringBuilder();
            StringBuilder strJobIdList2 = new StringBuilder();
            DataRow[] drSelectList = DtbShowSourceJobDetail.Select("select='true'");
            // Running processes are loaded once and matched against each checked row's meter
            // group.
            DataTable dtbRP = SMDB.LoadRunningProcess();
            int i = 0;

            for (int j = 0; j < drSelectList.Count(); j++)
            {
                int jobId = Convert.ToInt32(drSelectList[j]["jobId"]);
                // The grid stores only the group value, so "Group" is prefixed to compare with
                // meter_group_name; e.g. a meterGroup of 3 is looked up as "Group3".
                string meterGroup = "Group" + drSelectList[j]["meterGroup"].ToString();

                //Check this meter send message
                if (Convert.ToBoolean(drSelectList[j]["jobEnable"]) &&
                    dtbRP.Select("meter_group_name = '" + meterGroup.Replace("'", "''") + "'").Count() > 0)
                {
                    // An enabled job whose meter group has a running process aborts the whole
                    // removal, including rows already collected.
                    SMEvaProMessageBox.ShowMessage("2021");
                    dtbRP.Clear();
                    this.isRemoved = false;
                    return;
                }
                else
                {
                    i++;

                    // The first 5000 ids go to one comma-separated list and all later ids to a
                    // second. With 5003 checked rows, RemoveJobList gets 5000 ids, then 3.
                    if (i <= 5000)
                    {
                        strJobId.Append(jobId + ",");
                    }
                    else
                    {
                        strJobIdList2.Append(jobId + ",");
                    }
                }
            }

            // Drops the trailing comma left by the append loop.
            string strList = strJobId.ToString().Remove(strJobId.ToString().Length - 1);
            SMDB.RemoveJobList(strList);

            // The second database call is made only when more than 5000 rows were checked.
            if (strJobIdList2.Length > 0)
            {
                string strList2 = strJobIdList2.ToString().Remove(strJobIdList2.ToString().Length - 1);
                SMDB.RemoveJobList(strList2);
            }

            dtbRP.Clear();

            this.isRemoved = true;
        }

        private void removeJobWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RemoveJob();
        }

        /// <summary>
        /// Runs after the worker finishes. isRemoving is cleared first, because LoadJobList would
        /// otherwise skip the reload.
        /// </summary>
        private void removeJobWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            isRemoving = false;
            LoadJobList();
            pgbControl.Hide();
            if (isRemoved)
            {
                // The success message 3018 appears only when RemoveJob reached its end.
                SMEvaProMessageBox.ShowMessage("3018");
            }
            dgcJob.Enabled = true;
            chkAutoRefresh.Enabled = true;
            btnReJob.Enabled = true;
            pnlBtnGroup.Enabled = true;
            btnProcessManager.Enabled = true;

            // Reset so the next removal starts from false.
            this.isRemoved = false;
        }

        #region --- Grid Event ---
        /// <summary>
        /// When more than one row is selected, toggles the check mark on every selected row.
        /// </summary>
        private void dgvJob_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (dgvJob.SelectedRowsCount > 1)
            {
                int[] selectRowArray = dgvJob.GetSelectedRows();
                // Negative handles, such as group rows, are dropped so that only data rows are
                // matched and counted.
                selectRowArray = selectRowArray.Where(val => val >= 0).ToArray();
                // Counted once, over the whole table, before any mark changes.
                int dtRowCheckTrue = DtbShowSourceJobDetail.Select("select = 'true'").Count();

                foreach (int rowHandle in selectRowArray)
                {
                    int jobId = Convert.ToInt32(dgvJob.GetRowCellValue(rowHandle, col_JobID));
                    for (int i = 0; i < DtbShowSourceJobDetail.Rows.Count; i++)
                    {
                        int dtJobId = Convert.ToInt32(DtbShowSourceJobDetail.Rows[i]["jobId"]);

                        if (jobId == dtJobId)
                        {
                            // If the checked count equals the number of selected rows, all
                            // selected rows are unchecked; otherwise all are checked. Example:
                            // three rows selected with none checked gives 0 ≠ 3, so all three
                            // become checked; reselecting them gives 3 = 3, so all three are
                            // cleared.
                            if (dtRowCheckTrue == selectRowArray.Count())
                            {
                                DtbShowSourceJobDetail.Rows[i]["select"] = false;
                                break;
                            }
                            else
                            {
                                DtbShowSourceJobDetail.Rows[i]["select"] = true;
                                break;
                            }
                        }
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void dgvJob_RowCountChanged(object sender, EventArgs e)
        {
            // DataRowCount counts data rows only, not group rows.
            lblNumJob.Text = dgvJob.DataRowCount.ToString();
        }
        #endregion

        #region --- Set Config ---
        /// <summary>
        /// Applies the given captions to the grid columns and passes the same captions to the add
        /// and edit popups.
        /// </summary>
        public void SetTableHeader(string headerJobId, string headerJobName, string headerJobType, string headerFilePath, string headerExecuteTime, string headerEnable, string headerDetail, string headerMeterGroup, string headerMeterName, string headerMeterIp, string headerMeterPort, string headerRemark1, string headerRemark2, string headerRemark3)
        {
            col_JobID.Caption = headerJobId;
            col_JobName.Caption = headerJobName;
            col_JobType.Caption = headerJobType;
            col_FilePath.Caption = headerFilePath;
            col_ExecuteTime.Caption = headerExecuteTime;
            col_EnableStatus.Caption = headerEnable;
            col_FinishDetail.Caption = headerDetail;
            col_MeterGroup.Caption = headerMeterGroup;
            col_MeterName.Caption = headerMeterName;
            col_IPAdress.Caption = headerMeterIp;
            col_Port.Caption = headerMeterPort;
            col_Remark_1.Caption = headerRemark1;
            col_Remark_2.Caption = headerRemark2;
            col_Remark_3.Caption = headerRemark3;

            sscPopUpAddJob.SetTableHeader(headerJobId, headerJobName, headerJobType, headerFilePath, headerExecuteTime, headerEnable, headerDetail, headerMeterGroup, headerMeterName, headerMeterIp, headerMeterPort, headerRemark1, headerRemark2, headerRemark3);
            sscPopUpEditJob.SetTableHeader(headerJobId, headerJobName, headerJobType, headerFilePath, headerExecuteTime, headerEnable, headerDetail, headerMeterGroup, headerMeterName, headerMeterIp, headerMeterPort, headerRemark1, headerRemark2, headerRemark3);
        }

        public void SetJobTypeList(List<string> JobTypeList)
        {
            // Only the add popup receives the job type list.
            sscPopUpAddJob.GetJobTypeListConfig(JobTypeList);
        }

        #region --- Set Auto Refresh ---
        public bool isAutoRefresh
        {
            get { return _isAutoRefresh; }
        }

        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Checking adds a Tick subscription and unchecking removes one. Once
            // GetJobAutoRefreshConfig has removed the designer's subscription, ticks reload the
            // list only while the box is checked.
            if (chkAutoRefresh.Checked)
            {
                _isAutoRefresh = true;
                timerAutoRefresh.Tick += new EventHandler(timerAutoRefresh_Tick);
            }
            else
            {
                _isAutoRefresh = false;
                timerAutoRefresh.Tick -= timerAutoRefresh_Tick;
            }
        }

        private void timerAutoRefresh_Tick(object sender, EventArgs e)
        {
            LoadJobList();
        }

        /// <summary>
        /// Sets the flag and the timer interval in milliseconds, and detaches the designer's Tick
        /// handler. It should run before Load so that SetInitJobAutoRefresh reflects the configured
        /// flag.
        /// </summary>
        public void GetJobAutoRefreshConfig(bool isAutoRefresh, int intervalAutoRefresh)
        {
            _isAutoRefresh = isAutoRefresh;
            timerAutoRefresh.Interval = intervalAutoRefresh;
            timerAutoRefresh.Tick -= timerAutoRefresh_Tick;
        }

        public void SetInitJobAutoRefresh()
        {
            // Setting Checked fires chkAutoRefresh_CheckedChanged only when the value actually
            // changes.
            chkAutoRefresh.Checked = _isAutoRefresh;
        }

        /// <summary>
        /// Runs the timer only while the tab has focus. Starting it does not refresh anything
        /// unless a Tick handler is attached.
        /// </summary>
        public void StartJobAutoRefreshWhenFocusTab(bool isFocus)
        {
            if (!isFocus)
            {
                timerAutoRefresh.Stop();
                return;
            }

            timerAutoRefresh.Start();
        }
        #endregion

        public void SetMaxJobRow(int _maxJobRow)
        {
            // Only the add popup uses the row limit.
            sscPopUpAddJob.SetMaxJobRow(_maxJobRow);
        }
        #endregion

        #endregion

        #region --- Control Event ---
        private void SC2620_JobDetail_Load(object sender, EventArgs e)
        {
            // Must run before any reload or removal, since every database call goes through SMDB.
            SMDB = new SMDatabase();
            pgbControl.Hide();
            SetInitJobAutoRefresh();
        }

        #region --- Tool Tip ---
        /// <summary>
        /// Supplies a tooltip for grid data cells when no other tooltip is already set, using the
        /// cell under the mouse.
        /// </summary>
        private void toolTipCtrlJobDetail_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == dgcJob)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = (dgcJob.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    string info = "";
                    // The field name picks the text. Fields not listed here, such as "select" and
                    // "number", leave the text empty.
                    switch (hitInfo.Column.FieldName)
                    {
                        case "jobId":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_JobID).ToString();
                            break;
                        case "jobName":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_JobName).ToString();
                            break;
                        case "jobType":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_JobType).ToString();
                            break;
                        case "jobFilePath":
                            // The visible path cell shows the hidden full-path column in its
                            // tooltip.
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_FullFilePath).ToString();
                            break;
                        case "jobExecuteTime":
                            info = string.Format("{0 : yyyy'/'MM'/'dd HH:mm:ss}",dgvJob.GetRowCellValue(hitInfo.RowHandle, col_ExecuteTime));
                            break;
                        case "jobEnable":
                            // The boolean's string form decides the text, so any value other than
                            // True, including null, shows "Disable".
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_EnableStatus).ToString() == "True" ? "Enable" : "Disable";
                            break;
                        case "jobFinishDetail":
                            if (String.IsNullOrWhiteSpace(col_FinishDetail.ToString()))
                            {
                                return;
                            }
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_FinishDetail).ToString();
                            break;
                        case "meterName":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_MeterName).ToString();
                            break;
                        case "meterGroup":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_IPAdress).ToString();
                            break;
                        case "meterPort":
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_Port).ToString();
                            break;
                        case "meterRemark1":
                            if (String.IsNullOrWhiteSpace(col_Remark_1.ToString()))
                            {
                                return;
                            }
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_Remark_1).ToString();
                            break;
                        case "meterRemark2":
                            if (String.IsNullOrWhiteSpace(col_Remark_2.ToString()))
                            {
                                return;
                            }
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_Remark_2).ToString();
                            break;
                        case "meterRemark3":
                            if (String.IsNullOrWhiteSpace(col_Remark_3.ToString()))
                            {
                                return;
                            }
                            info = dgvJob.GetRowCellValue(hitInfo.RowHandle, col_Remark_3).ToString();
                            break;
                    }
                    // The key combines the row handle and the column, so each cell gets its own
                    // tooltip object.
                    string column = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column;
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(column, info);
                }
            }
        }
        #endregion
        #endregion
    }
}
