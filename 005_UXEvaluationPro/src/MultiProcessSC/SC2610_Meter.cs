/*
 * Shows the meter list in a DevExpress grid and lets the user add, edit, refresh and remove
 * meters. SMDatabase is created in the Load handler, so LoadMeterDetail can only run after Load.
 * Add and Edit open reused pop-up forms and reload the list when they close. Remove runs on a
 * BackgroundWorker: the isRemoving flag blocks reloads until the worker finishes, and isRemoved
 * tells the completion handler whether to report success. Check-box state lives in the "select"
 * column of DtbShowSourceMeterDetail, and both removal and the multi-row selection toggle read it
 * from there.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2610_Meter : UserControl
    {
        #region -- Field --
        /// <summary>
        /// Each pop-up is created once with this control and reused on every click, so the
        /// captions, group count and row limit pushed into it by the setters below carry over
        /// between openings.
        /// </summary>
        private SC2611_PopUpAddMeter sscPopUpAddMeter = new SC2611_PopUpAddMeter();
        private SC2612_PopUpEditMeter sscPopUpEditMeter = new SC2612_PopUpEditMeter();

        /// <summary>
        /// Assigned only in SC2610_Meter_Load; any method that loads or removes meters needs that
        /// handler to have run first.
        /// </summary>
        private SMDatabase SMDB;

        // Remove Meter Detail
        private DataTable DtbSourceMeterDetail;
        /// <summary>
        /// Separate copy of the loaded table that the grid is bound to; the check boxes write to
        /// this table, not to DtbSourceMeterDetail.
        /// </summary>
        private DataTable DtbShowSourceMeterDetail;
        /// <summary>
        /// Filled by LoadJobList just before a removal, so RemoveMeter can refuse to delete meters
        /// that jobs still use.
        /// </summary>
        private DataTable DtbSourceJobDetail;

        /// <summary>
        /// True from the moment the remove worker starts until its completion handler runs; while
        /// it is set, LoadMeterDetail does nothing.
        /// </summary>
        private bool isRemoving;
        /// <summary>
        /// Set by RemoveMeter only after the database call returns; the completion handler reads it
        /// to choose whether to report success, then clears it.
        /// </summary>
        private bool isRemoved;

        #endregion

        #region -- Constructor --
        public SC2610_Meter()
        {
            InitializeComponent();

            // access control
            switch (SC2000_Main.AuthorizeLevel)
            {
                // Level 3 sees only the secret key column, and the check box caption reads "Show
                // Password".
                case 3:
                    col_Level.Visible = false;
                    col_SecretKey.Visible = true;
                    col_AuthenKey.Visible = false;
                    col_EncryptKey.Visible = false;
                    col_MasterKey.Visible = false;
                    chkShowHideKey.Text = "Show Password";
                    break;
                // Level 4 sees the authentication, encryption and master key columns but not the
                // secret key; any other level keeps the visibility set in the designer.
                case 4:
                    col_Level.Visible = false;
                    col_SecretKey.Visible = false;
                    col_AuthenKey.Visible = true;
                    col_EncryptKey.Visible = true;
                    col_MasterKey.Visible = true;
                    chkShowHideKey.Text = "Show Keys";
                    break;
            }

        }
        #endregion

        #region -- UI Features --
        /// <summary>
        /// Button Add Click to Load Popup Add Meter Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The wait cursor covers only the data loads; it goes back to the default before
            // ShowDialog so the modal pop-up is not shown with a busy cursor.
            Cursor.Current = Cursors.WaitCursor;
            sscPopUpAddMeter.LoadMeterDetail();
            Cursor.Current = Cursors.Default;
            sscPopUpAddMeter.ShowDialog();
            Cursor.Current = Cursors.WaitCursor;
            // ShowDialog blocks until the pop-up closes, so this reload picks up any meter the
            // user added.
            LoadMeterDetail();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Button Remove Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveBtnClick();
        }

        /// <summary>
        /// Button Edit Click to Load Popup Edit Meter Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The pop-up gets DtbSourceMeterDetail, the table as loaded from the database, rather
            // than the grid copy holding the check-box state.
            sscPopUpEditMeter.LoadMeterDetail(DtbSourceMeterDetail);
            Cursor.Current = Cursors.Default;
            sscPopUpEditMeter.ShowDialog();
            Cursor.Current = Cursors.WaitCursor;
            LoadMeterDetail();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Button ReLoad Meter Monitoring Tabel Meter Detail
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReMeter_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadMeterDetail();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Load Meter Table Detail
        /// </summary>
        public void LoadMeterDetail()
        {
            // Skipped while a removal is running so the grid is not rebound under the worker; the
            // completion handler clears the flag and then calls this method itself.
            if (!isRemoving)
            {
                // The columns are added before the database load so the table already has the
                // field names and types that the grid columns bind to, such as "select" as bool
                // and "meterPort" as int.
                DtbSourceMeterDetail = new DataTable();
                DtbSourceMeterDetail.Columns.Add("select", typeof(bool));
                DtbSourceMeterDetail.Columns.Add("number", typeof(int));
                DtbSourceMeterDetail.Columns.Add("meterName", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterGroup", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterIp", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterPort", typeof(int));
                DtbSourceMeterDetail.Columns.Add("meterRemark1", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterRemark2", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterRemark3", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterSecretKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterAuthenKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterEncyptKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("meterMasterKey", typeof(string));
                DtbSourceMeterDetail.Columns.Add("userLevel", typeof(int));

                DtbSourceMeterDetail.Clear();
                DtbSourceMeterDetail = SMDB.LoadMeterDetailList(DtbSourceMeterDetail, SC2000_Main.AuthorizeLevel);

                // DefaultView.ToTable copies the rows into a new DataTable, so the grid's table
                // and DtbSourceMeterDetail become separate objects.
                DtbShowSourceMeterDetail = DtbSourceMeterDetail;
                DataView newview = DtbShowSourceMeterDetail.DefaultView;
                DtbShowSourceMeterDetail = newview.ToTable();

                dgcMeterCommu.DataSource = DtbShowSourceMeterDetail;
                // Rebinding clears any grouping the user made, so the list always comes back flat
                // after a reload.
                dgvMeterCommu.ClearGrouping();
            }

        }

        /// <summary>
        /// Load Job List
        /// </summary>
        public void LoadJobList()
        {
            // Uses the same build-then-load pattern as LoadMeterDetail; "meterName" is the field
            // RemoveMeter matches against.
            DtbSourceJobDetail = new DataTable();
            DtbSourceJobDetail.Columns.Add("select", typeof(bool));
            DtbSourceJobDetail.Columns.Add("number", typeof(int));
            DtbSourceJobDetail.Columns.Add("jobId", typeof(int));
            DtbSourceJobDetail.Columns.Add("jobName", typeof(string));
            DtbSourceJobDetail.Columns.Add("jobType", typeof(string));
            DtbSourceJobDetail.Columns.Add("jobFilePath", typeof(string));
            DtbSourceJobDetail.Columns.Add("jobShortFilePath", typeof(string));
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

            DtbSourceJobDetail = SMDB.LoadJobDetailList(DtbSourceJobDetail, (int)SC2000_Main.AuthorizeLevel);
        }

        #endregion

        #region -- Remove Meter Feature --
        /// <summary>
        /// Remove Meter By Button Remove 
        /// </summary>
        private void RemoveBtnClick()
        {
            // The row filter matches rows whose "select" check box is ticked; rows that are only
            // highlighted in the grid are not counted.
            DataRow[] row = DtbShowSourceMeterDetail.Select("select='true'");
            int rowCount = row.Count();

            if (rowCount > 0)
            {
                DialogResult dlgResult;
                dlgResult = SMEvaProMessageBox.ShowMessage("4003");

                // The worker is started only if the user answers Yes to message 4003; with no rows
                // ticked, message 1007 is shown and nothing starts.
                if (dlgResult == DialogResult.Yes)
                {
                    BackgroundWorker removeMeterWorker = new BackgroundWorker();
                    removeMeterWorker.DoWork += removeMeterWorker_DoWork;
                    removeMeterWorker.RunWorkerCompleted += removeMeterWorker_RunWorkerCompleted;
                    pgbControl.SetProressMessage("Removing meter...");
                    pgbControl.Show();
                    pgbControl.StartMarqueeProgress();
                    // The grid and all buttons stay disabled until the completion handler turns
                    // them back on, so no second removal or edit can start meanwhile.
                    dgcMeterCommu.Enabled = false;
                    btnReMeter.Enabled = false;
                    pnlBtnGroup.Enabled = false;
                    // The flag must be set before RunWorkerAsync so that no reload can rebind the
                    // grid while the worker runs.
                    isRemoving = true;
                    removeMeterWorker.RunWorkerAsync();
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }

        }

        /// <summary>
        /// Runs on the worker thread. It ticks through every ticked row, and if any of those meters
        /// is named in a job it shows message 2020 and stops, so nothing is removed and isRemoved
        /// stays false.
        /// </summary>
        private void RemoveMeter()
        {
            StringBuilder meterName = new StringBuilder();

            DataRow[] row = DtbShowSourceMeterDetail.Select("select='true'");
            int rowCount = row.Count();

            LoadJobList();

            for (int i = 0; i < rowCount; i++)
            {
                string _meterName = row[i]["meterName"].ToString();
                // Each single quote is doubled so the name can sit inside the quoted filter string
                // and the quoted name list below.
                string _quotedMeterName = _meterName.Replace("'", "''");

                if (DtbSourceJobDetail.Select("meterName= '" + _quotedMeterName + "'").Count() > 0)
                {
                    SMEvaProMessageBox.ShowMessage("2020");
                    return;
                }
                else
                {
                    // Builds a comma-separated list of quoted names; for ticked meters O'Neil and
                    // A the builder holds 'O''Neil','A', and the trailing comma is cut off two
                    // lines below.
                    meterName.Append("'" + _quotedMeterName + "',");
                }
            }

            string convertToString = meterName.ToString();
            string removeMeterName = convertToString.Remove(convertToString.Length - 1);

            SMDB.RemoveMeterList(removeMeterName);
            isRemoved = true;
        }

        private void removeMeterWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RemoveMeter();
        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started the worker, here the UI
        /// thread, so the controls can be touched directly.
        /// </summary>
        private void removeMeterWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared before the reload, because LoadMeterDetail returns at once while isRemoving
            // is still true.
            isRemoving = false;
            LoadMeterDetail();

            pgbControl.Hide();

            if (isRemoved)
            {
                SMEvaProMessageBox.ShowMessage("3018");
            }

            dgcMeterCommu.Enabled = true;
            btnReMeter.Enabled = true;
            pnlBtnGroup.Enabled = true;

            // Reset so the next removal starts with no success flag from this one.
            isRemoved = false;
        }
        #endregion

        #region -- Grid Feature --
        /// <summary>
        /// When the user highlights more than one row, this toggles the check boxes of all
        /// highlighted rows together, matching grid rows to table rows by meter name and taking the
        /// first match.
        /// </summary>
        private void dgvMeterCommu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgvMeterCommu.SelectedRowsCount > 1)
            {

                /* get selected row in grid */
                int[] getSelectedRowHandle = dgvMeterCommu.GetSelectedRows();

                /* Get only selected row */
                getSelectedRowHandle = getSelectedRowHandle.Where(val => val >= 0).ToArray();

                /* Get Count source table select row equal to true */
                int currentSelectRow = DtbShowSourceMeterDetail.Select("select = 'true'").Count();

                // currentSelectRow is counted once before the loop, so every highlighted row gets
                // the same outcome. With 3 rows highlighted and 3 rows ticked in the table, all 3
                // are unticked; with 3 highlighted and 1 ticked, all 3 are ticked.
                foreach (int number in getSelectedRowHandle)
                {
                    string _meterNumberSelected = dgvMeterCommu.GetRowCellValue(number, col_MeterName).ToString();

                    /* find the table row with the meter name of the selected grid row */
                    for (int i = 0; i < DtbShowSourceMeterDetail.Rows.Count; i++)
                    {
                        string _meterName = DtbShowSourceMeterDetail.Rows[i]["meterName"].ToString();

                        if (_meterNumberSelected == _meterName)
                        {
                            /* compare whether current select rows of grid view equal to selected row */
                            if (currentSelectRow == getSelectedRowHandle.Count())
                            {
                                /* convert select value for selected row to false */
                                DtbShowSourceMeterDetail.Rows[i]["select"] = false;
                                break;
                            }
                            else
                            {
                                /* convert select value from all selected row to true */
                                DtbShowSourceMeterDetail.Rows[i]["select"] = true;
                                break;
                            }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// DataRowCount counts data rows only, so group rows do not raise the number in the label.
        /// </summary>
        private void dgvMeterCommu_RowCountChanged(object sender, EventArgs e)
        {
            lblNumMeter.Text = dgvMeterCommu.DataRowCount.ToString();
        }

        /// <summary>
        /// Renames the grid columns and sends the same captions to both pop-ups, so all three
        /// screens show the same headers.
        /// </summary>
        public void SetTableHeader(string headerMeterGroup, string headerMeterName, string headerMeterIp, string headerMeterPort,
            string headerRemark1, string headerRemark2, string headerRemark3,
            string headerSecretKey, string headerAuthenKey, string headerEncrypyKey, string headerMasterKey)
        {
            col_MeterGroup.Caption = headerMeterGroup;
            col_MeterName.Caption = headerMeterName;
            col_IPAddress.Caption = headerMeterIp;
            col_Port.Caption = headerMeterPort;
            col_Remark1.Caption = headerRemark1;
            col_Remark2.Caption = headerRemark2;
            col_Remark3.Caption = headerRemark3;
            col_SecretKey.Caption = headerSecretKey;
            col_AuthenKey.Caption = headerAuthenKey;
            col_EncryptKey.Caption = headerEncrypyKey;
            col_MasterKey.Caption = headerMasterKey;

            sscPopUpAddMeter.SetTableHeader(headerMeterGroup, headerMeterName, headerMeterIp, headerMeterPort,
            headerRemark1, headerRemark2, headerRemark3, headerSecretKey, headerAuthenKey, headerEncrypyKey, headerMasterKey);

            sscPopUpEditMeter.SetTableHeader(headerMeterGroup, headerMeterName, headerMeterIp, headerMeterPort,
            headerRemark1, headerRemark2, headerRemark3, headerSecretKey, headerAuthenKey, headerEncrypyKey, headerMasterKey);
        }

        public void SetGroupList(int numGroup)
        {
            sscPopUpAddMeter.SetNumGroupConfig(numGroup);
            sscPopUpEditMeter.SetNumGroupConfig(numGroup);
        }

        /// <summary>
        /// Only the add pop-up receives the row limit.
        /// </summary>
        public void SetMaxMeterRow(int _maxMeterRow)
        {
            sscPopUpAddMeter.SetMaxMeterRow(_maxMeterRow);
        }
        #endregion

        #region -- Load Feature --
        /// <summary>
        /// SMDB has to be created before LoadMeterDetail, which reads it; the progress bar shown in
        /// the designer is hidden until a removal needs it.
        /// </summary>
        private void SC2610_Meter_Load(object sender, EventArgs e)
        {
            SMDB = new SMDatabase();
            LoadMeterDetail();

            pgbControl.Hide();
        }
        #endregion

        #region -- Tooltip Feature --

        private void chkShowHideKey_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowHideKey.Checked)
            {
                // The null character turns off masking in these editors, so the key columns show
                // their plain values.
                repositoryItemTextSecretKey.PasswordChar = new char();
                repositoryItemTextSecurityKey.PasswordChar = new char();
            }
            else
            {
                repositoryItemTextSecretKey.PasswordChar = '*';
                repositoryItemTextSecurityKey.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Supplies cell tooltips for the meter grid. Leaving e.Info null, as the early returns do,
        /// shows no tooltip for that cell.
        /// </summary>
        private void toolTipCtrlMeter_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == dgcMeterCommu)
            {
                var view = dgcMeterCommu.FocusedView as GridView;
                var info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    string text = "";
                    // While the check box is unticked, the key cases below return early, so hidden
                    // keys never show up in a tooltip.
                    bool keyShown = true;

                    if (chkShowHideKey.Checked == false)
                    {
                        keyShown = false;
                    }

                    switch (info.Column.FieldName)
                    {
                        case "number":
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_No).ToString();
                            break;
                        case "meterName":
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_MeterName).ToString();
                            break;
                        case "meterGroup":
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_IPAddress).ToString();
                            break;
                        case "meterPort":
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_Port).ToString();
                            break;
                        case "meterSecretKey":
                            if (!keyShown)
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_SecretKey).ToString();
                            break;
                        case "meterAuthenKey":
                            if (!keyShown)
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_AuthenKey).ToString();
                            break;
                        case "meterEncyptKey":
                            if (!keyShown)
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_EncryptKey).ToString();
                            break;
                        case "meterMasterKey":
                            if (!keyShown)
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_MasterKey).ToString();
                            break;
                        case "meterRemark1":
                            if (string.IsNullOrWhiteSpace(col_Remark1.ToString()))
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_Remark1).ToString();
                            break;
                        case "meterRemark2":
                            if (string.IsNullOrWhiteSpace(col_Remark2.ToString()))
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_Remark2).ToString();
                            break;
                        case "meterRemark3":
                            if (string.IsNullOrWhiteSpace(col_Remark3.ToString()))
                                return;
                            text = dgvMeterCommu.GetRowCellValue(info.RowHandle, col_Remark3).ToString();
                            break;
                    }

                    // The title joins the grid row handle and the column text, and the body is the
                    // cell value picked above; a field with no case here gets an empty body.
                    string messageTitle = info.RowHandle.ToString() + " - " + info.Column.ToString();

                    e.Info = new ToolTipControlInfo(messageTitle, text);
                }
            }
        }
        #endregion
    }
}
