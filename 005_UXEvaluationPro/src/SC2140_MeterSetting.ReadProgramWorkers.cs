/*
 * Starts the reading and programming of meter settings for the two meter models. Each operation
 * first needs a loaded SettingTemplate. It then needs at least one setting group that is both
 * enabled and shown as a tab of tbcSetting; otherwise it shows message 2001 or 1007 and stops. A
 * read builds a fresh BackgroundWorker, sets the GUI to DISABLE_ALL, shows the progress bar at
 * zero and runs the worker. The worker's DoWork calls the read routine of the current
 * SC2000_Main.MeterModels, and programming dispatches by model the same way.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        #region Read and program workers

        /// <summary>
        /// Starts the SMW110 read when a template is loaded and at least one shown group is enabled.
        /// </summary>
        private void ReadOperationSMW110()
        {
            if (SettingTemplate == null)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                return;
            }

            // && binds tighter than ||, so each line is one group: enabled and with its tab page
            // present. A group enabled on a hidden tab does not count; for example, with only
            // sscCalendarSMW110 enabled and tbpCalendarSMW110 removed, the result is message 1007.
            if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110)
            || sscCalendarSMW110.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSMW110)
            || sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading)
            || sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110)
            || sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingMarketSaleSMW110)
            || sscEventSettingSMW110.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSMW110)
            || sscPrePaymentSettingSMW110.isPrepaymentEnabled && tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110)
            || sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting)
            || sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110)
            || sscRelayControlSettingSMW110.isRelayControlEnabled && tbcSetting.TabPages.Contains(tbpRelayControlSMW110)
            || sscOtherSettingSMW110.isOtherSettingEnabled && tbcSetting.TabPages.Contains(tbpOtherSMW110))
            {
                StartReadSettingData();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }

        /// <summary>
        /// Same as the SMW110 read, over the SX4 groups.
        /// </summary>
        private void ReadOperationSX4()
        {
            if (SettingTemplate == null)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                return;
            }

            if (IsAnySettingGroupEnabledSX4())
            {
                StartReadSettingData();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }

        /// <summary>
        /// Shared by the SX4 read and program operations, so both accept the same group set.
        /// sscSelfReading and sscSecuritySetting with their tabs also count for SMW110.
        /// </summary>
        private bool IsAnySettingGroupEnabledSX4()
        {
            return sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4)
                || sscCalendarSX4.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSX4)
                || sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading)
                || sscDisplaySettingSX4.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingSX4)
                || sscEventSettingSX4.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSX4)
                || sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting)
                || sscLoadProfileSettingSX4.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4)
                || sscBillingProfileSettingSX4.isBillingProfileEnabled && tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4);
        }

        private void StartReadSettingData()
        {
            SC2000_Main.WriteLog("Read Meter Setting");
            // A new worker per read gets the three handlers exactly once; adding them to an
            // earlier instance again would subscribe them twice.
            bgwReadSettingData = new BackgroundWorker();
            bgwReadSettingData.DoWork += new DoWorkEventHandler(bgwReadSettingData_DoWork);
            bgwReadSettingData.ProgressChanged += new ProgressChangedEventHandler(bgwReadSettingData_ProgressChanged);
            bgwReadSettingData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwReadSettingData_RunWorkerCompleted);
            bgwReadSettingData.WorkerReportsProgress = true;
            bgwReadSettingData.WorkerSupportsCancellation = true;
            // The GUI state and progress bar are set before RunWorkerAsync, so they are in place
            // before the worker reports any progress.
            SetGuiState("DISABLE_ALL");
            pgbSettingControl.Show();
            pgbSettingControl.SetProressMessage("Reading Setting Item...");
            pgbSettingControl.SetPercentageProgressValue(0);
            bgwReadSettingData.RunWorkerAsync();
        }

        private void bgwReadSettingData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. A model other than SMW110 and SX4 matches no case, so the
            // worker completes without reading.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110: ReadMeterSMW110(); break;
                case SC2000_Main.MeterModel.SX4: ReadMeterSX4(); break;
            }
        }

        /// <summary>
        /// Same as ProgramOperationSMW110, over the SX4 groups.
        /// </summary>
        private void ProgramOperationSX4()
        {
            if (SettingTemplate == null)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                return;
            }

            // Same template and group checks as ReadOperationSX4, then it starts the programming
            // worker instead of the read.
            if (IsAnySettingGroupEnabledSX4())
            {
                StartProgramSettingWorker();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }
        }

        private void bgwProgramSettingData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same model dispatch as the read worker; an unmatched model programs nothing.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110: ProgramSMW110(); break;
                case SC2000_Main.MeterModel.SX4: ProgramSX4(); break;
            }
        }

        #endregion
    }
}
