/*
 * Lists HHU records from the application database in a grid, exports the meter lists of the
 * checked HHUs to SQLite files, and backs up or restores the MariaDB database through the external
 * mysqldump and mysql tools. Folder paths and two column-visibility flags come from HHUConfig.xml
 * in the application base directory, and each chosen folder is written back to that file. The grid
 * is filled from the grid control's Load event, which also creates the shared DBCommunication
 * instance. Each long operation copies its inputs into fields on the UI thread, runs on a
 * BackgroundWorker, and reports through a result flag. The completed handler reads that flag on
 * the UI thread, re-enables the controls and shows a message code.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace UX_EvaluationPro
{
    public partial class SC2250_ExportHHU : Form
    {
        /// <summary>
        /// Static, so one instance is shared by every form instance; it is created anew each time
        /// the grid control raises Load, and the export worker reads it from a background thread.
        /// </summary>
        private static DBCommunication DB;
        /// <summary>
        /// Grid data source; row indexes returned by GetDataSourceRowIndex refer to this table, and
        /// its boolean "select" column drives the export selection.
        /// </summary>
        private DataTable DtbSource;
        /// <summary>
        /// Copied into col_hhu_remark2.Visible by ConfigDataGridview; stays false, hiding the
        /// column, when the parameterless constructor skips InitialConfig.
        /// </summary>
        private bool visible_hhu_name_remark2;
        private bool visible_hhu_name_remark3;
        /// <summary>
        /// Kept loaded for the form's lifetime so later path changes can be written into the same
        /// document and saved back to HHUConfig.xml.
        /// </summary>
        private XmlDocument XDoc;

        /// <summary>
        /// Does not read HHUConfig.xml, so both remark flags keep their default false and XDoc
        /// stays null.
        /// </summary>
        public SC2250_ExportHHU()
        {
            InitializeComponent();
            ConfigDataGridview();
        }

        public SC2250_ExportHHU(LanguageSetting LangSet, string LangCode)
        {
            InitializeComponent();
            // InitialConfig must run before ConfigDataGridview, because the column visibility
            // reads flags that are set while loading the file.
            InitialConfig();
            ConfigDataGridview();
            SetLang(LangSet, LangCode);
            // The designer leaves this progress control visible, so it is hidden here until a
            // backup or restore starts.
            this.progressControlBackupRestoreDatabase.Visible = false;
        }

        #region Initail config

        /// <summary>
        /// bool.Parse accepts only "true" or "false" (any case) and throws otherwise; a missing
        /// node makes SelectSingleNode return null, so the InnerText access throws and the form
        /// cannot be constructed.
        /// </summary>
        private void InitialConfig()
        {
            HHUManagmentConfigPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "HHUConfig.xml");
            XDoc = new XmlDocument();
            XDoc.Load(HHUManagmentConfigPath);
            this.visible_hhu_name_remark2 = bool.Parse(XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/visible_hhu_name_remark2").InnerText);
            this.visible_hhu_name_remark3 = bool.Parse(XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/visible_hhu_name_remark3").InnerText);
            ExportHHUDBFolderPath = XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/hhu_export_db_path").InnerText;
            BackupRestoreDatabaseFolderPath = XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/backup_db_path").InnerText;
            HHU_db_version = XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/hhu_db_version").InnerText;
            HHU_db_remark = XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/hhu_db_remark").InnerText;
        }

        private void ConfigDataGridview()
        {
            this.col_hhu_remark2.Visible = this.visible_hhu_name_remark2;
            this.col_hhu_remark3.Visible = this.visible_hhu_name_remark3;
        }
        #endregion Initail config

        #region Data grid view function

        /// <summary>
        /// Runs when the grid control loads, so the database connection object is created before
        /// the first LoadList.
        /// </summary>
        private void dgcHHUSetting_Load(object sender, EventArgs e)
        {
            DB = new DBCommunication();
            LoadList();
        }

        /// <summary>
        /// Adds three columns the database query does not supply: operate (empty), no (1-based row
        /// number) and select (false). For example, three HHU rows get no = 1, 2, 3, all unchecked.
        /// The table is then replaced by DefaultView.ToTable(), a copy in the view's row order, and
        /// that copy is bound to the grid. If GetHHUList returns null, nothing is bound.
        /// </summary>
        public void LoadList()
        {
            DtbSource = new DataTable();
            DtbSource.Clear();
            DtbSource = DB.GetHHUList();

            if (DtbSource == null) return;
            DtbSource.Columns.Add("operate");
            DtbSource.Columns.Add("no", typeof(Int32));
            DtbSource.Columns.Add("select", typeof(bool));

            // Numbering follows the order the rows arrive from GetHHUList.
            int i = 1;
            foreach (DataRow dr in DtbSource.Rows)
            {
                dr["no"] = i;
                dr["select"] = false;
                i++;
            }
            DataView dv = DtbSource.DefaultView;
            DtbSource = dv.ToTable();
            this.dgcHHUSetting.DataSource = DtbSource;
        }

        #endregion Data grid view function

        #region Form funcion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes straight to the bound table, so every row's check box follows the header box,
        /// including rows hidden by the find panel.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool check = chkSelectAll.Checked;
            foreach (DataRow dr in DtbSource.Rows)
            {
                dr["select"] = check;
            }
        }

        /// <summary>
        /// Runs only when more than one row is selected. The new value is the inverse of the first
        /// selected row's "select" value, and it is applied to all selected rows. For example, if
        /// rows 2, 5 and 7 are selected and row 2 is unchecked, all three become checked.
        /// </summary>
        void dgvHHUSetting_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.dgvHHUSetting.SelectedRowsCount > 1)
            {
                int[] rows = this.dgvHHUSetting.GetSelectedRows();
                bool onCheck = !(bool)this.dgvHHUSetting.GetDataRow(rows[0])["select"];
                foreach (int index in rows)
                {
                    // Converts the grid row handle into the DtbSource row index, so the right row
                    // is updated even when the view is sorted or filtered.
                    int indexNotSort = this.dgvHHUSetting.GetDataSourceRowIndex(index);
                    this.DtbSource.Rows[indexNotSort]["select"] = onCheck;
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            this.ExportHHUDBOperation();
        }
        #endregion Form funcion

        #region DB Function
        /// <summary>
        /// Static SQLite writer shared by all instances and used from the export worker thread.
        /// </summary>
        private static SqliteDB SQliteDB = new SqliteDB();
        private string HHUManagmentConfigPath = string.Empty;
        private string ExportHHUDBFolderPath = string.Empty;
        private string BackupRestoreDatabaseFolderPath = string.Empty;
        private string HHU_db_version = string.Empty;
        private string HHU_db_remark = string.Empty;
        private string SelectedExportFolderPath = string.Empty;
        /// <summary>
        /// Snapshot of the checked rows, taken on the UI thread before the worker starts; the
        /// worker reads only this array.
        /// </summary>
        private DataRow[] SelectedHHURow;
        /// <summary>
        /// Written by the export worker and read in its completed handler on the UI thread.
        /// </summary>
        private bool ExportResult = false;
        private BackgroundWorker ExportDbBwg;
        private BackgroundWorker BwgBackupDataBase;
        private bool BackupResult = false;
        private BackgroundWorker BwgRestoreDataBase;
        private bool RestoreResult = false;
        private string BackupfilePath = "";
        private string RestorefilePath = "";
        /// <summary>
        /// The filter "select='true'" matches the boolean column; if no row is checked, message
        /// 1007 is shown and nothing starts. The dialog opens at the configured export folder when
        /// it exists, otherwise at ExportHHUDB under the base directory, which is created if
        /// needed. Once the user confirms a folder, it is saved to HHUConfig.xml before the export
        /// runs, and the button panel and the backup tab stay disabled until the worker completes.
        /// </summary>
        private void ExportHHUDBOperation()
        {
            this.SelectedHHURow = this.DtbSource.Select("select='true'");
            if (this.SelectedHHURow.Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
            string configBackupfolderPath = this.ExportHHUDBFolderPath;
            string backUpFolderPath = string.Empty;
            if (Directory.Exists(configBackupfolderPath))
            {
                backUpFolderPath = configBackupfolderPath;
            }
            else
            {
                backUpFolderPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "ExportHHUDB");
                if (!Directory.Exists(backUpFolderPath))
                {
                    Directory.CreateDirectory(backUpFolderPath);
                }
            }
            FolderBrowserDialog ExportFolder = new FolderBrowserDialog();
            ExportFolder.Description = "Export HHU Settings";
            ExportFolder.SelectedPath = backUpFolderPath;
            if (ExportFolder.ShowDialog() == DialogResult.OK)
            {
                this.SelectedExportFolderPath = ExportFolder.SelectedPath;
                // The config is updated even if the export later fails.
                XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/hhu_export_db_path").InnerText = this.SelectedExportFolderPath;
                XDoc.Save(HHUManagmentConfigPath);
                this.pnlButton.Enabled = false;
                this.tbpBackupRestore.PageEnabled = false;
                progressControlExport.Visible = true;
                progressControlExport.SetProressMessage("Export HHU DB.....");
                progressControlExport.StartMarqueeProgress();
                progressControlExport.ButtonStopVisible = false;
                this.ExportDbBwg = new BackgroundWorker();
                this.ExportDbBwg.DoWork += new DoWorkEventHandler(this.ExportDbBwg_DoWork);
                this.ExportDbBwg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ExportDbBwg_RunWorkerCompleted);
                this.ExportDbBwg.RunWorkerAsync();

            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork; re-enables what ExportHHUDBOperation disabled.
        /// Message 3023 means success and 2032 means failure.
        /// </summary>
        private void ExportDbBwg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.tbpBackupRestore.PageEnabled = true;
            progressControlExport.Visible = false;
            this.pnlButton.Enabled = true;
            if (ExportResult)
            {
                SMEvaProMessageBox.ShowMessage("3023");
                return;
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2032");
            }
        }

        /// <summary>
        /// All meter tables are fetched first, then written one at a time. Each table is named
        /// after its HHU's trimmed hhu_name, and rows are looked up by hhu_id. The loop stops at
        /// the first file that fails, so ExportResult holds the result of the last file attempted.
        /// At least one row is always selected, so ExportResult is always set by this run.
        /// </summary>
        private void ExportDbBwg_DoWork(object sender, DoWorkEventArgs e)
        {
            List<DataTable> DbList = new List<DataTable>();
            foreach (DataRow hhuRow in SelectedHHURow)
            {
                string hhu_id = hhuRow["hhu_id"].ToString();
                DataTable MeterList = DB.GetMeterListByHHUID(hhu_id);
                MeterList.TableName = hhuRow["hhu_name"].ToString().Trim();
                DbList.Add(MeterList);
            }

            foreach (DataTable ExportDt in DbList)
            {
                string InfoLog = string.Format("Export {0} :Total {1} Meter(s)....", ExportDt.TableName, ExportDt.Rows.Count);
                // DoWork runs on a thread-pool thread, so the progress text is changed through
                // Invoke on the UI thread.
                this.Invoke((MethodInvoker)delegate { this.progressControlExport.SetProressMessage(InfoLog); });
                SC2000_Main.WriteLog(InfoLog);
                ExportResult = SQliteDB.CreateSQLiteDBFilesRev3(ExportDt, this.SelectedExportFolderPath, HHU_db_version, HHU_db_remark);
                InfoLog = string.Format("End Export {0}", ExportDt.TableName);
                SC2000_Main.WriteLog(InfoLog);
                if (!ExportResult)
                {
                    break;
                }
            }
        }


        #endregion DB Function

        #region Set Lang
        /// <summary>
        /// Replaces the designer captions with text looked up by key for the given language code;
        /// the tab texts and the Backup/Restore group texts are included.
        /// </summary>
        private void SetLang(LanguageSetting LangSet, string LangCode)
        {
            this.Text = LangSet.GetLang("shhu_export_popup_form_title", LangCode);
            tbpExportToHHU.Text = LangSet.GetLang("shhu_export_popup_form_export_to_hhu_tab", LangCode);

            col_No.Caption = LangSet.GetLang("shhu_export_popup_form_no_gridview_column", LangCode);
            col_hhu_name.Caption = LangSet.GetLang("shhu_export_popup_form_hhu_name_gridview_column", LangCode);
            col_hhu_detail.Caption = LangSet.GetLang("shhu_export_popup_form_hhu_detail_gridview_column", LangCode);
            col_hhu_remark1.Caption = LangSet.GetLang("shhu_export_popup_form_hhu_remark1_gridview_column", LangCode);
            col_hhu_remark2.Caption = LangSet.GetLang("shhu_export_popup_form_hhu_remark2_gridview_column", LangCode);
            col_hhu_remark3.Caption = LangSet.GetLang("shhu_export_popup_form_hhu_remark3_gridview_column", LangCode);
            btnExport.Text = LangSet.GetLang("shhu_export_popup_form_export_button", LangCode);
            btnCancel.Text = LangSet.GetLang("shhu_export_popup_form_cancel_button", LangCode);

            tbpBackupRestore.Text = LangSet.GetLang("shhu_backup_restore_database_tab", LangCode);
            grpBoxBackupDatabase.Text = LangSet.GetLang("shhu_backup_database_group", LangCode);
            btnBackupDatabase.Text = LangSet.GetLang("shhu_backup_database_button", LangCode);
            grpBoxRestoreDatabase.Text = LangSet.GetLang("shhu_restore_database_group", LangCode);
            btnRestoreDatabase.Text = LangSet.GetLang("shhu_restore_database_button", LangCode);
        }
        #endregion Set Lang

        #region Backup/Restore Function
        /// <summary>
        /// Runs mysqldump against database ux_evaluation_pro on localhost port 53309 and writes the
        /// dump to ExportFilePath with -r. The result is true only when the process wrote nothing
        /// to standard error. It returns false when the executable is not at the fixed install path
        /// or when starting the process throws.
        /// </summary>
        private bool BackupDataBaseOperation(string ExportFilePath)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;
            DateTime ExpoertTime = DateTime.Now;
            string ConfigFilePath = "C:\\MEATH\\MariaDB 10.2 Winx64 (UX)\\bin\\mysqldump.exe";
            if (File.Exists(ConfigFilePath))
            {
                try
                {
                    startInfo.FileName = ConfigFilePath;
                    startInfo.Arguments = "-u root -h localhost --port 53309  --databases ux_evaluation_pro -r \"" + ExportFilePath + "\"";
                    // mysql client tools read the password from the MYSQL_PWD environment
                    // variable, so it does not appear in the argument list.
                    startInfo.EnvironmentVariables["MYSQL_PWD"] = "DB_PASSWORD_PLACEHOLDER";
                    process.StartInfo = startInfo;
                    process.Start();
                    process.WaitForExit();
                    string Errortext = process.StandardError.ReadToEnd();
                    if (Errortext == "")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Feeds the dump file to mysql.exe through standard input, in the same success convention
        /// as the backup: empty standard error means true. The file is opened before the process
        /// starts, so a missing or locked file throws into the catch and returns false without
        /// launching mysql.
        /// </summary>
        private bool RestoreDataBaseOperation(string ImportFilePath)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;
            DateTime ExpoertTime = DateTime.Now;
            string ConfigFolderPath = "C:\\MEATH\\MariaDB 10.2 Winx64 (UX)\\bin\\";
            if (Directory.Exists(ConfigFolderPath))
            {
                try
                {
                    startInfo.FileName = Path.Combine(ConfigFolderPath, "mysql.exe");
                    startInfo.WorkingDirectory = ConfigFolderPath;
                    startInfo.RedirectStandardInput = true;
                    startInfo.Arguments = "-u root -h localhost --port 53309 --database ux_evaluation_pro";
                    startInfo.EnvironmentVariables["MYSQL_PWD"] = "DB_PASSWORD_PLACEHOLDER";

                    process.StartInfo = startInfo;
                    using (FileStream dumpFile = File.OpenRead(ImportFilePath))
                    {
                        process.Start();
                        dumpFile.CopyTo(process.StandardInput.BaseStream);
                        // Closing standard input sends end-of-file, which lets mysql finish;
                        // without it WaitForExit would not return.
                        process.StandardInput.Close();
                    }
                    process.WaitForExit();
                    if (process.StandardError.ReadToEnd() == "")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the configured backup folder when it exists, otherwise BackupDataBase under the
        /// base directory, created if needed. The proposed name is "Backup UX DB_" plus a 14-digit
        /// yyyyMMddHHmmss timestamp formatted with en-US culture so the digits do not depend on the
        /// user's locale.
        /// </summary>
        private void btnBackupDatabase_Click(object sender, EventArgs e)
        {
            string configBackupfolderPath = this.BackupRestoreDatabaseFolderPath;
            string backUpFolderPath = string.Empty;
            if (Directory.Exists(configBackupfolderPath))
            {
                backUpFolderPath = configBackupfolderPath;
            }
            else
            {
                backUpFolderPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "BackupDataBase");
                if (!Directory.Exists(backUpFolderPath))
                {
                    Directory.CreateDirectory(backUpFolderPath);
                }
            }

            string FileNamefromDate = DateTime.Now.ToString("yyyyMMddHHmmss", new CultureInfo("en-US"));
            SaveFileDialog ExportDialog = new SaveFileDialog();
            ExportDialog.InitialDirectory = backUpFolderPath;
            ExportDialog.Title = "Backup Database";
            ExportDialog.Filter = "uxk files (*.uxk)|*.uxk";
            ExportDialog.FileName = string.Format("Backup UX DB_{0}", FileNamefromDate);

            if (ExportDialog.ShowDialog() == DialogResult.Cancel || ExportDialog.FileName == "") return;
            // The chosen folder becomes the new default for both backup and restore, and it is
            // saved to HHUConfig.xml before the dump starts.
            this.BackupRestoreDatabaseFolderPath = Path.GetDirectoryName(ExportDialog.FileName);

            XDoc.SelectSingleNode("HHUmanagementConfig/HHUexport/backup_db_path").InnerText = this.BackupRestoreDatabaseFolderPath;
            XDoc.Save(HHUManagmentConfigPath);
            // Reset before the worker starts so a result from an earlier run is not reported.
            BackupResult = false;
            BackupfilePath = ExportDialog.FileName;
            this.tbpExportToHHU.PageEnabled = false;
            this.btnBackupDatabase.Enabled = false;
            this.btnRestoreDatabase.Enabled = false;
            this.progressControlBackupRestoreDatabase.Visible = true;
            this.progressControlBackupRestoreDatabase.SetProressMessage("Backup Database....");
            this.progressControlBackupRestoreDatabase.StartMarqueeProgress();
            this.BwgBackupDataBase = new BackgroundWorker();
            this.BwgBackupDataBase.DoWork += new DoWorkEventHandler(this.BwgBackupDataBase_DoWork);
            this.BwgBackupDataBase.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BwgBackupDataBase_RunWorkerCompleted);
            this.BwgBackupDataBase.RunWorkerAsync();
        }

        /// <summary>
        /// Re-enables the Export tab and both buttons; message 3028 means success and 2033 means
        /// failure.
        /// </summary>
        private void BwgBackupDataBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.tbpExportToHHU.PageEnabled = true;
            this.progressControlBackupRestoreDatabase.Visible = false;
            this.progressControlBackupRestoreDatabase.StopMarqueeProgress();
            this.btnBackupDatabase.Enabled = true;
            this.btnRestoreDatabase.Enabled = true;
            if (BackupResult)
            {
                SMEvaProMessageBox.ShowMessage("3028");
                return;
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2033");
            }
        }

        /// <summary>
        /// Runs on a worker thread; it only reads BackupfilePath, which was set before
        /// RunWorkerAsync.
        /// </summary>
        private void BwgBackupDataBase_DoWork(object sender, DoWorkEventArgs e)
        {
            BackupResult = BackupDataBaseOperation(BackupfilePath);
        }

        /// <summary>
        /// CreateDirectory does nothing if the folder already exists, so the fallback folder needs
        /// no existence check here. Unlike backup, the chosen restore folder is not saved to the
        /// config.
        /// </summary>
        private void btnRestoreDatabase_Click(object sender, EventArgs e)
        {
            OpenFileDialog ImportDialog = new OpenFileDialog();
            ImportDialog.Title = "Restore Database";
            if (Directory.Exists(BackupRestoreDatabaseFolderPath))
            {
                ImportDialog.InitialDirectory = BackupRestoreDatabaseFolderPath;
            }
            else
            {
                string backUpFolderPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "BackupDataBase");
                Directory.CreateDirectory(backUpFolderPath);
                ImportDialog.InitialDirectory = backUpFolderPath;
            }

            ImportDialog.Filter = "uxk files (*.uxk)|*.uxk";

            if (ImportDialog.ShowDialog() == DialogResult.Cancel || ImportDialog.FileName == "") return;

            RestoreResult = false;
            RestorefilePath = ImportDialog.FileName;
            this.tbpExportToHHU.PageEnabled = false;
            this.btnBackupDatabase.Enabled = false;
            this.btnRestoreDatabase.Enabled = false;
            this.progressControlBackupRestoreDatabase.Visible = true;
            this.progressControlBackupRestoreDatabase.SetProressMessage("Restore Database....");
            this.progressControlBackupRestoreDatabase.StartMarqueeProgress();
            this.BwgRestoreDataBase = new BackgroundWorker();
            this.BwgRestoreDataBase.DoWork += new DoWorkEventHandler(this.BwgRestoreDataBase_DoWork);
            this.BwgRestoreDataBase.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BwgRestoreDataBase_RunWorkerCompleted);
            this.BwgRestoreDataBase.RunWorkerAsync();
        }

        /// <summary>
        /// On success it shows messages 3029 and 1036, then restarts the whole application; on
        /// failure it shows 2034 and the form stays open.
        /// </summary>
        private void BwgRestoreDataBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.tbpExportToHHU.PageEnabled = true;
            this.progressControlBackupRestoreDatabase.Visible = false;
            this.progressControlBackupRestoreDatabase.StopMarqueeProgress();
            this.btnBackupDatabase.Enabled = true;
            this.btnRestoreDatabase.Enabled = true;
            if (RestoreResult)
            {
                SMEvaProMessageBox.ShowMessage("3029");
                SMEvaProMessageBox.ShowMessage("1036");
                Application.Restart();
                return;
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2034");
            }
        }

        /// <summary>
        /// Runs on a worker thread using RestorefilePath, which was captured from the dialog before
        /// RunWorkerAsync.
        /// </summary>
        private void BwgRestoreDataBase_DoWork(object sender, DoWorkEventArgs e)
        {
            RestoreResult = RestoreDataBaseOperation(RestorefilePath);
        }
        #endregion Backup/Restore

        #region Dispose
        //   Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
