/*
 * Holds the state of the application's main window form. Static fields carry the current meter
 * session: the meter object, the authorization level, the password, the document encoding and the
 * user name. Static read-only properties expose the main form, the login and license screens and a
 * utility object through their underscore-prefixed backing fields. Instance fields hold references
 * to the child screens it can host, per-model permission flags, Bluetooth scan and pair workers,
 * manufacturing-burning state and the ribbon and panel controls. Fields without initializers stay
 * null, false or zero until assigned, so any code that reads them must run after that assignment.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using MEATH;
using MySqlConnector;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Text;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Skins;
using DevExpress.Data;
using UX_EvaluationPro.CustomControl.CustomRibbon;
using Process = System.Diagnostics.Process;
using System.Diagnostics;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        #region Class Variable
        /// <summary>
        /// Static, so one meter object is shared by every instance of this form and by any code
        /// that reads SC2000_Main.Meter; it is null until assigned.
        /// </summary>
        public static MEATH.DLMSMeter Meter; 
        /// <summary>
        /// Static byte that reads 0 until assigned; like Meter it is shared process-wide, so a
        /// change is seen by every reader at once.
        /// </summary>
        public static byte AuthorizeLevel;
        /// <summary>
        /// Static string, null until assigned, shared with all code in the process like the other
        /// session values here.
        /// </summary>
        public static string MeterPassword ;
        public static System.Text.Encoding DocumentEncoding; //20161216 Add for document encoding control
        /// <summary>
        /// Static and null until assigned; shared by every instance of the form.
        /// </summary>
        public static string UserName;

        #region For SC1110 Billing Data

        private SC0000_Initial _InitialSC;
        /// <summary>
        /// A System.Configuration.Configuration object model; null until assigned, so any config
        /// read or save through it needs that assignment first.
        /// </summary>
        private Configuration Config;
        
        /// <summary>
        /// Billing screens exist as two separate types, one per SM and SX4 type name, so each needs
        /// its own reference; both are null until created.
        /// </summary>
        public SC2110_BillingDataSM BillingDataSC;
        public SC2110_BillingDataSX4 BillingDataSCSX4;
        /// <summary>
        /// Child screen references are public, so other code can reach a hosted screen through
        /// SC2000_Main.MainSC without a second lookup.
        /// </summary>
        public SC2140_MeterSetting MeterSettingSC;
        public SC2120_MeterReading MeterReadingSC;
        public SC2130_MeterOption MeterOptionSC;
        public SC2600_MultiProcess MultiProcessSC;
        public SC2210_AreaDefine AreaDefineSC;
        public SC2220_AreaGroup AreaGroupSC;
        public SC2240_HHUSetting HHUSettingSC;
        public SC2230_MeterInfoSetting MeterInfoSettingSC;
        public SC3020_CustomerInfo CustomerInfoSC;
        public SC2320_MeterMapping MeterMappingSC;
        public SC2410_MeterRecord MeterRecordSC;
        public SC2710_MultipleSettingReading MultipleSetting;
        public SC2720_MultipleDataAndGraph MultipleReading;
        public SC2740_LoadProfileMonitoringAndCompare MultipleLoadProfileData;
        public SC2750_MultipleCustomReadingInfo MultipleCustomReadingInfo;
        /// <summary>
        /// Initialized when the form is constructed, so this byte buffer is never null for an
        /// instance; its contents persist between uses unless cleared.
        /// </summary>
        private List<byte> RX_From_Meter = new List<byte>();
        public SC3010_MeterReadingForBilling MeterReadingForBiling;
        public SC3030_TOUBilling TOUBillingSC;
        public SC2770_FlatRateBilling FlatRateBillingSC;
        public SC2780_ProgressiveBilling ProgressiveBillingSC;
        
        #endregion

        /// <summary>
        /// Holds one ribbon button reference and is null until assigned.
        /// </summary>
        private BarButtonItem PreviousButton;
        /// <summary>
        /// Static, so the log text builder is shared by all instances of the form rather than kept
        /// per window.
        /// </summary>
        private static StringBuilder _Log;
        /// <summary>
        /// Static control reference; it is shared across instances like _Log.
        /// </summary>
        private static MemoEdit txtConsole;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool isShowLog;
        
        #endregion

        #region Static Access
        /// <summary>
        /// Has only a getter, so callers can read the main form reference but cannot replace it
        /// through this property.
        /// </summary>
        public static SC2000_Main MainSC
        {
            get
            {
                return _MainSC;
            }
        }

        /// <summary>
        /// Read-only access to the login screen through its backing field _LoginSC.
        /// </summary>
        public static SC1000_Login LoginSC
        {
            get
            {
                return _LoginSC;
            }
        }

        /// <summary>
        /// Read-only access to the license activation screen through _LicenseActivationSC.
        /// </summary>
        public static SC4000_LicenseActivation LicenseActivationSC
        {
            get
            {
                return _LicenseActivationSC;
            }
        }

        /// <summary>
        /// Read-only access to the shared SmEvalProUtil instance held in _SMUtil.
        /// </summary>
        public static SmEvalProUtil SmUtil
        {
            get
            {
                return _SMUtil;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns the combo box's raw text with no validation, so it can be empty when nothing is
        /// selected.
        /// </summary>
        public string ComportSelected
        {
            get
            {
                return this.cboComPort.Text;
            }
        }
        #endregion

        #region Check Permission

        /// <summary>
        /// Communication channel names for SX4; it has three entries against two for SMW110, the
        /// extra one being "RS-485".
        /// </summary>
        private string[] SX4_Communication_Support = new string[]
        {
            "Optical Port",
            "COM Port" ,
            "RS-485" 
        };
        /// <summary>
        /// Same first two entries as the SX4 list, without "RS-485".
        /// </summary>
        private string[] SMW110_Communication_Support = new string[]
        {
            "Optical Port",
            "COM Port"
        };

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool InitialResult = false;

        #region SMW110 submenu permission
        /// <summary>
        /// Each flag pairs a feature with a level suffix; every flag in this block starts false, so
        /// each permission is off until code sets it to true.
        /// </summary>
        private bool vProgramInformation_SMW110_LV1 = false;
        private bool vMeterCalibration_SMW110_LV1 = false;
        private bool vFirmwareUpgrade_SMW110_LV1 = false;
        private bool vFirmwareUpgrade_SMW110_LV2 = false;
        private bool vLoadConnect_SMW110_LV1 = false;
        private bool vMeterConstant_SMW110_LV1 = false;
        private bool vMeterConstant_SMW110_LV2 = false;
        private bool vAutoSyncTime_SMW110_LV1 = false;
        private bool vAutoSyncTime_SMW110_LV2 = false;
        private bool vSecurityOption_SMW110_LV1 = false;
        private bool vSecurityOption_SMW110_LV2 = false;
        private bool vSecurityOption_SMW110_LV3 = false;
        private bool vCalendarSetting_SMW110_LV1 = false;
        private bool vSelfReadingSetting_SMW110_LV1 = false;
        private bool vDisplaySetting_SMW110_LV1 = false;
        private bool vDisplaySetting_SMW110_LV2 = false;
        private bool vEventSetting_SMW110_LV1 = false;
        private bool vPrepayment_SMW110_LV1 = false;
        private bool vPrepayment_SMW110_LV2 = false;
        private bool vSecuritySetting_SMW110_LV1 = false;
        private bool vSecuritySetting_SMW110_LV2 = false;
        private bool vLoadProfileSetting_SMW110_LV1 = false;
        private bool vLoadProfileSetting_SMW110_LV2 = false;
        private bool vRelayControl_SMW110_LV1 = false;
        private bool vRelayControl_SMW110_LV2 = false;
        private bool vOtherSetting_SMW110_LV1 = false;
        private bool vOtherSetting_SMW110_LV2 = false;
   
        /// <summary>
        /// The multi menu has only LV1 and LV2 flags, not the four levels used by the HHU and data
        /// collection entries below.
        /// </summary>
        private bool vMultiMenu_SMW110_LV1 = false;
        private bool vMultiMenu_SMW110_LV2 = false;

        /// <summary>
        /// The menu-level flag carries no level suffix, unlike the area, group, HHU, meter info and
        /// export flags grouped under it, which each have LV1 to LV4.
        /// </summary>
        private bool vHHUManagementMenu_SMW110 = false;
        private bool vAreaDefine_SMW110_LV1 = false;
        private bool vAreaDefine_SMW110_LV2 = false;
        private bool vAreaDefine_SMW110_LV3 = false;
        private bool vAreaDefine_SMW110_LV4 = false;
        private bool vGroupDefine_SMW110_LV1 = false;
        private bool vGroupDefine_SMW110_LV2 = false;
        private bool vGroupDefine_SMW110_LV3 = false;
        private bool vGroupDefine_SMW110_LV4 = false;
        private bool vHHUSetting_SMW110_LV1 = false;
        private bool vHHUSetting_SMW110_LV2 = false;
        private bool vHHUSetting_SMW110_LV3 = false;
        private bool vHHUSetting_SMW110_LV4 = false;
        private bool vMeterInfoSetting_SMW110_LV1 = false;
        private bool vMeterInfoSetting_SMW110_LV2 = false;
        private bool vMeterInfoSetting_SMW110_LV3 = false;
        private bool vMeterInfoSetting_SMW110_LV4 = false;
        private bool vExport_SMW110_LV1 = false;
        private bool vExport_SMW110_LV2 = false;
        private bool vExport_SMW110_LV3 = false;
        private bool vExport_SMW110_LV4 = false;
        

        /// <summary>
        /// Like the HHU menu flag, this menu flag has no level suffix while its download, export
        /// report and issue bill flags have LV1 to LV4.
        /// </summary>
        private bool vDataCollectionMenu_SMW110 = false;
        private bool vDownload_SMW110_LV1 = false;
        private bool vDownload_SMW110_LV2 = false;
        private bool vDownload_SMW110_LV3 = false;
        private bool vDownload_SMW110_LV4 = false;
        private bool vExportReport_SMW110_LV1 = false;
        private bool vExportReport_SMW110_LV2 = false;
        private bool vExportReport_SMW110_LV3 = false;
        private bool vExportReport_SMW110_LV4 = false;
        private bool vIssueBill_SMW110_LV1 = false;
        private bool vIssueBill_SMW110_LV2 = false;
        private bool vIssueBill_SMW110_LV3 = false;
        private bool vIssueBill_SMW110_LV4 = false;

        /// <summary>
        /// Unlike the other two menu flags, this billing menu flag comes in four levels.
        /// </summary>
        private bool vMeterDataForBillingMenu_SMW110_LV1 = false;
        private bool vMeterDataForBillingMenu_SMW110_LV2 = false;
        private bool vMeterDataForBillingMenu_SMW110_LV3 = false;
        private bool vMeterDataForBillingMenu_SMW110_LV4 = false;
        private bool vMeterReadingForBilling_SMW110_LV1 = false;
        private bool vMeterReadingForBilling_SMW110_LV2 = false;
        private bool vMeterReadingForBilling_SMW110_LV3 = false;
        private bool vMeterReadingForBilling_SMW110_LV4 = false;
        private bool vCustomerInfo_SMW110_LV1 = false;
        private bool vCustomerInfo_SMW110_LV2 = false;
        private bool vCustomerInfo_SMW110_LV3 = false;
        private bool vCustomerInfo_SMW110_LV4 = false;
        private bool vTOUBilling_SMW110_LV1 = false;
        private bool vTOUBilling_SMW110_LV2 = false;
        private bool vTOUBilling_SMW110_LV3 = false;
        private bool vTOUBilling_SMW110_LV4 = false;
        #endregion

        #region for SX4 Submenu Permission

        /// <summary>
        /// The SX4 set covers fewer features than the SMW110 set, with no program information, load
        /// connect, auto sync time, security, event, prepayment, load profile, relay or
        /// other-setting flags; all start false.
        /// </summary>
        private bool vMeterCalibration_SX4_LV1 = false;
        private bool vMeterCalibration_SX4_LV2 = false;
        private bool vFirmwareUpgrade_SX4_LV1 = false;
        private bool vFirmwareUpgrade_SX4_LV2 = false;

        private bool vMeterConstant_SX4_LV1 = false;
        private bool vMeterConstant_SX4_LV2 = false;

        private bool vCalendarSetting_SX4_LV1 = false;

        private bool vSelfReadingSetting_SX4_LV1 = false;

        private bool vDisplaySetting_SX4_LV1 = false;
        private bool vDisplaySetting_SX4_LV2 = false;

        /// <summary>
        /// No LV3 flag for area define, group define, HHU setting, meter info setting, download,
        /// export report or issue bill on SX4; only export has all four levels.
        /// </summary>
        private bool vAreaDefine_SX4_LV1 = false;
        private bool vAreaDefine_SX4_LV2 = false;
        private bool vAreaDefine_SX4_LV4 = false;
        private bool vGroupDefine_SX4_LV1 = false;
        private bool vGroupDefine_SX4_LV2 = false;
        private bool vGroupDefine_SX4_LV4 = false;
        private bool vHHUSetting_SX4_LV1 = false;
        private bool vHHUSetting_SX4_LV2 = false;
        private bool vHHUSetting_SX4_LV4 = false;
        private bool vMeterInfoSetting_SX4_LV1 = false;
        private bool vMeterInfoSetting_SX4_LV2 = false;
        private bool vMeterInfoSetting_SX4_LV4 = false;
        /// <summary>
        /// Export is the one SX4 feature with LV1 through LV4.
        /// </summary>
        private bool vExport_SX4_LV1 = false;
        private bool vExport_SX4_LV2 = false;
        private bool vExport_SX4_LV3 = false;
        private bool vExport_SX4_LV4 = false;

        private bool vDownload_SX4_LV1 = false;
        private bool vDownload_SX4_LV2 = false;
        private bool vDownload_SX4_LV4 = false;
        private bool vExportReport_SX4_LV1 = false;
        private bool vExportReport_SX4_LV2 = false;
        private bool vExportReport_SX4_LV4 = false;
        private bool vIssueBill_SX4_LV1 = false;
        private bool vIssueBill_SX4_LV2 = false;
        private bool vIssueBill_SX4_LV4 = false;
        #endregion

        #region 20160317 BLE
        /// <summary>
        /// BackgroundWorker runs its DoWork handler on a thread-pool thread, so a Bluetooth scan
        /// does not block the UI thread; null until created.
        /// </summary>
        private BackgroundWorker BwgScanBlueTooth;
       
        /// <summary>
        /// Null until a DataTable is assigned, so reads of the BLE list need that assignment first.
        /// </summary>
        private DataTable dtBLEList;
       /// <summary>
       /// Starts false.
       /// </summary>
       private bool BluetoothScanStatus=false;
    
        /// <summary>
        /// Declared without an access modifier, so it is private like the other worker fields; null
        /// until created.
        /// </summary>
        BackgroundWorker BwgPaireBlueTooth;

        /// <summary>
        /// A struct, so it holds default(DateTime) rather than null until assigned.
        /// </summary>
        private DateTime DateTimeRef;
        #endregion

        #region MFG Burning
        /// <summary>
        /// Template and template items for the manufacturing burn; all are null until assigned, so
        /// each item must be set before use.
        /// </summary>
        SMTemplate MFGTemplate;
        SMTemplate.TemplateItem MeterProjectNameItem;
        SMTemplate.TemplateItem MeterSerialItemNewVersion;
        SMTemplate.TemplateItem MeterDateTimeItem;
        SMTemplate.TemplateItem MeterClearDataItem;
        SMTemplate.TemplateItem MeterClearEventAndAlarmItem;


        /// <summary>
        /// This is to set the process
        /// </summary>
        OPENCLOSEMFGRESULT OpenCloseComportMFGResult = OPENCLOSEMFGRESULT.OK;
        /// <summary>
        /// Separate worker for opening or closing the manufacturing COM port, apart from the
        /// process worker below, so each can run on its own.
        /// </summary>
        private BackgroundWorker BWGOpenCloseComportMFG;
        private BackgroundWorker BwgMFGProcess;
        MFGprocessResult MFGProcessresult;
        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool ResultMFG = false;
        private bool Busy = false;

     
        /// <summary>
        /// Manufacturing result screen; a second result screen type, SC5100_MFGResultNew, is held
        /// in MFGResultNewSC, and both are null until created.
        /// </summary>
        private SC5000_MFGResult MFgResultSC;
        #endregion
       
       
        /// <summary>
        /// A third manufacturing worker, kept separate from the open/close and process workers;
        /// null until created.
        /// </summary>
        private BackgroundWorker MFG_BWG_SETTING;
        /// <summary>
        /// Null until a DataTable is assigned.
        /// </summary>
        private DataTable dTMFGTemplateSetting;
      
        /// <summary>
        /// A long value type that reads 0 until assigned.
        /// </summary>
        private long BLEAddress;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private SMTemplate.TemplateItem GetSetActionTemplate;
        private SC5100_MFGResultNew MFGResultNewSC;


        /// <summary>
        /// Starts false.
        /// </summary>
        private bool Completepackage;

       
        /// <summary>
        /// this flag use for switching the option to change RS 485 to modbus RTU
        /// </summary>
        private bool NeedStopAndStartAMRFlag = false;
        #endregion

        #region Controls
        /// <summary>
        /// Container field declared as IContainer; null until assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Ribbon control of the custom MeathRibbonControl type rather than the stock
        /// RibbonControl.
        /// </summary>
        private MeathRibbonControl SmEvalProRibbonControl;
        private RibbonPage ribPageMeterManagement;
        private RibbonPageGroup ribPageGroupMeterManagement;
        private BarButtonItem btnMeterSetting;
        private BarButtonItem btnMeterReading;
        private BarButtonItem btnMeterOption;
        private BarButtonItem btnAbout;
        private BarButtonItem btnBillingData;
        private Panel pnlConsole;
        private Panel pnlConsoleDisplay;
        private Panel pnlStatusBar;
        private SimpleButton btnLog;
        private ImageCollection imgStatusBar;
        private SplitContainer sptBackGround;
        private BarButtonGroup grpHeaderButton;
        private BarButtonGroup RibbonHeaderButtonGroup;
        private BarButtonGroup MeterInfoGroup;
        private BarButtonItem btnUserManual;
        private BarStaticItem txtUserInUse;
        private BarButtonItem btnLicense;
        private Panel pnlSecurity;
        private Label label1;
        private TextEdit textEditAuthenTicationKey;
        private Label label2;
        private TextEdit textEditEncryptionKey;
        private BarButtonItem btnMultiProcess;
        private CheckBox checkBoxShowPassword;
        private Panel panelTemporaryTestConnect;
        private TextEdit textEditTemporaryMeterPassword;
        private CheckBox checkBoxTemporaryTestConnect;
        private Label labelMeterPassword;
        private ComboBoxEdit comboBoxEditLevelTemporary;
        private Label labelLevel;
        private CheckBox checkBoxShowTemporaryPassWord;
        /// <summary>
        /// ComportSelected returns this control's Text.
        /// </summary>
        private ComboBoxEdit cboComPort;
        private SimpleButton simpleButtonRefreshTCPandPort;
        private SimpleButton btnRefreshComport;
        private Label lblComPort;
        private TextEdit textEditServicePort;
        private Label labelIP;
        private Label labelPort;
        private TextEdit textEditIPAdress;
        private SimpleButton simpleButtonEditTemporary;
        private SimpleButton simpleButtonEditKeyLevel4;
        private Panel panelTCP;
        private SimpleButton simpleButtonBleScan;
        private LookUpEdit lookUpEditBleList;
        private SimpleButton simpleButtonPair;
        private Panel panelCOMPORT;
        private Panel panelBLE;
        private Label labelBLE;
        private Panel panelMeterModel;
        /// <summary>
        /// Communication selector.
        /// </summary>
        private ComboBoxEdit comboBoxEditCommunication;
        private Label labelCommunication;
        private Label labelMeterModel;
        private RibbonPage ribbonPage1;
        private RibbonPage ribPageHHUManagement;
        private RibbonPage ribPageDataCollection;
        private BarButtonItem btnAreaDefine;
        private BarButtonItem btnMeterInfoSetting;
        private BarButtonItem btnHHUSetting;
        private RibbonPageGroup ribPageGroupHHUManagement;
        private RibbonPageGroup ribPageGroupDataCollection;
        private BarButtonItem btnDownload;
        private BarButtonItem btnExportReport;
        private BarButtonItem btnIssueBilling;
        private BarButtonItem btnGroupDefine;
        private BarButtonItem btnExport;
        private BarButtonItem btnCustomerInfo;
        private BarButtonItem btnMeterMapping;
        private TextEdit TextBoxEditMeterModel;
        private BarEditItem barEditItemLanguage;
        private RepositoryItemComboBox repoComboBoxLanguageSetting;
        private BarButtonItem btnMultipleData;
        private BarButtonItem btnFlatRateBilling;
        private RibbonPage ribPageMutipleReadData;
        private RibbonPageGroup ribbonPageGroupMulipleReadData;
        private BarButtonItem btnMultipleSettingReading;
        private BarButtonItem btnMultipleLoadProfileData;
        private BarButtonItem btnMultipleCustomDataReading;
        /// <summary>
        /// Manufacturing has its own combo boxes for the scanner, RS-485 and RS-232 ports, kept
        /// separate from cboComPort.
        /// </summary>
        private ComboBoxEdit cboComportForScaner;
        private Label lblComportScaner;
        private SimpleButton btnOpenCloseComportMFG;
        private ProgressBar prgMFGProcess;
        private BarButtonItem btnTOUBilling;
        private BarButtonItem btnProgressiveBilling;
        private Label lblComportRS485;
        private ComboBoxEdit cboComportMFGForRS485;
        /// <summary>
        /// RS-485 over COM port settings panel with port, baud rate and meter serial number
        /// controls and its own edit button.
        /// </summary>
        private Panel panelRS485ComPort;
        private ComboBoxEdit cboRS485ComPort;
        private Label lblRS485ComPort;
        private Label lbllRS485ComPortMeterAddress;
        private TextEdit txtRS485ComPortMeterSerialNumber;
        private SimpleButton btnEditRS485ComPort;
        private ComboBoxEdit cboRS485BuadRate;
        private Label lblRS485ComPortBuadRate;
        /// <summary>
        /// RS-485 over TCP settings panel with IP, port and meter serial number fields and its own
        /// edit button.
        /// </summary>
        private Panel panelRS485TCP;
        private TextEdit txtRS485TCPMeterSerialNumber;
        private Label lblRS485TCPIP;
        private TextEdit txtRS485TCPIPAddress;
        private Label lblRS485TCPPort;
        private TextEdit txtRS485TCPPort;
        private SimpleButton btnEditRS485TCP;
        private RibbonPage ribPageMeterDataForBilling;
        private RibbonPageGroup ribPageMeterDataForBillingManagement;
        private BarButtonItem btnMeterReadingForBilling;
        private TextEdit txtMeterSerialNumber;
        private Label lblMeterSerialNumber;
        private Label lblBaudRate;
        private TextEdit txtBaudRate;
        private Label lblReadStatus;
        private TextEdit txtReadBaudRateStatus;
        private SimpleButton btnReadMeterBaudRate;
        private Label label3;
        private ComboBoxEdit cboProtocol;
        private Label lblComportRS232;
        private ComboBoxEdit cboComportMFGForRS232;
        /// <summary>
        /// MySqlCommandBuilder from MySqlConnector builds insert, update and delete commands for a
        /// MySqlDataAdapter from its select command; null until assigned.
        /// </summary>
        private MySqlCommandBuilder mySqlCommandBuilder1;
        private SimpleButton btnChangeRS485DLMStoModbusRTU;
        private BarButtonItem btnCompareLoadProfile;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// XtraScrollableControl, so content larger than the visible area can be scrolled.
        /// </summary>
        private XtraScrollableControl pnlScrollableMain;
        /// <summary>
        /// Static text items on the ribbon for the RS-485 protocol change, AMR status, AMR
        /// start/stop, time sync status and time sync start/stop.
        /// </summary>
        private BarStaticItem barStaticChangeRS485Protocol;
        private BarStaticItem barStaticAMRStatus;
        private BarStaticItem barStaticStartStopAMR;
        private BarStaticItem barStaticSynTimeStatus;
        private BarStaticItem barStaticStartStopSyncTime;
        #endregion
    }
}
