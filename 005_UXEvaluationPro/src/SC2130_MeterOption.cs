/*
 * Builds a meter option screen: a tab control whose pages each hold a panel, and each panel gets
 * one sub-screen user control, with separate variants for the SMW110 and SX4 meter models. The
 * constructor runs a fixed sequence: designer layout, static references and the firmware progress
 * event, en-US culture, hidden progress, the display flag from app config, the executing template,
 * and finally the sub-screens. VisibleSubScreen then rebuilds the visible tabs from the model and
 * feature flags in SC2000_Main. SetProgressBarState locks or unlocks the tabs, main menu and port
 * selection around firmware work. Static members give other code the last built instance, its
 * progress control and the loaded template.
 */
using DevExpress.XtraTab;
using System;
using System.IO;
using System.Windows.Forms;
using UX_EvaluationPro.MeterOptionSC;
using System.Threading;
using System.Globalization;
using System.Configuration;
using MEATH;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    public partial class SC2130_MeterOption : UserControl
    {
        #region Public method

        #region field

        //MeterOptionSC
        SC2131_ChangeDateTimeSMW110 sscChangeDateTimeSMW110;
        /// <summary>
        /// Each sub-screen field is created once in InitMeterOptionSubScreen and docked into its
        /// matching panel; SMW110 and SX4 variants exist side by side, and VisibleSubScreen decides
        /// which pages are shown.
        /// </summary>
        SC2131_ChangeDateTimeSX4 sscChangeDateTimeSX4;

        SC2132_ManualDemandResetSMW110 sscManualDemandResetSMW110;
        SC2132_ManualDemandResetSX4 sscManualDemandResetSX4;

        SC2133_MeterCalibrationSMW110 sscMeterCalibrationSMW110;
        SC2133_MeterCalibrationSX4 sscMeterCalibrationSX4;

        SC2134_FirmwareUpgradeSMW110 sscFirmwareUpgradeSMW110;
        SC2134_FirmwareUpgradeSX4 sscFirmwareUpgradeSX4;

        SC2135_ClearDataSMW110 sscClearDataSMW110;
        SC2135_ClearDataSX4 sscClearDataSX4;

        SC2136_AutoSyncTimeSMW110 sscAutoSyncTimeSMW110;

        SC2360_LoadConnectDisconnectSMW110 sscLoadDisconnectSMW110;

        SC2370_SecurityKeySMW110 sscSecuritySMW110;

        SC2380_MeterConstantSMW110 sscMeterConstantSMW110;
        SC2380_MeterConstantSX4 sscMeterConstantSX4;

        /// <summary>
        /// Shown only for SX4, and only when the app config flag read into
        /// isEnableDispaySettingforSX4 is true.
        /// </summary>
        SC2391_DisplaySettingSX4ForCam sscDisplaySettingSX4;

        /// <summary>
        /// Static, so one template is shared by every instance; it stays null when the file's
        /// TemplateType is not "executing".
        /// </summary>
        static MEATH.SMTemplate _ExecuteTemp;
        /// <summary>
        /// Points at the most recently constructed instance; it is null until the first constructor
        /// runs.
        /// </summary>
        static SC2130_MeterOption _MeterOptionBridge;
        /// <summary>
        /// Exposes this instance's pgbExecuteControl to outside code; like the bridge, it is
        /// overwritten by each new instance.
        /// </summary>
        public static ProgressControl UpgradeProgress;
        /// <summary>
        /// Last progress text received from the firmware upgrade event; it starts empty.
        /// </summary>
        string FirmwareProgress;
        /// <summary>
        /// Read from app config before any tab is shown; VisibleSubScreen uses it to gate the SX4
        /// display page.
        /// </summary>
        bool isEnableDispaySettingforSX4;
        #endregion

        #region Constructor
        public SC2130_MeterOption()
        {
            InitializeComponent();
            _MeterOptionBridge = this;
            UpgradeProgress = pgbExecuteControl;
            FirmwareProgress = String.Empty;
            // Subscribed through the type name, so ProgressChanged is a static event shared by
            // every SMW110 upgrade screen, and this instance's handler runs for all of them.
            SC2134_FirmwareUpgradeSMW110.ProgressChanged += new EventHandler(SC2340_FirmwareUpgrade_ProgressChanged);

            // Sets only the constructing thread's culture, so number and date formatting on this
            // thread follows en-US whatever the machine locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            // Leaves the tabs, main menu and port selection enabled with the progress overlay
            // hidden. Because pgbExecuteControl was added to Controls before tbcOption, it sits on
            // top in z-order and covers the tabs when shown.
            SetProgressBarState("HIDE");
            // This must run before VisibleSubScreen, which reads the flag it sets. A missing key
            // or a value other than true or false throws here, and the constructor does not catch
            // it.
            ReadEnableDisplayConfig();
            ReadTemplateFile();
            // Runs last, so the sub-screen fields are null until construction finishes;
            // SetLangOptionSubScreen relies on them being set.
            InitMeterOptionSubScreen();
        }
        #endregion

        #region Upgrade Firmware
        /// <summary>
        /// Handle Progression for Upgrade to Firmware to Meter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SC2340_FirmwareUpgrade_ProgressChanged(object sender, EventArgs e)
        {
            // The sender carries the progress text itself, not the source object. Its ToString
            // result becomes the message shown.
            FirmwareProgress = sender.ToString();
            // Called on every progress tick. Each call again disables the tabs, menu and ports and
            // shows and starts the marquee before the message is updated.
            SetProgressBarState("UPGRADE_FIRMWARE");
            pgbExecuteControl.SetProressMessage(FirmwareProgress);
        }
        #endregion

        #region Initial Metr Option Sub Screen
        /// <summary>
        /// Every sub-screen fills its panel through DockStyle.Fill. The panels keep their children
        /// even while their tab pages are removed from tbcOption, so sub-screen state survives
        /// VisibleSubScreen rebuilding the tabs.
        /// </summary>
        void InitMeterOptionSubScreen()
        {
            sscChangeDateTimeSMW110 = new SC2131_ChangeDateTimeSMW110();
            sscChangeDateTimeSMW110.Dock = DockStyle.Fill;
            pnlChangeMeterDateTime.Controls.Add(sscChangeDateTimeSMW110);

            sscChangeDateTimeSX4 = new SC2131_ChangeDateTimeSX4();
            sscChangeDateTimeSX4.Dock = DockStyle.Fill;
            pnlChangeMeterDateTimeSX4.Controls.Add(sscChangeDateTimeSX4);

            sscManualDemandResetSMW110 = new SC2132_ManualDemandResetSMW110();
            sscManualDemandResetSMW110.Dock = DockStyle.Fill;
            pnlManualDemandReset.Controls.Add(sscManualDemandResetSMW110);

            sscManualDemandResetSX4 = new SC2132_ManualDemandResetSX4();
            sscManualDemandResetSX4.Dock = DockStyle.Fill;
            pnlManualDemandResetSX4.Controls.Add(sscManualDemandResetSX4);

            sscMeterCalibrationSMW110 = new SC2133_MeterCalibrationSMW110();
            sscMeterCalibrationSMW110.Dock = DockStyle.Fill;
            pnlMeterCalibration.Controls.Add(sscMeterCalibrationSMW110);

            sscMeterCalibrationSX4 = new SC2133_MeterCalibrationSX4();
            sscMeterCalibrationSX4.Dock = DockStyle.Fill;
            pnlMeterCalibrationSX4.Controls.Add(sscMeterCalibrationSX4);

            sscFirmwareUpgradeSMW110 = new SC2134_FirmwareUpgradeSMW110();
            sscFirmwareUpgradeSMW110.Dock = DockStyle.Fill;
            pnlFirmwareUpgrade.Controls.Add(sscFirmwareUpgradeSMW110);

            sscFirmwareUpgradeSX4 = new SC2134_FirmwareUpgradeSX4();
            sscFirmwareUpgradeSX4.Dock = DockStyle.Fill;
            pnlFirmwareUpgradeSX4.Controls.Add(sscFirmwareUpgradeSX4);

            sscClearDataSMW110 = new SC2135_ClearDataSMW110();
            sscClearDataSMW110.Dock = DockStyle.Fill;
            pnlClearData.Controls.Add(sscClearDataSMW110);

            sscClearDataSX4 = new SC2135_ClearDataSX4();
            sscClearDataSX4.Dock = DockStyle.Fill;
            pnlClearDataSX4.Controls.Add(sscClearDataSX4);

            sscLoadDisconnectSMW110 = new SC2360_LoadConnectDisconnectSMW110();
            sscLoadDisconnectSMW110.Dock = DockStyle.Fill;
            pnlLoadDisconnect.Controls.Add(sscLoadDisconnectSMW110);

            sscMeterConstantSMW110 = new SC2380_MeterConstantSMW110();
            sscMeterConstantSMW110.Dock = DockStyle.Fill;
            pnlMeterConstant.Controls.Add(sscMeterConstantSMW110);

            sscMeterConstantSX4 = new SC2380_MeterConstantSX4();
            sscMeterConstantSX4.Dock = DockStyle.Fill;
            pnlMeterConstantSX4.Controls.Add(sscMeterConstantSX4);

            sscAutoSyncTimeSMW110 = new SC2136_AutoSyncTimeSMW110();
            sscAutoSyncTimeSMW110.Dock = DockStyle.Fill;
            pnlAutoSyncTime.Controls.Add(sscAutoSyncTimeSMW110);

            sscDisplaySettingSX4 = new SC2391_DisplaySettingSX4ForCam();
            sscDisplaySettingSX4.Dock = DockStyle.Fill;
            pnlDisplaySettingForCam.Controls.Add(sscDisplaySettingSX4);
        }
        #endregion

        #region Visible Subscreen
        public void VisibleSubScreen()
        {
            // All pages are removed first, and then the ones allowed are added again. The order of
            // the Add calls sets the tab order, and a model matching neither case leaves the
            // control with no tabs.
            tbcOption.TabPages.Clear();

            switch (SC2000_Main.MeterModels)
            {
                // SMW110 is the only model that can get the load disconnect and auto sync pages.
                case SC2000_Main.MeterModel.SMW110:
                    if (SC2000_Main.vChangeMeterDateTime)
                    {
                        tbcOption.TabPages.Add(tbpChangeMeterDateTime);
                    }

                    if (SC2000_Main.vManualDemandReset)
                    {
                        tbcOption.TabPages.Add(tbpManualDemandReset);
                    }

                    if (SC2000_Main.vMeterCalibration)
                    {
                        tbcOption.TabPages.Add(tbpMeterCalibration);
                    }

                    if (SC2000_Main.vFirmwareUpgrade)
                    {
                        tbcOption.TabPages.Add(tbpFirmwareUpgrade);
                    }

                    if (SC2000_Main.vClearData)
                    {
                        tbcOption.TabPages.Add(tbpClearData);
                    }

                    if (SC2000_Main.vLoadConnect)
                    {
                        tbcOption.TabPages.Add(tbpLoadDisconnect);
                    }

                    if (SC2000_Main.vMeterConstant)
                    {
                        tbcOption.TabPages.Add(tbpMeterConstant);
                    }

                    if (SC2000_Main.vAutoSyncTime)
                    {
                        tbcOption.TabPages.Add(tbpAutoSyncTime);
                    }
                    break;
                // For SX4, the display page depends on the config flag rather than on a
                // SC2000_Main flag.
                case SC2000_Main.MeterModel.SX4:
                    if (SC2000_Main.vChangeMeterDateTime)
                    {
                        tbcOption.TabPages.Add(tbpChangeMeterDateTimeSX4);
                    }

                    if (SC2000_Main.vManualDemandReset)
                    {
                        tbcOption.TabPages.Add(tbpManualDemandResetSX4);
                    }

                    if (SC2000_Main.vMeterCalibration)
                    {
                        tbcOption.TabPages.Add(tbpMeterCalibrationSX4);
                    }

                    if (SC2000_Main.vFirmwareUpgrade)
                    {
                        tbcOption.TabPages.Add(tbpFirmwareUpgradeSX4);
                    }

                    if (SC2000_Main.vClearData)
                    {
                        tbcOption.TabPages.Add(tbpClearDataSX4);
                    }

                    if (SC2000_Main.vMeterConstant)
                    {
                        tbcOption.TabPages.Add(tbpMeterConstantSX4);
                    }
                    // Neither branch adds the Security or Tamper Detection pages, so they stay
                    // hidden however the flags are set.
                    if(isEnableDispaySettingforSX4)
                    {
                        tbcOption.TabPages.Add(tbpDisplaySettingSX4ForCam);
                    }
                break;

            }
        }
        #endregion

        #region Set Lang Main Option Screen
        /// <summary>
        /// SMW110 and SX4 pages for the same feature share one language key, so their titles always
        /// match. Tamper Detection and Display keep the text set in the designer.
        /// </summary>
        public void SetLangMainOptionScreen()
        {
            tbpChangeMeterDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_change_date_time", SC2000_Main.MainSC.CountryCode);
            tbpChangeMeterDateTimeSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_change_date_time", SC2000_Main.MainSC.CountryCode);
            tbpManualDemandReset.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_manual_demand_reset", SC2000_Main.MainSC.CountryCode);
            tbpManualDemandResetSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_manual_demand_reset", SC2000_Main.MainSC.CountryCode);
            tbpMeterCalibration.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_meter_calibration", SC2000_Main.MainSC.CountryCode);
            tbpMeterCalibrationSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_meter_calibration", SC2000_Main.MainSC.CountryCode);
            tbpFirmwareUpgrade.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_firmware_upgrade", SC2000_Main.MainSC.CountryCode);
            tbpFirmwareUpgradeSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_firmware_upgrade", SC2000_Main.MainSC.CountryCode);
            tbpClearData.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_clear_data", SC2000_Main.MainSC.CountryCode);
            tbpClearDataSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_clear_data", SC2000_Main.MainSC.CountryCode);
            tbpLoadDisconnect.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_load_disconnect", SC2000_Main.MainSC.CountryCode);
            tbpMeterConstant.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_meter_constant", SC2000_Main.MainSC.CountryCode);
            tbpMeterConstantSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_meter_constant", SC2000_Main.MainSC.CountryCode);
            tbpAutoSyncTime.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_auto_sync_time", SC2000_Main.MainSC.CountryCode);

            // The Security title is localized only at authorize level 4; at any other level it
            // keeps whatever text it had.
            if (SC2000_Main.AuthorizeLevel == 4)
            {
                tbpSecurity.Text = SC2000_Main.MainSC.Langauge.GetLang("mot_security", SC2000_Main.MainSC.CountryCode);
            }
        }
        #endregion

        #region Set Lang Option Subscreen
        /// <summary>
        /// Each call here assumes the constructor has already run InitMeterOptionSubScreen; before
        /// that the fields are null. The display setting sub-screen is not in this list.
        /// </summary>
        public void SetLangOptionSubScreen()
        {
            sscChangeDateTimeSMW110.SetLang();
            sscChangeDateTimeSX4.SetLang();
            sscManualDemandResetSMW110.SetLang();
            sscManualDemandResetSX4.SetLang();
            sscMeterCalibrationSMW110.SetLang();
            sscMeterCalibrationSX4.SetLang();
            sscFirmwareUpgradeSMW110.SetLang();
            sscFirmwareUpgradeSX4.SetLang();
            sscClearDataSMW110.SetLang();
            sscClearDataSX4.SetLang();
            sscLoadDisconnectSMW110.SetLang();
            sscMeterConstantSMW110.SetLang();
            sscMeterConstantSX4.SetLang();
            sscAutoSyncTimeSMW110.SetLang();
        }

        #endregion

        #region Method

        #region Focus Button
        /// <summary>
        /// Focus Button before run tester
        /// </summary>
        public void FocusButton()
        {
            // Focus goes to the date and time page of the current model, which is the first page
            // VisibleSubScreen adds when that feature is enabled.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    tbpChangeMeterDateTime.Focus();
                    break;
                case SC2000_Main.MeterModel.SX4:
                    tbpChangeMeterDateTimeSX4.Focus();
                    break;
            }
        }

        #endregion

        #region Read Template File

        /// <summary>
        /// Read data in executing template file
        /// </summary>
        void ReadTemplateFile()
        {
            // The path is fixed relative to the executable's folder, so the template must sit in
            // that subfolder next to the program.
            string FileName = Application.StartupPath + "\\Meter Template\\Executing Data\\Executing Template.prg";
            try
            {
                // The file is first passed through ExtractTemplate, and its result is deserialized
                // into the template.
                _ExecuteTemp = MEATH.DLMSMeter.DLMSUtil.DeserializeObjectFromFile(MEATH.DLMSMeter.DLMSUtil.ExtractTemplate(FileName));
            }
            catch (Exception Ex)
            {
                // After an exception the method only shows the message and returns. _ExecuteTemp
                // keeps its previous value, which is null unless an earlier instance loaded it.
                MessageBox.Show(Ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The comparison is exact and case-sensitive, and anything other than "executing" is
            // rejected with message 2001.
            if (_ExecuteTemp.TemplateType != "executing")
            {
                SMEvaProMessageBox.ShowMessage("2001");
                _ExecuteTemp = null;
                return;
            }

        }
        #endregion

        void ReadEnableDisplayConfig()
        {
            // ConfigurationUserLevel.None opens the application's own config file rather than a
            // per-user one.
            Configuration _Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Boolean.Parse accepts only "true" or "false", ignoring case and surrounding
            // whitespace; any other value throws FormatException.
            isEnableDispaySettingforSX4 = Boolean.Parse(_Config.AppSettings.Settings["SX4_enable_dispay_setting_menu_option"].Value);
        }
        #endregion


        #region Set Progress Bar State
        /// <summary>
        /// Set state of progress bar control on be ready mode for execuiting data.
        /// </summary>
        public void SetProgressBarState(string stateName)
        {
            // State names are case-sensitive. Any string other than the two firmware states falls
            // to default, which does exactly what "HIDE" does.
            switch (stateName)
            {
                case "HIDE": //Be ready
                    tbcOption.Enabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    pgbExecuteControl.Hide();
                    pgbExecuteControl.StopMarqueeProgress();
                    break;
                case "UPGRADE_FIRMWARE":
                    // UPGRADE_FIRMWARE and RESTORE_FIRMWARE both lock the same controls. They
                    // differ only in that restore sets its own fixed message, while upgrade keeps
                    // whatever message the caller sets afterwards.
                    tbcOption.Enabled = false;
                    SC2000_Main.EnableMainMenu(false);
                    SC2000_Main.EnablePortSelection(false);
                    pgbExecuteControl.Show();
                    pgbExecuteControl.StartMarqueeProgress();
                    break;
                case "RESTORE_FIRMWARE":
                    tbcOption.Enabled = false;
                    SC2000_Main.EnableMainMenu(false);
                    SC2000_Main.EnablePortSelection(false);
                    pgbExecuteControl.Show();
                    pgbExecuteControl.SetProressMessage("Restore Firmware...");
                    pgbExecuteControl.StartMarqueeProgress();
                    break;
                default:
                    tbcOption.Enabled = true;
                    SC2000_Main.EnableMainMenu(true);
                    SC2000_Main.EnablePortSelection(true);
                    pgbExecuteControl.Hide();
                    pgbExecuteControl.StopMarqueeProgress();
                    break;
            }
        }

        /// <summary>
        /// Set Mesage to upgrade progressbar
        /// </summary>
        /// <param name="Information"></param>
        public void SetProgressBarInformation(string Information)
        {

            // Only the text changes; visibility and the locked or unlocked state stay as the last
            // SetProgressBarState call left them.
            pgbExecuteControl.SetProressMessage(Information);
        }

        #endregion

        #region Property
        /// <summary>
        /// Property of template
        /// </summary>
        public static SMTemplate ExecuteTemp
        {
            // Returns the shared static template, which is null until a load succeeds or after one
            // is rejected.
            get { return _ExecuteTemp; }
        }

        /// <summary>
        /// Property of Metr option screen
        /// </summary>
        public static SC2130_MeterOption MeterOptionBridge
        {
            // Returns the last constructed instance, so callers reach that screen's
            // SetProgressBarState and SetProgressBarInformation through it.
            get { return _MeterOptionBridge; }
        }


        #endregion

        #endregion

    }
}
