/*
 * Runs the meter-reading screen: it loads a .prg reading template, checks it against the selected
 * meter model, saves it with the sections the user ticked, starts a meter read, and exports
 * readings to CSV. SetGuiState is static and always acts on the shared _scMeterReading instance,
 * so every operation here changes controls through that instance as well as through this one. A
 * template has to be loaded before Read or Save do anything; both return early while ReadingTemp
 * is null. Reading and CSV export run on BackgroundWorkers. The screen is locked with
 * DISABLE_FOR_MONITORING before each worker starts, and the export's completion handler unlocks it
 * again.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Chooses the enabled state of the buttons, the tab control, each panel and tab page pair,
        /// and the main window's menu, port selection, control box and refresh button, based on an
        /// exact, case-sensitive state name. A name that matches no case, such as "DEFAULT", falls
        /// through to the default branch.
        /// </summary>
        public static void SetGuiState(string state)
        {
            switch (state)
            {
                // Leaves only Browse usable. Every data panel and page is disabled, but the main
                // window stays fully enabled.
                case "TEMPLATE_UNLOAD":
                    _scMeterReading.tbcReading.Enabled = false;
                    _scMeterReading.btnBrowse.Enabled = true;
                    _scMeterReading.btnRead.Enabled = false;
                    _scMeterReading.btnSave.Enabled = false;
                    _scMeterReading.btnExportCSV.Enabled = false;
                    _scMeterReading.btnExportXLSX.Enabled = false;
                    _scMeterReading.pgbReadingControl.Hide();
                    _scMeterReading.pnlMeterData.Enabled = false;
                    _scMeterReading.tbpMeterData.PageEnabled = false;
                    _scMeterReading.pnlLoadProfile.Enabled = false;
                    _scMeterReading.tbpLoadProfile.PageEnabled = false;
                    _scMeterReading.pnlEventData.Enabled = false;
                    _scMeterReading.tbpEventData.PageEnabled = false;
                    _scMeterReading.pnlPQMData.Enabled = false;
                    _scMeterReading.tbpPQMData.PageEnabled = false;
                    _scMeterReading.pnlPreviousData.Enabled = false;
                    _scMeterReading.tbpPreviousData.PageEnabled = false;
                    _scMeterReading.pnlProgramInfo.Enabled = false;
                    _scMeterReading.tbpProgramInfo.PageEnabled = false;
                    _scMeterReading.pnlMeterDataSX4.Enabled = false;
                    _scMeterReading.tbpMeterDataSX4.PageEnabled = false;
                    _scMeterReading.pnlLoadProfileSX4.Enabled = false;
                    _scMeterReading.tbpLoadProfileSX4.PageEnabled = false;
                    _scMeterReading.pnlEventDataSX4.Enabled = false;
                    _scMeterReading.tbpEventDataSX4.PageEnabled = false;
                    _scMeterReading.pnlInstantaneousData.Enabled = false;
                    _scMeterReading.tbpInstantaneousData.PageEnabled = false;
                    _scMeterReading.pnlPreviousDataSX4.Enabled = false;
                    _scMeterReading.tbpPreviousDataSX4.PageEnabled = false;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;

                    break;
                // Enables everything except btnBrowse. btnBrowse is not assigned here, so it keeps
                // whatever state the previous call left it in.
                case "TEMPLATE_LOADED":
                    _scMeterReading.tbcReading.Enabled = true;
                    _scMeterReading.btnRead.Enabled = true;
                    _scMeterReading.btnSave.Enabled = true;
                    _scMeterReading.btnExportCSV.Enabled = true;
                    _scMeterReading.btnExportXLSX.Enabled = true;
                    _scMeterReading.pgbReadingControl.Hide();
                    _scMeterReading.pnlMeterData.Enabled = true;
                    _scMeterReading.tbpMeterData.PageEnabled = true;
                    _scMeterReading.pnlLoadProfile.Enabled = true;
                    _scMeterReading.tbpLoadProfile.PageEnabled = true;
                    _scMeterReading.pnlEventData.Enabled = true;
                    _scMeterReading.tbpEventData.PageEnabled = true;
                    _scMeterReading.pnlPQMData.Enabled = true;
                    _scMeterReading.tbpPQMData.PageEnabled = true;
                    _scMeterReading.pnlPreviousData.Enabled = true;
                    _scMeterReading.tbpPreviousData.PageEnabled = true;
                    _scMeterReading.pnlProgramInfo.Enabled = true;
                    _scMeterReading.tbpProgramInfo.PageEnabled = true;
                    _scMeterReading.pnlMeterDataSX4.Enabled = true;
                    _scMeterReading.tbpMeterDataSX4.PageEnabled = true;
                    _scMeterReading.pnlLoadProfileSX4.Enabled = true;
                    _scMeterReading.tbpLoadProfileSX4.PageEnabled = true;
                    _scMeterReading.pnlEventDataSX4.Enabled = true;
                    _scMeterReading.tbpEventDataSX4.PageEnabled = true;
                    _scMeterReading.pnlInstantaneousData.Enabled = true;
                    _scMeterReading.tbpInstantaneousData.PageEnabled = true;
                    _scMeterReading.pnlPreviousDataSX4.Enabled = true;
                    _scMeterReading.tbpPreviousDataSX4.PageEnabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;

                    break;
                // Sets only the buttons, the whole tab control, the progress bar and the main menu
                // and port selection. Individual pages, the control box and the refresh button
                // keep their previous state, but disabling tbcReading already blocks every page.
                case "DISABLE_FOR_MONITORING":
                    _scMeterReading.btnBrowse.Enabled = false;
                    _scMeterReading.btnRead.Enabled = false;
                    _scMeterReading.btnSave.Enabled = false;
                    _scMeterReading.btnExportCSV.Enabled = false;
                    _scMeterReading.btnExportXLSX.Enabled = false;
                    _scMeterReading.tbcReading.Enabled = false;
                    _scMeterReading.pgbReadingControl.Show();
                    SC2000_Main.EnableMainMenu(false);
                    SC2000_Main.EnablePortSelection(false);
                    break;
                // Locks the main window, including its control box and refresh button. Inside the
                // still-enabled tab control, only the PQM and instantaneous panels and pages are
                // usable.
                case "DISABLE_FOR_PQM":
                    _scMeterReading.tbcReading.Enabled = true;
                    _scMeterReading.btnBrowse.Enabled = false;
                    _scMeterReading.btnRead.Enabled = false;
                    _scMeterReading.btnSave.Enabled = false;
                    _scMeterReading.btnExportCSV.Enabled = false;
                    _scMeterReading.btnExportXLSX.Enabled = false;
                    _scMeterReading.pgbReadingControl.Hide();
                    _scMeterReading.pnlMeterData.Enabled = false;
                    _scMeterReading.tbpMeterData.PageEnabled = false;
                    _scMeterReading.pnlLoadProfile.Enabled = false;
                    _scMeterReading.tbpLoadProfile.PageEnabled = false;
                    _scMeterReading.pnlEventData.Enabled = false;
                    _scMeterReading.tbpEventData.PageEnabled = false;
                    _scMeterReading.pnlPQMData.Enabled = true;
                    _scMeterReading.tbpPQMData.PageEnabled = true;
                    _scMeterReading.pnlPreviousData.Enabled = false;
                    _scMeterReading.tbpPreviousData.PageEnabled = false;
                    _scMeterReading.pnlProgramInfo.Enabled = false;
                    _scMeterReading.tbpProgramInfo.PageEnabled = false;
                    _scMeterReading.pnlMeterDataSX4.Enabled = false;
                    _scMeterReading.tbpMeterDataSX4.PageEnabled = false;
                    _scMeterReading.pnlLoadProfileSX4.Enabled = false;
                    _scMeterReading.tbpLoadProfileSX4.PageEnabled = false;
                    _scMeterReading.pnlEventDataSX4.Enabled = false;
                    _scMeterReading.tbpEventDataSX4.PageEnabled = false;
                    _scMeterReading.pnlInstantaneousData.Enabled = true;
                    _scMeterReading.tbpInstantaneousData.PageEnabled = true;
                    _scMeterReading.pnlPreviousDataSX4.Enabled = false;
                    _scMeterReading.tbpPreviousDataSX4.PageEnabled = false;
                    SC2000_Main.EnableMainMenu(false);
                    SC2000_Main.EnablePortSelection(false);
                    SC2000_Main.MainSC.ControlBoxEnabled = false;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = false;

                    break;
                // Sets exactly the same values as the default branch below, so a failed read
                // returns the screen to the fully enabled state.
                case "READ_FAILED":
                    _scMeterReading.tbcReading.Enabled = true;
                    _scMeterReading.btnBrowse.Enabled = true;
                    _scMeterReading.btnRead.Enabled = true;
                    _scMeterReading.btnSave.Enabled = true;
                    _scMeterReading.btnExportCSV.Enabled = true;
                    _scMeterReading.btnExportXLSX.Enabled = true;
                    _scMeterReading.pgbReadingControl.Hide();
                    _scMeterReading.pnlMeterData.Enabled = true;
                    _scMeterReading.tbpMeterData.PageEnabled = true;
                    _scMeterReading.pnlLoadProfile.Enabled = true;
                    _scMeterReading.tbpLoadProfile.PageEnabled = true;
                    _scMeterReading.pnlEventData.Enabled = true;
                    _scMeterReading.tbpEventData.PageEnabled = true;
                    _scMeterReading.pnlPQMData.Enabled = true;
                    _scMeterReading.tbpPQMData.PageEnabled = true;
                    _scMeterReading.pnlPreviousData.Enabled = true;
                    _scMeterReading.tbpPreviousData.PageEnabled = true;
                    _scMeterReading.pnlProgramInfo.Enabled = true;
                    _scMeterReading.tbpProgramInfo.PageEnabled = true;
                    _scMeterReading.pnlMeterDataSX4.Enabled = true;
                    _scMeterReading.tbpMeterDataSX4.PageEnabled = true;
                    _scMeterReading.pnlLoadProfileSX4.Enabled = true;
                    _scMeterReading.tbpLoadProfileSX4.PageEnabled = true;
                    _scMeterReading.pnlEventDataSX4.Enabled = true;
                    _scMeterReading.tbpEventDataSX4.PageEnabled = true;
                    _scMeterReading.pnlInstantaneousData.Enabled = true;
                    _scMeterReading.tbpInstantaneousData.PageEnabled = true;
                    _scMeterReading.pnlPreviousDataSX4.Enabled = true;
                    _scMeterReading.tbpPreviousDataSX4.PageEnabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;

                    break;
                // Any other name, such as "DEFAULT", turns every control on, hides the progress
                // bar and restores the main window.
                default:
                    _scMeterReading.tbcReading.Enabled = true;
                    _scMeterReading.btnBrowse.Enabled = true;
                    _scMeterReading.btnRead.Enabled = true;
                    _scMeterReading.btnSave.Enabled = true;
                    _scMeterReading.btnExportCSV.Enabled = true;
                    _scMeterReading.btnExportXLSX.Enabled = true;
                    _scMeterReading.pgbReadingControl.Hide();
                    _scMeterReading.pnlMeterData.Enabled = true;
                    _scMeterReading.tbpMeterData.PageEnabled = true;
                    _scMeterReading.pnlLoadProfile.Enabled = true;
                    _scMeterReading.tbpLoadProfile.PageEnabled = true;
                    _scMeterReading.pnlEventData.Enabled = true;
                    _scMeterReading.tbpEventData.PageEnabled = true;
                    _scMeterReading.pnlPQMData.Enabled = true;
                    _scMeterReading.tbpPQMData.PageEnabled = true;
                    _scMeterReading.pnlPreviousData.Enabled = true;
                    _scMeterReading.tbpPreviousData.PageEnabled = true;
                    _scMeterReading.pnlProgramInfo.Enabled = true;
                    _scMeterReading.tbpProgramInfo.PageEnabled = true;
                    _scMeterReading.pnlMeterDataSX4.Enabled = true;
                    _scMeterReading.tbpMeterDataSX4.PageEnabled = true;
                    _scMeterReading.pnlLoadProfileSX4.Enabled = true;
                    _scMeterReading.tbpLoadProfileSX4.PageEnabled = true;
                    _scMeterReading.pnlEventDataSX4.Enabled = true;
                    _scMeterReading.tbpEventDataSX4.PageEnabled = true;
                    _scMeterReading.pnlInstantaneousData.Enabled = true;
                    _scMeterReading.tbpInstantaneousData.PageEnabled = true;
                    _scMeterReading.pnlPreviousDataSX4.Enabled = true;
                    _scMeterReading.tbpPreviousDataSX4.PageEnabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    SC2000_Main.MainSC.ControlBoxEnabled = true;
                    SC2000_Main.MainSC.ButtonRefreshComportEnabled = true;

                    break;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            BrowseOperation();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveOperation();
        }

        /// <summary>
        /// Resets the stop flags on the progress control and on the meter communication to false
        /// before the read begins, so a true value left by an earlier Stop does not carry into this
        /// read.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Localizes the stop button caption through the language table for the current country
            // code.
            pgbReadingControl.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            pgbReadingControl.ButtonStopVisible = true;
            pgbReadingControl.isStop = false;
            SC2000_Main.Meter.Communication.isStop = false;
            // Called before ReadOperation, which then dispatches on the meter model.
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            ReadOperation();
        }

        /// <summary>
        /// Asks for a CSV target file, then runs the export on a new BackgroundWorker so the UI
        /// stays responsive while the screen is locked.
        /// </summary>
        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog svf = new SaveFileDialog();
            svf.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";


            // Default folder under the application base directory. BaseDirectory already ends in a
            // separator, so the format string adds none.
            string InitPath = string.Format(@"{0}Meter Report\Meter Data\", AppDomain.CurrentDomain.BaseDirectory);
            string fileName = String.Empty;
            // The check is on ReportSavePath, but the fallback creates and uses InitPath. A first
            // run, or a remembered folder that has since been deleted, therefore falls back to the
            // default report folder and creates it.
            if (!System.IO.Directory.Exists(ReportSavePath))
            {
                System.IO.Directory.CreateDirectory(InitPath);
                svf.InitialDirectory = InitPath;
            }
            else
            {
                svf.InitialDirectory = ReportSavePath;
            }

            svf.RestoreDirectory = true;

            // When ReportFileName is "CLCC", the customer long character code names the file; any
            // other value uses the meter serial number.
            if (ReportFileName == "CLCC")
            {
                fileName = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                fileName = SC2000_Main.Meter.Communication.MeterSerialNo;
            }

            // The timestamp is 14 digits, year to second, in local time. For example, the name has
            // the form reading_<name>_<14 digits>.csv. If the serial was reset to blanks by
            // BrowseOperation, the spaces go into the name.
            svf.FileName = string.Format("reading_{0}_{1:yyyyMMddHHmmss}.csv", fileName, DateTime.Now);

            if (svf.ShowDialog() != DialogResult.OK)
                return;

            filePathCSV = svf.FileName;
            // Guards against an empty path even after OK, so no worker is started without a
            // target.
            if (filePathCSV == "")
            {
                return;
            }

            // A fresh worker is made for each export. DoWork reads the target through the shared
            // filePathCSV field, which was set just above.
            bgwgExportCSV = new BackgroundWorker();
            bgwgExportCSV.DoWork += new DoWorkEventHandler(bgwgExportCSV_DoWork);
            bgwgExportCSV.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwgExportCSV_RunWorkerCompleted);
            pgbReadingControl.SetProressMessage("Export .csv");
            pgbReadingControl.StartMarqueeProgress();
            // The screen stays locked until bgwgExportCSV_RunWorkerCompleted sets it back to
            // "DEFAULT".
            SetGuiState("DISABLE_FOR_MONITORING");
            bgwgExportCSV.RunWorkerAsync();
            // DirectoryInfo is built on the file path, so Parent is the folder that holds the
            // file. That folder becomes the next initial directory. The worker does not read
            // ReportSavePath, so updating it after RunWorkerAsync does not affect the running
            // export.
            DirectoryInfo fileInfo = new DirectoryInfo(svf.FileName);
            ReportSavePath = fileInfo.Parent.FullName;
        }

        /// <summary>
        /// Runs on the UI thread. It disposes the worker and unlocks the screen whether the export
        /// succeeded or threw, and shows the error to the user if it threw.
        /// </summary>
        void bgwgExportCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bgwgExportCSV.Dispose();
            pgbReadingControl.StopMarqueeProgress();
            // "DEFAULT" matches no named case, so SetGuiState takes its default branch and
            // re-enables every control.
            SetGuiState("DEFAULT");
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Export .csv", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Runs on the worker thread and picks the exporter by meter model. For any other model
        /// nothing is written, and the completion handler still unlocks the screen. An exception
        /// thrown here reaches the completion handler through e.Error.
        /// </summary>
        void bgwgExportCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ExportMeterReadingToCSV_SMW110(filePathCSV);
                    break;
                case SC2000_Main.MeterModel.SX4:
                    ExportMeterReadingToCSV_SX4(filePathCSV);
                    break;
            }
        }

        /// <summary>
        /// Loads a reading template chosen by the user. It rejects the template, and sets
        /// TEMPLATE_UNLOAD, if its type, phase wiring or version does not fit the current meter
        /// model. On success it records the file, resets per-item flags and fills the screen.
        /// </summary>
        private void BrowseOperation()
        {
            // btnRead is enabled once a template is loaded, so replacing a template first asks
            // message "4002". Answering No keeps the current template untouched.
            if (btnRead.Enabled)
            {
                if (SMEvaProMessageBox.ShowMessage("4002") == DialogResult.No)
                    return;
            }

            OpenFileDialog offd = new OpenFileDialog();
            offd.Title = "Browse Reading Template";
            offd.Filter = "PRG File (*.prg)|*.prg";

            offd.Multiselect = false;
            string Initpath = Application.StartupPath + @"\Meter Template\Meter Data";
            // Unlike export and save, this fallback does not create the default folder.
            if (!System.IO.Directory.Exists(TemplateSavePath))
            {
                offd.InitialDirectory = Initpath;
            }
            else
            {
                offd.InitialDirectory = TemplateSavePath;
            }

            offd.RestoreDirectory = true;

            if (offd.ShowDialog() == DialogResult.OK)
            {
                // The file is first extracted with ExtractTemplate, then deserialized into
                // _ReadingTemp. Cancelling the dialog returns with the old template still in
                // place.
                _ReadingTemp = MEATH.DLMSMeter.DLMSUtil.DeserializeObjectFromFile(MEATH.DLMSMeter.DLMSUtil.ExtractTemplate(offd.FileName));
            }
            else
            {
                return;
            }

            // Only a template whose TemplateType is exactly "reading" is accepted. Otherwise the
            // template is dropped, the screen unloaded and message "2001" shown.
            if (_ReadingTemp.TemplateType != "reading")
            {
                _ReadingTemp = null;
                SetGuiState("TEMPLATE_UNLOAD");

                SMEvaProMessageBox.ShowMessage("2001");
                return;
            }

            // The phase-wire rule is opposite for the two models: SMW110 refuses "1P2W" templates,
            // while SX4 accepts only "1P2W". Other models skip both the wiring and the version
            // checks.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    if (_ReadingTemp.MeterPhaseWire == "1P2W")
                    {
                        _ReadingTemp = null;
                        SetGuiState("TEMPLATE_UNLOAD");
                        SMEvaProMessageBox.ShowMessage("2001");
                        return;
                    }
                    // The supported versions come from a comma-separated app setting, and a null
                    // setting formats to an empty string. For example, "1.0,1.1" splits to
                    // ["1.0","1.1"]. Entries are not trimmed, so "1.0, 1.1" yields " 1.1" with a
                    // leading space.
                    support_template_versions = string.Format("{0}", ConfigAppSetting["SMW110_support_template_version"]);
                    support_template_versions_array = support_template_versions.Split(new char[] { ',' });

                    // A version not in the list clears the template and shows message "2016"
                    // instead of "2001".
                    if (!MEATH.DLMSMeter.DLMSUtil.CheckSupportTemplateVersions(_ReadingTemp, support_template_versions_array))
                    {
                        _ReadingTemp = null;
                        SetGuiState("TEMPLATE_UNLOAD");
                        SMEvaProMessageBox.ShowMessage("2016");
                        return;
                    }

                    break;
                case SC2000_Main.MeterModel.SX4:
                    if (_ReadingTemp.MeterPhaseWire != "1P2W")
                    {
                        _ReadingTemp = null;
                        SetGuiState("TEMPLATE_UNLOAD");
                        SMEvaProMessageBox.ShowMessage("2001");
                        return;
                    }
                    // Same version check as SMW110, but it reads the SX4 setting key.
                    support_template_versions = string.Format("{0}", ConfigAppSetting["SX4_support_template_version"]);
                    support_template_versions_array = support_template_versions.Split(new char[] { ',' });

                    if (!MEATH.DLMSMeter.DLMSUtil.CheckSupportTemplateVersions(_ReadingTemp, support_template_versions_array))
                    {
                        _ReadingTemp = null;
                        SetGuiState("TEMPLATE_UNLOAD");
                        SMEvaProMessageBox.ShowMessage("2016");
                        return;
                    }

                    break;
            }

            // Template state is recorded only after every check has passed, so a rejected file
            // never changes TemplateFileName or TemplateFullFilePath.
            ReadingStatus = "BROWSE_FILE";
            TemplateFileName = offd.SafeFileName;
            TemplateFullFilePath = offd.FileName;
            lblTemplateName.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_select_template_label", SC2000_Main.MainSC.CountryCode) + " " + TemplateFileName;

            // Sets all four access flags on the first attribute of every item to "N". Each item
            // must have at least one attribute, or indexing [0] throws.
            foreach (MEATH.SMTemplate.TemplateItem item in _ReadingTemp.ItemList)
            {
                item.AttributeList[0].AccessLn1 = "N";
                item.AttributeList[0].AccessLn2 = "N";
                item.AttributeList[0].AccessLn3 = "N";
                item.AttributeList[0].AccessLn4 = "N";
            }

            // The GUI is enabled before ShowItemList fills the pages from the new template.
            SetGuiState("TEMPLATE_LOADED");
            ShowItemList();

            // As with export, Parent of the file's DirectoryInfo is the folder reopened by the
            // next browse or save.
            System.IO.DirectoryInfo fileInfo = new System.IO.DirectoryInfo(offd.FileName);
            TemplateSavePath = fileInfo.Parent.FullName;

            // The serial is reset to blanks and the hardware version is cleared, so values from a
            // previously read meter are not used in later file names.
            SC2000_Main.Meter.Communication.MeterSerialNo = "           ";
            SC2000_Main.Meter.Communication.HardWareVersion = "";
            if (SC2000_Main.MeterModels == SC2000_Main.MeterModel.SMW110)
            {
                // The phasor interval pattern accepts 15 to 60: [1][5-9] covers 15–19, [2-5][0-9]
                // covers 20–59 and [6][0] covers 60. The default 15 is the lowest allowed value.
                sscPQMDataSMW110.IntervalPhasorDetail = "15-60";
                sscPQMDataSMW110.SetRegExpIntervalPhasorInput("[1][5-9]|[2-5][0-9]|[6][0]");
                sscPQMDataSMW110.PhassorInterValTime = "15";

                // The harmonic interval pattern accepts 40 to 90: [4-8][0-9] covers 40–89 and
                // [9][0] covers 90. The default 40 is again the lower bound.
                sscPQMDataSMW110.IntervalHarmonicDetail = "40-90";
                sscPQMDataSMW110.SetRegExpIntervalHarmonicInput("[4-8][0-9]|[9][0]");
                sscPQMDataSMW110.HarmonicsInterValTime = "40";
            }

            // Clears the auto time-sync flag and the stored meter and PC time results along with
            // the new template.
            _isAutoSyncTimeEnabled = false;
            _MeterDateTimeResult = "";
            _PcDateTimeResult = "";
        }

        /// <summary>
        /// Loads a template from a given path with no dialog and none of the type, phase-wire,
        /// version or access-flag steps that BrowseOperation performs. TemplateFullFilePath and
        /// TemplateSavePath are left unchanged.
        /// </summary>
        public void BrowseOperationForMultipleReadMonitoring(string TemplateFilePath)
        {
            _ReadingTemp = MEATH.DLMSMeter.DLMSUtil.DeserializeObjectFromFile(MEATH.DLMSMeter.DLMSUtil.ExtractTemplate(TemplateFilePath));
            ReadingStatus = "BROWSE_FILE";
            TemplateFileName = Path.GetFileName(TemplateFilePath);
            lblTemplateName.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_select_template_label", SC2000_Main.MainSC.CountryCode) + " " + TemplateFileName;
            SetGuiState("TEMPLATE_LOADED");
            SC2000_Main.Meter.Communication.MeterSerialNo = "           ";

            // Hides the file and meter groups and the Save and CSV buttons for this mode. Passing
            // true shows them again.
            EnableDisableForMultipleMultipleReadMonitoring(false);
        }

        public void EnableDisableForMultipleMultipleReadMonitoring(bool EnableFlag)
        {
            grpFile.Visible = EnableFlag;
            grpMeter.Visible = EnableFlag;
            btnSave.Visible = EnableFlag;
            btnExportCSV.Visible = EnableFlag;
        }

        /// <summary>
        /// Returns the serial decoded from attribute index 1 of the first template item with OBIS
        /// code 0.0.96.1.0.255. If no such item exists, or its byte value is null, it returns the
        /// same blank serial that BrowseOperation sets. _ReadingTemp must be loaded, because
        /// ItemList is read with no null check.
        /// </summary>
        public string GetMeterSerialNo()
        {
            string serialNumber = "           ";
            MEATH.SMTemplate.TemplateItem item = (from i in _ReadingTemp.ItemList
                                                  where i.Obis == "0.0.96.1.0.255"
                                                  select i).FirstOrDefault();
            if (item != null)
            {
                if (item.AttributeList[1].Value.ByteValue != null)
                {
                    serialNumber = MEATH.DLMSMeter.ConvertMeterSerialNumber(item.AttributeList[1].Value.ByteValue);
                }
            }
            return serialNumber;
        }

        /// <summary>
        /// Does nothing at all when no template is loaded, with no message shown.
        /// </summary>
        private void SaveOperation()
        {
            if (ReadingTemp != null)
            {
                // Both update calls run whatever the meter model is, before the dialog opens, so
                // the template reflects the screen even if the user then cancels.
                sscMeterDataSMW110.UpdateMeterDataTemplateReading();
                sscInstantaneousDataSX4.UpdateInstantaneousValueTemplateReading();

                string fileName = String.Empty;

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "Save Reading Template";
                sfd.Filter = "PRG File (*.prg)|*.prg";
                sfd.SupportMultiDottedExtensions = false;
                string InitPath = string.Format(@"{0}Meter Template\Meter Data", AppDomain.CurrentDomain.BaseDirectory);
                // Same fallback as export, but with TemplateSavePath: a missing folder falls back
                // to the default template folder, which is created.
                if (!System.IO.Directory.Exists(TemplateSavePath))
                {
                    System.IO.Directory.CreateDirectory(InitPath);
                    sfd.InitialDirectory = string.Format(InitPath);
                }
                else
                {
                    sfd.InitialDirectory = TemplateSavePath;
                }
                sfd.RestoreDirectory = true;

                if (ReportFileName == "CLCC")
                {
                    fileName = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
                }
                else
                {
                    fileName = SC2000_Main.Meter.Communication.MeterSerialNo;
                }

                // Same naming rule as the CSV export, with a .prg extension.
                sfd.FileName = string.Format("reading_{0}_{1:yyyyMMddHHmmss}.prg", fileName, DateTime.Now);

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Records which reading sections were ticked so they are saved with the
                    // template. Sections that a model has no page for are stored as false:
                    // instantaneous for SMW110, and PQM and program info for SX4. For any other
                    // model every flag keeps its default.
                    MeterReadingTab fnReadingTab = new MeterReadingTab();
                    switch (SC2000_Main.MeterModels)
                    {
                        case SC2000_Main.MeterModel.SMW110:
                            fnReadingTab.MeterDataIsChecked = sscMeterDataSMW110.checkBoxReadMeterDataEnabled;
                            fnReadingTab.LoadProfileDataIsChecked = sscLoadProfileSMW110.checkBoxReadLoadProfileEnabled;
                            fnReadingTab.PQMDataIsChecked = sscPQMDataSMW110.checkBoxReadPQMEnabled;
                            fnReadingTab.InstantaneousIsChecked = false;
                            fnReadingTab.EventDataIsChecked = sscEventDataSMW110.checkBoxReadEventDataEnabled;
                            fnReadingTab.PreviosDataIsChecked = sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled;
                            fnReadingTab.ProgramInfoIsChecked = sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled;
                            break;
                        case SC2000_Main.MeterModel.SX4:
                            fnReadingTab.MeterDataIsChecked = sscMeterDataSX4.checkBoxReadMeterDataEnabled;
                            fnReadingTab.LoadProfileDataIsChecked = sscLoadProfileSX4.checkBoxReadLoadProfileEnabled;
                            fnReadingTab.PQMDataIsChecked = false;
                            fnReadingTab.InstantaneousIsChecked = sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled;
                            fnReadingTab.EventDataIsChecked = sscEventDataSX4.checkBoxReadEventDataEnabled;
                            fnReadingTab.PreviosDataIsChecked = sscPreviousDataSX4.checkBoxReadPreviousDataEnabled;
                            fnReadingTab.ProgramInfoIsChecked = false;
                            break;
                    }
                    // The tab selections go into the template first, then the template is
                    // serialized and compressed into the chosen file, the reverse of
                    // ExtractTemplate and DeserializeObjectFromFile in BrowseOperation.
                    ReadingTemp.MeterReadingTabItems = fnReadingTab;
                    string DataValue = MEATH.DLMSMeter.DLMSUtil.SerializeObjectToFile(ReadingTemp);
                    MEATH.DLMSMeter.DLMSUtil.CompressTemplate(sfd.FileName, DataValue);

                    System.IO.DirectoryInfo fileInfo = new System.IO.DirectoryInfo(sfd.FileName);
                    TemplateSavePath = fileInfo.Parent.FullName;
                }
            }
        }

        /// <summary>
        /// Dispatches by meter model. For any other model nothing happens, although btnRead_Click
        /// has already reset the stop flags.
        /// </summary>
        private void ReadOperation()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    ReadOperationSMW110();
                    break;
                case SC2000_Main.MeterModel.SX4:
                    ReadOperationSX4();
                    break;
            }
        }

        private void ReadOperationSMW110()
        {
            if (ReadingTemp == null)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                return;
            }

            // Reading starts only if at least one section is both ticked and still present in
            // tbcReading.TabPages. A ticked section whose page has been removed from the tab
            // control does not count, and with no qualifying section message "1007" is shown.
            if ((sscMeterDataSMW110.checkBoxReadMeterDataEnabled && tbcReading.TabPages.Contains(tbpMeterData)) ||
                (sscLoadProfileSMW110.checkBoxReadLoadProfileEnabled && tbcReading.TabPages.Contains(tbpLoadProfile)) ||
                (sscEventDataSMW110.checkBoxReadEventDataEnabled && tbcReading.TabPages.Contains(tbpEventData)) ||
                (sscPQMDataSMW110.checkBoxReadPQMEnabled && tbcReading.TabPages.Contains(tbpPQMData)) ||
                (sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled && tbcReading.TabPages.Contains(tbpPreviousData)) ||
                (sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled && tbcReading.TabPages.Contains(tbpProgramInfo)))
            {
                // A new worker is created per read, with progress reporting and cancellation
                // turned on, and the three bgwMeterReading handlers attached.
                bgwMeterReading = new BackgroundWorker();
                bgwMeterReading.DoWork += new DoWorkEventHandler(bgwMeterReading_DoWork);
                bgwMeterReading.ProgressChanged += new ProgressChangedEventHandler(bgwMeterReading_ProgressChanged);
                bgwMeterReading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwMeterReading_RunWorkerCompleted);
                bgwMeterReading.WorkerReportsProgress = true;
                bgwMeterReading.WorkerSupportsCancellation = true;
                // The screen is locked and ReadingStatus is set to "INCOMPLETE" before the worker
                // starts, so the status is already in place when DoWork begins.
                SetGuiState("DISABLE_FOR_MONITORING");
                pgbReadingControl.SetProressMessage("Start reading...");
                pgbReadingControl.StartMarqueeProgress();
                ReadingStatus = "INCOMPLETE";
                bgwMeterReading.RunWorkerAsync();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }

        }

        /// <summary>
        /// Same flow as ReadOperationSMW110, but with the SX4 pages. It checks five sections, with
        /// instantaneous values in place of PQM and no program info.
        /// </summary>
        private void ReadOperationSX4()
        {
            if (ReadingTemp == null)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                return;
            }

            if ((sscMeterDataSX4.checkBoxReadMeterDataEnabled && tbcReading.TabPages.Contains(tbpMeterDataSX4)) ||
                (sscLoadProfileSX4.checkBoxReadLoadProfileEnabled && tbcReading.TabPages.Contains(tbpLoadProfileSX4)) ||
                (sscEventDataSX4.checkBoxReadEventDataEnabled && tbcReading.TabPages.Contains(tbpEventDataSX4)) ||
                (sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled && tbcReading.TabPages.Contains(tbpInstantaneousData)) ||
                (sscPreviousDataSX4.checkBoxReadPreviousDataEnabled && tbcReading.TabPages.Contains(tbpPreviousDataSX4))
               )
            {
                bgwMeterReading = new BackgroundWorker();
                bgwMeterReading.DoWork += new DoWorkEventHandler(bgwMeterReading_DoWork);
                bgwMeterReading.ProgressChanged += new ProgressChangedEventHandler(bgwMeterReading_ProgressChanged);
                bgwMeterReading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwMeterReading_RunWorkerCompleted);
                bgwMeterReading.WorkerReportsProgress = true;
                bgwMeterReading.WorkerSupportsCancellation = true;
                SetGuiState("DISABLE_FOR_MONITORING");
                pgbReadingControl.SetProressMessage("Start reading...");
                pgbReadingControl.StartMarqueeProgress();
                ReadingStatus = "INCOMPLETE";
                bgwMeterReading.RunWorkerAsync();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("1007");
            }

        }
    }
}
