/*
 * Popup form where the user edits meter settings in a grid and saves only the rows it has flagged
 * as changed. The caller sets the group count and passes the meter table, and can also set the
 * column headers. On Load the form creates its database helper, fills the group dropdown and reads
 * the running processes. Each cell edit compares the grid's copy against the caller's table and
 * flags the row; if the meter's original group has a running process with an enabled job, the edit
 * is reverted. Save writes only the flagged rows, and any other way of closing asks for
 * confirmation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace UX_EvaluationPro.MultiProcessSC
{
    public partial class SC2612_PopUpEditMeter : Form
    {
        /// <summary>
        /// Created in the Load handler; SaveMeter and CompareRowAfterEdit use it, so both need Load
        /// to have run.
        /// </summary>
        private SMDatabase SMDB;
        /// <summary>
        /// Copy of the caller's table that the grid is bound to and edits; its select column marks
        /// rows to save.
        /// </summary>
        private DataTable DtbSourceMeterDetail;
        /// <summary>
        /// Holds the table passed to LoadMeterDetail itself, not a copy, so it keeps the values
        /// from before any grid edit and serves as the baseline for comparison and revert.
        /// </summary>
        private DataTable cloneDtbSourceMeterDetail;
        /// <summary>
        /// Running processes read on Load; each row's meter_group_name is matched against "Group"
        /// plus a meter's group.
        /// </summary>
        private DataTable TblRunningProcesLoad;
        /// <summary>
        /// Set only by Save so FormClosing skips its confirmation; reset after each close attempt.
        /// </summary>
        bool clickSave;

        /// <summary>
        /// Number of entries in the group dropdown; must be set before Load, since Load fills the
        /// list from it.
        /// </summary>
        private int numGroupConfig;

        public SC2612_PopUpEditMeter()
        {
            InitializeComponent();

            // Levels 3 and 4 choose which key columns show; any other level keeps the designer
            // layout, where the level column is hidden and all four key columns are visible.
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 3:
                    col_Level.Visible = false;
                    col_SecretKey.Visible = true;
                    col_AuthenKey.Visible = false;
                    col_EncryptKey.Visible = false;
                    col_MasterKey.Visible = false;
                    chkShowHideKey.Text = "Show Password";
                    break;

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

        public static string AssemblyProduct
        {
            get
            {
                // Reads the sw_name app setting from the executable's configuration on every
                // access; Load uses it as the window title.
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                return config.AppSettings.Settings["sw_name"].Value.ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes first, then confirms, then sets clickSave before Close so FormClosing does
            // not prompt.
            SaveMeter();
            SMEvaProMessageBox.ShowMessage("3017");
            clickSave = true;
            Close();
        }                                                               

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves clickSave false so FormClosing asks the user to confirm before the form
            // closes.
            clickSave = false;
            Close();
        }

        public void SetNumGroupConfig(int _numGroup)
        {
            numGroupConfig = _numGroup;
        }

        public void InitialGroupList()
        {
            // Items are zero-padded to two digits, so 3 gives 01, 02, 03; with 0 or less the list
            // stays empty. Items are added, not replaced, so a second call adds them again.
            for (int i = 1; i <= numGroupConfig; i++)
            {
                this.repositoryItemMeterGroup.Items.Add(String.Format("{0:00}", i));
            }
        }

        public void LoadMeterDetail(DataTable SourceMeterDetailTb)
        {
            DtbSourceMeterDetail = new DataTable();
            DtbSourceMeterDetail = SourceMeterDetailTb;

            // The clone field keeps the caller's table; ToTable below builds a new table in the
            // default view's row order, so grid edits land only in that new table.
            cloneDtbSourceMeterDetail = DtbSourceMeterDetail;

            DataView DataViewTb = DtbSourceMeterDetail.DefaultView;
            DtbSourceMeterDetail = DataViewTb.ToTable();

            dgcEditedMeter.DataSource = DtbSourceMeterDetail;

            dgvEditedMeter.ClearGrouping();
        }

        public void SaveMeter()
        {
            // Picks rows whose select flag is true, which CompareRowAfterEdit sets after a change;
            // when none are flagged, the database is not called.
            DataRow[] selectRows = DtbSourceMeterDetail.Select("select='true'");
            if (selectRows.Count() > 0)
            {
                SMDB.EditMeterDetail(selectRows);
            }
        }

        private void dgvEditedMeter_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CompareRowAfterEdit();
        }

        private void CompareRowAfterEdit()
        {
            if (cloneDtbSourceMeterDetail != null)
            {
                string selectMeterName = dgvEditedMeter.GetRowCellValue(dgvEditedMeter.FocusedRowHandle, col_MeterName).ToString();
                string selectMeterGroup = "Group" + dgvEditedMeter.GetRowCellValue(dgvEditedMeter.FocusedRowHandle, col_MeterGroup).ToString();
                bool selectMeterEnable = Convert.ToBoolean(dgvEditedMeter.GetRowCellValue(dgvEditedMeter.FocusedRowHandle, col_Select));

                // Quotes are doubled to escape them in the DataTable filter expression, so O'Neil
                // becomes O''Neil. Both lookups take the first match, so meter names must be
                // unique and present in both tables; with no match, indexing [0] throws.
                DataRow selectRowClone = cloneDtbSourceMeterDetail.Select("meterName = '" + selectMeterName.Replace("'", "''") + "'")[0];
                string nameWith = selectRowClone["meterName"].ToString();

                DataRow selectRow = DtbSourceMeterDetail.Select("meterName = '" + nameWith.Replace("'", "''") + "'")[0];

                // Once a row is flagged, later edits to it are not checked again.
                if ((bool)selectRow["select"] == false)
                {
                    // Compares every column except column 0 as strings; the first difference flags
                    // the row for saving.
                    for (int i = 1; i < DtbSourceMeterDetail.Columns.Count; i++)
                    {
                        if (selectRowClone[i].ToString() != selectRow[i].ToString())
                        {
                            selectRow["select"] = true;

                            // Uses the meter's group from before the edit: meterGroup 02 gives
                            // Group02, which is compared with each running process's group name.
                            string selectMeterGroupWith = "Group" + selectRowClone["meterGroup"].ToString();

                            for (int j = 0; j < TblRunningProcesLoad.Rows.Count; j++)
                            {
                                string groupNameRunningProcess = TblRunningProcesLoad.Rows[j]["meter_group_name"].ToString();

                                if (selectMeterGroupWith == groupNameRunningProcess)
                                {
                                    // Only meters whose group has a running process reach this
                                    // point; if any of their jobs is enabled, the edit is refused.
                                    DataTable TblMeterJobList = SMDB.LoadJobDetailList(nameWith, "meter", SC2000_Main.AuthorizeLevel);
                                    if (TblMeterJobList.Select("jobEnable = 'true'").Count() > 0)
                                    {
                                        SMEvaProMessageBox.ShowMessage("2021");
                                        // Copies every column back from the baseline, including
                                        // select, so the row returns to its unflagged, unedited
                                        // state.
                                        for (int k = 0; k < cloneDtbSourceMeterDetail.Columns.Count; k++)
                                        {
                                            selectRow[k] = selectRowClone[k];
                                        }
                                        TblMeterJobList.Clear();
                                        return;
                                    }
                                    // A matching group with no enabled job keeps both the edit and
                                    // the flag; when no group matches, the column loop goes on.
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        public void SetTableHeader(string headerMeterGroup, string headerMeterName, string headerMeterIp, string headerMeterPort, 
                                   string headerRemark1, string headerRemark2, string headerRemark3, string headerSecretKey, 
                                   string headerAuthenKey, string headerEncrypyKey, string headerMasterKey)
        {
            // Only caption text changes; the number, select and level columns keep their designer
            // captions.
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
        }

        private void SC2612_PopUpEditMeter_Load(object sender, EventArgs e)
        {
            this.Text = AssemblyProduct;
            // CompareRowAfterEdit and SaveMeter depend on SMDB and the running-process table,
            // which exist only after this handler runs.
            SMDB = new SMDatabase();
            InitialGroupList();
            TblRunningProcesLoad = SMDB.LoadRunningProcess();
        }

        private void SC2612_PopUpEditMeter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (clickSave == false)
            {
                // Any close not started by Save, including Cancel and the title bar button, asks
                // for confirmation; answering No keeps the form open.
                DialogResult Answer = SMEvaProMessageBox.ShowMessage("4021");
                if (Answer == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            // Reset so that a later close attempt prompts again.
            clickSave = false;
        }

        private void SC2612_PopUpEditMeter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The clone field references the table passed to LoadMeterDetail, so clearing it
            // empties the caller's table too. All three tables must already have been set by Load
            // and LoadMeterDetail.
            DtbSourceMeterDetail.Clear();
            cloneDtbSourceMeterDetail.Clear();
            TblRunningProcesLoad.Clear();
        }

        private void chkShowHideKey_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowHideKey.Checked)
            {
                // A PasswordChar of '\0' shows plain text. The security-key editor is shared by
                // the authentication, encryption and master key columns, so this toggles all
                // three.
                repositoryItemTextEditSecretKey.PasswordChar = '\0';
                repositoryItemTextEditSecurityKey.PasswordChar = '\0';
            }
            else
            {
                repositoryItemTextEditSecretKey.PasswordChar = '*';
                repositoryItemTextEditSecurityKey.PasswordChar = '*';
            }
        }

        private void toolTipCtrlEditMeter_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Acts only when no other tooltip info is set and the pointer is over this grid.
            if (e.Info is null && Equals(e.SelectedControl, dgcEditedMeter))
            {
                GridHitInfo hitInfo;
                hitInfo = (dgcEditedMeter.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);

                if (hitInfo.InRowCell)
                {
                    string ToolTipString = "";
                    bool showText = true;

                    // Key tooltips follow the show checkbox, so hovering does not reveal hidden
                    // keys.
                    if (chkShowHideKey.Checked == false)
                    {
                        showText = false;
                    }

                    // Cases must match the designer's FieldName values exactly, including
                    // meterEncyptKey. Fields that are not listed, such as select, still get a
                    // tooltip, with an empty body.
                    switch (hitInfo.Column.FieldName)
                    {
                        case "number":
                            ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_No).ToString();
                            break;
                        case "meterName":
                            ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_MeterName).ToString();
                            break;
                        case "meterGroup":
                            ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_MeterGroup).ToString();
                            break;
                        case "meterIp":
                            ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_IPAddress).ToString();
                            break;
                        case "meterPort":
                            ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_Port).ToString();
                            break;
                        case "meterSecretKey":
                            if (!showText)
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_SecretKey).ToString();
                            }
                            break;
                        case "meterAuthenKey":
                            if (!showText)
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_AuthenKey).ToString();
                            }
                            break;
                        case "meterEncyptKey":
                            if (!showText)
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_EncryptKey).ToString();
                            }
                            break;
                        case "meterMasterKey":
                            if (!showText)
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_MasterKey).ToString();
                            }
                            break;
                        case "meterRemark1":
                            if (string.IsNullOrWhiteSpace(col_Remark1.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_Remark1).ToString();
                            }
                            break;
                        case "meterRemark2":
                            if (string.IsNullOrWhiteSpace(col_Remark2.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_Remark2).ToString();
                            }
                            break;
                        case "meterRemark3":
                            if (string.IsNullOrWhiteSpace(col_Remark3.ToString()))
                            {
                                return;
                            }
                            else
                            {
                                ToolTipString = dgvEditedMeter.GetRowCellValue(hitInfo.RowHandle, col_Remark3).ToString();
                            }
                            break;
                    }
                    // The title joins the row handle and the column's string form: row handle 2
                    // gives "2 - " followed by that text.
                    string ToolTipTitle = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(ToolTipTitle, ToolTipString);
                }
            }
        }
    }
}
