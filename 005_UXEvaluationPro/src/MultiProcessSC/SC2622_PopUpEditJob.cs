/*
 * Shows the job rows passed in by the caller in a grid, lets the user change each job's enable
 * flag, and writes the rows marked as selected back through SMDatabase when Save is clicked.
 * LoadJobList binds a copy of the caller's table. The Load handler creates the database object and
 * reads the running-process table. Each enable edit runs CheckRowAfterEdit, which compares the
 * edited row with that running table and either marks the row selected or sets its enable flag
 * back to true. The clickSave flag tells the closing handler whether to ask before the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Configuration;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2622_PopUpEditJob : Form
    {
        /// <summary>
        /// Created in the Load handler; SaveJob calls through it, so saving must not happen before
        /// the form has loaded.
        /// </summary>
        private SMDatabase SMDB;
        /// <summary>
        /// The table bound to the grid; LoadJobList replaces it with a copy of the caller's rows,
        /// and it is emptied after the form closes.
        /// </summary>
        private System.Data.DataTable DtbSourceJobDetail = new System.Data.DataTable();
        /// <summary>
        /// Running-process rows read at load; CheckRowAfterEdit matches each row's meter_group_name
        /// against "Group" followed by the edited row's group value.
        /// </summary>
        private System.Data.DataTable TblRunningProcesLoad = new System.Data.DataTable();
        /// <summary>
        /// Set true only by Save, just before Close, so the closing handler skips its confirmation;
        /// reset to false after every closing attempt.
        /// </summary>
        private Boolean clickSave = false;
       
        public SC2622_PopUpEditJob()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads the sw_name setting from the executable's configuration file on every access; the
        /// Load handler uses it as the window title.
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                return
                    System.Configuration.ConfigurationManager.OpenExeConfiguration(
                        System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value;
            }
        }

        /// <summary>
        /// The save runs before clickSave is set and Close is called, so the closing handler sees
        /// the flag and closes without asking.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveJob();
            SMEvaProMessageBox.ShowMessage("3017");
            this.clickSave = true;
            this.Close();
        }

        /// <summary>
        /// Leaves clickSave false, so the closing handler still asks for confirmation and can keep
        /// the form open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.clickSave = false;
            this.Close();
        }

        //Load Job List
        public void LoadJobList(System.Data.DataTable SourceJobDetailTb)
        {
            this.DtbSourceJobDetail = new System.Data.DataTable();
            this.DtbSourceJobDetail.Clear();

            this.DtbSourceJobDetail = SourceJobDetailTb;
            System.Data.DataView dv = this.DtbSourceJobDetail.DefaultView;

            // ToTable builds a new table from the rows seen through the caller's default view, so
            // grid edits and the clear on close touch only this copy, not the caller's table.
            this.DtbSourceJobDetail = dv.ToTable();
            dgcEditedJob.DataSource = this.DtbSourceJobDetail;
            // Removes any grouping left on the view from an earlier load.
            dgvEditedJob.ClearGrouping();
        }

        public void SaveJob()
        {
            // Picks the rows whose select column is true; CheckRowAfterEdit sets that column when
            // an enable edit is accepted.
            System.Data.DataRow[] selectedRow = DtbSourceJobDetail.Select("select = 'true'");

            // With no selected rows the database is not called at all.
            if (selectedRow.Count() > 0)
            {
                this.SMDB.EditJobDetail(selectedRow);
            }
        }

        /// <summary>
        /// Enable is the only visible column the designer leaves editable, so this is the path
        /// every user edit takes.
        /// </summary>
        private void dgvEditedJob_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == this.col_EnableStatus)
            {
                CheckRowAfterEdit();
            }
        }

        //ตรวจสอบข้อมูลแถวที่แก้ไขและแถวอื่นๆ
        private void CheckRowAfterEdit()
        {
            // All values come from the focused row, the one whose enable cell was just changed.
            string MeterName = this.dgvEditedJob.GetRowCellValue(this.dgvEditedJob.FocusedRowHandle, this.col_MeterName).ToString();
            string MeterGroup = "Group" + this.dgvEditedJob.GetRowCellValue(this.dgvEditedJob.FocusedRowHandle, this.col_MeterGroup).ToString();
            bool EnableStatus = Convert.ToBoolean(this.dgvEditedJob.GetRowCellValue(dgvEditedJob.FocusedRowHandle, this.col_EnableStatus));

            bool SelectStatus = Convert.ToBoolean(this.dgvEditedJob.GetRowCellValue(dgvEditedJob.FocusedRowHandle, this.col_select));
            
            //เช็คเงื่อนไขการเกิดการชนไม่ตรงตามเงื่อนไข : ดำเนินการต่อไป
            if (!(SelectStatus) && !(EnableStatus))
            {
                // Example: edited row has group 2 and meter M1, and a running row has
                // meter_group_name "Group2"; if any job row still has jobEnable true for meter M1,
                // a message is shown, the edited row is enabled again and the method returns
                // without selecting it.
                for (int i = 0; i < TblRunningProcesLoad.Rows.Count; i++)
                {
                    string meterGroupRunning = TblRunningProcesLoad.Rows[i]["meter_group_name"].ToString();
                    // Group ตรง และ เป็น Enable จะเช็ค Meter Name ต่อ 
                    if (MeterGroup == meterGroupRunning)
                    {
                        // Single quotes in the meter name are doubled so the name stays one string
                        // literal in the filter expression.
                        if (this.DtbSourceJobDetail.Select("jobEnable = 'true' AND meterName = '" + MeterName.Replace("'", "''") + "'").Count() > 0)
                        {
                            // Ticket 2766
                            SMEvaProMessageBox.ShowMessage("2021");
                            this.dgvEditedJob.GetDataRow(this.dgvEditedJob.FocusedRowHandle)["jobEnable"] = true;
                            // Returning here leaves the row unselected, so SaveJob will not write
                            // it.
                            return;
                        }
                    }
                }
            }
            
            // Marks the row so SaveJob includes it in the database update.
            this.dgvEditedJob.GetDataRow(this.dgvEditedJob.FocusedRowHandle)["select"] = true;
        }

        /// <summary>
        /// Replaces the designer captions of the visible job and meter columns; the select, number,
        /// status and full-path columns keep theirs.
        /// </summary>
        public void SetTableHeader(string headerJobId, string headerJobName, string headerJobType, string headerFilePath, string headerExecuteTime, string headerEnable,  string headerDetail,
                                    string headerMeterGroup, string headerMeterName, string headerMeterIp, string headerMeterPort, string headerRemark1, string headerRemark2, string headerRemark3)
        {
            this.col_JobID.Caption = headerJobId;
            this.col_JobName.Caption = headerJobName;
            this.col_JobType.Caption = headerJobType;
            this.col_FilePath.Caption = headerFilePath;
            this.col_ExecuteTime.Caption = headerExecuteTime;
            this.col_EnableStatus.Caption = headerEnable;
            this.col_FinishDetail.Caption = headerDetail;
            this.col_MeterGroup.Caption = headerMeterGroup;
            this.col_MeterName.Caption = headerMeterName;
            this.col_IPAdress.Caption = headerMeterIp;
            this.col_Port.Caption = headerMeterPort;
            this.col_Remark1.Caption = headerRemark1;
            this.col_Remark2.Caption = headerRemark2;
            this.col_Remark3.Caption = headerRemark3;

        }

        #region 2 เมื่อกดปุ่ม X เพื่อปิด Form

        private void SC2622_PopUpEditJob_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close not started by Save asks for confirmation; answering No cancels the
            // close.
            if (!this.clickSave)
            {
                if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }

            // Reset on every attempt, so a later close is asked about again.
            this.clickSave = false;
        }

        private void SC2622_PopUpEditJob_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the form's own copy of the job rows is emptied, since LoadJobList bound a copy.
            this.DtbSourceJobDetail.Clear();
            this.TblRunningProcesLoad.Clear();
        }
        #endregion

        private void SC2622_PopUpEditJob_Load(object sender, EventArgs e)
        {
            this.Text = SC2622_PopUpEditJob.AssemblyProduct;
            // The database object and the running-process table exist only once the form has
            // loaded, so saving or enable checks depend on Load having run.
            this.SMDB = new SMDatabase();
            TblRunningProcesLoad = this.SMDB.LoadRunningProcess();
        }

        private void toolTipCtrlEditJob_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Builds a tooltip only when no other handler has supplied one and the pointer is over
            // this grid.
            if (e.Info == null //เช็คว่าไม่เคยมีการสร้าง ToolTip อื่นๆ
             && e.SelectedControl == this.dgcEditedJob) //เช็คว่าตัวที่อยู่บน Mouse Position เป็น Grid หรือไม่
            {
                GridHitInfo hitInfo = (this.dgcEditedJob.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);//เช็ค Cell Zจากตำแหน่ง Mouse
                // Header, group and empty-area hits get no tooltip.
                if (hitInfo.InRowCell) //ตัว mouse ต้องอยู่บน Cell
                {
                    // Columns not listed below keep this empty text but still get a tooltip with a
                    // title.
                    string tipHint = "";
                    //ตัวแปลข้อความในหัวข้อ ToolTips
                    switch (hitInfo.Column.FieldName)
                    {
                        case "jobId":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_JobID).ToString();
                            break;
                        case "jobName":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_JobName).ToString();
                            break;
                        case "jobType":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_JobType).ToString();
                            break;
                        case "jobFilePath":
                            // Hovering the shown path displays the hidden full-path column of the
                            // same row.
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_FullFilePath).ToString();
                            break;
                        case "jobExecuteTime":
                            tipHint = String.Format("{0 : yyyy'/'MM'/'dd HH:mm:ss}", this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_ExecuteTime));
                            break;
                        case "jobEnable":
                            // The cell value's text is compared with "True"; any other value,
                            // including an empty cell, reads as Disable.
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_EnableStatus).ToString() == "True" ? "Enable" : "Disable";
                            break;
                        case "jobFinishDetail":
                            if (string.IsNullOrWhiteSpace(this.col_FinishDetail.ToString()))
                            {
                                return;
                            }
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_FinishDetail).ToString();
                            break;
                        case "meterName":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_MeterName).ToString();
                            break;
                        case "meterGroup":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_IPAdress).ToString();
                            break;
                        case "meterPort":
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_Port).ToString();
                            break;
                        case "meterRemark1":
                            if (string.IsNullOrWhiteSpace(this.col_Remark1.ToString()))
                            {
                                return;
                            }
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_Remark1).ToString();
                            break;
                        case "meterRemark2":
                            if (string.IsNullOrWhiteSpace(this.col_Remark2.ToString()))
                            {
                                return;
                            }
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_Remark2).ToString();
                            break;
                        case "meterRemark3":
                            if (string.IsNullOrWhiteSpace(this.col_Remark3.ToString()))
                            {
                                return;
                            }
                            tipHint = this.dgvEditedJob.GetRowCellValue(hitInfo.RowHandle, this.col_Remark3).ToString();
                            break;
                    }
                    // The title joins the row handle and the column, for example "3 - Job Name"
                    // for the fourth data row.
                    string titleHint = hitInfo.RowHandle + " - " + hitInfo.Column;
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(titleHint, tipHint);
                }
            }
        }
    }
}
