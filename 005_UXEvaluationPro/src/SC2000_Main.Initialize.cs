/*
 * Builds the main window of a meter-evaluation tool and brings it up in two stages. When the
 * hidden form is first shown, it reads the app settings, opens the initial screen, passes the
 * supported meter models to the login form and loads the language, communication, license, AMR and
 * time-sync state. InitializeMain runs later and uses the signed-in user's level, name and meter
 * model. It sets up the UI by level, subscribes to the static DLMS log and model events, creates
 * the meter object and, in manufacturing mode, loads the scanner, RS485 and RS232 ports. The
 * static _MainSC reference, set in the constructor, lets static helpers enable or disable the
 * ribbon and the port panels. Every ribbon click goes through one of several wrapper methods to
 * MainMenuButtonPress with its own button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MEATH;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;
using System.IO.Ports;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Configuration;
using System.Net.Sockets;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        #region Config Software
        /// <summary>
        /// Lookup object for translated text; GetLang is called with a key and CountryCode, as the
        /// window title does in DLMSCommunication_MeterModelConnected.
        /// </summary>
        public LanguageSetting Langauge = new LanguageSetting();
        /// <summary>
        /// Starts as "en" and is replaced by the "sw_language" app setting in SC2000_Main_Shown,
        /// before any language lookup that method starts.
        /// </summary>
        public string CountryCode = "en";
        /// <summary>
        /// Filled from the "sw_version" app setting when the form is shown, then placed into the
        /// window title each time a meter model is reported.
        /// </summary>
        private string software_version = string.Empty;
        public MFGProgressInfo MFGProgressInfo = new MFGProgressInfo();
        private string HideLogText ="Hide Log";
        private string ShowLogText = "Show Log";
        /// <summary>
        /// Filled by InitialMeterModelsSupport and handed to the login screen right after, so it
        /// must be populated before SetMeterModelsAndLastUserLogin runs.
        /// </summary>
        private List<string> MeterModelList = new List<string>();
        private string BaudRate = "9600";
        private string CommunicationType = "OPTICAL";
        /// <summary>
        /// Fixed array of 255 slots; each slot starts null until something assigns it.
        /// </summary>
        private string[] COMPORTList = new string[255];

        // Menu Management
        private bool vMeterManagementMenu_SMW110_LV1 = true;
        /// <summary>
        /// Visibility flags for menu entries, one per entry and level suffix; every one starts
        /// true. Some entries have flags only for the higher suffixes (for example firmware upgrade
        /// has only LV3 and LV4).
        /// </summary>
        private bool vMeterManagementMenu_SMW110_LV2 = true;
        private bool vMeterManagementMenu_SMW110_LV3 = true;
        private bool vMeterManagementMenu_SMW110_LV4 = true;
        private bool vBillingMenu_SMW110_LV1 = true;
        private bool vBillingMenu_SMW110_LV2 = true;
        private bool vBillingMenu_SMW110_LV3 = true;
        private bool vBillingMenu_SMW110_LV4 = true;
        private bool vReadingMenu_SMW110_LV1 = true;
        private bool vReadingMenu_SMW110_LV2 = true;
        private bool vReadingMenu_SMW110_LV3 = true;
        private bool vReadingMenu_SMW110_LV4 = true;
        private bool vMeterData_SMW110_LV1 = true;
        private bool vMeterData_SMW110_LV2 = true;
        private bool vMeterData_SMW110_LV3 = true;
        private bool vMeterData_SMW110_LV4 = true;
        private bool vLoadProfileData_SMW110_LV1 = true;
        private bool vLoadProfileData_SMW110_LV2 = true;
        private bool vLoadProfileData_SMW110_LV3 = true;
        private bool vLoadProfileData_SMW110_LV4 = true;
        private bool vEventData_SMW110_LV1 = true;
        private bool vEventData_SMW110_LV2 = true;
        private bool vEventData_SMW110_LV3 = true;
        private bool vEventData_SMW110_LV4 = true;
        private bool vPQMData_SMW110_LV1 = true;
        private bool vPQMData_SMW110_LV2 = true;
        private bool vPQMData_SMW110_LV3 = true;
        private bool vPQMData_SMW110_LV4 = true;
        private bool vPreviousData_SMW110_LV1 = true;
        private bool vPreviousData_SMW110_LV2 = true;
        private bool vPreviousData_SMW110_LV3 = true;
        private bool vPreviousData_SMW110_LV4 = true;
        private bool vProgramInformation_SMW110_LV2 = true;
        private bool vProgramInformation_SMW110_LV3 = true;
        private bool vProgramInformation_SMW110_LV4 = true;
        private bool vOptionMenu_SMW110_LV1 = true;
        private bool vOptionMenu_SMW110_LV2 = true;
        private bool vOptionMenu_SMW110_LV3 = true;
        private bool vOptionMenu_SMW110_LV4 = true;
        private bool vChangeMeterDateTime_SMW110_LV1 = true;
        private bool vChangeMeterDateTime_SMW110_LV2 = true;
        private bool vChangeMeterDateTime_SMW110_LV3 = true;
        private bool vChangeMeterDateTime_SMW110_LV4 = true;
        private bool vManualDemandReset_SMW110_LV1 = true;
        private bool vManualDemandReset_SMW110_LV2 = true;
        private bool vManualDemandReset_SMW110_LV3 = true;
        private bool vManualDemandReset_SMW110_LV4 = true;
        private bool vMeterCalibration_SMW110_LV2 = true;
        private bool vMeterCalibration_SMW110_LV3 = true;
        private bool vMeterCalibration_SMW110_LV4 = true;
        private bool vFirmwareUpgrade_SMW110_LV3 = true;
        private bool vFirmwareUpgrade_SMW110_LV4 = true;
        private bool vClearData_SMW110_LV1 = true;
        private bool vClearData_SMW110_LV2 = true;
        private bool vClearData_SMW110_LV3 = true;
        private bool vClearData_SMW110_LV4 = true;
        private bool vLoadConnect_SMW110_LV2 = true;
        private bool vLoadConnect_SMW110_LV3 = true;
        private bool vLoadConnect_SMW110_LV4 = true;
        private bool vMeterConstant_SMW110_LV3 = true;
        private bool vMeterConstant_SMW110_LV4 = true;
        private bool vAutoSyncTime_SMW110_LV3 = true;
        private bool vAutoSyncTime_SMW110_LV4 = true;
        private bool vSecurityOption_SMW110_LV4 = true;
        private bool vSettingMenu_SMW110_LV1 = true;
        private bool vSettingMenu_SMW110_LV2 = true;
        private bool vSettingMenu_SMW110_LV3 = true;
        private bool vSettingMenu_SMW110_LV4 = true;
        private bool vGeneralSetting_SMW110_LV1 = true;
        private bool vGeneralSetting_SMW110_LV2 = true;
        private bool vGeneralSetting_SMW110_LV3 = true;
        private bool vGeneralSetting_SMW110_LV4 = true;
        private bool vCalendarSetting_SMW110_LV2 = true;
        private bool vCalendarSetting_SMW110_LV3 = true;
        private bool vCalendarSetting_SMW110_LV4 = true;
        private bool vSelfReadingSetting_SMW110_LV2 = true;
        private bool vSelfReadingSetting_SMW110_LV3 = true;
        private bool vSelfReadingSetting_SMW110_LV4 = true;
        private bool vDisplaySetting_SMW110_LV3 = true;
        private bool vDisplaySetting_SMW110_LV4 = true;
        private bool vEventSetting_SMW110_LV2 = true;
        private bool vEventSetting_SMW110_LV3 = true;
        private bool vEventSetting_SMW110_LV4 = true;
        private bool vPrepayment_SMW110_LV3 = true;
        private bool vPrepayment_SMW110_LV4 = true;
        private bool vSecuritySetting_SMW110_LV3 = true;
        private bool vSecuritySetting_SMW110_LV4 = true;
        private bool vLoadProfileSetting_SMW110_LV3 = true;
        private bool vLoadProfileSetting_SMW110_LV4 = true;
        private bool vRelayControl_SMW110_LV3 = true;
        private bool vRelayControl_SMW110_LV4 = true;
        private bool vOtherSetting_SMW110_LV3 = true;
        private bool vOtherSetting_SMW110_LV4 = true;
        private bool vMultiMenu_SMW110_LV3 = true;
        private bool vMultiMenu_SMW110_LV4 = true;

        /// <summary>
        /// The second block of menu flags, keyed by the SX4 suffix, also starts all true; a few
        /// entries (meter management, HHU management, data collection) have a single flag with no
        /// level suffix.
        /// </summary>
        private bool vMeterManagementMenu_SX4 = true;
        private bool vBillingMenu_SX4_LV1 = true;
        private bool vBillingMenu_SX4_LV2 = true;
        private bool vBillingMenu_SX4_LV3 = true;
        private bool vBillingMenu_SX4_LV4 = true;
        private bool vReadingMenu_SX4_LV1 = true;
        private bool vReadingMenu_SX4_LV2 = true;
        private bool vReadingMenu_SX4_LV3 = true;
        private bool vReadingMenu_SX4_LV4 = true;
        private bool vMeterData_SX4_LV1 = true;
        private bool vMeterData_SX4_LV2 = true;
        private bool vMeterData_SX4_LV3 = true;
        private bool vMeterData_SX4_LV4 = true;
        private bool vLoadProfileData_SX4_LV1 = true;
        private bool vLoadProfileData_SX4_LV2 = true;
        private bool vLoadProfileData_SX4_LV3 = true;
        private bool vLoadProfileData_SX4_LV4 = true;
        private bool vEventData_SX4_LV1 = true;
        private bool vEventData_SX4_LV2 = true;
        private bool vEventData_SX4_LV3 = true;
        private bool vEventData_SX4_LV4 = true;
        private bool vInstantaneousData_SX4_LV1 = true;
        private bool vInstantaneousData_SX4_LV2 = true;
        private bool vInstantaneousData_SX4_LV3 = true;
        private bool vInstantaneousData_SX4_LV4 = true;
        private bool vPreviousData_SX4_LV1 = true;
        private bool vPreviousData_SX4_LV2 = true;
        private bool vPreviousData_SX4_LV3 = true;
        private bool vPreviousData_SX4_LV4 = true;
        private bool vOptionMenu_SX4_LV1 = true;
        private bool vOptionMenu_SX4_LV2 = true;
        private bool vOptionMenu_SX4_LV3 = true;
        private bool vOptionMenu_SX4_LV4 = true;
        private bool vChangeMeterDateTime_SX4_LV1 = true;
        private bool vChangeMeterDateTime_SX4_LV2 = true;
        private bool vChangeMeterDateTime_SX4_LV3 = true;
        private bool vChangeMeterDateTime_SX4_LV4 = true;
        private bool vManualDemandReset_SX4_LV1 = true;
        private bool vManualDemandReset_SX4_LV2 = true;
        private bool vManualDemandReset_SX4_LV3 = true;
        private bool vManualDemandReset_SX4_LV4 = true;
        private bool vMeterCalibration_SX4_LV3 = true;
        private bool vMeterCalibration_SX4_LV4 = true;
        private bool vFirmwareUpgrade_SX4_LV3 = true;
        private bool vFirmwareUpgrade_SX4_LV4 = true;
        private bool vClearData_SX4_LV1 = true;
        private bool vClearData_SX4_LV2 = true;
        private bool vClearData_SX4_LV3 = true;
        private bool vClearData_SX4_LV4 = true;
        private bool vMeterConstant_SX4_LV3 = true;
        private bool vMeterConstant_SX4_LV4 = true;
        private bool vSettingMenu_SX4_LV1 = true;
        private bool vSettingMenu_SX4_LV2 = true;
        private bool vSettingMenu_SX4_LV3 = true;
        private bool vSettingMenu_SX4_LV4 = true;
        private bool vGeneralSetting_SX4_LV1 = true;
        private bool vGeneralSetting_SX4_LV2 = true;
        private bool vGeneralSetting_SX4_LV3 = true;
        private bool vGeneralSetting_SX4_LV4 = true;
        private bool vCalendarSetting_SX4_LV2 = true;
        private bool vCalendarSetting_SX4_LV3 = true;
        private bool vCalendarSetting_SX4_LV4 = true;
        private bool vSelfReadingSetting_SX4_LV2 = true;
        private bool vSelfReadingSetting_SX4_LV3 = true;
        private bool vSelfReadingSetting_SX4_LV4 = true;
        private bool vDisplaySetting_SX4_LV3 = true;
        private bool vDisplaySetting_SX4_LV4 = true;
        private bool vEventSetting_SX4_LV1 = true;
        private bool vEventSetting_SX4_LV2 = true;
        private bool vEventSetting_SX4_LV3 = true;
        private bool vEventSetting_SX4_LV4 = true;
        private bool vSecuritySetting_SX4_LV1 = true;
        private bool vSecuritySetting_SX4_LV2 = true;
        private bool vSecuritySetting_SX4_LV3 = true;
        private bool vSecuritySetting_SX4_LV4 = true;
        private bool vLoadProfileSetting_SX4_LV1 = true;
        private bool vLoadProfileSetting_SX4_LV2 = true;
        private bool vLoadProfileSetting_SX4_LV3 = true;
        private bool vLoadProfileSetting_SX4_LV4 = true;
        private bool vBillingProfileSetting_SX4_LV1 = true;
        private bool vBillingProfileSetting_SX4_LV2 = true;
        private bool vBillingProfileSetting_SX4_LV3 = true;
        private bool vBillingProfileSetting_SX4_LV4 = true;
        private bool vHHUManagementMenu_SX4 = true;
        private bool vAreaDefine_SX4_LV3 = true;
        private bool vGroupDefine_SX4_LV3 = true;
        private bool vHHUSetting_SX4_LV3 = true;
        private bool vMeterInfoSetting_SX4_LV3 = true;
        private bool vDataCollectionMenu_SX4 = true;
        private bool vDownload_SX4_LV3 = true;
        private bool vExportReport_SX4_LV3 = true;
        private bool vIssueBill_SX4_LV3 = true;
        #endregion

        /// <summary>
        /// Progress control created with the form; its name ties it to the BLE path.
        /// </summary>
        ProgressControl pgcBLE = new ProgressControl();
        /// <summary>
        /// Default button captions for the IP and temporary-password group toggles; both pairs
        /// start as "Edit" and "Save".
        /// </summary>
        string IPGroupButtonEditText = "Edit";
        string IPGroupButtonSaveText = "Save";
        string TempPasswordGroupButtonEditText = "Edit";
        string TempPasswordGroupButtonSaveText = "Save";
        /// <summary>
        /// Both manufacturing serial ports are created here with default settings and left
        /// unopened; port name and other settings must be applied before use.
        /// </summary>
        private SerialPort SerialPortMFG_Scaner = new SerialPort();
        private SerialPort SerialPortMFG_RS485 = new SerialPort();
        /// <summary>
        /// Holds the serial text captured from a scan; empty until a scan arrives.
        /// </summary>
        private string MeterSerialFromScan = "";
        private string BtnComportMFGText = string.Empty;
        /// <summary>
        /// Status texts for the manufacturing flow, stored as plain English defaults.
        /// </summary>
        private string ReadyToScan = "Ready To Scan Next...";
        private string SettingProgress = "Setting Progress...";
        private string ProgressInfo = string.Empty;
        private string BluetoothName = string.Empty;
        private string MeterSerial = string.Empty;
        /// <summary>
        /// Defaults to 1 and is replaced by the "mfg_result_delay" setting only when the app runs
        /// in manufacturing mode; otherwise it keeps this value.
        /// </summary>
        private int MFG_Result_Delay = 1;
        private string CurrentPortCommu = string.Empty;
        private string ErrorInfo = string.Empty;

        /// <summary>
        /// Values read back from a connected meter; each starts empty, so an empty string means
        /// nothing has been read yet.
        /// </summary>
        private string MeterProjectNameReadFromMeter = string.Empty;
        private string MeterSerialNumberLongReadFromMeter = string.Empty;
        private string RatedBasicCurrentReadFromMeter = string.Empty;
        private string MaximumCurrentReadFromMeter = string.Empty;
        private string ReferenceVoltageReadFromMeter = string.Empty;
        private string MeterPhaseWireReadFromMeter = string.Empty;
        private string MeterModelReadFromMeter = string.Empty;
        private string MeterFirmwareVersionReadFromMeter = string.Empty;
        /// <summary>
        /// Fixed 1024-byte scratch buffer for incoming data; reads larger than this need more than
        /// one pass.
        /// </summary>
        byte[] myReadBufferTemp = new byte[1024];
        /// <summary>
        /// RS485 response and inter-character timeouts, set to 1000 and 200 by default.
        /// </summary>
        private int RS485_Response_TimeOut = 1000;
        private int RS485_InterChar_TimeOut = 200;
        #region Main Form
        /// <summary>
        /// Creates the form invisible: opacity 0 and no taskbar entry keep it off screen while the
        /// initial and login screens run.
        /// </summary>
        public SC2000_Main()
        {
            InitializeComponent();

            // Stores this instance in the static _MainSC, which the static EnableMainMenu and
            // EnablePortSelection methods use; calling them before this assignment has no form to
            // act on.
            _MainSC = this;
            this.Opacity = 0;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Opens a new initial screen, keeps it in _InitialSC and hides the main form, so the
        /// initial screen is the only window the user sees.
        /// </summary>
        void LoadInitialScreen()
        {
            _InitialSC = new SC0000_Initial();
            _InitialSC.Show();
            this.Hide();
        }

        /// <summary>
        /// Runs once the hidden form is first shown. The order of steps matters: the language must
        /// load before SetLang, and MeterModelList must be filled before the login screen receives
        /// it.
        /// </summary>
        private void SC2000_Main_Shown(object sender, EventArgs e)
        {
            // Opens the configuration of the running executable; the Config field keeps it so
            // InitializeMain can read "mfg_result_delay" later.
            this.Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            this.software_version = Config.AppSettings.Settings["sw_version"].Value;
            CountryCode = Config.AppSettings.Settings["sw_language"].Value;
            // bool.Parse accepts only "true" or "false", in any letter case; any other value in
            // "operate_as_mfg" throws FormatException and stops this handler before the steps
            // below run.
            DLMSMeter.DLMSCommunication.operate_as_mfg = bool.Parse(Config.AppSettings.Settings["operate_as_mfg"].Value);

            // The "change_language_visible" setting decides whether the language picker is shown
            // at all; it is parsed the same strict way as operate_as_mfg.
            if (bool.Parse(Config.AppSettings.Settings["change_language_visible"].Value))
                barEditItemLanguage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            else
                barEditItemLanguage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            LoadSoftwareSupportLanguage();
            // The initial screen is shown and the main form hidden before meter models and the
            // login language are set up.
            LoadInitialScreen();
            InitialMeterModelsSupport();
            // Passes the supported model list to the login form through its static instance; the
            // list is filled on the line just before.
            SC1000_Login.SC1000_LoginSC.SetMeterModelsAndLastUserLogin(MeterModelList);
            SC1000_Login.SC1000_LoginSC.SetLang();
            SetLang();
            InitailCommunicationSupport();
            LoadLicenseConfiguration();
            // The AMR and time-sync status checks come last, after communication support and the
            // license configuration are loaded.
            CheckAMRStatus();
            CheckSynTimeStatus();
        }

        /// <summary>
        /// Completes setup after sign-in. It relies on AuthorizeLevel, UserName, MeterModels and
        /// UserInformation being set already. Parts visible only at some levels are hidden first,
        /// and the level switch then shows them again.
        /// </summary>
        public void InitializeMain()
        {
            string AuthorizeLevelStr = string.Empty;

            // Hidden by default here; the switch below only turns the test panel and the RS485
            // protocol item back on, so every level other than 3 and 4 keeps them hidden.
            pnlSecurity.Visible = false;
            panelTemporaryTestConnect.Visible = false;
            barStaticChangeRS485Protocol.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Maps the level number to a caption. Level 3 also shows the temporary test panel and
            // the RS485 protocol item; level 4 ("Adv.") shows only the protocol item. Any other
            // value leaves the caption empty.
            switch (AuthorizeLevel)
            {
                case 1:
                    AuthorizeLevelStr = "Level 1";
                    break;
                case 2:
                    AuthorizeLevelStr = "Level 2";
                    break;
                case 3:
                    AuthorizeLevelStr = "Level 3";
                    panelTemporaryTestConnect.Visible = true;
                    barStaticChangeRS485Protocol.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    break;
                case 4:
                    AuthorizeLevelStr = "Adv.";
                    barStaticChangeRS485Protocol.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    break;
                default:
                    break;
            }

            InitialConsoleLog();
            SetSelectMeterModel();
            // Shows the user and level in the status item; for example UserName "op" at level 2
            // gives "op [Level 2]", and a level outside 1–4 gives "op []".
            txtUserInUse.Caption = string.Format("{0} [{1}]", UserName, AuthorizeLevelStr);

            // Sending log event mechanism //
            DLMSMeter.DLMSCommunication.OperationChanged += new EventHandler(DLMSCommunication_OperationChanged);
            // These are static events, so each call of InitializeMain adds one more handler, and
            // each log message is then written once for every subscription.
            DLMSMeter.DLMSService.OperationChanged += new EventHandler(DLMSService_OperationChanged);

            // The model-connected event updates the window title with the model variant that the
            // communication layer reports.
            DLMSMeter.DLMSCommunication.MeterModelConnected += new EventHandler(DLMSCommunication_MeterModelConnected);

            InitialRS485ComPort();
            InitialCommunicationParameter();
            // The meter object has to exist before the model switch below, which writes into
            // Meter.Communication; cboComPort_Properties_CloseUp also ignores selections while
            // Meter is still null.
            Meter = new DLMSMeter(); // กำหนด property ตัวอ่าน Meter ให้อ่านเป็น SMW110-DLMS //

            //// Load Language Document ////

            InitDocumentEncoding();


            //// Config Meter Model to Connect ////
            switch (MeterModels)
            {
                // For each supported model, the project names allowed by the license and the
                // connection model are set on the communication layer; any other MeterModels value
                // leaves both unchanged.
                case MeterModel.SMW110:

                    Meter.Communication.ProjectNameFromLicense = UserInformation.ProjectNameListSMW110;
                    Meter.Communication.MeterModel = DLMSMeter.DLMSCommunication.MeterModleToConnect.DCPIUSMW110; // Setting Meter Model To SMW110 Old //
                    break;
                case MeterModel.SX4:
                    Meter.Communication.ProjectNameFromLicense = UserInformation.ProjectNameListSX4;
                    Meter.Communication.MeterModel = DLMSMeter.DLMSCommunication.MeterModleToConnect.SX4;
                    break;
                default:
                    break;
            }

            // SetActiveMenu runs before LoadMenuForDisplay, so the active menu is set before the
            // menus are loaded for display.
            SetActiveMenu();
            LoadMenuForDisplay();

            // The license button is removed from the ribbon only when the license checks neither
            // the hardware id nor an expiry date.
            if (!UserInformation.CheckHardwareId && !UserInformation.CheckExpiredDate)
                SmEvalProRibbonControl.Items.Remove(btnLicense);

            // Manufacturing components are set up in every mode, but ports and templates are
            // loaded only when operate_as_mfg was true in the config.
            InitialComponentForMFG();
            if (DLMSMeter.DLMSCommunication.operate_as_mfg)
            {
                // Convert.ToInt32 throws FormatException if "mfg_result_delay" is not a whole
                // number, which stops the port and template loading that follows.
                MFG_Result_Delay = Convert.ToInt32(Config.AppSettings.Settings["mfg_result_delay"].Value);
                LoadComportForMFG_Scaner();
                LoadComportForMFG_RS485();
                LoadComportForMFG_RS232();
                InitialMFGTemplateSetting();
            }
        }

        /// <summary>
        /// The sender's text is a variant code: "0" to "3" map to four labels and anything else
        /// gives the unknown label. For example, a sender of 1 produces a title ending "[Meter
        /// Model: SMW110 Advance]".
        /// </summary>
        private void DLMSCommunication_MeterModelConnected(object sender, EventArgs e)
        {
            string SMW110Model = "";
            switch (sender.ToString())
            {
                case "0":
                    SMW110Model = "SMW110 Smart (Old)";
                    break;
                case "1":
                    SMW110Model = "SMW110 Advance";
                    break;
                case "2":
                    SMW110Model = "SMW110 Basic";
                    break;
                case "3":
                    SMW110Model = "SMW110 Smart (New)";
                    break;
                default:
                    SMW110Model = "SMW110 Unknow (Not Set)";
                    break;
            }
            // The event can be raised from a thread other than the UI thread. Invoke then runs the
            // title update on the UI thread and waits for it to finish; otherwise the title is set
            // directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => {
                    this.Text = string.Format("{0} {1} {2} [Meter Model: {3}]",
                    SC1000_Login.AssemblyProduct, Langauge.GetLang("main_version", this.CountryCode), this.software_version, SMW110Model);
                }));
            }
            else
            {
                this.Text = string.Format("{0} {1} {2} [Meter Model: {3}]",
                SC1000_Login.AssemblyProduct, Langauge.GetLang("main_version", this.CountryCode), this.software_version, SMW110Model); 
            }
        }
        
        /// <summary>
        /// The communication layer sends its log text as the event sender, so ToString on it gives
        /// the line to log.
        /// </summary>
        private void DLMSCommunication_OperationChanged(object sender, EventArgs e)
        {
            WriteLog(sender.ToString());
        }

        /// <summary>
        /// Same pattern for service-level messages: the sender's text goes straight to WriteLog.
        /// </summary>
        private void DLMSService_OperationChanged(object sender, EventArgs e)
        {
            WriteLog(sender.ToString());
        }

        /// <summary>
        /// Static so other screens can lock or unlock the whole ribbon through _MainSC. It has no
        /// InvokeRequired check, so calls from a worker thread must be marshalled by the caller.
        /// </summary>
        public static void EnableMainMenu(bool isEnable)
        {
            if (isEnable)
                _MainSC.SmEvalProRibbonControl.Enabled = true;
            else
                _MainSC.SmEvalProRibbonControl.Enabled = false;
        }

        /// <summary>
        /// Enables or disables all six connection panels (security, COM port, TCP, BLE, meter
        /// model, temporary test) together, so the connection settings can't change part of the way
        /// through. Like EnableMainMenu, it does no thread marshalling.
        /// </summary>
        public static void EnablePortSelection(bool isEnable)
        {
            if (isEnable)
            {
                _MainSC.pnlSecurity.Enabled = true;
                _MainSC.panelCOMPORT.Enabled = true;
                _MainSC.panelTCP.Enabled = true;
                _MainSC.panelBLE.Enabled = true;
                _MainSC.panelMeterModel.Enabled = true;
                _MainSC.panelTemporaryTestConnect.Enabled = true;
            }
            else
            {
                _MainSC.pnlSecurity.Enabled = false;
                _MainSC.panelCOMPORT.Enabled = false;
                _MainSC.panelTCP.Enabled = false;
                _MainSC.panelBLE.Enabled = false;
                _MainSC.panelMeterModel.Enabled = false;
                _MainSC.panelTemporaryTestConnect.Enabled = false;
            }
            
        }

        /// <summary>
        /// Locks or unlocks the ribbon, the status bar and the window's control box together, so
        /// the user can neither switch screens nor close the window while it is locked. Unlike the
        /// static helpers, it marshals to the UI thread when needed.
        /// </summary>
        public void EnableMenuCaseInputInvalidValue(bool isEnable)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => 
                {
                    this.ControlBox = isEnable;
                    this.SmEvalProRibbonControl.Enabled = isEnable;
                    pnlStatusBar.Enabled = isEnable;
                }));
            }
            else
            {
                this.ControlBox = isEnable;
                this.SmEvalProRibbonControl.Enabled = isEnable;
                pnlStatusBar.Enabled = isEnable;
            }
            
        }

        /// <summary>
        /// Initial ComPortBox (For optical only, not RS485 port) List of com available from computer.
        /// </summary>
        private void InitialcboComport()
        {
            // The handler is removed before the list is rebuilt and added again at the end; this
            // -= then += pair also keeps exactly one subscription however often this method is
            // called.
            cboComPort.Properties.CloseUp -= new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cboComPort_Properties_CloseUp);

            // The current text is saved first because clearing the items would otherwise lose the
            // user's choice.
            string strCOMOld = this.cboComPort.Text;
            this.cboComPort.Properties.Items.Clear();
            foreach (string SerialPortCOM in SerialPort.GetPortNames())
            {
                this.cboComPort.Properties.Items.Add(SerialPortCOM);
            }
            // The previous port is kept if it still exists. Otherwise the first listed port is
            // chosen, or the box is emptied when no ports exist. Example: previous "COM3" with
            // ports COM1 and COM4 present selects COM1.
            if (strCOMOld != "" && SerialPort.GetPortNames().Contains(strCOMOld) == true)
            {
                this.cboComPort.Text = strCOMOld;
            }
            else if (this.cboComPort.Properties.Items.Count > 0)
            {
                this.cboComPort.SelectedIndex = 0;
            }
            else
            {
                this.cboComPort.Text = "";
            }

            cboComPort.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cboComPort_Properties_CloseUp);
        }

        /// <summary>
        /// Rebuilds the RS485 port list and always selects the first port. It does not keep an
        /// earlier choice, and when no ports exist the selection is left unchanged.
        /// </summary>
        private void InitialRS485ComPort()
        {
            this.cboRS485ComPort.Properties.Items.Clear();
            foreach (string SerialPortCOM in SerialPort.GetPortNames())
            {
                this.cboRS485ComPort.Properties.Items.Add(SerialPortCOM);
            }
            if (this.cboRS485ComPort.Properties.Items.Count > 0)
            {
                this.cboRS485ComPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Converts the hex text in the two key boxes to bytes and stores them in static fields of
        /// the communication layer, so every later connection uses them until they are set again.
        /// </summary>
        private void SetSecurityParameter()
        {
            DLMSMeter.DLMSCommunication.AuthenticationKey = DLMSMeter.DLMSConvert.ConvertHexStringToByte(textEditAuthenTicationKey.Text);
            DLMSMeter.DLMSCommunication.EncryptionKey = DLMSMeter.DLMSConvert.ConvertHexStringToByte(textEditEncryptionKey.Text);
        }

        /// <summary>
        /// Before the meter object exists this does nothing. After that, the value picked from the
        /// drop-down becomes the combo text and SetInitialParameter runs with it.
        /// </summary>
        private void cboComPort_Properties_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (Meter != null)
            {
                cboComPort.Text = e.Value.ToString();
                SetInitialParameter();
            }
        }
        #endregion

        #region Initial Main Form
        /// <summary>
        /// Creates a new instance of each child screen and stores it in its field; calling this
        /// again replaces every earlier instance with a new one.
        /// </summary>
        public void InitMainMenu() 
        {
            BillingDataSC = new SC2110_BillingDataSM();
            BillingDataSCSX4 = new SC2110_BillingDataSX4();
            MeterSettingSC = new SC2140_MeterSetting();
            MeterReadingSC = new SC2120_MeterReading();
            MeterOptionSC = new SC2130_MeterOption();
            MultiProcessSC = new SC2600_MultiProcess();
            AreaDefineSC = new SC2210_AreaDefine();
            AreaGroupSC = new SC2220_AreaGroup();
            MeterInfoSettingSC = new SC2230_MeterInfoSetting();
            HHUSettingSC = new SC2240_HHUSetting();
            CustomerInfoSC = new SC3020_CustomerInfo();
            MeterMappingSC = new SC2320_MeterMapping();
            MeterRecordSC = new SC2410_MeterRecord();
            MultipleSetting = new SC2710_MultipleSettingReading();
            MultipleReading = new SC2720_MultipleDataAndGraph();
            MultipleLoadProfileData = new SC2740_LoadProfileMonitoringAndCompare();
            MultipleCustomReadingInfo = new SC2750_MultipleCustomReadingInfo();
            MeterReadingForBiling = new SC3010_MeterReadingForBilling();
            TOUBillingSC = new SC3030_TOUBilling();
            FlatRateBillingSC = new SC2770_FlatRateBilling();
            ProgressiveBillingSC = new SC2780_ProgressiveBilling(); 
        }

        /// <summary>
        /// Each ribbon click handler passes its event args on to a matching Operation method.
        /// </summary>
        private void btnMeterSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeterSettingOperation(e);
        }

        private void btnMeterReading_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeterReadingOperation(e);
        }

        private void btnMeterOption_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeterOptionOperation(e);
        }

        private void btnBillingData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BillingDataOperation(e);
        }

        private void btnMultiProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Operation methods ignore their event argument and call MainMenuButtonPress with a
            // fixed ribbon button.
            MultiProcessOperation(e);
        }

        private void btnAreaDefine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AreaDefineProcessOperation(e);
        }

        private void btnGroupDefine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AreaGroupProcessOperation(e);
        }

        private void btnMeterInfoSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeterInfoSettingProcessOperation(e);
        }

        private void btnHHUSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HHUSettingProcessOperation(e);
        }

        private void btnCustomerInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomerInfoOperation(e);
        }

        private void btnMapping_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The mapping handler's own button is btnMapping, but the method it calls passes
            // btnMeterMapping.
            MeterMappingOperation(e);
        }

        private void btnDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeterRecordOperation(e);
        }

        private void btnMultipleSettingReading_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MultipleSettingReadingOperation(e);
        }

        private void btnMeterReadingForBilling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeterReadingForBillingOperation(e);
        }

        private void btnCompareLoadProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CompareLoadProfileOperation(e);
        }

        private void btnMultipleData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MultipleDataOperation(e);
        }

        private void btnMultipleLoadProfileData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MultipleLoadProfileDataOperation(e);
        }

        private void btnMultipleCustomReadingInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The custom reading info handler ends in MainMenuButtonPress with
            // btnMultipleCustomDataReading.
            MultipleCustomReadingInfoOperation(e);
        }

        private void btnTOUBilling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TOUBillingOperation(e);
        }

        private void btnFratRateBilling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "Frat" named handler and method lead to the btnFlatRateBilling button.
            FratRateBillingOperation(e);
        }

        private void btnProgressiveBilling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgressiveBillingOperation(e);
        }

        /// <summary>
        /// Each method in this group is a single call: it passes its ribbon button to
        /// MainMenuButtonPress, which receives only the button and not the click args.
        /// </summary>
        private void BillingDataOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnBillingData);
        }
        private void MeterReadingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMeterReading);
        }
        private void MeterOptionOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMeterOption);
        }
        private void MeterSettingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMeterSetting);
        }

        private void MultiProcessOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMultiProcess);
        }

        private void AreaDefineProcessOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnAreaDefine);
        }

        private void MeterInfoSettingProcessOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMeterInfoSetting);
        }

        private void HHUSettingProcessOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnHHUSetting);
        }

        private void AreaGroupProcessOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnGroupDefine);
        }

        private void CustomerInfoOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnCustomerInfo);
        }

        private void MeterMappingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button used here is btnMeterMapping, even though the click comes from
            // btnMapping.
            MainMenuButtonPress(btnMeterMapping);
        }

        private void MeterRecordOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnDownload);
        }

        private void MultipleSettingReadingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMultipleSettingReading);
        }

        private void MeterReadingForBillingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMeterReadingForBilling);
        }

        private void CompareLoadProfileOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnCompareLoadProfile);
        }

        private void MultipleDataOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMultipleData);
        }

        private void MultipleLoadProfileDataOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnMultipleLoadProfileData);
        }

        private void MultipleCustomReadingInfoOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes btnMultipleCustomDataReading, whose name differs from the
            // btnMultipleCustomReadingInfo click handler that leads here.
            MainMenuButtonPress(btnMultipleCustomDataReading);
        }

        private void TOUBillingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnTOUBilling);
        }

        private void FratRateBillingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes btnFlatRateBilling, the button behind the FratRate handler and method names.
            MainMenuButtonPress(btnFlatRateBilling);
        }

        /// <summary>
        /// The last wrapper works like the rest: progressive billing passes only
        /// btnProgressiveBilling.
        /// </summary>
        private void ProgressiveBillingOperation(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMenuButtonPress(btnProgressiveBilling);
        }
        #endregion
    }
}
