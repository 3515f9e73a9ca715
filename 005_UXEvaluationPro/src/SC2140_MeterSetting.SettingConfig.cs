/*
 * Loads a per-model XML settings file, copies its values into fields and passes each screen's
 * enabled flag to the matching setting sub-control. SaveSettingConfig writes the flags and default
 * paths back into that same in-memory XmlDocument and saves it. Both entry points switch on
 * SC2000_Main.MeterModels, so InitSettingConfig must have run for the current model before
 * SaveSettingConfig, which reuses the loaded document. CheckAccessRight decides from the current
 * authorize level whether a template attribute may be used. ExportXlsx picks a folder and file
 * name, then disables the GUI, shows a marquee progress bar and starts a background worker.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;
using System.Configuration;
using MEATH;
using static MEATH.SMTemplate;
using Gurux.DLMS.Objects;
using Gurux.DLMS.Enums;
using DevExpress.Spreadsheet;
using System.IO;
using System.ServiceProcess;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        // Function Checking Access Right of Template (Authorize level LN1,LN2,LN3,LN4)
        private bool CheckAccessRight(TemplateAttribute attr)
        {
            // AccessType stays empty when AuthorizeLevel is not 1 to 4, and an empty string
            // contains no "N", so such levels are granted access.
            string AccessType = string.Empty;
            switch (SC2000_Main.AuthorizeLevel)
            {
                case 1: AccessType = attr.AccessLn1; break;
                case 2: AccessType = attr.AccessLn2; break;
                case 3: AccessType = attr.AccessLn3; break;
                case 4: AccessType = attr.AccessLn4; break;
            }

            // Any "N" anywhere in the level's access string denies it: "RN" returns false, while
            // "RW" returns true.
            if (AccessType.Contains("N"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #region MeterSetting


        public void InitSettingConfig()
        {
            // Models other than SMW110 and SX4 match no case, so no config file is read and the
            // config fields keep their previous values.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    {
                        InitSettingConfig_SMW110();
                        break;
                    }
                case SC2000_Main.MeterModel.SX4:
                    {
                        InitSettingConfig_SX4();
                        break;
                    }
            }

        }

        private void InitSettingConfig_SMW110()
        {
            // The file name is appended directly to BaseDirectory, so the file is expected beside
            // the executable.
            string configFilePath = AppDomain.CurrentDomain.BaseDirectory + "MeterSetting.xml";
            // A missing file shows message "2025" and ends the process with exit code 0; the
            // loading below never runs.
            if (!File.Exists(configFilePath))
            {
                SMEvaProMessageBox.ShowMessage("2025");
                Environment.Exit(0);
            }

            // Kept in a field because SaveSettingConfig_SMW110 edits and saves this same instance
            // instead of reloading the file.
            MeterSettingCfgSMW110 = new XmlDocument();
            MeterSettingCfgSMW110.Load(configFilePath);
            CustomerNameSMW110 = MeterSettingCfgSMW110.SelectSingleNode("setting_config/customer_name").InnerText;
            isProgramReportInfoEnabledSMW110 = false;
            // TryParse sets the flag to false for any text other than "true" or "false" in any
            // letter case, so a bad value disables the report info instead of throwing.
            bool.TryParse(MeterSettingCfgSMW110.SelectSingleNode("setting_config/program_report_enabled").InnerText, out isProgramReportInfoEnabledSMW110);

            // A blank or whitespace-only path falls back to the "Meter Template\Meter Setting
            // Data" folder under the application directory; the report path below works the same
            // way.
            DefaultTemplatePath = MeterSettingCfgSMW110.SelectSingleNode("setting_config/default_path_template").InnerText;
            if (DefaultTemplatePath.Trim() == string.Empty)
            {
                DefaultTemplatePath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Template\Meter Setting Data";
            }

            DefaultReportPath = MeterSettingCfgSMW110.SelectSingleNode("setting_config/default_path_report").InnerText;
            if (DefaultReportPath.Trim() == string.Empty)
            {
                DefaultReportPath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Meter Setting Data";
            }

            ReportFileName = MeterSettingCfgSMW110.SelectSingleNode("setting_config/report_filename").InnerText;
            // Unlike the TryParse above, bool.Parse throws on anything but "True" or "False",
            // ignoring letter case and surrounding whitespace. Only the SMW110 file carries this
            // node.
            ShowReadAndExportGroupFlag = bool.Parse(MeterSettingCfgSMW110.SelectSingleNode("setting_config/show_read_and_export_group").InnerText);
            // Convert.ToBoolean on a string follows bool.Parse rules, so each enabled node below
            // must exist and hold a boolean word or loading stops with an exception.
            bool isSetGeneralEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/general/enabled").InnerText);
            sscGeneralSMW110.SetGeneralEnabledByConfig(isSetGeneralEnabled);

            bool isSetCalendarEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/calendar/enabled").InnerText);
            sscCalendarSMW110.SetCalendarEnabledByConfig(isSetCalendarEnabled);

            // The demand-interval switch is set as a property rather than through a
            // SetXxxEnabledByConfig call. It exists only for SMW110.
            bool isSetDemandIntervalEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/calendar/demandinterval_enabled").InnerText);
            sscCalendarSMW110.DemandIntervalEnabled = isSetDemandIntervalEnabled;

            bool isSetSelfReadingEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/selfreading/enabled").InnerText);
            sscSelfReading.SetSelfReadingEnabledByConfig(isSetSelfReadingEnabled);
            // The regular expression and label text go to sscSelfReading, which both models use,
            // so the last model loaded decides its Xday setup.
            string XdayRegExp = MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/selfreading/XdayRegExp").InnerText;
            string XdayLabelInfo = MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/selfreading/XdayLabelInfo").InnerText;
            sscSelfReading.SetConfigurationXday(XdayRegExp, XdayLabelInfo);

            bool isSetDisplayEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/display/enabled").InnerText);
            // DisplaySettingFor picks which of the two display controls gets the flag. Any value
            // other than "UTILITY" or "MARKETSALE" updates neither control, and the same value
            // later steers the save.
            DisplaySettingFor = MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/display/for").InnerText;
            switch (DisplaySettingFor)
            {
                case "UTILITY": sscDisplaySettingUtilitySMW110.SetDisplayEnabledByConfig(isSetDisplayEnabled); break;
                case "MARKETSALE": sscDisplaySettingMarketSaleSMW110.SetDisplayEnabledByConfig(isSetDisplayEnabled); break;
            }
            

            bool isSetEventEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/event/enabled").InnerText);
            sscEventSettingSMW110.SetEventEnabledByConfig(isSetEventEnabled);

            bool isSetPrepaymentEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/prepayment/enabled").InnerText);
            sscPrePaymentSettingSMW110.SetPrepaymentEnabledByConfig(isSetPrepaymentEnabled);

            bool isSetSecurityEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/security/enabled").InnerText);
            sscSecuritySetting.SetSecurityEnabledByConfig(isSetSecurityEnabled);

            bool isSetLoadProfileSEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/loadprofile/enabled").InnerText);
            sscLoadProfileSettingSMW110.SetLoadProfileEnabledByConfig(isSetLoadProfileSEnabled);

            bool isSetRelayControlEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/relaycontrol/enabled").InnerText);
            sscRelayControlSettingSMW110.SetRelayControlEnabledByConfig(isSetRelayControlEnabled);

            bool isSetOtherSettingEnabled = Convert.ToBoolean(MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/othersetting/enabled").InnerText);
            sscOtherSettingSMW110.SetOtherSettingEnabledByConfig(isSetOtherSettingEnabled);
        }

        /// <summary>
        /// Same loading steps as SMW110, but reads MeterSettingSX4.xml. It has no
        /// show_read_and_export_group or demand-interval node, uses a single display control, and
        /// has billing profile in place of prepayment, relay control and other settings.
        /// </summary>
        private void InitSettingConfig_SX4()
        {
            string configFilePath = AppDomain.CurrentDomain.BaseDirectory + "MeterSettingSX4.xml";
            if (!File.Exists(configFilePath))
            {
                SMEvaProMessageBox.ShowMessage("2025");
                Environment.Exit(0);
            }

            MeterSettingCfgSX4 = new XmlDocument();
            MeterSettingCfgSX4.Load(configFilePath);
            CustomerNameSX4 = MeterSettingCfgSX4.SelectSingleNode("setting_config/customer_name").InnerText;
            isProgramReportInfoEnabledSX4 = false;
            // As for SMW110, non-boolean text leaves the SX4 program-report flag false.
            bool.TryParse(MeterSettingCfgSX4.SelectSingleNode("setting_config/program_report_enabled").InnerText, out isProgramReportInfoEnabledSX4);

            // DefaultTemplatePath and DefaultReportPath are shared with SMW110, so whichever model
            // was initialised last sets them.
            DefaultTemplatePath = MeterSettingCfgSX4.SelectSingleNode("setting_config/default_path_template").InnerText;
            if (DefaultTemplatePath.Trim() == string.Empty)
            {
                DefaultTemplatePath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Template\Meter Setting Data";
            }

            DefaultReportPath = MeterSettingCfgSX4.SelectSingleNode("setting_config/default_path_report").InnerText;
            if (DefaultReportPath.Trim() == string.Empty)
            {
                DefaultReportPath = AppDomain.CurrentDomain.BaseDirectory + @"Meter Report\Meter Setting Data";
            }

            ReportFileName = MeterSettingCfgSX4.SelectSingleNode("setting_config/report_filename").InnerText;

            bool isSetGeneralEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/general/enabled").InnerText);
            sscGeneralSX4.SetGeneralEnabledByConfig(isSetGeneralEnabled);

            bool isSetCalendarEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/calendar/enabled").InnerText);
            sscCalendarSX4.SetCalendarEnabledByConfig(isSetCalendarEnabled);

            bool isSetSelfReadingEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/selfreading/enabled").InnerText);
            sscSelfReading.SetSelfReadingEnabledByConfig(isSetSelfReadingEnabled);
            string XdayRegExp = MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/selfreading/XdayRegExp").InnerText;
            string XdayLabelInfo = MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/selfreading/XdayLabelInfo").InnerText;
            sscSelfReading.SetConfigurationXday(XdayRegExp, XdayLabelInfo);

            bool isSetDisplayEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/display/enabled").InnerText);
            sscDisplaySettingSX4.SetDisplayEnabledByConfig(isSetDisplayEnabled);

            bool isSetEventEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/event/enabled").InnerText);
            sscEventSettingSX4.SetEventEnabledByConfig(isSetEventEnabled);

            bool isSetSecurityEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/security/enabled").InnerText);
            sscSecuritySetting.SetSecurityEnabledByConfig(isSetSecurityEnabled);

            bool isSetLoadProfileSEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/loadprofile/enabled").InnerText);
            sscLoadProfileSettingSX4.SetLoadProfileEnabledByConfig(isSetLoadProfileSEnabled);

            // The billing_profile node is read only for SX4.
            bool isSetBillingProfileEnabled = Convert.ToBoolean(MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/billing_profile/enabled").InnerText);
            sscBillingProfileSettingSX4.SetBillingProfileEnabledByConfig(isSetBillingProfileEnabled);
        }

        public void SaveSettingConfig()
        {
            // Dispatches like InitSettingConfig. The save methods write into the XmlDocument that
            // the matching init created.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    {
                        SaveSettingConfig_SMW110();
                        break;
                    }
                case SC2000_Main.MeterModel.SX4:
                    {
                        SaveSettingConfig_SX4();
                        break;
                    }
            }
        }

        /// <summary>
        /// Only the default paths and the screen enabled flags are written. Customer name, report
        /// file name, program report flag, Xday settings and display target stay as they were
        /// loaded.
        /// </summary>
        private void SaveSettingConfig_SMW110()
        {
            string configFilePath = AppDomain.CurrentDomain.BaseDirectory + "MeterSetting.xml";
            MeterSettingCfgSMW110.SelectSingleNode("setting_config/default_path_template").InnerText = DefaultTemplatePath;
            MeterSettingCfgSMW110.SelectSingleNode("setting_config/default_path_report").InnerText = DefaultReportPath;
            // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back on the
            // next init.
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/general/enabled").InnerText = sscGeneralSMW110.isGeneralEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/calendar/enabled").InnerText = sscCalendarSMW110.isCalendarEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/selfreading/enabled").InnerText = sscSelfReading.isSelfReadingEnabled.ToString();
            // DisplaySettingFor comes from the loaded file, so the flag is read from the same
            // display control that init configured. An unmatched value leaves the display node
            // unchanged.
            switch (DisplaySettingFor)
            {
                case "UTILITY": MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/display/enabled").InnerText = sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled.ToString(); break;
                case "MARKETSALE": MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/display/enabled").InnerText = sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled.ToString(); break;
            }
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/event/enabled").InnerText = sscEventSettingSMW110.isEventSettingEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/prepayment/enabled").InnerText = sscPrePaymentSettingSMW110.isPrepaymentEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/security/enabled").InnerText = sscSecuritySetting.isSecurityEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/loadprofile/enabled").InnerText = sscLoadProfileSettingSMW110.isLoadProfileEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/relaycontrol/enabled").InnerText = sscRelayControlSettingSMW110.isRelayControlEnabled.ToString();
            MeterSettingCfgSMW110.SelectSingleNode(@"setting_config/screen_config/othersetting/enabled").InnerText = sscOtherSettingSMW110.isOtherSettingEnabled.ToString();
            // Overwrites MeterSetting.xml in the application directory with the edited document.
            MeterSettingCfgSMW110.Save(configFilePath);
        }

        /// <summary>
        /// SX4 counterpart that writes the billing_profile flag and the single display control into
        /// MeterSettingSX4.xml.
        /// </summary>
        private void SaveSettingConfig_SX4()
        {
            string configFilePath = AppDomain.CurrentDomain.BaseDirectory + "MeterSettingSX4.xml";
            MeterSettingCfgSX4.SelectSingleNode("setting_config/default_path_template").InnerText = DefaultTemplatePath;
            MeterSettingCfgSX4.SelectSingleNode("setting_config/default_path_report").InnerText = DefaultReportPath;
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/general/enabled").InnerText = sscGeneralSX4.isGeneralEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/calendar/enabled").InnerText = sscCalendarSX4.isCalendarEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/selfreading/enabled").InnerText = sscSelfReading.isSelfReadingEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/display/enabled").InnerText = sscDisplaySettingSX4.isDisplaySettingEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/event/enabled").InnerText = sscEventSettingSX4.isEventSettingEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/security/enabled").InnerText = sscSecuritySetting.isSecurityEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/loadprofile/enabled").InnerText = sscLoadProfileSettingSX4.isLoadProfileEnabled.ToString();
            MeterSettingCfgSX4.SelectSingleNode(@"setting_config/screen_config/billing_profile/enabled").InnerText = sscBillingProfileSettingSX4.isBillingProfileEnabled.ToString();
            // Overwrites MeterSettingSX4.xml in the application directory.
            MeterSettingCfgSX4.Save(configFilePath);
        }
        #endregion

        #region Export XLSX
        private void ExportXlsx()
        {
            // A new dialog is created on each export and kept in the dlgSaveFile field.
            dlgSaveFile = new SaveFileDialog();
            dlgSaveFile.Title = "Export Setting Report XLSX";
            dlgSaveFile.Filter = "xlsx files (*.xlsx)|*.xlsx";
            dlgSaveFile.SupportMultiDottedExtensions = false;
            // The built-in report folder is created on every call, even when DefaultReportPath
            // replaces it as the start folder below.
            string exportDateFolder = string.Format(@"{0}Meter Report\Meter Setting Data\", AppDomain.CurrentDomain.BaseDirectory);
            if (!Directory.Exists(exportDateFolder))
            {
                Directory.CreateDirectory(exportDateFolder);
            }
            // The configured report path is used only if it is non-empty and already exists. A
            // backslash is appended so both choices end with a separator.
            if (DefaultReportPath != string.Empty && Directory.Exists(DefaultReportPath))
            {
                exportDateFolder = DefaultReportPath + @"\";
            }
            string DefaultFilename = string.Empty;
            // The exact value "CLCC" names the file after the customer long character code. Any
            // other ReportFileName uses the meter serial number.
            if (ReportFileName == "CLCC")
            {
                DefaultFilename = SC2000_Main.Meter.Communication.CustomerLongCharacterCode;
            }
            else
            {
                DefaultFilename = SC2000_Main.Meter.Communication.MeterSerialNo;
            }
            dlgSaveFile.InitialDirectory = exportDateFolder;
            dlgSaveFile.RestoreDirectory = true;
            // For a serial number "ABC", the suggested name is "setting_ABC_" followed by 14
            // digits of year, month, day, hour, minute and second, then ".xlsx".
            dlgSaveFile.FileName = string.Format("setting_{0}_{1:yyyyMMddHHmmss}.xlsx", DefaultFilename, DateTime.Now);

            // If the user cancels, no worker is created and the GUI and progress bar stay as they
            // were.
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // A fresh worker is created for each export, so its handlers are attached once to
                // that instance.
                bgwExportXlsx = new BackgroundWorker();
                bgwExportXlsx.DoWork += new DoWorkEventHandler(bgwExportXlsx_DoWork);
                bgwExportXlsx.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwExportXlsx_RunWorkerCompleted);
                bgwExportXlsx.WorkerReportsProgress = true;
                bgwExportXlsx.WorkerSupportsCancellation = true;
                // Controls are disabled and the marquee is started before the worker runs, so the
                // busy state is already shown when DoWork begins.
                SetGuiState("DISABLE_ALL");
                pgbSettingControl.Type = ProgressControl.ProgressType.Marquee;
                pgbSettingControl.Show();
                pgbSettingControl.StartMarqueeProgress();
                pgbSettingControl.SetProressMessage("Exporting .xlsx file...");
                // The percentage is set to 0 even though the bar runs in marquee mode.
                pgbSettingControl.SetPercentageProgressValue(0);
                // Started last, after the handlers are wired and the progress control is set up.
                // The file path the user chose stays in dlgSaveFile.FileName.
                bgwExportXlsx.RunWorkerAsync();
            }
        }
        #endregion
    }
}
