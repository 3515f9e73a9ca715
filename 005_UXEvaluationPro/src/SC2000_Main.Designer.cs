namespace UX_EvaluationPro
{
    public partial class SC2000_Main : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2000_Main));
            this.SmEvalProRibbonControl = new CustomControl.CustomRibbon.MeathRibbonControl();
            this.btnMeterSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeterReading = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeterOption = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnBillingData = new DevExpress.XtraBars.BarButtonItem();
            this.grpHeaderButton = new DevExpress.XtraBars.BarButtonGroup();
            this.txtUserInUse = new DevExpress.XtraBars.BarStaticItem();
            this.btnUserManual = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicense = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultiProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnAreaDefine = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeterInfoSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnHHUSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownload = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnIssueBilling = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroupDefine = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomerInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeterMapping = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemLanguage = new DevExpress.XtraBars.BarEditItem();
            this.repoComboBoxLanguageSetting = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnMultipleData = new DevExpress.XtraBars.BarButtonItem();
            this.btnFlatRateBilling = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultipleSettingReading = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultipleLoadProfileData = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultipleCustomDataReading = new DevExpress.XtraBars.BarButtonItem();
            this.btnTOUBilling = new DevExpress.XtraBars.BarButtonItem();
            this.btnProgressiveBilling = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeterReadingForBilling = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompareLoadProfile = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticChangeRS485Protocol = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticAMRStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticStartStopAMR = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSynTimeStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticStartStopSyncTime = new DevExpress.XtraBars.BarStaticItem();
            this.ribPageMeterManagement = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageGroupMeterManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageHHUManagement = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageGroupHHUManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageDataCollection = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageGroupDataCollection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageMeterDataForBilling = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageMeterDataForBillingManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageMutipleReadData = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupMulipleReadData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pnlConsole = new System.Windows.Forms.Panel();
            this.pnlConsoleDisplay = new System.Windows.Forms.Panel();
            this.panelTCP = new System.Windows.Forms.Panel();
            this.labelIP = new System.Windows.Forms.Label();
            this.textEditIPAdress = new DevExpress.XtraEditors.TextEdit();
            this.labelPort = new System.Windows.Forms.Label();
            this.textEditServicePort = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonRefreshTCPandPort = new DevExpress.XtraEditors.SimpleButton();
            this.panelCOMPORT = new System.Windows.Forms.Panel();
            this.cboComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblComPort = new System.Windows.Forms.Label();
            this.btnRefreshComport = new DevExpress.XtraEditors.SimpleButton();
            this.panelBLE = new System.Windows.Forms.Panel();
            this.simpleButtonPair = new DevExpress.XtraEditors.SimpleButton();
            this.labelBLE = new System.Windows.Forms.Label();
            this.lookUpEditBleList = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonBleScan = new DevExpress.XtraEditors.SimpleButton();
            this.pnlStatusBar = new System.Windows.Forms.Panel();
            this.panelRS485TCP = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRS485TCPMeterSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblRS485TCPIP = new System.Windows.Forms.Label();
            this.txtRS485TCPIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblRS485TCPPort = new System.Windows.Forms.Label();
            this.txtRS485TCPPort = new DevExpress.XtraEditors.TextEdit();
            this.btnEditRS485TCP = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.simpleButtonEditKeyLevel4 = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxShowPassword = new System.Windows.Forms.CheckBox();
            this.textEditEncryptionKey = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthenTicationKey = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelRS485ComPort = new System.Windows.Forms.Panel();
            this.cboRS485BuadRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRS485ComPortBuadRate = new System.Windows.Forms.Label();
            this.cboRS485ComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRS485ComPort = new System.Windows.Forms.Label();
            this.lbllRS485ComPortMeterAddress = new System.Windows.Forms.Label();
            this.txtRS485ComPortMeterSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnEditRS485ComPort = new DevExpress.XtraEditors.SimpleButton();
            this.panelTemporaryTestConnect = new System.Windows.Forms.Panel();
            this.simpleButtonEditTemporary = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxShowTemporaryPassWord = new System.Windows.Forms.CheckBox();
            this.textEditTemporaryMeterPassword = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxTemporaryTestConnect = new System.Windows.Forms.CheckBox();
            this.labelMeterPassword = new System.Windows.Forms.Label();
            this.comboBoxEditLevelTemporary = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLevel = new System.Windows.Forms.Label();
            this.panelMeterModel = new System.Windows.Forms.Panel();
            this.TextBoxEditMeterModel = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditCommunication = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCommunication = new System.Windows.Forms.Label();
            this.labelMeterModel = new System.Windows.Forms.Label();
            this.btnLog = new DevExpress.XtraEditors.SimpleButton();
            this.imgStatusBar = new DevExpress.Utils.ImageCollection(this.components);
            this.sptBackGround = new System.Windows.Forms.SplitContainer();
            this.pnlScrollableMain = new DevExpress.XtraEditors.XtraScrollableControl();
            this.RibbonHeaderButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.MeterInfoGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.cboComportForScaner = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblComportScaner = new System.Windows.Forms.Label();
            this.btnOpenCloseComportMFG = new DevExpress.XtraEditors.SimpleButton();
            this.prgMFGProcess = new System.Windows.Forms.ProgressBar();
            this.lblComportRS485 = new System.Windows.Forms.Label();
            this.cboComportMFGForRS485 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMeterSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblMeterSerialNumber = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.txtBaudRate = new DevExpress.XtraEditors.TextEdit();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.txtReadBaudRateStatus = new DevExpress.XtraEditors.TextEdit();
            this.btnReadMeterBaudRate = new DevExpress.XtraEditors.SimpleButton();
            this.cboProtocol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblComportRS232 = new System.Windows.Forms.Label();
            this.cboComportMFGForRS232 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mySqlCommandBuilder1 = new MySqlConnector.MySqlCommandBuilder();
            this.btnChangeRS485DLMStoModbusRTU = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.SmEvalProRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoComboBoxLanguageSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.pnlConsole.SuspendLayout();
            this.panelTCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServicePort.Properties)).BeginInit();
            this.panelCOMPORT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboComPort.Properties)).BeginInit();
            this.panelBLE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBleList.Properties)).BeginInit();
            this.pnlStatusBar.SuspendLayout();
            this.panelRS485TCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485TCPMeterSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485TCPIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485TCPPort.Properties)).BeginInit();
            this.pnlSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEncryptionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthenTicationKey.Properties)).BeginInit();
            this.panelRS485ComPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRS485BuadRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRS485ComPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485ComPortMeterSerialNumber.Properties)).BeginInit();
            this.panelTemporaryTestConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTemporaryMeterPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLevelTemporary.Properties)).BeginInit();
            this.panelMeterModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEditMeterModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCommunication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sptBackGround)).BeginInit();
            this.sptBackGround.Panel1.SuspendLayout();
            this.sptBackGround.Panel2.SuspendLayout();
            this.sptBackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportForScaner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportMFGForRS485.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadBaudRateStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportMFGForRS232.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SmEvalProRibbonControl
            // 
            this.SmEvalProRibbonControl.AllowKeyTips = false;
            this.SmEvalProRibbonControl.AllowMdiChildButtons = false;
            this.SmEvalProRibbonControl.AllowMinimizeRibbon = false;
            this.SmEvalProRibbonControl.AllowTrimPageText = false;
            this.SmEvalProRibbonControl.ExpandCollapseItem.Id = 0;
            this.SmEvalProRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SmEvalProRibbonControl.ExpandCollapseItem,
            this.btnMeterSetting,
            this.btnMeterReading,
            this.btnMeterOption,
            this.btnAbout,
            this.btnBillingData,
            this.grpHeaderButton,
            this.btnUserManual,
            this.txtUserInUse,
            this.btnLicense,
            this.btnMultiProcess,
            this.btnAreaDefine,
            this.btnMeterInfoSetting,
            this.btnHHUSetting,
            this.btnDownload,
            this.btnExportReport,
            this.btnIssueBilling,
            this.btnGroupDefine,
            this.btnExport,
            this.btnCustomerInfo,
            this.btnMeterMapping,
            this.barEditItemLanguage,
            this.btnMultipleData,
            this.btnFlatRateBilling,
            this.btnMultipleSettingReading,
            this.btnMultipleLoadProfileData,
            this.btnMultipleCustomDataReading,
            this.btnTOUBilling,
            this.btnProgressiveBilling,
            this.btnMeterReadingForBilling,
            this.btnCompareLoadProfile,
            this.barStaticChangeRS485Protocol,
            this.barStaticAMRStatus,
            this.barStaticStartStopAMR,
            this.barStaticSynTimeStatus,
            this.barStaticStartStopSyncTime});
            this.SmEvalProRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.SmEvalProRibbonControl.MaxItemId = 76;
            this.SmEvalProRibbonControl.Name = "SmEvalProRibbonControl";
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.barStaticStartStopSyncTime);
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.barStaticSynTimeStatus);
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.barStaticStartStopAMR);
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.barStaticAMRStatus);
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.barStaticChangeRS485Protocol);
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.barEditItemLanguage);
            this.SmEvalProRibbonControl.PageHeaderItemLinks.Add(this.grpHeaderButton);
            this.SmEvalProRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribPageMeterManagement,
            this.ribPageHHUManagement,
            this.ribPageDataCollection,
            this.ribPageMeterDataForBilling,
            this.ribPageMutipleReadData});
            this.SmEvalProRibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoComboBoxLanguageSetting,
            this.repositoryItemTextEdit1});
            this.SmEvalProRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.SmEvalProRibbonControl.ShowCategoryInCaption = false;
            this.SmEvalProRibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.SmEvalProRibbonControl.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.SmEvalProRibbonControl.ShowGroupCaption = false;
            this.SmEvalProRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.SmEvalProRibbonControl.ShowToolbarCustomizeItem = false;
            this.SmEvalProRibbonControl.Size = new System.Drawing.Size(1264, 98);
            this.SmEvalProRibbonControl.Toolbar.ShowCustomizeItem = false;
            this.SmEvalProRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.SmEvalProRibbonControl.SelectedPageChanged += new System.EventHandler(this.SmEvalProRibbonControl_SelectedPageChanged);
            // 
            // btnMeterSetting
            // 
            this.btnMeterSetting.AllowRightClickInMenu = false;
            this.btnMeterSetting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMeterSetting.Caption = "Meter Setting (Alt+F)";
            this.btnMeterSetting.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnMeterSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMeterSetting.Glyph")));
            this.btnMeterSetting.Id = 3;
            this.btnMeterSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F));
            this.btnMeterSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMeterSetting.LargeGlyph")));
            this.btnMeterSetting.LargeWidth = 85;
            this.btnMeterSetting.Name = "btnMeterSetting";
            this.btnMeterSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeterSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeterSetting_ItemClick);
            // 
            // btnMeterReading
            // 
            this.btnMeterReading.AllowRightClickInMenu = false;
            this.btnMeterReading.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMeterReading.Caption = "Meter Reading (Alt+S)";
            this.btnMeterReading.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnMeterReading.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMeterReading.Glyph")));
            this.btnMeterReading.Id = 4;
            this.btnMeterReading.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnMeterReading.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMeterReading.LargeGlyph")));
            this.btnMeterReading.LargeWidth = 85;
            this.btnMeterReading.Name = "btnMeterReading";
            this.btnMeterReading.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeterReading.ShortcutKeyDisplayString = "Alt+S";
            this.btnMeterReading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeterReading_ItemClick);
            // 
            // btnMeterOption
            // 
            this.btnMeterOption.AllowRightClickInMenu = false;
            this.btnMeterOption.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMeterOption.Caption = "Meter Option (Alt+D)";
            this.btnMeterOption.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnMeterOption.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMeterOption.Glyph")));
            this.btnMeterOption.Id = 5;
            this.btnMeterOption.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D));
            this.btnMeterOption.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMeterOption.LargeGlyph")));
            this.btnMeterOption.LargeWidth = 85;
            this.btnMeterOption.Name = "btnMeterOption";
            this.btnMeterOption.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeterOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeterOption_ItemClick);
            // 
            // btnAbout
            // 
            this.btnAbout.AllowRightClickInMenu = false;
            this.btnAbout.Caption = "About";
            this.btnAbout.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.Glyph")));
            this.btnAbout.Id = 7;
            this.btnAbout.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.LargeGlyph")));
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbout_ItemClick);
            // 
            // btnBillingData
            // 
            this.btnBillingData.AllowRightClickInMenu = false;
            this.btnBillingData.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnBillingData.Caption = "Billing Data (Alt+A)";
            this.btnBillingData.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnBillingData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBillingData.Glyph")));
            this.btnBillingData.Id = 30;
            this.btnBillingData.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A));
            this.btnBillingData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBillingData.LargeGlyph")));
            this.btnBillingData.LargeWidth = 85;
            this.btnBillingData.Name = "btnBillingData";
            this.btnBillingData.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnBillingData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBillingData_ItemClick);
            // 
            // grpHeaderButton
            // 
            this.grpHeaderButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.grpHeaderButton.Id = 31;
            this.grpHeaderButton.ItemLinks.Add(this.txtUserInUse);
            this.grpHeaderButton.ItemLinks.Add(this.btnUserManual);
            this.grpHeaderButton.ItemLinks.Add(this.btnAbout);
            this.grpHeaderButton.ItemLinks.Add(this.btnLicense);
            this.grpHeaderButton.Name = "grpHeaderButton";
            // 
            // txtUserInUse
            // 
            this.txtUserInUse.Caption = "username (level)";
            this.txtUserInUse.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtUserInUse.Id = 35;
            this.txtUserInUse.Name = "txtUserInUse";
            this.txtUserInUse.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnUserManual
            // 
            this.btnUserManual.AllowRightClickInMenu = false;
            this.btnUserManual.Caption = "User Manual";
            this.btnUserManual.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUserManual.Glyph")));
            this.btnUserManual.Id = 32;
            this.btnUserManual.Name = "btnUserManual";
            this.btnUserManual.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnUserManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserManual_ItemClick);
            // 
            // btnLicense
            // 
            this.btnLicense.AllowRightClickInMenu = false;
            this.btnLicense.Caption = "License";
            this.btnLicense.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnLicense.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLicense.Glyph")));
            this.btnLicense.Id = 3;
            this.btnLicense.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnLicense.LargeGlyph")));
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLicense_ItemClick);
            // 
            // btnMultiProcess
            // 
            this.btnMultiProcess.AllowRightClickInMenu = false;
            this.btnMultiProcess.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMultiProcess.Caption = "Multi Process";
            this.btnMultiProcess.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnMultiProcess.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMultiProcess.Glyph")));
            this.btnMultiProcess.Id = 7;
            this.btnMultiProcess.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMultiProcess.LargeGlyph")));
            this.btnMultiProcess.LargeWidth = 85;
            this.btnMultiProcess.Name = "btnMultiProcess";
            this.btnMultiProcess.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMultiProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMultiProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultiProcess_ItemClick);
            // 
            // btnAreaDefine
            // 
            this.btnAreaDefine.AllowRightClickInMenu = false;
            this.btnAreaDefine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAreaDefine.Caption = "Area Define";
            this.btnAreaDefine.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAreaDefine.Glyph")));
            this.btnAreaDefine.Id = 2;
            this.btnAreaDefine.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAreaDefine.LargeGlyph")));
            this.btnAreaDefine.LargeWidth = 100;
            this.btnAreaDefine.Name = "btnAreaDefine";
            this.btnAreaDefine.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAreaDefine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAreaDefine_ItemClick);
            // 
            // btnMeterInfoSetting
            // 
            this.btnMeterInfoSetting.AllowRightClickInMenu = false;
            this.btnMeterInfoSetting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMeterInfoSetting.Caption = "Meter Info Setting";
            this.btnMeterInfoSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMeterInfoSetting.Glyph")));
            this.btnMeterInfoSetting.Id = 4;
            this.btnMeterInfoSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMeterInfoSetting.LargeGlyph")));
            this.btnMeterInfoSetting.LargeWidth = 100;
            this.btnMeterInfoSetting.Name = "btnMeterInfoSetting";
            this.btnMeterInfoSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMeterInfoSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeterInfoSetting_ItemClick);
            // 
            // btnHHUSetting
            // 
            this.btnHHUSetting.AllowRightClickInMenu = false;
            this.btnHHUSetting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnHHUSetting.Caption = "HHU Define";
            this.btnHHUSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHHUSetting.Glyph")));
            this.btnHHUSetting.Id = 7;
            this.btnHHUSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHHUSetting.LargeGlyph")));
            this.btnHHUSetting.LargeWidth = 100;
            this.btnHHUSetting.Name = "btnHHUSetting";
            this.btnHHUSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnHHUSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHHUSetting_ItemClick);
            // 
            // btnDownload
            // 
            this.btnDownload.AllowRightClickInMenu = false;
            this.btnDownload.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnDownload.Caption = "Down Load";
            this.btnDownload.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDownload.Glyph")));
            this.btnDownload.Id = 8;
            this.btnDownload.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDownload.LargeGlyph")));
            this.btnDownload.LargeWidth = 85;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownload_ItemClick);
            // 
            // btnExportReport
            // 
            this.btnExportReport.AllowRightClickInMenu = false;
            this.btnExportReport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnExportReport.Caption = "Export/Report";
            this.btnExportReport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExportReport.Glyph")));
            this.btnExportReport.Id = 14;
            this.btnExportReport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExportReport.LargeGlyph")));
            this.btnExportReport.LargeWidth = 85;
            this.btnExportReport.Name = "btnExportReport";
            this.btnExportReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnIssueBilling
            // 
            this.btnIssueBilling.AllowRightClickInMenu = false;
            this.btnIssueBilling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnIssueBilling.Caption = "Issue Bill";
            this.btnIssueBilling.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIssueBilling.Glyph")));
            this.btnIssueBilling.Id = 15;
            this.btnIssueBilling.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIssueBilling.LargeGlyph")));
            this.btnIssueBilling.LargeWidth = 85;
            this.btnIssueBilling.Name = "btnIssueBilling";
            this.btnIssueBilling.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnIssueBilling.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnGroupDefine
            // 
            this.btnGroupDefine.AllowRightClickInMenu = false;
            this.btnGroupDefine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnGroupDefine.Caption = "Group Define";
            this.btnGroupDefine.Glyph = ((System.Drawing.Image)(resources.GetObject("btnGroupDefine.Glyph")));
            this.btnGroupDefine.Id = 16;
            this.btnGroupDefine.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnGroupDefine.LargeGlyph")));
            this.btnGroupDefine.LargeWidth = 100;
            this.btnGroupDefine.Name = "btnGroupDefine";
            this.btnGroupDefine.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGroupDefine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroupDefine_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.AllowRightClickInMenu = false;
            this.btnExport.Caption = "Export";
            this.btnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExport.Glyph")));
            this.btnExport.Id = 17;
            this.btnExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeGlyph")));
            this.btnExport.LargeWidth = 100;
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnCustomerInfo
            // 
            this.btnCustomerInfo.AllowRightClickInMenu = false;
            this.btnCustomerInfo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnCustomerInfo.Caption = "Customer Info";
            this.btnCustomerInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCustomerInfo.Glyph")));
            this.btnCustomerInfo.Id = 18;
            this.btnCustomerInfo.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCustomerInfo.LargeGlyph")));
            this.btnCustomerInfo.LargeWidth = 85;
            this.btnCustomerInfo.Name = "btnCustomerInfo";
            this.btnCustomerInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomerInfo_ItemClick);
            // 
            // btnMeterMapping
            // 
            this.btnMeterMapping.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMeterMapping.Caption = "Meter Mapping";
            this.btnMeterMapping.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMeterMapping.Glyph")));
            this.btnMeterMapping.Id = 19;
            this.btnMeterMapping.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMeterMapping.LargeGlyph")));
            this.btnMeterMapping.LargeWidth = 85;
            this.btnMeterMapping.Name = "btnMeterMapping";
            this.btnMeterMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMapping_ItemClick);
            // 
            // barEditItemLanguage
            // 
            this.barEditItemLanguage.Caption = "Language :";
            this.barEditItemLanguage.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemLanguage.Edit = this.repoComboBoxLanguageSetting;
            this.barEditItemLanguage.Id = 22;
            this.barEditItemLanguage.Name = "barEditItemLanguage";
            this.barEditItemLanguage.Width = 45;
            // 
            // repoComboBoxLanguageSetting
            // 
            this.repoComboBoxLanguageSetting.AutoHeight = false;
            this.repoComboBoxLanguageSetting.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoComboBoxLanguageSetting.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repoComboBoxLanguageSetting.Items.AddRange(new object[] {
            "en",
            "th",
            "mm"});
            this.repoComboBoxLanguageSetting.Name = "repoComboBoxLanguageSetting";
            this.repoComboBoxLanguageSetting.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnMultipleData
            // 
            this.btnMultipleData.AllowRightClickInMenu = false;
            this.btnMultipleData.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMultipleData.Caption = "Multiple Meter Data";
            this.btnMultipleData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleData.Glyph")));
            this.btnMultipleData.Id = 26;
            this.btnMultipleData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleData.LargeGlyph")));
            this.btnMultipleData.LargeWidth = 100;
            this.btnMultipleData.Name = "btnMultipleData";
            this.btnMultipleData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultipleData_ItemClick);
            // 
            // btnFlatRateBilling
            // 
            this.btnFlatRateBilling.AllowRightClickInMenu = false;
            this.btnFlatRateBilling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnFlatRateBilling.Caption = "Flat Rate Billing";
            this.btnFlatRateBilling.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFlatRateBilling.Glyph")));
            this.btnFlatRateBilling.Id = 28;
            this.btnFlatRateBilling.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFlatRateBilling.LargeGlyph")));
            this.btnFlatRateBilling.LargeWidth = 100;
            this.btnFlatRateBilling.Name = "btnFlatRateBilling";
            this.btnFlatRateBilling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFratRateBilling_ItemClick);
            // 
            // btnMultipleSettingReading
            // 
            this.btnMultipleSettingReading.AllowRightClickInMenu = false;
            this.btnMultipleSettingReading.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMultipleSettingReading.Caption = "Multiple Meter Reading";
            this.btnMultipleSettingReading.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleSettingReading.Glyph")));
            this.btnMultipleSettingReading.Id = 29;
            this.btnMultipleSettingReading.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleSettingReading.LargeGlyph")));
            this.btnMultipleSettingReading.LargeWidth = 100;
            this.btnMultipleSettingReading.Name = "btnMultipleSettingReading";
            this.btnMultipleSettingReading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultipleSettingReading_ItemClick);
            // 
            // btnMultipleLoadProfileData
            // 
            this.btnMultipleLoadProfileData.AllowRightClickInMenu = false;
            this.btnMultipleLoadProfileData.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMultipleLoadProfileData.Caption = "Multiple Compare Load Profile";
            this.btnMultipleLoadProfileData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleLoadProfileData.Glyph")));
            this.btnMultipleLoadProfileData.Id = 30;
            this.btnMultipleLoadProfileData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleLoadProfileData.LargeGlyph")));
            this.btnMultipleLoadProfileData.LargeWidth = 100;
            this.btnMultipleLoadProfileData.Name = "btnMultipleLoadProfileData";
            this.btnMultipleLoadProfileData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultipleLoadProfileData_ItemClick);
            // 
            // btnMultipleCustomDataReading
            // 
            this.btnMultipleCustomDataReading.AllowRightClickInMenu = false;
            this.btnMultipleCustomDataReading.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMultipleCustomDataReading.Caption = "Multiple Custom Reading Info";
            this.btnMultipleCustomDataReading.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleCustomDataReading.Glyph")));
            this.btnMultipleCustomDataReading.Id = 31;
            this.btnMultipleCustomDataReading.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMultipleCustomDataReading.LargeGlyph")));
            this.btnMultipleCustomDataReading.Name = "btnMultipleCustomDataReading";
            this.btnMultipleCustomDataReading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultipleCustomReadingInfo_ItemClick);
            // 
            // btnTOUBilling
            // 
            this.btnTOUBilling.AllowRightClickInMenu = false;
            this.btnTOUBilling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnTOUBilling.Caption = "TOU Billing (Auto Billing)";
            this.btnTOUBilling.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTOUBilling.Glyph")));
            this.btnTOUBilling.Id = 32;
            this.btnTOUBilling.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTOUBilling.LargeGlyph")));
            this.btnTOUBilling.LargeWidth = 100;
            this.btnTOUBilling.Name = "btnTOUBilling";
            this.btnTOUBilling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTOUBilling_ItemClick);
            // 
            // btnProgressiveBilling
            // 
            this.btnProgressiveBilling.AllowRightClickInMenu = false;
            this.btnProgressiveBilling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnProgressiveBilling.Caption = "Progressive Billing";
            this.btnProgressiveBilling.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProgressiveBilling.Glyph")));
            this.btnProgressiveBilling.Id = 34;
            this.btnProgressiveBilling.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProgressiveBilling.LargeGlyph")));
            this.btnProgressiveBilling.LargeWidth = 100;
            this.btnProgressiveBilling.Name = "btnProgressiveBilling";
            this.btnProgressiveBilling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProgressiveBilling_ItemClick);
            // 
            // btnMeterReadingForBilling
            // 
            this.btnMeterReadingForBilling.AllowRightClickInMenu = false;
            this.btnMeterReadingForBilling.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnMeterReadingForBilling.Caption = "Multiple Meter Reading";
            this.btnMeterReadingForBilling.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMeterReadingForBilling.Glyph")));
            this.btnMeterReadingForBilling.Id = 39;
            this.btnMeterReadingForBilling.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMeterReadingForBilling.LargeGlyph")));
            this.btnMeterReadingForBilling.LargeWidth = 85;
            this.btnMeterReadingForBilling.Name = "btnMeterReadingForBilling";
            this.btnMeterReadingForBilling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeterReadingForBilling_ItemClick);
            // 
            // btnCompareLoadProfile
            // 
            this.btnCompareLoadProfile.AllowRightClickInMenu = false;
            this.btnCompareLoadProfile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnCompareLoadProfile.Caption = "Load Profile Compare";
            this.btnCompareLoadProfile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCompareLoadProfile.Glyph")));
            this.btnCompareLoadProfile.Id = 41;
            this.btnCompareLoadProfile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCompareLoadProfile.LargeGlyph")));
            this.btnCompareLoadProfile.LargeWidth = 100;
            this.btnCompareLoadProfile.Name = "btnCompareLoadProfile";
            this.btnCompareLoadProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompareLoadProfile_ItemClick);
            // 
            // barStaticChangeRS485Protocol
            // 
            this.barStaticChangeRS485Protocol.Caption = "Change RS485 Protocol";
            this.barStaticChangeRS485Protocol.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticChangeRS485Protocol.Glyph")));
            this.barStaticChangeRS485Protocol.Id = 67;
            this.barStaticChangeRS485Protocol.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.Control;
            this.barStaticChangeRS485Protocol.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticChangeRS485Protocol.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticChangeRS485Protocol.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticChangeRS485Protocol.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticChangeRS485Protocol.LargeGlyph")));
            this.barStaticChangeRS485Protocol.Name = "barStaticChangeRS485Protocol";
            this.barStaticChangeRS485Protocol.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticChangeRS485Protocol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticChangeRS485Protocol_ItemClick);
            // 
            // barStaticAMRStatus
            // 
            this.barStaticAMRStatus.Caption = "AMR: Status";
            this.barStaticAMRStatus.Id = 69;
            this.barStaticAMRStatus.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticAMRStatus.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticAMRStatus.Name = "barStaticAMRStatus";
            this.barStaticAMRStatus.ShowImageInToolbar = false;
            this.barStaticAMRStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticStartStopAMR
            // 
            this.barStaticStartStopAMR.Caption = "Stop AMR";
            this.barStaticStartStopAMR.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticStartStopAMR.Glyph")));
            this.barStaticStartStopAMR.Id = 73;
            this.barStaticStartStopAMR.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticStartStopAMR.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticStartStopAMR.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticStartStopAMR.LargeGlyph")));
            this.barStaticStartStopAMR.Name = "barStaticStartStopAMR";
            this.barStaticStartStopAMR.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticStartStopAMR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticStartStopAMR_ItemClick);
            // 
            // barStaticSynTimeStatus
            // 
            this.barStaticSynTimeStatus.Caption = "Synctime: Status";
            this.barStaticSynTimeStatus.Id = 74;
            this.barStaticSynTimeStatus.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticSynTimeStatus.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticSynTimeStatus.Name = "barStaticSynTimeStatus";
            this.barStaticSynTimeStatus.ShowImageInToolbar = false;
            this.barStaticSynTimeStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticStartStopSyncTime
            // 
            this.barStaticStartStopSyncTime.Caption = "Start SyncTime";
            this.barStaticStartStopSyncTime.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticStartStopSyncTime.Glyph")));
            this.barStaticStartStopSyncTime.Id = 75;
            this.barStaticStartStopSyncTime.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticStartStopSyncTime.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticStartStopSyncTime.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticStartStopSyncTime.LargeGlyph")));
            this.barStaticStartStopSyncTime.Name = "barStaticStartStopSyncTime";
            this.barStaticStartStopSyncTime.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticStartStopSyncTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticStartStopSyncTime_ItemClick);
            // 
            // ribPageMeterManagement
            // 
            this.ribPageMeterManagement.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageGroupMeterManagement});
            this.ribPageMeterManagement.Name = "ribPageMeterManagement";
            this.ribPageMeterManagement.Text = "Meter Management";
            // 
            // ribPageGroupMeterManagement
            // 
            this.ribPageGroupMeterManagement.ItemLinks.Add(this.btnBillingData, true);
            this.ribPageGroupMeterManagement.ItemLinks.Add(this.btnMeterReading, true);
            this.ribPageGroupMeterManagement.ItemLinks.Add(this.btnMeterOption, true);
            this.ribPageGroupMeterManagement.ItemLinks.Add(this.btnMeterSetting);
            this.ribPageGroupMeterManagement.ItemLinks.Add(this.btnMultiProcess, true);
            this.ribPageGroupMeterManagement.Name = "ribPageGroupMeterManagement";
            // 
            // ribPageHHUManagement
            // 
            this.ribPageHHUManagement.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageGroupHHUManagement});
            this.ribPageHHUManagement.Name = "ribPageHHUManagement";
            this.ribPageHHUManagement.Text = "HHU Management";
            this.ribPageHHUManagement.Visible = false;
            // 
            // ribPageGroupHHUManagement
            // 
            this.ribPageGroupHHUManagement.ItemLinks.Add(this.btnAreaDefine, true);
            this.ribPageGroupHHUManagement.ItemLinks.Add(this.btnGroupDefine, true);
            this.ribPageGroupHHUManagement.ItemLinks.Add(this.btnHHUSetting, true);
            this.ribPageGroupHHUManagement.ItemLinks.Add(this.btnMeterInfoSetting, true);
            this.ribPageGroupHHUManagement.ItemLinks.Add(this.btnExport, true);
            this.ribPageGroupHHUManagement.Name = "ribPageGroupHHUManagement";
            // 
            // ribPageDataCollection
            // 
            this.ribPageDataCollection.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageGroupDataCollection});
            this.ribPageDataCollection.Name = "ribPageDataCollection";
            this.ribPageDataCollection.Text = "Data Collection";
            this.ribPageDataCollection.Visible = false;
            // 
            // ribPageGroupDataCollection
            // 
            this.ribPageGroupDataCollection.ItemLinks.Add(this.btnDownload, true);
            this.ribPageGroupDataCollection.ItemLinks.Add(this.btnExportReport, true);
            this.ribPageGroupDataCollection.ItemLinks.Add(this.btnIssueBilling, true);
            this.ribPageGroupDataCollection.Name = "ribPageGroupDataCollection";
            // 
            // ribPageMeterDataForBilling
            // 
            this.ribPageMeterDataForBilling.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageMeterDataForBillingManagement});
            this.ribPageMeterDataForBilling.Name = "ribPageMeterDataForBilling";
            this.ribPageMeterDataForBilling.Text = "Multiple Meter Data";
            // 
            // ribPageMeterDataForBillingManagement
            // 
            this.ribPageMeterDataForBillingManagement.ItemLinks.Add(this.btnMeterReadingForBilling, true);
            this.ribPageMeterDataForBillingManagement.ItemLinks.Add(this.btnCustomerInfo, true);
            this.ribPageMeterDataForBillingManagement.ItemLinks.Add(this.btnTOUBilling, true);
            this.ribPageMeterDataForBillingManagement.ItemLinks.Add(this.btnCompareLoadProfile, true);
            this.ribPageMeterDataForBillingManagement.Name = "ribPageMeterDataForBillingManagement";
            // 
            // ribPageMutipleReadData
            // 
            this.ribPageMutipleReadData.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupMulipleReadData});
            this.ribPageMutipleReadData.Name = "ribPageMutipleReadData";
            this.ribPageMutipleReadData.Text = "Multiple Meter Data";
            this.ribPageMutipleReadData.Visible = false;
            // 
            // ribbonPageGroupMulipleReadData
            // 
            this.ribbonPageGroupMulipleReadData.ItemLinks.Add(this.btnMultipleSettingReading, true);
            this.ribbonPageGroupMulipleReadData.ItemLinks.Add(this.btnMultipleData, true);
            this.ribbonPageGroupMulipleReadData.ItemLinks.Add(this.btnMultipleLoadProfileData, true);
            this.ribbonPageGroupMulipleReadData.ItemLinks.Add(this.btnMultipleCustomDataReading, true);
            this.ribbonPageGroupMulipleReadData.Name = "ribbonPageGroupMulipleReadData";
            this.ribbonPageGroupMulipleReadData.Text = "ribbonPageGroupMulipleReadData";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "HHU management";
            // 
            // pnlConsole
            // 
            this.pnlConsole.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlConsole.Controls.Add(this.pnlConsoleDisplay);
            this.pnlConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConsole.Location = new System.Drawing.Point(0, 0);
            this.pnlConsole.Name = "pnlConsole";
            this.pnlConsole.Padding = new System.Windows.Forms.Padding(3);
            this.pnlConsole.Size = new System.Drawing.Size(1264, 67);
            this.pnlConsole.TabIndex = 2;
            // 
            // pnlConsoleDisplay
            // 
            this.pnlConsoleDisplay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlConsoleDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConsoleDisplay.Location = new System.Drawing.Point(3, 3);
            this.pnlConsoleDisplay.Name = "pnlConsoleDisplay";
            this.pnlConsoleDisplay.Size = new System.Drawing.Size(1258, 61);
            this.pnlConsoleDisplay.TabIndex = 1;
            // 
            // panelTCP
            // 
            this.panelTCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTCP.Controls.Add(this.labelIP);
            this.panelTCP.Controls.Add(this.textEditIPAdress);
            this.panelTCP.Controls.Add(this.labelPort);
            this.panelTCP.Controls.Add(this.textEditServicePort);
            this.panelTCP.Controls.Add(this.simpleButtonRefreshTCPandPort);
            this.panelTCP.Location = new System.Drawing.Point(330, 6);
            this.panelTCP.Margin = new System.Windows.Forms.Padding(0);
            this.panelTCP.Name = "panelTCP";
            this.panelTCP.Size = new System.Drawing.Size(349, 50);
            this.panelTCP.TabIndex = 0;
            // 
            // labelIP
            // 
            this.labelIP.Location = new System.Drawing.Point(3, 25);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(36, 16);
            this.labelIP.TabIndex = 7;
            this.labelIP.Text = "IP:";
            this.labelIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditIPAdress
            // 
            this.textEditIPAdress.Enabled = false;
            this.textEditIPAdress.Location = new System.Drawing.Point(40, 23);
            this.textEditIPAdress.MenuManager = this.SmEvalProRibbonControl;
            this.textEditIPAdress.Name = "textEditIPAdress";
            this.textEditIPAdress.Properties.MaxLength = 50;
            this.textEditIPAdress.Size = new System.Drawing.Size(158, 20);
            this.textEditIPAdress.TabIndex = 12;
            // 
            // labelPort
            // 
            this.labelPort.Location = new System.Drawing.Point(197, 26);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(38, 18);
            this.labelPort.TabIndex = 8;
            this.labelPort.Text = "Port:";
            this.labelPort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditServicePort
            // 
            this.textEditServicePort.Enabled = false;
            this.textEditServicePort.Location = new System.Drawing.Point(236, 23);
            this.textEditServicePort.Name = "textEditServicePort";
            this.textEditServicePort.Properties.Mask.BeepOnError = true;
            this.textEditServicePort.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|[1-9][0-9][0-9][0-9]|[1-5][0-9][0-9][0-9][0-9]|[6][0" +
                "-4][0-9][0-9][0-9]|[6][5][0-4][0-9][0-9]|[6][5][5][0-2][0-9]|[6][5][5][3][0-5]";
            this.textEditServicePort.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditServicePort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditServicePort.Properties.Mask.ShowPlaceHolders = false;
            this.textEditServicePort.Properties.MaxLength = 5;
            this.textEditServicePort.Size = new System.Drawing.Size(56, 20);
            this.textEditServicePort.TabIndex = 11;
            // 
            // simpleButtonRefreshTCPandPort
            // 
            this.simpleButtonRefreshTCPandPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonRefreshTCPandPort.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButtonRefreshTCPandPort.Appearance.Options.UseBackColor = true;
            this.simpleButtonRefreshTCPandPort.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonRefreshTCPandPort.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefreshTCPandPort.Location = new System.Drawing.Point(295, 23);
            this.simpleButtonRefreshTCPandPort.Name = "simpleButtonRefreshTCPandPort";
            this.simpleButtonRefreshTCPandPort.Size = new System.Drawing.Size(48, 19);
            this.simpleButtonRefreshTCPandPort.TabIndex = 9;
            this.simpleButtonRefreshTCPandPort.Text = "Edit";
            this.simpleButtonRefreshTCPandPort.Click += new System.EventHandler(this.simpleButtonRefreshTCPandPort_Click);
            // 
            // panelCOMPORT
            // 
            this.panelCOMPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCOMPORT.Controls.Add(this.cboComPort);
            this.panelCOMPORT.Controls.Add(this.lblComPort);
            this.panelCOMPORT.Controls.Add(this.btnRefreshComport);
            this.panelCOMPORT.Location = new System.Drawing.Point(330, 6);
            this.panelCOMPORT.Name = "panelCOMPORT";
            this.panelCOMPORT.Size = new System.Drawing.Size(349, 50);
            this.panelCOMPORT.TabIndex = 22;
            // 
            // cboComPort
            // 
            this.cboComPort.EditValue = "";
            this.cboComPort.Location = new System.Drawing.Point(72, 25);
            this.cboComPort.MenuManager = this.SmEvalProRibbonControl;
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.Properties.AllowFocused = false;
            this.cboComPort.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.cboComPort.Properties.Appearance.Options.UseBackColor = true;
            this.cboComPort.Properties.AutoComplete = false;
            this.cboComPort.Properties.AutoHeight = false;
            this.cboComPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComPort.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComPort.Properties.DropDownRows = 10;
            this.cboComPort.Properties.ShowPopupShadow = false;
            this.cboComPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboComPort.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cboComPort_Properties_CloseUp);
            this.cboComPort.Size = new System.Drawing.Size(85, 20);
            this.cboComPort.TabIndex = 5;
            this.cboComPort.TabStop = false;
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(4, 25);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(66, 18);
            this.lblComPort.TabIndex = 6;
            this.lblComPort.Text = "ComPort:";
            this.lblComPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRefreshComport
            // 
            this.btnRefreshComport.AllowFocus = false;
            this.btnRefreshComport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshComport.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefreshComport.Appearance.Options.UseBackColor = true;
            this.btnRefreshComport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRefreshComport.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshComport.Image")));
            this.btnRefreshComport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRefreshComport.Location = new System.Drawing.Point(163, 25);
            this.btnRefreshComport.Name = "btnRefreshComport";
            this.btnRefreshComport.Size = new System.Drawing.Size(20, 20);
            this.btnRefreshComport.TabIndex = 10;
            this.btnRefreshComport.Click += new System.EventHandler(this.btnRefreshComport_Click);
            // 
            // panelBLE
            // 
            this.panelBLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBLE.Controls.Add(this.simpleButtonPair);
            this.panelBLE.Controls.Add(this.labelBLE);
            this.panelBLE.Controls.Add(this.lookUpEditBleList);
            this.panelBLE.Controls.Add(this.simpleButtonBleScan);
            this.panelBLE.Location = new System.Drawing.Point(330, 6);
            this.panelBLE.Name = "panelBLE";
            this.panelBLE.Size = new System.Drawing.Size(350, 50);
            this.panelBLE.TabIndex = 1;
            // 
            // simpleButtonPair
            // 
            this.simpleButtonPair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonPair.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButtonPair.Appearance.Options.UseBackColor = true;
            this.simpleButtonPair.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonPair.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonPair.Location = new System.Drawing.Point(239, 26);
            this.simpleButtonPair.Name = "simpleButtonPair";
            this.simpleButtonPair.Size = new System.Drawing.Size(52, 19);
            this.simpleButtonPair.TabIndex = 21;
            this.simpleButtonPair.Text = "Pair";
            this.simpleButtonPair.Click += new System.EventHandler(this.simpleButtonPair_Click);
            // 
            // labelBLE
            // 
            this.labelBLE.Location = new System.Drawing.Point(7, 5);
            this.labelBLE.Name = "labelBLE";
            this.labelBLE.Size = new System.Drawing.Size(68, 18);
            this.labelBLE.TabIndex = 6;
            this.labelBLE.Text = "Bluetooth:";
            this.labelBLE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpEditBleList
            // 
            this.lookUpEditBleList.Location = new System.Drawing.Point(76, 3);
            this.lookUpEditBleList.MenuManager = this.SmEvalProRibbonControl;
            this.lookUpEditBleList.Name = "lookUpEditBleList";
            this.lookUpEditBleList.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditBleList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditBleList.Properties.NullText = "";
            this.lookUpEditBleList.Properties.ShowFooter = false;
            this.lookUpEditBleList.Properties.ShowHeader = false;
            this.lookUpEditBleList.Properties.EditValueChanged += new System.EventHandler(this.lookUpEditBleList_Properties_EditValueChanged);
            this.lookUpEditBleList.Size = new System.Drawing.Size(215, 20);
            this.lookUpEditBleList.TabIndex = 20;
            // 
            // simpleButtonBleScan
            // 
            this.simpleButtonBleScan.AllowFocus = false;
            this.simpleButtonBleScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonBleScan.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButtonBleScan.Appearance.Options.UseBackColor = true;
            this.simpleButtonBleScan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonBleScan.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonBleScan.Image")));
            this.simpleButtonBleScan.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonBleScan.Location = new System.Drawing.Point(297, 3);
            this.simpleButtonBleScan.Name = "simpleButtonBleScan";
            this.simpleButtonBleScan.Size = new System.Drawing.Size(20, 20);
            this.simpleButtonBleScan.TabIndex = 19;
            this.simpleButtonBleScan.Click += new System.EventHandler(this.simpleButtonBleScan_Click);
            // 
            // pnlStatusBar
            // 
            this.pnlStatusBar.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlStatusBar.Controls.Add(this.panelRS485TCP);
            this.pnlStatusBar.Controls.Add(this.pnlSecurity);
            this.pnlStatusBar.Controls.Add(this.panelRS485ComPort);
            this.pnlStatusBar.Controls.Add(this.panelTCP);
            this.pnlStatusBar.Controls.Add(this.panelCOMPORT);
            this.pnlStatusBar.Controls.Add(this.panelBLE);
            this.pnlStatusBar.Controls.Add(this.panelTemporaryTestConnect);
            this.pnlStatusBar.Controls.Add(this.panelMeterModel);
            this.pnlStatusBar.Controls.Add(this.btnLog);
            this.pnlStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatusBar.Location = new System.Drawing.Point(0, 668);
            this.pnlStatusBar.Name = "pnlStatusBar";
            this.pnlStatusBar.Size = new System.Drawing.Size(1264, 61);
            this.pnlStatusBar.TabIndex = 3;
            // 
            // panelRS485TCP
            // 
            this.panelRS485TCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRS485TCP.Controls.Add(this.label3);
            this.panelRS485TCP.Controls.Add(this.txtRS485TCPMeterSerialNumber);
            this.panelRS485TCP.Controls.Add(this.lblRS485TCPIP);
            this.panelRS485TCP.Controls.Add(this.txtRS485TCPIPAddress);
            this.panelRS485TCP.Controls.Add(this.lblRS485TCPPort);
            this.panelRS485TCP.Controls.Add(this.txtRS485TCPPort);
            this.panelRS485TCP.Controls.Add(this.btnEditRS485TCP);
            this.panelRS485TCP.Location = new System.Drawing.Point(330, 6);
            this.panelRS485TCP.Margin = new System.Windows.Forms.Padding(0);
            this.panelRS485TCP.Name = "panelRS485TCP";
            this.panelRS485TCP.Size = new System.Drawing.Size(349, 50);
            this.panelRS485TCP.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(211, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 12;
            this.label3.Text = "Meter Serial:";
            // 
            // txtRS485TCPMeterSerialNumber
            // 
            this.txtRS485TCPMeterSerialNumber.EditValue = "00000000000";
            this.txtRS485TCPMeterSerialNumber.Enabled = false;
            this.txtRS485TCPMeterSerialNumber.Location = new System.Drawing.Point(211, 23);
            this.txtRS485TCPMeterSerialNumber.Name = "txtRS485TCPMeterSerialNumber";
            this.txtRS485TCPMeterSerialNumber.Properties.Mask.EditMask = "[0-9]{11}";
            this.txtRS485TCPMeterSerialNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRS485TCPMeterSerialNumber.Properties.MaxLength = 11;
            this.txtRS485TCPMeterSerialNumber.Size = new System.Drawing.Size(80, 20);
            this.txtRS485TCPMeterSerialNumber.TabIndex = 13;
            // 
            // lblRS485TCPIP
            // 
            this.lblRS485TCPIP.Location = new System.Drawing.Point(8, 4);
            this.lblRS485TCPIP.Name = "lblRS485TCPIP";
            this.lblRS485TCPIP.Size = new System.Drawing.Size(132, 17);
            this.lblRS485TCPIP.TabIndex = 7;
            this.lblRS485TCPIP.Text = "IP:";
            // 
            // txtRS485TCPIPAddress
            // 
            this.txtRS485TCPIPAddress.Enabled = false;
            this.txtRS485TCPIPAddress.Location = new System.Drawing.Point(8, 23);
            this.txtRS485TCPIPAddress.MenuManager = this.SmEvalProRibbonControl;
            this.txtRS485TCPIPAddress.Name = "txtRS485TCPIPAddress";
            this.txtRS485TCPIPAddress.Properties.MaxLength = 50;
            this.txtRS485TCPIPAddress.Size = new System.Drawing.Size(132, 20);
            this.txtRS485TCPIPAddress.TabIndex = 12;
            // 
            // lblRS485TCPPort
            // 
            this.lblRS485TCPPort.Location = new System.Drawing.Point(146, 4);
            this.lblRS485TCPPort.Name = "lblRS485TCPPort";
            this.lblRS485TCPPort.Size = new System.Drawing.Size(56, 15);
            this.lblRS485TCPPort.TabIndex = 8;
            this.lblRS485TCPPort.Text = "Port:";
            // 
            // txtRS485TCPPort
            // 
            this.txtRS485TCPPort.Enabled = false;
            this.txtRS485TCPPort.Location = new System.Drawing.Point(146, 23);
            this.txtRS485TCPPort.Name = "txtRS485TCPPort";
            this.txtRS485TCPPort.Properties.Mask.BeepOnError = true;
            this.txtRS485TCPPort.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|[1-9][0-9][0-9][0-9]|[1-5][0-9][0-9][0-9][0-9]|[6][0" +
                "-4][0-9][0-9][0-9]|[6][5][0-4][0-9][0-9]|[6][5][5][0-2][0-9]|[6][5][5][3][0-5]";
            this.txtRS485TCPPort.Properties.Mask.IgnoreMaskBlank = false;
            this.txtRS485TCPPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRS485TCPPort.Properties.Mask.ShowPlaceHolders = false;
            this.txtRS485TCPPort.Properties.MaxLength = 5;
            this.txtRS485TCPPort.Size = new System.Drawing.Size(56, 20);
            this.txtRS485TCPPort.TabIndex = 11;
            // 
            // btnEditRS485TCP
            // 
            this.btnEditRS485TCP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditRS485TCP.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditRS485TCP.Appearance.Options.UseBackColor = true;
            this.btnEditRS485TCP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEditRS485TCP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEditRS485TCP.Location = new System.Drawing.Point(296, 24);
            this.btnEditRS485TCP.Name = "btnEditRS485TCP";
            this.btnEditRS485TCP.Size = new System.Drawing.Size(48, 19);
            this.btnEditRS485TCP.TabIndex = 9;
            this.btnEditRS485TCP.Text = "Edit";
            this.btnEditRS485TCP.Click += new System.EventHandler(this.btnRS485TCPIP_Click);
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSecurity.Controls.Add(this.simpleButtonEditKeyLevel4);
            this.pnlSecurity.Controls.Add(this.checkBoxShowPassword);
            this.pnlSecurity.Controls.Add(this.textEditEncryptionKey);
            this.pnlSecurity.Controls.Add(this.textEditAuthenTicationKey);
            this.pnlSecurity.Controls.Add(this.label2);
            this.pnlSecurity.Controls.Add(this.label1);
            this.pnlSecurity.Location = new System.Drawing.Point(853, 5);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(408, 50);
            this.pnlSecurity.TabIndex = 2;
            // 
            // simpleButtonEditKeyLevel4
            // 
            this.simpleButtonEditKeyLevel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonEditKeyLevel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButtonEditKeyLevel4.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.simpleButtonEditKeyLevel4.Appearance.Options.UseBackColor = true;
            this.simpleButtonEditKeyLevel4.Appearance.Options.UseForeColor = true;
            this.simpleButtonEditKeyLevel4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEditKeyLevel4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonEditKeyLevel4.Location = new System.Drawing.Point(305, 3);
            this.simpleButtonEditKeyLevel4.Name = "simpleButtonEditKeyLevel4";
            this.simpleButtonEditKeyLevel4.Size = new System.Drawing.Size(35, 19);
            this.simpleButtonEditKeyLevel4.TabIndex = 11;
            this.simpleButtonEditKeyLevel4.Text = "Edit";
            this.simpleButtonEditKeyLevel4.Click += new System.EventHandler(this.simpleButtonEditKeyLevel4_Click);
            // 
            // checkBoxShowPassword
            // 
            this.checkBoxShowPassword.AutoSize = true;
            this.checkBoxShowPassword.Location = new System.Drawing.Point(305, 25);
            this.checkBoxShowPassword.Name = "checkBoxShowPassword";
            this.checkBoxShowPassword.Size = new System.Drawing.Size(79, 17);
            this.checkBoxShowPassword.TabIndex = 2;
            this.checkBoxShowPassword.Text = "Show Keys";
            this.checkBoxShowPassword.UseVisualStyleBackColor = true;
            this.checkBoxShowPassword.CheckedChanged += new System.EventHandler(this.checkBoxShowPassword_CheckedChanged);
            // 
            // textEditEncryptionKey
            // 
            this.textEditEncryptionKey.EditValue = "00000000000000000000000000000000";
            this.textEditEncryptionKey.Enabled = false;
            this.textEditEncryptionKey.Location = new System.Drawing.Point(97, 23);
            this.textEditEncryptionKey.Name = "textEditEncryptionKey";
            this.textEditEncryptionKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditEncryptionKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditEncryptionKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEncryptionKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditEncryptionKey.Properties.MaxLength = 32;
            this.textEditEncryptionKey.Properties.PasswordChar = '*';
            this.textEditEncryptionKey.Size = new System.Drawing.Size(204, 20);
            this.textEditEncryptionKey.TabIndex = 1;
            // 
            // textEditAuthenTicationKey
            // 
            this.textEditAuthenTicationKey.EditValue = "00000000000000000000000000000000";
            this.textEditAuthenTicationKey.Enabled = false;
            this.textEditAuthenTicationKey.Location = new System.Drawing.Point(97, 1);
            this.textEditAuthenTicationKey.Name = "textEditAuthenTicationKey";
            this.textEditAuthenTicationKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditAuthenTicationKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditAuthenTicationKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAuthenTicationKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAuthenTicationKey.Properties.MaxLength = 32;
            this.textEditAuthenTicationKey.Properties.PasswordChar = '*';
            this.textEditAuthenTicationKey.Size = new System.Drawing.Size(204, 20);
            this.textEditAuthenTicationKey.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Encryption Key:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Authentication Key:";
            // 
            // panelRS485ComPort
            // 
            this.panelRS485ComPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRS485ComPort.Controls.Add(this.cboRS485BuadRate);
            this.panelRS485ComPort.Controls.Add(this.lblRS485ComPortBuadRate);
            this.panelRS485ComPort.Controls.Add(this.cboRS485ComPort);
            this.panelRS485ComPort.Controls.Add(this.lblRS485ComPort);
            this.panelRS485ComPort.Controls.Add(this.lbllRS485ComPortMeterAddress);
            this.panelRS485ComPort.Controls.Add(this.txtRS485ComPortMeterSerialNumber);
            this.panelRS485ComPort.Controls.Add(this.btnEditRS485ComPort);
            this.panelRS485ComPort.Location = new System.Drawing.Point(330, 6);
            this.panelRS485ComPort.Margin = new System.Windows.Forms.Padding(0);
            this.panelRS485ComPort.Name = "panelRS485ComPort";
            this.panelRS485ComPort.Size = new System.Drawing.Size(349, 50);
            this.panelRS485ComPort.TabIndex = 1;
            // 
            // cboRS485BuadRate
            // 
            this.cboRS485BuadRate.EditValue = "19200";
            this.cboRS485BuadRate.Enabled = false;
            this.cboRS485BuadRate.Location = new System.Drawing.Point(104, 23);
            this.cboRS485BuadRate.Name = "cboRS485BuadRate";
            this.cboRS485BuadRate.Properties.AllowFocused = false;
            this.cboRS485BuadRate.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.cboRS485BuadRate.Properties.Appearance.Options.UseBackColor = true;
            this.cboRS485BuadRate.Properties.AutoComplete = false;
            this.cboRS485BuadRate.Properties.AutoHeight = false;
            this.cboRS485BuadRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboRS485BuadRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRS485BuadRate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboRS485BuadRate.Properties.DropDownRows = 10;
            this.cboRS485BuadRate.Properties.Items.AddRange(new object[] {
            "19200"});
            this.cboRS485BuadRate.Properties.ReadOnly = true;
            this.cboRS485BuadRate.Properties.ShowPopupShadow = false;
            this.cboRS485BuadRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRS485BuadRate.Size = new System.Drawing.Size(88, 20);
            this.cboRS485BuadRate.TabIndex = 12;
            this.cboRS485BuadRate.TabStop = false;
            // 
            // lblRS485ComPortBuadRate
            // 
            this.lblRS485ComPortBuadRate.Location = new System.Drawing.Point(102, 3);
            this.lblRS485ComPortBuadRate.Name = "lblRS485ComPortBuadRate";
            this.lblRS485ComPortBuadRate.Size = new System.Drawing.Size(91, 18);
            this.lblRS485ComPortBuadRate.TabIndex = 13;
            this.lblRS485ComPortBuadRate.Text = "Baud Rate:";
            // 
            // cboRS485ComPort
            // 
            this.cboRS485ComPort.EditValue = "";
            this.cboRS485ComPort.Enabled = false;
            this.cboRS485ComPort.Location = new System.Drawing.Point(3, 23);
            this.cboRS485ComPort.Name = "cboRS485ComPort";
            this.cboRS485ComPort.Properties.AllowFocused = false;
            this.cboRS485ComPort.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.cboRS485ComPort.Properties.Appearance.Options.UseBackColor = true;
            this.cboRS485ComPort.Properties.AutoComplete = false;
            this.cboRS485ComPort.Properties.AutoHeight = false;
            this.cboRS485ComPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboRS485ComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRS485ComPort.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboRS485ComPort.Properties.DropDownRows = 10;
            this.cboRS485ComPort.Properties.ShowPopupShadow = false;
            this.cboRS485ComPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRS485ComPort.Size = new System.Drawing.Size(88, 20);
            this.cboRS485ComPort.TabIndex = 6;
            this.cboRS485ComPort.TabStop = false;
            this.cboRS485ComPort.MouseHover += new System.EventHandler(this.cboRS485ComPort_MouseHover);
            // 
            // lblRS485ComPort
            // 
            this.lblRS485ComPort.Location = new System.Drawing.Point(4, 3);
            this.lblRS485ComPort.Name = "lblRS485ComPort";
            this.lblRS485ComPort.Size = new System.Drawing.Size(87, 18);
            this.lblRS485ComPort.TabIndex = 7;
            this.lblRS485ComPort.Text = "ComPort:";
            // 
            // lbllRS485ComPortMeterAddress
            // 
            this.lbllRS485ComPortMeterAddress.Location = new System.Drawing.Point(203, 3);
            this.lbllRS485ComPortMeterAddress.Name = "lbllRS485ComPortMeterAddress";
            this.lbllRS485ComPortMeterAddress.Size = new System.Drawing.Size(91, 18);
            this.lbllRS485ComPortMeterAddress.TabIndex = 8;
            this.lbllRS485ComPortMeterAddress.Text = "Meter Serial:";
            // 
            // txtRS485ComPortMeterSerialNumber
            // 
            this.txtRS485ComPortMeterSerialNumber.EditValue = "00000000000";
            this.txtRS485ComPortMeterSerialNumber.Enabled = false;
            this.txtRS485ComPortMeterSerialNumber.Location = new System.Drawing.Point(206, 23);
            this.txtRS485ComPortMeterSerialNumber.Name = "txtRS485ComPortMeterSerialNumber";
            this.txtRS485ComPortMeterSerialNumber.Properties.Mask.EditMask = "[0-9]{11}";
            this.txtRS485ComPortMeterSerialNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRS485ComPortMeterSerialNumber.Properties.MaxLength = 11;
            this.txtRS485ComPortMeterSerialNumber.Size = new System.Drawing.Size(88, 20);
            this.txtRS485ComPortMeterSerialNumber.TabIndex = 11;
            // 
            // btnEditRS485ComPort
            // 
            this.btnEditRS485ComPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditRS485ComPort.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditRS485ComPort.Appearance.Options.UseBackColor = true;
            this.btnEditRS485ComPort.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEditRS485ComPort.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEditRS485ComPort.Location = new System.Drawing.Point(296, 24);
            this.btnEditRS485ComPort.Name = "btnEditRS485ComPort";
            this.btnEditRS485ComPort.Size = new System.Drawing.Size(48, 19);
            this.btnEditRS485ComPort.TabIndex = 9;
            this.btnEditRS485ComPort.Text = "Edit";
            this.btnEditRS485ComPort.Click += new System.EventHandler(this.btnRS485ComPort_Click);
            // 
            // panelTemporaryTestConnect
            // 
            this.panelTemporaryTestConnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTemporaryTestConnect.Controls.Add(this.simpleButtonEditTemporary);
            this.panelTemporaryTestConnect.Controls.Add(this.checkBoxShowTemporaryPassWord);
            this.panelTemporaryTestConnect.Controls.Add(this.textEditTemporaryMeterPassword);
            this.panelTemporaryTestConnect.Controls.Add(this.checkBoxTemporaryTestConnect);
            this.panelTemporaryTestConnect.Controls.Add(this.labelMeterPassword);
            this.panelTemporaryTestConnect.Controls.Add(this.comboBoxEditLevelTemporary);
            this.panelTemporaryTestConnect.Controls.Add(this.labelLevel);
            this.panelTemporaryTestConnect.Location = new System.Drawing.Point(684, 6);
            this.panelTemporaryTestConnect.Name = "panelTemporaryTestConnect";
            this.panelTemporaryTestConnect.Size = new System.Drawing.Size(342, 49);
            this.panelTemporaryTestConnect.TabIndex = 5;
            // 
            // simpleButtonEditTemporary
            // 
            this.simpleButtonEditTemporary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonEditTemporary.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.simpleButtonEditTemporary.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.simpleButtonEditTemporary.Appearance.Options.UseBackColor = true;
            this.simpleButtonEditTemporary.Appearance.Options.UseForeColor = true;
            this.simpleButtonEditTemporary.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEditTemporary.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonEditTemporary.Location = new System.Drawing.Point(280, 3);
            this.simpleButtonEditTemporary.Name = "simpleButtonEditTemporary";
            this.simpleButtonEditTemporary.Size = new System.Drawing.Size(48, 19);
            this.simpleButtonEditTemporary.TabIndex = 10;
            this.simpleButtonEditTemporary.Text = "Edit";
            this.simpleButtonEditTemporary.Click += new System.EventHandler(this.simpleButtonEditTemporary_Click);
            // 
            // checkBoxShowTemporaryPassWord
            // 
            this.checkBoxShowTemporaryPassWord.AutoSize = true;
            this.checkBoxShowTemporaryPassWord.Enabled = false;
            this.checkBoxShowTemporaryPassWord.Location = new System.Drawing.Point(234, 29);
            this.checkBoxShowTemporaryPassWord.Name = "checkBoxShowTemporaryPassWord";
            this.checkBoxShowTemporaryPassWord.Size = new System.Drawing.Size(102, 17);
            this.checkBoxShowTemporaryPassWord.TabIndex = 2;
            this.checkBoxShowTemporaryPassWord.Text = "Show Password";
            this.checkBoxShowTemporaryPassWord.UseVisualStyleBackColor = true;
            this.checkBoxShowTemporaryPassWord.CheckedChanged += new System.EventHandler(this.checkBoxShowTemporaryPassWord_CheckedChanged);
            // 
            // textEditTemporaryMeterPassword
            // 
            this.textEditTemporaryMeterPassword.EditValue = "22222222222222222222";
            this.textEditTemporaryMeterPassword.Enabled = false;
            this.textEditTemporaryMeterPassword.Location = new System.Drawing.Point(88, 24);
            this.textEditTemporaryMeterPassword.Name = "textEditTemporaryMeterPassword";
            this.textEditTemporaryMeterPassword.Properties.Mask.EditMask = "[\\x20-\\x7F]{20}";
            this.textEditTemporaryMeterPassword.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditTemporaryMeterPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditTemporaryMeterPassword.Properties.Mask.ShowPlaceHolders = false;
            this.textEditTemporaryMeterPassword.Properties.MaxLength = 20;
            this.textEditTemporaryMeterPassword.Properties.PasswordChar = '*';
            this.textEditTemporaryMeterPassword.Size = new System.Drawing.Size(142, 20);
            this.textEditTemporaryMeterPassword.TabIndex = 3;
            // 
            // checkBoxTemporaryTestConnect
            // 
            this.checkBoxTemporaryTestConnect.AutoSize = true;
            this.checkBoxTemporaryTestConnect.Enabled = false;
            this.checkBoxTemporaryTestConnect.Location = new System.Drawing.Point(5, 6);
            this.checkBoxTemporaryTestConnect.Name = "checkBoxTemporaryTestConnect";
            this.checkBoxTemporaryTestConnect.Size = new System.Drawing.Size(147, 17);
            this.checkBoxTemporaryTestConnect.TabIndex = 2;
            this.checkBoxTemporaryTestConnect.Text = "Use Temporary Password";
            this.checkBoxTemporaryTestConnect.UseVisualStyleBackColor = true;
            // 
            // labelMeterPassword
            // 
            this.labelMeterPassword.Location = new System.Drawing.Point(2, 29);
            this.labelMeterPassword.Name = "labelMeterPassword";
            this.labelMeterPassword.Size = new System.Drawing.Size(86, 13);
            this.labelMeterPassword.TabIndex = 0;
            this.labelMeterPassword.Text = "Meter Password:";
            this.labelMeterPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEditLevelTemporary
            // 
            this.comboBoxEditLevelTemporary.EditValue = "3";
            this.comboBoxEditLevelTemporary.Enabled = false;
            this.comboBoxEditLevelTemporary.Location = new System.Drawing.Point(185, 3);
            this.comboBoxEditLevelTemporary.Name = "comboBoxEditLevelTemporary";
            this.comboBoxEditLevelTemporary.Properties.AllowFocused = false;
            this.comboBoxEditLevelTemporary.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxEditLevelTemporary.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditLevelTemporary.Properties.AutoComplete = false;
            this.comboBoxEditLevelTemporary.Properties.AutoHeight = false;
            this.comboBoxEditLevelTemporary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLevelTemporary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLevelTemporary.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLevelTemporary.Properties.DropDownRows = 4;
            this.comboBoxEditLevelTemporary.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.comboBoxEditLevelTemporary.Properties.ShowPopupShadow = false;
            this.comboBoxEditLevelTemporary.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLevelTemporary.Size = new System.Drawing.Size(45, 20);
            this.comboBoxEditLevelTemporary.TabIndex = 0;
            this.comboBoxEditLevelTemporary.TabStop = false;
            // 
            // labelLevel
            // 
            this.labelLevel.Location = new System.Drawing.Point(148, 7);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(36, 13);
            this.labelLevel.TabIndex = 0;
            this.labelLevel.Text = "Level:";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMeterModel
            // 
            this.panelMeterModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMeterModel.Controls.Add(this.TextBoxEditMeterModel);
            this.panelMeterModel.Controls.Add(this.comboBoxEditCommunication);
            this.panelMeterModel.Controls.Add(this.labelCommunication);
            this.panelMeterModel.Controls.Add(this.labelMeterModel);
            this.panelMeterModel.Location = new System.Drawing.Point(82, 6);
            this.panelMeterModel.Name = "panelMeterModel";
            this.panelMeterModel.Size = new System.Drawing.Size(244, 50);
            this.panelMeterModel.TabIndex = 23;
            // 
            // TextBoxEditMeterModel
            // 
            this.TextBoxEditMeterModel.Location = new System.Drawing.Point(85, 2);
            this.TextBoxEditMeterModel.MenuManager = this.SmEvalProRibbonControl;
            this.TextBoxEditMeterModel.Name = "TextBoxEditMeterModel";
            this.TextBoxEditMeterModel.Properties.AllowFocused = false;
            this.TextBoxEditMeterModel.Properties.MaxLength = 100;
            this.TextBoxEditMeterModel.Properties.ReadOnly = true;
            this.TextBoxEditMeterModel.Size = new System.Drawing.Size(152, 20);
            this.TextBoxEditMeterModel.TabIndex = 13;
            // 
            // comboBoxEditCommunication
            // 
            this.comboBoxEditCommunication.EditValue = "Optical Probe";
            this.comboBoxEditCommunication.Location = new System.Drawing.Point(85, 25);
            this.comboBoxEditCommunication.Name = "comboBoxEditCommunication";
            this.comboBoxEditCommunication.Properties.AllowFocused = false;
            this.comboBoxEditCommunication.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxEditCommunication.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditCommunication.Properties.AutoComplete = false;
            this.comboBoxEditCommunication.Properties.AutoHeight = false;
            this.comboBoxEditCommunication.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditCommunication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCommunication.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditCommunication.Properties.DropDownRows = 10;
            this.comboBoxEditCommunication.Properties.Items.AddRange(new object[] {
            "Optical Probe",
            "RS232",
            "TCP/IP",
            "Bluetooth"});
            this.comboBoxEditCommunication.Properties.ShowPopupShadow = false;
            this.comboBoxEditCommunication.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCommunication.Size = new System.Drawing.Size(152, 20);
            this.comboBoxEditCommunication.TabIndex = 5;
            this.comboBoxEditCommunication.TabStop = false;
            this.comboBoxEditCommunication.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditCommunication_SelectedIndexChanged);
            // 
            // labelCommunication
            // 
            this.labelCommunication.Location = new System.Drawing.Point(3, 28);
            this.labelCommunication.Name = "labelCommunication";
            this.labelCommunication.Size = new System.Drawing.Size(82, 13);
            this.labelCommunication.TabIndex = 6;
            this.labelCommunication.Text = "Communication:";
            this.labelCommunication.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMeterModel
            // 
            this.labelMeterModel.Location = new System.Drawing.Point(6, 6);
            this.labelMeterModel.Name = "labelMeterModel";
            this.labelMeterModel.Size = new System.Drawing.Size(78, 15);
            this.labelMeterModel.TabIndex = 6;
            this.labelMeterModel.Text = "Meter Model:";
            this.labelMeterModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnLog
            // 
            this.btnLog.AllowFocus = false;
            this.btnLog.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.btnLog.Appearance.Options.UseBackColor = true;
            this.btnLog.Appearance.Options.UseTextOptions = true;
            this.btnLog.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnLog.ImageIndex = 0;
            this.btnLog.ImageList = this.imgStatusBar;
            this.btnLog.Location = new System.Drawing.Point(3, 6);
            this.btnLog.Name = "btnLog";
            this.btnLog.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLog.Size = new System.Drawing.Size(77, 50);
            this.btnLog.TabIndex = 0;
            this.btnLog.TabStop = false;
            this.btnLog.Text = "Show Log";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // imgStatusBar
            // 
            this.imgStatusBar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgStatusBar.ImageStream")));
            this.imgStatusBar.InsertGalleryImage("previous_16x16.png", "grayscaleimages/navigation/previous_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/navigation/previous_16x16.png"), 0);
            this.imgStatusBar.Images.SetKeyName(0, "previous_16x16.png");
            this.imgStatusBar.InsertGalleryImage("next_16x16.png", "grayscaleimages/navigation/next_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/navigation/next_16x16.png"), 1);
            this.imgStatusBar.Images.SetKeyName(1, "next_16x16.png");
            // 
            // sptBackGround
            // 
            this.sptBackGround.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sptBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptBackGround.Location = new System.Drawing.Point(0, 98);
            this.sptBackGround.Name = "sptBackGround";
            this.sptBackGround.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sptBackGround.Panel1
            // 
            this.sptBackGround.Panel1.AutoScroll = true;
            this.sptBackGround.Panel1.Controls.Add(this.pnlScrollableMain);
            this.sptBackGround.Panel1MinSize = 350;
            // 
            // sptBackGround.Panel2
            // 
            this.sptBackGround.Panel2.Controls.Add(this.pnlConsole);
            this.sptBackGround.Panel2MinSize = 63;
            this.sptBackGround.Size = new System.Drawing.Size(1264, 570);
            this.sptBackGround.SplitterDistance = 500;
            this.sptBackGround.SplitterWidth = 3;
            this.sptBackGround.TabIndex = 0;
            // 
            // pnlScrollableMain
            // 
            this.pnlScrollableMain.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlScrollableMain.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlScrollableMain.Appearance.Options.UseBackColor = true;
            this.pnlScrollableMain.Appearance.Options.UseFont = true;
            this.pnlScrollableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScrollableMain.Location = new System.Drawing.Point(0, 0);
            this.pnlScrollableMain.Name = "pnlScrollableMain";
            this.pnlScrollableMain.Size = new System.Drawing.Size(1264, 500);
            this.pnlScrollableMain.TabIndex = 0;
            // 
            // RibbonHeaderButtonGroup
            // 
            this.RibbonHeaderButtonGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.RibbonHeaderButtonGroup.Id = 13;
            this.RibbonHeaderButtonGroup.ItemLinks.Add(this.btnAbout);
            this.RibbonHeaderButtonGroup.Name = "RibbonHeaderButtonGroup";
            // 
            // MeterInfoGroup
            // 
            this.MeterInfoGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.MeterInfoGroup.Id = 23;
            this.MeterInfoGroup.Name = "MeterInfoGroup";
            // 
            // cboComportForScaner
            // 
            this.cboComportForScaner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboComportForScaner.EditValue = "";
            this.cboComportForScaner.Location = new System.Drawing.Point(799, 69);
            this.cboComportForScaner.Name = "cboComportForScaner";
            this.cboComportForScaner.Properties.AllowFocused = false;
            this.cboComportForScaner.Properties.AutoComplete = false;
            this.cboComportForScaner.Properties.AutoHeight = false;
            this.cboComportForScaner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportForScaner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComportForScaner.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportForScaner.Properties.DropDownRows = 10;
            this.cboComportForScaner.Properties.Items.AddRange(new object[] {
            "Optical Probe",
            "RS232",
            "TCP/IP",
            "Bluetooth"});
            this.cboComportForScaner.Properties.ShowPopupShadow = false;
            this.cboComportForScaner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboComportForScaner.Size = new System.Drawing.Size(95, 20);
            this.cboComportForScaner.TabIndex = 6;
            this.cboComportForScaner.TabStop = false;
            this.cboComportForScaner.MouseHover += new System.EventHandler(this.cboComportForScaner_MouseHover);
            // 
            // lblComportScaner
            // 
            this.lblComportScaner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComportScaner.Location = new System.Drawing.Point(711, 74);
            this.lblComportScaner.Name = "lblComportScaner";
            this.lblComportScaner.Size = new System.Drawing.Size(82, 13);
            this.lblComportScaner.TabIndex = 7;
            this.lblComportScaner.Text = "Scan Comport:";
            this.lblComportScaner.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOpenCloseComportMFG
            // 
            this.btnOpenCloseComportMFG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenCloseComportMFG.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOpenCloseComportMFG.Location = new System.Drawing.Point(900, 61);
            this.btnOpenCloseComportMFG.Name = "btnOpenCloseComportMFG";
            this.btnOpenCloseComportMFG.Size = new System.Drawing.Size(73, 28);
            this.btnOpenCloseComportMFG.TabIndex = 10;
            this.btnOpenCloseComportMFG.Text = "Open";
            this.btnOpenCloseComportMFG.Click += new System.EventHandler(this.btnOpenCloseComportMFG_Click);
            // 
            // prgMFGProcess
            // 
            this.prgMFGProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.prgMFGProcess.Location = new System.Drawing.Point(477, 50);
            this.prgMFGProcess.MarqueeAnimationSpeed = 20;
            this.prgMFGProcess.Name = "prgMFGProcess";
            this.prgMFGProcess.Size = new System.Drawing.Size(206, 23);
            this.prgMFGProcess.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgMFGProcess.TabIndex = 12;
            // 
            // lblComportRS485
            // 
            this.lblComportRS485.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComportRS485.Location = new System.Drawing.Point(701, 53);
            this.lblComportRS485.Name = "lblComportRS485";
            this.lblComportRS485.Size = new System.Drawing.Size(92, 13);
            this.lblComportRS485.TabIndex = 12;
            this.lblComportRS485.Text = "RS485 Comport:";
            this.lblComportRS485.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboComportMFGForRS485
            // 
            this.cboComportMFGForRS485.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboComportMFGForRS485.EditValue = "";
            this.cboComportMFGForRS485.Location = new System.Drawing.Point(799, 47);
            this.cboComportMFGForRS485.Name = "cboComportMFGForRS485";
            this.cboComportMFGForRS485.Properties.AllowFocused = false;
            this.cboComportMFGForRS485.Properties.AutoComplete = false;
            this.cboComportMFGForRS485.Properties.AutoHeight = false;
            this.cboComportMFGForRS485.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportMFGForRS485.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComportMFGForRS485.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportMFGForRS485.Properties.DropDownRows = 10;
            this.cboComportMFGForRS485.Properties.ShowPopupShadow = false;
            this.cboComportMFGForRS485.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboComportMFGForRS485.Size = new System.Drawing.Size(95, 20);
            this.cboComportMFGForRS485.TabIndex = 11;
            this.cboComportMFGForRS485.TabStop = false;
            this.cboComportMFGForRS485.MouseHover += new System.EventHandler(this.cboComportMFGForRS485_MouseHover);
            // 
            // txtMeterSerialNumber
            // 
            this.txtMeterSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMeterSerialNumber.EditValue = "04220000004";
            this.txtMeterSerialNumber.Location = new System.Drawing.Point(1063, 26);
            this.txtMeterSerialNumber.Name = "txtMeterSerialNumber";
            this.txtMeterSerialNumber.Properties.Mask.EditMask = "[0-9]{11}";
            this.txtMeterSerialNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMeterSerialNumber.Size = new System.Drawing.Size(83, 20);
            this.txtMeterSerialNumber.TabIndex = 14;
            // 
            // lblMeterSerialNumber
            // 
            this.lblMeterSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeterSerialNumber.Location = new System.Drawing.Point(975, 29);
            this.lblMeterSerialNumber.Name = "lblMeterSerialNumber";
            this.lblMeterSerialNumber.Size = new System.Drawing.Size(82, 13);
            this.lblMeterSerialNumber.TabIndex = 8;
            this.lblMeterSerialNumber.Text = "Meter Serial:";
            this.lblMeterSerialNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaudRate.Location = new System.Drawing.Point(975, 51);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(82, 13);
            this.lblBaudRate.TabIndex = 15;
            this.lblBaudRate.Text = "Baud Rate:";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaudRate.EditValue = "N/A";
            this.txtBaudRate.Enabled = false;
            this.txtBaudRate.Location = new System.Drawing.Point(1063, 49);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.Properties.Mask.IgnoreMaskBlank = false;
            this.txtBaudRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtBaudRate.Properties.ReadOnly = true;
            this.txtBaudRate.Size = new System.Drawing.Size(83, 20);
            this.txtBaudRate.TabIndex = 16;
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReadStatus.Location = new System.Drawing.Point(975, 74);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(82, 13);
            this.lblReadStatus.TabIndex = 17;
            this.lblReadStatus.Text = "Read Result:";
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReadBaudRateStatus
            // 
            this.txtReadBaudRateStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadBaudRateStatus.EditValue = "N/A";
            this.txtReadBaudRateStatus.Enabled = false;
            this.txtReadBaudRateStatus.Location = new System.Drawing.Point(1063, 71);
            this.txtReadBaudRateStatus.Name = "txtReadBaudRateStatus";
            this.txtReadBaudRateStatus.Properties.Mask.IgnoreMaskBlank = false;
            this.txtReadBaudRateStatus.Properties.Mask.ShowPlaceHolders = false;
            this.txtReadBaudRateStatus.Properties.ReadOnly = true;
            this.txtReadBaudRateStatus.Size = new System.Drawing.Size(83, 20);
            this.txtReadBaudRateStatus.TabIndex = 18;
            this.txtReadBaudRateStatus.TextChanged += new System.EventHandler(this.txtReadBaudRateStatus_TextChanged);
            // 
            // btnReadMeterBaudRate
            // 
            this.btnReadMeterBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadMeterBaudRate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReadMeterBaudRate.Location = new System.Drawing.Point(1159, 61);
            this.btnReadMeterBaudRate.Name = "btnReadMeterBaudRate";
            this.btnReadMeterBaudRate.Size = new System.Drawing.Size(90, 28);
            this.btnReadMeterBaudRate.TabIndex = 11;
            this.btnReadMeterBaudRate.Text = "Read";
            this.btnReadMeterBaudRate.Click += new System.EventHandler(this.btnReadMeterBaudRate_Click);
            // 
            // cboProtocol
            // 
            this.cboProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProtocol.EditValue = "MODBUS LIKE";
            this.cboProtocol.Location = new System.Drawing.Point(1159, 26);
            this.cboProtocol.Name = "cboProtocol";
            this.cboProtocol.Properties.AllowFocused = false;
            this.cboProtocol.Properties.AutoComplete = false;
            this.cboProtocol.Properties.AutoHeight = false;
            this.cboProtocol.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProtocol.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboProtocol.Properties.DropDownRows = 10;
            this.cboProtocol.Properties.Items.AddRange(new object[] {
            "MODBUS LIKE",
            "MODBUS RTU"});
            this.cboProtocol.Properties.ShowPopupShadow = false;
            this.cboProtocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboProtocol.Size = new System.Drawing.Size(93, 20);
            this.cboProtocol.TabIndex = 7;
            this.cboProtocol.TabStop = false;
            // 
            // lblComportRS232
            // 
            this.lblComportRS232.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComportRS232.Location = new System.Drawing.Point(701, 32);
            this.lblComportRS232.Name = "lblComportRS232";
            this.lblComportRS232.Size = new System.Drawing.Size(92, 13);
            this.lblComportRS232.TabIndex = 14;
            this.lblComportRS232.Text = "RS232 Comport:";
            this.lblComportRS232.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboComportMFGForRS232
            // 
            this.cboComportMFGForRS232.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboComportMFGForRS232.EditValue = "";
            this.cboComportMFGForRS232.Location = new System.Drawing.Point(799, 25);
            this.cboComportMFGForRS232.Name = "cboComportMFGForRS232";
            this.cboComportMFGForRS232.Properties.AllowFocused = false;
            this.cboComportMFGForRS232.Properties.AutoComplete = false;
            this.cboComportMFGForRS232.Properties.AutoHeight = false;
            this.cboComportMFGForRS232.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportMFGForRS232.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComportMFGForRS232.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportMFGForRS232.Properties.DropDownRows = 10;
            this.cboComportMFGForRS232.Properties.ShowPopupShadow = false;
            this.cboComportMFGForRS232.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboComportMFGForRS232.Size = new System.Drawing.Size(95, 20);
            this.cboComportMFGForRS232.TabIndex = 13;
            this.cboComportMFGForRS232.TabStop = false;
            this.cboComportMFGForRS232.MouseHover += new System.EventHandler(this.cboComportMFGForRS232_MouseHover);
            // 
            // mySqlCommandBuilder1
            // 
            this.mySqlCommandBuilder1.DataAdapter = null;
            ((System.Data.Common.DbCommandBuilder)this.mySqlCommandBuilder1).QuotePrefix = "`";
            ((System.Data.Common.DbCommandBuilder)this.mySqlCommandBuilder1).QuoteSuffix = "`";
            // 
            // btnChangeRS485DLMStoModbusRTU
            // 
            this.btnChangeRS485DLMStoModbusRTU.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnChangeRS485DLMStoModbusRTU.Location = new System.Drawing.Point(655, 25);
            this.btnChangeRS485DLMStoModbusRTU.Name = "btnChangeRS485DLMStoModbusRTU";
            this.btnChangeRS485DLMStoModbusRTU.Size = new System.Drawing.Size(28, 22);
            this.btnChangeRS485DLMStoModbusRTU.TabIndex = 11;
            this.btnChangeRS485DLMStoModbusRTU.Text = "Change RS485 DLMS to Modbus RTU";
            this.btnChangeRS485DLMStoModbusRTU.Visible = false;
            this.btnChangeRS485DLMStoModbusRTU.Click += new System.EventHandler(this.btnChangeRS485toModbusRTU_Click);
            // 
            // SC2000_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 729);
            this.Controls.Add(this.btnChangeRS485DLMStoModbusRTU);
            this.Controls.Add(this.lblComportRS232);
            this.Controls.Add(this.cboProtocol);
            this.Controls.Add(this.cboComportMFGForRS232);
            this.Controls.Add(this.btnReadMeterBaudRate);
            this.Controls.Add(this.lblReadStatus);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.txtReadBaudRateStatus);
            this.Controls.Add(this.lblMeterSerialNumber);
            this.Controls.Add(this.txtBaudRate);
            this.Controls.Add(this.txtMeterSerialNumber);
            this.Controls.Add(this.lblComportRS485);
            this.Controls.Add(this.prgMFGProcess);
            this.Controls.Add(this.cboComportMFGForRS485);
            this.Controls.Add(this.btnOpenCloseComportMFG);
            this.Controls.Add(this.lblComportScaner);
            this.Controls.Add(this.cboComportForScaner);
            this.Controls.Add(this.sptBackGround);
            this.Controls.Add(this.pnlStatusBar);
            this.Controls.Add(this.SmEvalProRibbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1280, 768);
            this.Name = "SC2000_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SM EvaluationPro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2000_Main_FormClosing);
            this.Shown += new System.EventHandler(this.SC2000_Main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SC2000_Main_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SC2000_Main_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.SmEvalProRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoComboBoxLanguageSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.pnlConsole.ResumeLayout(false);
            this.panelTCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServicePort.Properties)).EndInit();
            this.panelCOMPORT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboComPort.Properties)).EndInit();
            this.panelBLE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBleList.Properties)).EndInit();
            this.pnlStatusBar.ResumeLayout(false);
            this.panelRS485TCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485TCPMeterSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485TCPIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485TCPPort.Properties)).EndInit();
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEncryptionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthenTicationKey.Properties)).EndInit();
            this.panelRS485ComPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboRS485BuadRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRS485ComPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS485ComPortMeterSerialNumber.Properties)).EndInit();
            this.panelTemporaryTestConnect.ResumeLayout(false);
            this.panelTemporaryTestConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTemporaryMeterPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLevelTemporary.Properties)).EndInit();
            this.panelMeterModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEditMeterModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCommunication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatusBar)).EndInit();
            this.sptBackGround.Panel1.ResumeLayout(false);
            this.sptBackGround.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptBackGround)).EndInit();
            this.sptBackGround.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboComportForScaner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportMFGForRS485.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadBaudRateStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportMFGForRS232.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
