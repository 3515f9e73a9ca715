/*
 * Lets the user queue scheduled jobs for a set of meters and then save the whole queue in one
 * batch through SMDatabase. Before showing the form, the caller hands in the existing job table,
 * the row limit and the job type list; Load then builds the empty queue table DtbAddedJob and
 * resets the inputs. Add validates the inputs, checks the row limit and expands each selected
 * meter into one row (one-time job) or one row per interval step, and the grid shows the highest
 * numbers first. Delete removes rows and renumbers the rest, and Save sorts by number ascending,
 * writes the rows and closes. The clickSave flag decides whether closing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2621_PopUpAddJob : Form
    {
        #region Declaration

        /// <summary>
        /// One meter picker is kept for the life of this form, so its last selection survives
        /// between clicks until AddJobDetail or FormClosed sets its DtbMeterList to null.
        /// </summary>
        SC2621_PopUpSelectMeter sscPopUpSelectMeter = new SC2621_PopUpSelectMeter();
        SMDatabase SMDB;
        /// <summary>
        /// DtbSourceJobDetail holds the caller's existing jobs and only feeds the row-limit count.
        /// DtbAddedJob is the queue bound to the grid; its columns must match the grid's FieldName
        /// bindings.
        /// </summary>
        DataTable DtbSourceJobDetail; DataTable DtbAddedJob;
        /// <summary>
        /// Filled by CheckInputAdd only when it succeeds, and read by AddJobDetail right after it.
        /// </summary>
        string strJobName; string strJobType; string strFullFilePath; 
        DateTime datetimeExecute;
        DataTable dtToMeterList;
        /// <summary>
        /// Set to true only by a successful save, so FormClosing skips its confirmation for that
        /// close.
        /// </summary>
        bool clickSave;
        /// <summary>
        /// Stays 0 until SetMaxJobRow is called, and with 0 any Add that has meters selected is
        /// refused.
        /// </summary>
        int maxJobRow;
        /// <summary>
        /// Result of the last validated Add. dgvAddedJob_RowCountChanged reads it to decide whether
        /// to select the new rows.
        /// </summary>
        bool isInputCorrect;
        List<string> JobTypeList = new List<string>();

        /// <summary>
        /// Reads the "sw_name" appSetting from the executable's config file on every access. Load
        /// uses it as the window title in place of the designer text.
        /// </summary>
        public static string AssemblyProduct
        {
            get { return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value; }
        }

        #endregion

        #region Initial Windows Form

        public SC2621_PopUpAddJob()
        {
            InitializeComponent();
        }

        #endregion

        #region Button
        private void btnBrowsePath_Click(object sender, EventArgs e)
        {
            BrowsePath();
        }

        /// <summary>
        /// The picker is modal, so its DtbMeterList is read only after it closes. The meter count
        /// label changes only when a table comes back.
        /// </summary>
        private void btnSelectMeter_Click(object sender, EventArgs e)
        {
            sscPopUpSelectMeter.ShowDialog();
            dtToMeterList = sscPopUpSelectMeter.DtbMeterList;
            if (dtToMeterList != null)
            {
                lblNumMeter.Text = dtToMeterList.Rows.Count.ToString();
            }
        }
       
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AddJobDetail();
            Cursor.Current = Cursors.Default;
            }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveJobeDetail();
        }

        /// <summary>
        /// Clears the saved flag so that FormClosing asks for confirmation before the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            clickSave = false;
            this.Close();
        }

        #endregion

        #region Function

        /// <summary>
        /// The caller's table is kept by reference and not copied, so changes made here, such as
        /// the Clear in FormClosed, reach the caller's table.
        /// </summary>
        public void LoadJobList(DataTable SourceJobDetailTb)
        {
            DtbSourceJobDetail = new DataTable();
            DtbSourceJobDetail = SourceJobDetailTb;
        }

        /// <summary>
        /// The column order here is the positional order used by the two Rows.Add calls in
        /// AddJobDetail: 19 columns. Inserting or moving a column shifts every value after it.
        /// </summary>
        public void InitialOperateJobTb()
        {
            DtbAddedJob = new DataTable();
            DtbAddedJob.Columns.Add("number", typeof(Int32));
            DtbAddedJob.Columns.Add("jobId", typeof(Int32));
            DtbAddedJob.Columns.Add("jobName", typeof(string));
            DtbAddedJob.Columns.Add("jobType", typeof(string));
            DtbAddedJob.Columns.Add("jobFullFilePath", typeof(string));
            DtbAddedJob.Columns.Add("jobFilePath", typeof(string));
            DtbAddedJob.Columns.Add("jobExecuteTime", typeof(DateTime));
            DtbAddedJob.Columns.Add("jobEnable", typeof(Boolean));
            DtbAddedJob.Columns.Add("jobStatus", typeof(Int32));
            DtbAddedJob.Columns.Add("jobStartTime", typeof(DateTime));
            DtbAddedJob.Columns.Add("jobFinishTime", typeof(DateTime));
            DtbAddedJob.Columns.Add("jobFinishDetail", typeof(string));
            DtbAddedJob.Columns.Add("meterName", typeof(string));
            DtbAddedJob.Columns.Add("meterGroup", typeof(string));
            DtbAddedJob.Columns.Add("meterIp", typeof(string));
            DtbAddedJob.Columns.Add("meterPort", typeof(Int32));
            DtbAddedJob.Columns.Add("meterRemark1", typeof(string));
            DtbAddedJob.Columns.Add("meterRemark2", typeof(string));
            DtbAddedJob.Columns.Add("meterRemark3", typeof(string));
        }

        /// <summary>
        /// Runs on Load and after each successful Add. It returns the inputs to a new-job state and
        /// switches back to the one-time schedule.
        /// </summary>
        public void SetDefaultInputDetail()
        {
            cmbJobType.SelectedIndex = 0;
            DateTime dtimeNow = DateTime.Now;
            pickerDate.DateTime = dtimeNow;
            picketTime.EditValue = dtimeNow.ToLocalTime().ToString("HH:mm:ss");
            txtJobName.Text = "";
            // This runs after the job type is set, so any template path that
            // cmbJobType_EditValueChanged wrote for the first type is cleared as well.
            txtFilePath.Text = "";
            lblNumMeter.Text = "0";
            dateEditRuningFrom.DateTime = DateTime.Now;
            dateEditRunningTo.DateTime = DateTime.Now;
            // Setting this raises CheckedChanged when the value changes, which enables the
            // execute-time panel and disables the interval panel.
            radioButtonOneTime.Checked = true;
        }

        /// <summary>
        /// The file filter depends on the current job type: .bin files for "upgrade" and .prg files
        /// for every other type.
        /// </summary>
        private void BrowsePath()
        {
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.Title = "Select File Path";

            if (cmbJobType.EditValue.ToString() == "upgrade")
            {
                saveFileDialog.Filter = "Firmware File (*.bin)|*.bin";
            }
            else
            {
                saveFileDialog.Filter = "PRG File (*.prg)|*.prg";
            }
            
            saveFileDialog.Multiselect = false;
           
            // If the dialog is cancelled, txtFilePath keeps its previous value.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var path = string.Format("{0}", saveFileDialog.FileName);
                txtFilePath.Text = path;
            }
        }

        /// <summary>
        /// The limit that AddJobDetail compares against existing rows plus queued rows plus the
        /// rows about to be added.
        /// </summary>
        public void SetMaxJobRow(int _maxJobRow)
        {
            maxJobRow = _maxJobRow;
        }
       
        /// <summary>
        /// The grid keeps the queue in descending order. Sorting by number ascending first means
        /// the rows are written in the order they were added, with number 1 first.
        /// </summary>
        public void SaveJobeDetail()
        {
            
            DataView view = DtbAddedJob.DefaultView;
            view.Sort = "number ASC ";
            DtbAddedJob = view.ToTable();
           
            if (DtbAddedJob.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                SMDB.SaveJobDetail(DtbAddedJob);
                Cursor.Current = Cursors.Default;
                SMEvaProMessageBox.ShowMessage("3017");
                // Marks the close as saved so that FormClosing does not ask for confirmation.
                clickSave = true;
                this.Close();
            }
            else
            {
                 
                // An empty queue writes nothing and leaves the form open.
                SMEvaProMessageBox.ShowMessage("1024");

            }
        }

        /// <summary>
        /// Called by the Add button. Each selected meter receives the same job name, type, path and
        /// schedule as separate rows, numbered after the rows already queued.
        /// </summary>
        public void AddJobDetail()
        {
            // The limit adds the rows already in the job database, the rows queued in this form
            // and the rows each selected meter will get. The check runs before the input is validated, so a
            // full table blocks Add even for bad input.
            long rowJobAdded = DtbSourceJobDetail.Rows.Count + DtbAddedJob.Rows.Count;
            if (dtToMeterList != null)
            {
                // Interval jobs count every step for every meter. With a daily step from the 1st
                // to the 3rd, a meter gets 3 rows, so 100 existing, 10 queued and 3 meters give
                // 100 + 10 + 9 = 119.
                long rowsPerMeter = radioButtonIntervalTime.Checked ? CountIntervalRowsPerMeter() : 1;
                rowJobAdded = DtbSourceJobDetail.Rows.Count + DtbAddedJob.Rows.Count + dtToMeterList.Rows.Count * rowsPerMeter;
            }

            if (rowJobAdded > maxJobRow)
            {
                SMEvaProMessageBox.ShowMessage("1025");
                return;
            }
            isInputCorrect = CheckInputAdd();

            if (isInputCorrect)
            {
                int NoJob=0;
                // dtToMeterList is not null here, because CheckInputAdd refuses a missing meter
                // selection.
                for (int i = 0; i < dtToMeterList.Rows.Count; i++)
                {
                    string meterName = dtToMeterList.Rows[i]["meterName"].ToString();
                    string meterGroup = dtToMeterList.Rows[i]["meterGroup"].ToString();
                    string ipAddress = dtToMeterList.Rows[i]["meterIp"].ToString();
                    int port = Convert.ToInt32(dtToMeterList.Rows[i]["meterPort"]);
                    string remark1 = dtToMeterList.Rows[i]["meterRemark1"].ToString();
                    string remark2 = dtToMeterList.Rows[i]["meterRemark2"].ToString();
                    string remark3 = dtToMeterList.Rows[i]["meterRemark3"].ToString();
                    // Only the first and last path segments are kept for display. For example,
                    // C:\Jobs\Set\a.prg becomes C:\...\a.prg, and the full path goes in
                    // jobFullFilePath for the tooltip.
                    String[] split = strFullFilePath.Split(new Char[] { '\\' });
                    int value = split.Count() - 1;
                    String pathFile = split[0] + "\\...\\" + split[value];
                    // Numbers stay consecutive from 1 because the Delete handler renumbers the
                    // rows, so Count + 1 is always the next free number.
                    NoJob = DtbAddedJob.Rows.Count + 1;
                    int CheckStatus = 0;
                    if (radioButtonIntervalTime.Checked)
                    {
                        // The interval always starts at midnight of the start date, and the time
                        // editor is ignored. Each row takes the time after one step, so the first
                        // row is one step past midnight.
                        DateTime dateTime = new DateTime(dateEditRuningFrom.DateTime.Year, dateEditRuningFrom.DateTime.Month, dateEditRuningFrom.DateTime.Day);

                        // Only the date parts are compared, so times on the end date up to 23:59
                        // still produce rows. The loop needs a matched cboRunningEvery value to
                        // advance. That combo box is read-only and lists exactly the six cases
                        // of NextRunTime.
                        while (dateEditRunningTo.DateTime.Date >= dateTime.Date)
                        {
                            NoJob = DtbAddedJob.Rows.Count + 1;
                            //calculate Job per day
                            dateTime = NextRunTime(dateTime);
                            // jobId is added as 0, the job is enabled with status 0, and the start
                            // time, finish time and finish detail are left null.
                            DtbAddedJob.Rows.Add(NoJob, "0", strJobName, strJobType, strFullFilePath, pathFile, dateTime, true, CheckStatus, null, null, null, meterName, meterGroup, ipAddress, port, remark1, remark2, remark3);
                            
                        }
                    }
                    else
                    {
                        // One-time jobs add a single row per meter at the date and time that
                        // CheckInputAdd parsed.
                        DtbAddedJob.Rows.Add(NoJob, "0", strJobName, strJobType, strFullFilePath, pathFile, datetimeExecute, true, CheckStatus, null, null, null, meterName, meterGroup, ipAddress, port, remark1, remark2, remark3);
                    }
                }

                // This clears only the inputs; the meter selection is cleared after the grid is
                // rebound.
                SetDefaultInputDetail();
            }

            // This runs after every Add that passes the limit check, even a rejected one. The grid
            // then shows the highest number, the newest row, at the top.
            DataView view = new DataView(DtbAddedJob);
            view.Sort = "number DESC "; //descending
            DtbAddedJob = view.ToTable();
            dgcAddedJob.DataSource = DtbAddedJob;

            // The meter selection is cleared only after the rebind, because
            // dgvAddedJob_RowCountChanged needs dtToMeterList during the rebind to select the new
            // rows.
            if (isInputCorrect)
            {
                sscPopUpSelectMeter.DtbMeterList = null;
                dtToMeterList = null;
            }
        }

        /// <summary>
        /// Repeats AddJobDetail's interval loop without adding rows, so the limit check counts
        /// exactly the rows that will be added. A 15 Minute step over one day gives 96: from 00:15
        /// up to midnight of the next day.
        /// </summary>
        private long CountIntervalRowsPerMeter()
        {
            DateTime dateTime = dateEditRuningFrom.DateTime.Date;
            long count = 0;
            while (dateEditRunningTo.DateTime.Date >= dateTime.Date)
            {
                dateTime = NextRunTime(dateTime);
                count++;
            }
            return count;
        }

        /// <summary>
        /// The next run time of an interval job: one "Running every" step after the given time.
        /// </summary>
        private DateTime NextRunTime(DateTime dateTime)
        {
            // AddMonths lands on the last valid day when the target month is shorter. For example,
            // one month after the 31st of a 30-day month's predecessor falls on the 30th.
            switch (cboRunningEvery.EditValue.ToString())
            {
                case "1 Minute":
                    return dateTime.AddMinutes(1);
                case "15 Minute":
                    return dateTime.AddMinutes(15);
                case "30 Minute":
                    return dateTime.AddMinutes(30);
                case "60 Minute":
                    return dateTime.AddMinutes(60);
                case "1 Day":
                    return dateTime.AddDays(1);
                case "1 Month":
                    return dateTime.AddMonths(1);
            }
            // For an unmatched value the time comes back unchanged. Both interval loops rely on
            // the six cases to move forward.
            return dateTime;
        }

        /// <summary>
        /// The checks run in this order: meters selected, name not blank, no duplicate of name and
        /// meter, path not blank. The first failure shows its message and returns false, and the
        /// three blank cases share message "1001".
        /// </summary>
        private bool CheckInputAdd()
        {
            if (dtToMeterList == null)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;  //ชื่อ จุดวัด ห้าม blank
            }
            
            if (txtJobName.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;  //ชื่อ Job ห้าม blank
            }

            DataTable chkDupJob;
            string chkname = txtJobName.Text.Trim();
            chkDupJob = SMDB.LoadJobDetailList(chkname, "job", (int)SC2000_Main.AuthorizeLevel);
            // Doubling single quotes escapes them for the DataTable.Select expression. For
            // example, Pump's A becomes 'Pump''s A'.
            DataRow[] result = DtbAddedJob.Select("jobName = '" + chkname.Replace("'", "''") + "'");
            // A duplicate is the same job name on the same meter. The same name on different
            // meters is allowed.
            if (chkDupJob.Rows.Count > 0 || result.Count() > 0)
            {
                for (int i = 0; i < dtToMeterList.Rows.Count; i++)
                {
                    string chkMeter = dtToMeterList.Rows[i]["meterName"].ToString().Replace("'", "''"); 
                    // Any row that SMDB.LoadJobDetailList returns for this name with the same
                    // meter refuses the add.
                    DataRow[] resultMeter = chkDupJob.Select("meterName = '" + chkMeter + "'");
                    if (resultMeter.Count() > 0)
                    {
                        SMEvaProMessageBox.ShowMessage("1023");
                        return false;
                    }
                    if (result.Count() > 0)
                    {
                        // Also checks the rows already queued in this form under the same name, so
                        // one Add cannot repeat a name and meter pair that an earlier Add queued.
                        DataTable table2 = result.CopyToDataTable();
                        DataRow[] resultMeterInTable = table2.Select("meterName = '" + chkMeter + "'");
                        if (resultMeterInTable.Count() > 0)
                        {
                            SMEvaProMessageBox.ShowMessage("1023");
                            return false;
                        }
                    }
                }
            }

            strJobName = txtJobName.Text.Trim();
            
            if (txtFilePath.Text.Trim() == "")
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return false;  //File Path ห้าม blank
            }
            strFullFilePath = txtFilePath.Text.Trim();
            strJobType = cmbJobType.EditValue.ToString().Trim();

            // The date text follows the yyyy/MM/dd mask and the time text the HH:mm:ss mask.
            // Convert.ToDateTime parses the joined string with the current culture.
            datetimeExecute = Convert.ToDateTime(pickerDate.Text.Trim() + " " + picketTime.Text.Trim());   //Execute Time

            return true;
        }

        /// <summary>
        /// After confirmation "4003", the Delete key removes every selected grid row from the queue
        /// and renumbers the rows that remain.
        /// </summary>
        private void dgvAddedJob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int[] selectedRowHandles = dgvAddedJob.GetSelectedRows();
                    int[] row_temp = new int[selectedRowHandles.Count()];
                    int incre_temp = 0;

                    // The number values are collected before any row is deleted, because deleting
                    // rows changes which row each grid handle points to.
                    foreach (int i in selectedRowHandles)
                    {
                        int gridRow = Convert.ToInt32(dgvAddedJob.GetRowCellValue(i, col_NoJob));  //ไม่ตรงกับ Grid Number 
                        row_temp[incre_temp] = gridRow;
                        incre_temp++;
                    }

                    foreach (int i in row_temp)
                    {
                        // Rows are found by their number value, since grid handles and table
                        // positions need not match.
                        DataRow[] result = DtbAddedJob.Select("number = '" + i + "'");
                        int index = DtbAddedJob.Rows.IndexOf(result[0]);
                        DtbAddedJob.Rows[index].Delete();
                    }

                    if (DtbAddedJob != null)
                    {
                        int row = 0;
                        // The table is in descending order, so counting down from Count restores
                        // numbers n..1 with no gaps. Five rows with number 3 deleted become 4, 3,
                        // 2, 1, which keeps Count + 1 free for the next Add.
                        for (int i = DtbAddedJob.Rows.Count; i > 0; i--)
                        {
                            DtbAddedJob.Rows[row]["number"] = i;
                            row++;
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            else
                return;
        }

        /// <summary>
        /// Selects the first rows, as many as there are meters, after a validated Add. For one-time
        /// jobs those are exactly the new rows, since the descending sort puts them on top.
        /// </summary>
        private void dgvAddedJob_RowCountChanged(object sender, EventArgs e)
        {
            if (dtToMeterList != null && isInputCorrect)
            {
                int checkRowNumberAfterAdd = dtToMeterList.Rows.Count - 1;
                dgvAddedJob.SelectRows(0, checkRowNumberAfterAdd);
            }
        }

        /// <summary>
        /// Gives the grid column captions and the matching input labels the same caller-supplied
        /// texts.
        /// </summary>
        public void SetTableHeader(string headerJobId, string headerJobName, string headerJobType, string headerFilePath, string headerExecuteTime,
            string headerEnable, string headerDetail, string headerMeterGroup, string headerMeterName, string headerMeterIp,
            string headerMeterPort, string headerRemark1, string headerRemark2, string headerRemark3)
        {
            col_JobName.Caption = headerJobName;
            col_JobType.Caption = headerJobType;
            col_FilePath.Caption = headerFilePath;
            col_ExecuteTime.Caption = headerExecuteTime;

            col_MeterGroup.Caption = headerMeterGroup;
            col_MeterName.Caption = headerMeterName;
            col_IPAdress.Caption = headerMeterIp;
            col_Port.Caption = headerMeterPort;
            col_Remark1.Caption = headerRemark1;
            col_Remark2.Caption = headerRemark2;
            col_Remark3.Caption = headerRemark3;

            lblJobName.Text = headerJobName;
            lblJobType.Text = headerJobType;
            lblFilePath.Text = headerFilePath;
            lblDateTimeExecute.Text = headerExecuteTime;
        }

        /// <summary>
        /// Must be called before the form loads, because Load calls SetJobTypeList, which reads
        /// this list.
        /// </summary>
        public void GetJobTypeListConfig(List<string> _jobTypeList)
        {
            JobTypeList = _jobTypeList;
        }

        /// <summary>
        /// Replaces the designer's job types with the configured list and selects the first entry,
        /// which raises cmbJobType_EditValueChanged.
        /// </summary>
        public void SetJobTypeList()
        {
            cmbJobType.Properties.Items.Clear();
            foreach (var jobType in JobTypeList)
            {
                cmbJobType.Properties.Items.Add(jobType);
            }
            cmbJobType.SelectedIndex = 0;
        }
        #endregion

        #region Operation

        #region GroupBox Management

        /// <summary>
        /// Job types with a fixed template disable Browse and fill in the template path under the
        /// application folder. Any other value re-enables Browse and clears the path.
        /// </summary>
        private void cmbJobType_EditValueChanged(object sender, EventArgs e)
        {
            switch (cmbJobType.EditValue.ToString())
            {
                case "synctime":
                    btnBrowsePath.Enabled = false;
                    txtFilePath.Text = Application.StartupPath + "\\Meter Template\\Executing Data\\Executing Template.prg";
                    break;
                case "loadprofile":
                    btnBrowsePath.Enabled = false;
                    txtFilePath.Text = Application.StartupPath + "\\Meter Template\\Meter Data\\AMR LoadProfileData Template.prg";
                    break;
                case "previousdata":
                    btnBrowsePath.Enabled = false;
                    txtFilePath.Text = Application.StartupPath + "\\Meter Template\\Meter Data\\AMR PreviousData Template.prg";
                    break;
                case "meterdata":
                    btnBrowsePath.Enabled = false;
                    txtFilePath.Text = Application.StartupPath + "\\Meter Template\\Meter Data\\AMR MeterData Template.prg";
                    break;
                // Only this branch changes the schedule panels, enabling the execute-time panel
                // and disabling the interval panel.
                default:
                    btnBrowsePath.Enabled = true;
                    panelExecuteTime.Enabled = true;
                    panelAMR.Enabled = false;
                    txtFilePath.Text = "";
                    break;
            }


        }

        #endregion

        #endregion

        #region Windows Form

        /// <summary>
        /// Closing without a successful save asks "4021", and answering No keeps the form open.
        /// </summary>
        private void SC2621_PopUpAddJob_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!clickSave)
            {
                if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            // The flag is reset on every close attempt, so the next close asks again unless
            // another save happens first.
            clickSave = false;
        }

        /// <summary>
        /// Empties both tables, rebinds the grid and clears the meter selection in the picker and
        /// in this form.
        /// </summary>
        private void SC2621_PopUpAddJob_FormClosed(object sender, FormClosedEventArgs e)
        {
            DtbSourceJobDetail.Clear();
            DtbAddedJob.Clear();
            dgcAddedJob.DataSource = DtbAddedJob;
            sscPopUpSelectMeter.DtbMeterList = null;
            dtToMeterList = null;
        }

        /// <summary>
        /// SMDB must exist and the queue table must be built before any Add or Save. The type list
        /// is applied last and replaces the selection that SetDefaultInputDetail made.
        /// </summary>
        private void SC2621_PopUpAddJob_Load(object sender, EventArgs e)
        {
            this.Text = AssemblyProduct;
            SMDB = new SMDatabase();
           

            InitialOperateJobTb();
            SetDefaultInputDetail();
            SetJobTypeList();
        }

        #endregion

        /// <summary>
        /// Builds a tooltip for the grid cell under the mouse, taking the text from that row's
        /// value in the hovered column.
        /// </summary>
        private void toolTipCtrlAddJob_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == dgcAddedJob)
            {
                GridHitInfo info;
                GridView view = dgcAddedJob.FocusedView as GridView;
                info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    string text = string.Empty;
                    switch (info.Column.FieldName.ToString())
                    {
                        case "number":
                            text = ((Int32)dgvAddedJob.GetRowCellValue(info.RowHandle, col_NoJob)).ToString();
                            break;                        
                        case "jobName":                            
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_JobName)).ToString();
                            break;
                        case "jobType":
                            text = dgvAddedJob.GetRowCellValue(info.RowHandle, col_JobType).ToString();
                            break;
                        case "jobFilePath":
                            // The visible path column shows the shortened path, so its tooltip
                            // shows the full path from the hidden jobFullFilePath column.
                            text = dgvAddedJob.GetRowCellValue(info.RowHandle, col_FullFilePath).ToString();
                            break;
                        case "jobExecuteTime":
                            text = string.Format("{0 : yyyy'/'MM'/'dd HH:mm:ss}", dgvAddedJob.GetRowCellValue(info.RowHandle, col_ExecuteTime));
                            break;
                         
                        case "meterName":
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_MeterName)).ToString();
                            break;
                        case "meterGroup":
                            text = dgvAddedJob.GetRowCellValue(info.RowHandle, col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_IPAdress)).ToString();
                            break;
                        case "meterPort":
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_Port)).ToString();
                            break;
                        case "meterRemark1":
                            if (String.IsNullOrWhiteSpace(col_Remark1.ToString()))
                            {
                                return;
                            }
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_Remark1)).ToString();
                            break;
                        case "meterRemark2":
                            if (String.IsNullOrWhiteSpace(col_Remark2.ToString()))
                            {
                                return;
                            }
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_Remark2)).ToString();
                            break;
                        case "meterRemark3":
                            if (String.IsNullOrWhiteSpace(col_Remark3.ToString()))
                            {
                                return;
                            }
                            text = (dgvAddedJob.GetRowCellValue(info.RowHandle, col_Remark3)).ToString();
                            break;

                    }

                    // The key combines the row handle and the column, so moving to another cell
                    // shows a new tooltip.
                    string info1 = info.RowHandle.ToString() + " - " + info.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(info1, text);
                }
            }
        }

        /// <summary>
        /// Exactly one schedule panel is enabled at a time, following which radio button is
        /// checked.
        /// </summary>
        private void EnableDisableButton()
        {
            if (radioButtonOneTime.Checked)
            {
                panelExecuteTime.Enabled = true;
                panelAMR.Enabled = false;
            }
            else
            {
                panelExecuteTime.Enabled = false;
                panelAMR.Enabled = true;
            }
        }

        /// <summary>
        /// Both radio handlers run on check and on uncheck, and each calls the same update, so the
        /// panels always follow the current state.
        /// </summary>
        private void radioButtonOneTime_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableButton();
        }

        private void radioButtonIntervalTime_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableButton();
        }


    }
}
