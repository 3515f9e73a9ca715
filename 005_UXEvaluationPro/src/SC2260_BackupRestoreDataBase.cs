/*
 * Backs up the database by running mysqldump into a file the user picks, and restores it by
 * streaming a picked file into the mysql client. Each button handler saves the chosen path in a
 * field, disables both buttons and the main menu, starts a marquee progress bar, and runs the
 * matching operation on a new BackgroundWorker. The worker stores a boolean result in a field. The
 * completed handler then re-enables the UI and reports that result. A successful restore restarts
 * the application.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;
using System.Globalization;
using System.Collections.Generic;
using MEATH;

namespace UX_EvaluationPro
{
    public partial class SC2260_BackupRestoreDataBase : UserControl
    {
        #region Initial

        private BackgroundWorker BwgBackupDataBase;
        /// <summary>
        /// Set on the UI thread before RunWorkerAsync and read by DoWork on the worker thread.
        /// </summary>
        private string BackupfilePath = "";
        /// <summary>
        /// Written by DoWork and read in RunWorkerCompleted, which runs only after DoWork returns;
        /// reset to false before each run.
        /// </summary>
        private bool BackupResult = false;

        private BackgroundWorker BwgRestoreDataBase;
        private string RestorefilePath = "";
        private bool RestoreResult = false;
        public SC2260_BackupRestoreDataBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns true only if the executable exists, the process starts, and it writes nothing to
        /// standard error. Any exception also yields false, and the exit code is not consulted.
        /// </summary>
        private bool BackupDataBaseOperation(string ExportFilePath)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            // Shell execute must be off to redirect standard error and to set EnvironmentVariables
            // on the start info.
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;

            string executeFilePath = @"C:\MEATH\MariaDB 10.2 Winx64 (UX)\bin\mysqldump.exe";
           

            if (File.Exists(executeFilePath))
            {
                try
                {
                    startInfo.FileName = executeFilePath;
                    // -r writes the dump straight to the quoted path, so paths with spaces work.
                    // --databases makes the dump carry the database creation and selection
                    // statements.
                    startInfo.Arguments = "-u root -h localhost --port 53309  --databases ux_evaluation_pro -r \"" + ExportFilePath + "\"";
                    // The client reads the password from the MYSQL_PWD environment variable
                    // instead of the argument list.
                    startInfo.EnvironmentVariables["MYSQL_PWD"] = "YOUR_DB_PASSWORD";

                    process.StartInfo = startInfo;
                    process.Start();
                    process.WaitForExit();
                    string str = process.StandardError.ReadToEnd();

                    // Any text on standard error, including a mere warning, counts as failure.
                    if (str == "")
                        return true;
                    else
                        return false;

                }
                catch (System.Exception e1)
                {
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Restores by piping the backup file into the mysql client's standard input. Success
        /// follows the same empty-stderr rule as the backup.
        /// </summary>
        private bool RestoreDataBaseOperation(string ImportFilePath)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;

            string executeFilePath = @"C:\MEATH\MariaDB 10.2 Winx64 (UX)\bin\";
           

            // Only the bin directory is checked. A missing mysql.exe makes Start throw, which the
            // catch turns into false.
            if (Directory.Exists(executeFilePath))
            {
                try
                {
                    startInfo.FileName = executeFilePath + "mysql.exe";
                    startInfo.WorkingDirectory = executeFilePath;
                    startInfo.RedirectStandardInput = true;
                    startInfo.Arguments = "-u root -h localhost --port 53309 --database ux_evaluation_pro";
                    startInfo.EnvironmentVariables["MYSQL_PWD"] = "YOUR_DB_PASSWORD";

                    process.StartInfo = startInfo;
                    process.Start();
                    // Stderr reading starts before input is written, so the client cannot stall on
                    // a full error pipe while input is still being sent.
                    System.Threading.Tasks.Task<string> errorTask = process.StandardError.ReadToEndAsync();
                    using (FileStream input = File.OpenRead(ImportFilePath))
                    {
                        // Copying to the base stream passes the file's bytes through unchanged,
                        // with no text re-encoding.
                        input.CopyTo(process.StandardInput.BaseStream);
                    }
                    // Closing stdin signals end of input; without it the client keeps waiting and
                    // WaitForExit never returns.
                    process.StandardInput.Close();
                    process.WaitForExit();
                    string str = errorTask.Result;

                    if (str == "")
                        return true;
                    else
                        return false;

                }
                catch (System.Exception e1)
                {
                    return false;
                }
            }
            else
                return false;
        }

        #endregion

        #region Control event

        private void btnBackupDatabase_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialogBackupDatabase = new SaveFileDialog();
            SaveFileDialogBackupDatabase.Title = "Backup Database";
            SaveFileDialogBackupDatabase.Filter = "bakux files (*.bakux)|*.bakux";
            // The default name ends with a 14-digit year-to-second timestamp. The en-US culture
            // keeps those digits Gregorian whatever the user's culture is.
            SaveFileDialogBackupDatabase.FileName =string.Format("Backup UX DB_{0}", DateTime.Now.ToString("yyyyMMddHHmmss", new CultureInfo("en-US")));

            // Cancelling or an empty name returns before any state or UI changes.
            if (SaveFileDialogBackupDatabase.ShowDialog() == DialogResult.Cancel || SaveFileDialogBackupDatabase.FileName == "")
                return;


            // Turns the main menu off for the duration of the operation; the completed handler
            // turns it back on.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            BackupResult = false;
            BackupfilePath = SaveFileDialogBackupDatabase.FileName;

            // Both buttons are disabled so a backup and a restore can never run at once over the
            // shared progress control and menu state.
            btnBackupDatabase.Enabled = false;
            btnRestoreDatabase.Enabled = false;
            progressControlBackupRestoreDatabase.Visible = true;
            progressControlBackupRestoreDatabase.StartMarqueeProgress();

            // A fresh worker is created per click, so handlers are never attached twice to the
            // same worker.
            BwgBackupDataBase = new BackgroundWorker();
            BwgBackupDataBase.DoWork += new DoWorkEventHandler(BwgBackupDataBase_DoWork);
            BwgBackupDataBase.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgBackupDataBase_RunWorkerCompleted);
            BwgBackupDataBase.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the UI thread after the worker finishes, so it can touch controls directly.
        /// </summary>
        void BwgBackupDataBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            progressControlBackupRestoreDatabase.Visible = false;
            progressControlBackupRestoreDatabase.StopMarqueeProgress();
            btnBackupDatabase.Enabled = true;
            btnRestoreDatabase.Enabled = true;

            if (BackupResult)
                MessageBox.Show("Backup Database Success!", "UX Evaluaiton Pro", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Backup Database Fail!", "UX Evaluaiton Pro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Runs on a worker thread and must not touch controls. Exceptions are caught inside the
        /// operation, so the flag is its only outcome.
        /// </summary>
        void BwgBackupDataBase_DoWork(object sender, DoWorkEventArgs e)
        {
            BackupResult = BackupDataBaseOperation(BackupfilePath);
        }

        /// <summary>
        /// Mirrors the backup click but opens an existing .bakux file instead of choosing a new
        /// one.
        /// </summary>
        private void btnRestoreDatabase_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialogRestoreDatabase = new OpenFileDialog();
            OpenFileDialogRestoreDatabase.Title = "Restore Database";
            OpenFileDialogRestoreDatabase.Filter = "bakux files (*.bakux)|*.bakux";

            if (OpenFileDialogRestoreDatabase.ShowDialog() == DialogResult.Cancel || OpenFileDialogRestoreDatabase.FileName == "")
                return;

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            // Cleared before the run so a previous success cannot be reported again.
            RestoreResult = false;
            RestorefilePath = OpenFileDialogRestoreDatabase.FileName;

            btnBackupDatabase.Enabled = false;
            btnRestoreDatabase.Enabled = false;
            progressControlBackupRestoreDatabase.Visible = true;
            progressControlBackupRestoreDatabase.StartMarqueeProgress();

            BwgRestoreDataBase = new BackgroundWorker();
            BwgRestoreDataBase.DoWork += new DoWorkEventHandler(BwgRestoreDataBase_DoWork);
            BwgRestoreDataBase.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgRestoreDataBase_RunWorkerCompleted);
            BwgRestoreDataBase.RunWorkerAsync();
        }
        void BwgRestoreDataBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            progressControlBackupRestoreDatabase.Visible = false;
            progressControlBackupRestoreDatabase.StopMarqueeProgress();
            btnBackupDatabase.Enabled = true;
            btnRestoreDatabase.Enabled = true;

            // After a successful restore the user is told to restart, and Application.Restart
            // closes and relaunches the program. On failure the app keeps running.
            if (RestoreResult)
            {
                MessageBox.Show("Restore Database Success!", "UX Evaluaiton Pro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MessageBox.Show("Software need to restart after restore Database!", "UX Evaluaiton Pro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Windows.Forms.Application.Restart();
            }
               
            else
                MessageBox.Show("Restore Database Fail!", "UX Evaluaiton Pro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Same threading rule as the backup DoWork: it only writes the result field.
        /// </summary>
        void BwgRestoreDataBase_DoWork(object sender, DoWorkEventArgs e)
        {
            RestoreResult = RestoreDataBaseOperation(RestorefilePath);
        }

        /// <summary>
        /// The progress control stays hidden until a backup or restore starts.
        /// </summary>
        private void SC2260_BackupRestoreDataBase_Load(object sender, EventArgs e)
        {
            progressControlBackupRestoreDatabase.Visible = false;
        }
        #endregion

        #region Set language

        /// <summary>
        /// Replaces the designer's fixed English texts with localized strings looked up by key and
        /// the main screen's country code; call it again after the language changes.
        /// </summary>
        public void SetLang()
        {
            grpBoxBackupDatabase.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_backup_database_group", SC2000_Main.MainSC.CountryCode);
            btnBackupDatabase.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_backup_database_button", SC2000_Main.MainSC.CountryCode);
            grpBoxRestoreDatabase.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_restore_database_group", SC2000_Main.MainSC.CountryCode);
            btnRestoreDatabase.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_restore_database_button", SC2000_Main.MainSC.CountryCode);
        }

        #endregion
    }
}
