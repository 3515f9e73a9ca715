/*
 * Hosts the meter setting screen: one user control whose tab control shows a page per setting
 * group, each page filled by a sub-screen control for either the SMW110 or the SX4 meter model.
 * The constructor builds every sub-screen for both models up front and copies the tab pages into
 * static references, so the static header-colour methods can recolour them from outside an
 * instance. VisibleSubScreen later clears the tab control and re-adds only the pages for the
 * current model whose visibility flags on SC2000_Main are set. Public Click* wrappers let callers
 * trigger the Browse, Save, Read, Program and export buttons. Read, Program and the two report
 * exports fall back to Browse while no setting template is loaded.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MEATH;
using static MEATH.DLMSMeter;
using System.Configuration;
using System.Data.OleDb;
using Gurux.DLMS.Objects;
using DevExpress.Spreadsheet;
using UX_EvaluationPro.MeterSettingSC;
#pragma warning disable 0162

namespace UX_EvaluationPro
{
	public partial class SC2140_MeterSetting : System.Windows.Forms.UserControl
	{
		//define sub screen controller classes
        SC2141_GeneralSMW110 sscGeneralSMW110;
        /// <summary>
        /// One sub-screen field per setting group and model variant. InitMeterSettingSubScreen
        /// creates each of them once and docks it into its panel. They stay parented to those
        /// panels even while VisibleSubScreen leaves their tab page out, so switching model only
        /// changes which pages are listed, never the sub-screens themselves.
        /// </summary>
        SC2141_GeneralSX4 sscGeneralSX4;
        SC2142_CalendarSettingSMW110 sscCalendarSMW110;
        SC2142_CalendarSettingSX4 sscCalendarSX4;
        SC2143_SelfReadingSetting sscSelfReading;
        SC2144_DisplaySettingUtilitySMW110 sscDisplaySettingUtilitySMW110;
        SC2144_DisplaySettingMarketSaleSMW110 sscDisplaySettingMarketSaleSMW110;
        SC2144_DisplaySettingSX4 sscDisplaySettingSX4;
        SC2145_EventSettingSMW110 sscEventSettingSMW110;
        SC2145_EventSettingSX4 sscEventSettingSX4;
        SC2460_PrePaymentSettingSMW110 sscPrePaymentSettingSMW110;
        SC2146_SecuritySetting sscSecuritySetting;
        SC2147_LoadProfileSettingSMW110 sscLoadProfileSettingSMW110;
        SC2147_LoadProfileSettingSX4 sscLoadProfileSettingSX4;
        SC2148_BillingSettingSX4 sscBillingProfileSettingSX4;
        SC24A0_RelayControlSettingSMW110 sscRelayControlSettingSMW110;
        SC24B0_OtherSettingSMW110 sscOtherSettingSMW110;

        //Variables
        private NameValueCollection ConfigAppSetting = ConfigurationManager.AppSettings;
        private string MeterDateTimeResult;
        private string PcDateTimeResult;
        /// <summary>
        /// Starts as an empty string rather than null, so code that reads it before any read or
        /// write has run gets text it can compare or concatenate.
        /// </summary>
        private string ReadWriteStateResult = "";

        /// <summary>
        /// Both flags below start false and are only switched on when something else sets them.
        /// </summary>
        private bool isAutoSyncTimeEnabled = false;
        private string CustomerNameSMW110;
        private bool isProgramReportInfoEnabledSMW110 = false;
        private string CustomerNameSX4;
        private bool isProgramReportInfoEnabledSX4 = false;
        private ProgramReportInfo programReportInfo = new ProgramReportInfo();
        /// <summary>
        /// Raw list kept next to the array form below. It starts empty, while the array field stays
        /// null until it is assigned.
        /// </summary>
        private string support_template_versions = string.Empty;
        private string[] support_template_versions_array;

        /// <summary>
        /// Read by VisibleSubScreen after InitSettingConfig. For the SMW110 model the program
        /// report group is shown only when this is true and the authorization level is 3. It starts
        /// false, so the group and its two read-and-export buttons stay hidden unless it is set.
        /// </summary>
        private bool ShowReadAndExportGroupFlag = false;
        /// <summary>
        /// Static, so the loaded template is shared by every instance of this control.
        /// ClickReadButton, ClickProgramButton and the two report wrappers treat null as "no
        /// template loaded" and press Browse instead of their own button.
        /// </summary>
        public static SMTemplate SettingTemplate;
        private string TemplateFileName = string.Empty;
        /// <summary>
        /// Chooses which SMW110 display page VisibleSubScreen adds. "UTILITY" adds the utility page
        /// and "MARKETSALE" the market-sale page. Any other value adds no display page at all, even
        /// when the display flag is on.
        /// </summary>
        private string DisplaySettingFor = "UTILITY";

        private string DefaultTemplatePath = string.Empty;
        private string DefaultReportPath = string.Empty;

        private System.ComponentModel.BackgroundWorker bgwReadSettingData;
        private System.ComponentModel.BackgroundWorker bgwProgramSettingData;
        private System.Xml.XmlDocument MeterSettingCfgSMW110;
        private System.Xml.XmlDocument MeterSettingCfgSX4;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.ComponentModel.BackgroundWorker bgwExportXlsx;
        private System.Data.DataTable DtbChannelListAll;
        /// <summary>
        /// Static like SettingTemplate, so it is shared across instances. VisibleSubScreen calls
        /// LoadSettingTemplateSpecial for the SMW110 model before deciding whether the report group
        /// is visible.
        /// </summary>
        private static SMTemplate SettingTemplateSpecial;
        private System.ComponentModel.BackgroundWorker bgwReadSettingDataCustomCSV;
        private string MeterDateTimeSpecial;
        private string PCDateTimeSpecial;
        private System.ComponentModel.BackgroundWorker bgwReadSettingDataCustomXLSX;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spcProgramReport;
        /// <summary>
        /// Default file-name setting for the program report, kept as a field so it lasts between
        /// report runs.
        /// </summary>
        private string ReportFileName = "SN";
        private System.Text.StringBuilder SpecialCSVReport = new System.Text.StringBuilder();

        #region controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tbcSetting;
        private DevExpress.XtraTab.XtraTabPage tbpGeneralSMW110;
        private DevExpress.XtraTab.XtraTabPage tbpCalendarSMW110;
        private DevExpress.XtraTab.XtraTabPage tbpSelfReading;
        private DevExpress.XtraTab.XtraTabPage tbpDisplaySettingUtilitySMW110;
        private System.Windows.Forms.GroupBox grpMeter;
        private System.Windows.Forms.GroupBox grpFile;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Panel pnlBackGround;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnProgram;
        private System.Windows.Forms.GroupBox grpReport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.Panel pnlCalendar;
        private System.Windows.Forms.Panel pnlSelfReading;
        private System.Windows.Forms.Panel pnlDisplaySettingUtilitySMW110;
        private DevExpress.XtraTab.XtraTabPage tbpEventSettingSMW110;
        private System.Windows.Forms.Panel pnlEventSetting;
        private System.Windows.Forms.Label lblSelection;
        private ProgressControl pgbSettingControl;
        private DevExpress.XtraTab.XtraTabPage tbpPrePaymentSettingSMW110;
        private DevExpress.XtraTab.XtraTabPage tbpSecuritySetting;
        private System.Windows.Forms.Panel pnlPrepaymentSetting;
        private System.Windows.Forms.Panel pnlSecuritySetting;
        private DevExpress.XtraTab.XtraTabPage tbpLoadProfileSettingSMW110;
        private System.Windows.Forms.Panel pnlLoadProfileSetting;
        private DevExpress.XtraTab.XtraTabPage tbpRelayControlSMW110;
        private System.Windows.Forms.Panel pnlRelayControlSetting;
        private DevExpress.XtraEditors.SimpleButton btnExportXlsx;
        private DevExpress.XtraTab.XtraTabPage tbpModemConfigSetting;
        private System.Windows.Forms.Panel pnlModemConfigSetting;
        private DevExpress.XtraTab.XtraTabPage tbpOtherSMW110;
        private System.Windows.Forms.Panel pnlOtherSetting;
        private DevExpress.XtraTab.XtraTabPage tbpLoadProfileSettingSX4;
        private System.Windows.Forms.Panel pnlLoadProfileSettingSX4;
        private DevExpress.XtraTab.XtraTabPage tbpBillingProfileSettingSX4;
        private System.Windows.Forms.Panel pnlBillingProfileSettingSX4;
        private DevExpress.XtraTab.XtraTabPage tbpCalendarSX4;
        private System.Windows.Forms.Panel pnlCalendarSX4;
        private DevExpress.XtraTab.XtraTabPage tbpDisplaySettingSX4;
        private System.Windows.Forms.Panel pnlDisplaySettingSX4;
        private DevExpress.XtraTab.XtraTabPage tbpEventSettingSX4;
        private System.Windows.Forms.Panel pnlEventSettingSX4;
        private DevExpress.XtraTab.XtraTabPage tbpGeneralSX4;
        private System.Windows.Forms.Panel pnlGeneralSX4;
        private DevExpress.XtraTab.XtraTabPage tbpDisplaySettingMarketSaleSMW110;
        private System.Windows.Forms.Panel pnlDisplaySettingMarketSaleSMW110;
        private System.Windows.Forms.GroupBox grpProgramReport;
        private DevExpress.XtraEditors.SimpleButton btnReadAndExportToXLSX;
        private DevExpress.XtraEditors.SimpleButton btnReadAndExportToCSV;
        #endregion

        #region define tabpage

        /// <summary>
        /// Header colour setters for each tab page. Each turns on UseBackColor for the page header,
        /// then sets the normal and active header colours. They are static and act on the static
        /// page references the constructor assigns, so each constructed instance overwrites those
        /// references and the setters recolour the pages of the most recent instance.
        /// </summary>
        public static void SetBackColorHeader_GeneralTabPageSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            GeneralTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            GeneralTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            GeneralTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        public static void SetBackColorHeader_GeneralTabPageSX4
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            GeneralTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            GeneralTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            GeneralTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_CalendarTabPageSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            CalendarTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            CalendarTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            CalendarTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        public static void SetBackColorHeader_CalendarTabPageSX4
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            CalendarTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            CalendarTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            CalendarTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// The self-reading page is added for both models by VisibleSubScreen, so this colour shows
        /// whichever model is active.
        /// </summary>
        public static void SetBackColorHeader_SelfReadingTabPage
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            SelfReadingTabPage.Appearance.Header.Options.UseBackColor = true;
            SelfReadingTabPage.Appearance.Header.BackColor = ApperanceBackColor;
            SelfReadingTabPage.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_DisplaySettingTabPageUtilitySMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            DisplaySettingTabPageUtilitySMW110.Appearance.Header.Options.UseBackColor = true;
            DisplaySettingTabPageUtilitySMW110.Appearance.Header.BackColor = ApperanceBackColor;
            DisplaySettingTabPageUtilitySMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        
        public static void SetBackColorHeader_DisplaySettingTabPageMarketSaleSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            DisplaySettingTabPageMarketSaleSMW110.Appearance.Header.Options.UseBackColor = true;
            DisplaySettingTabPageMarketSaleSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            DisplaySettingTabPageMarketSaleSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_DisplaySettingTabPageSX4
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            DisplaySettingTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            DisplaySettingTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            DisplaySettingTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_EventTabPageSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            EventTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            EventTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            EventTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        public static void SetBackColorHeader_EventTabPageSX4
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            EventTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            EventTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            EventTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_PrepaymentTabPageSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            PrepaymentTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            PrepaymentTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            PrepaymentTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// The security page is likewise shared by SMW110 and SX4, so one colour setting covers
        /// both models.
        /// </summary>
        public static void SetBackColorHeader_SecurityTabPage(
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            SecurityTabPage.Appearance.Header.Options.UseBackColor = true;
            SecurityTabPage.Appearance.Header.BackColor = ApperanceBackColor;
            SecurityTabPage.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        public static void SetBackColorHeader_LoadProfileTabPageSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            LoadProfileTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            LoadProfileTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            LoadProfileTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_LoadProfileTabPageSX4
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            LoadProfileTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            LoadProfileTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            LoadProfileTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// The billing page is only ever added for the SX4 model, so this colour is visible only
        /// while SX4 is selected.
        /// </summary>
        public static void SetBackColorHeader_BillingTabPageSX4
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            BillingTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            BillingTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            BillingTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_RelayControlTabPageSMW110
        (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            RelayControlTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            RelayControlTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            RelayControlTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        public static void SetBackColorHeader_OtherTabPageSMW110
            (
                    Color ApperanceBackColor,
                    Color ApperanceBackColorActiveHeader
            )
        {
            OtherTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            OtherTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            OtherTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }
        #endregion

        /// <summary>
        /// Order matters: the designer controls must exist before the static page references copy
        /// them. The sub-screens must be built before SetGuiState puts the screen into its "no
        /// template" state.
        /// </summary>
        public SC2140_MeterSetting()
        {
            InitializeComponent();

            #region define default page
            // Publishes each designer tab page through a static reference so the static
            // SetBackColorHeader_* methods can reach it without an instance.
            GeneralTabPageSMW110 = this.tbpGeneralSMW110;
            GeneralTabPageSX4 = this.tbpGeneralSX4;
            CalendarTabPageSMW110 = this.tbpCalendarSMW110;
            CalendarTabPageSX4 = this.tbpCalendarSX4;
            SelfReadingTabPage = this.tbpSelfReading;
            DisplaySettingTabPageUtilitySMW110 = this.tbpDisplaySettingUtilitySMW110;
            DisplaySettingTabPageMarketSaleSMW110 = this.tbpDisplaySettingMarketSaleSMW110;
            DisplaySettingTabPageSX4 = this.tbpDisplaySettingSX4;
            EventTabPageSMW110 = this.tbpEventSettingSMW110;
            EventTabPageSX4 = this.tbpEventSettingSX4;
            PrepaymentTabPageSMW110 = this.tbpPrePaymentSettingSMW110;
            SecurityTabPage = this.tbpSecuritySetting;
            LoadProfileTabPageSMW110 = this.tbpLoadProfileSettingSMW110;
            LoadProfileTabPageSX4 = this.tbpLoadProfileSettingSX4;
            BillingTabPageSX4 = this.tbpBillingProfileSettingSX4;
            RelayControlTabPageSMW110 = this.tbpRelayControlSMW110;
            OtherTabPageSMW110 = this.tbpOtherSMW110;
            #endregion

            // Forces en-US formatting and resources on the constructing thread, so dates and
            // numbers are parsed and shown the same way whatever the machine's regional settings
            // are. Other threads keep their own culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            // The progress control shows a percentage and stays hidden until a long operation
            // shows it.
            pgbSettingControl.Type = ProgressControl.ProgressType.Percentage;
            pgbSettingControl.Hide();
            // An empty name is passed because no template file has been chosen yet at construction
            // time.
            ShowSelectedTemplate("");
            InitMeterSettingSubScreen();
            InitCaptureObjectList();

            // Runs last, after the sub-screens and capture object list are set up, so the initial
            // button state describes a screen with no template loaded.
            SetGuiState("TEMPLATE_UNLOAD");
        }

        /// <summary>
        /// Exposes the progress control so an owning form can drive or position it. The getter
        /// returns the same instance every time.
        /// </summary>
        public ProgressControl ProGgressControlMeterSetting
        {
            get { return this.pgbSettingControl; }
        }

        /// <summary>
        /// Gives keyboard focus to Browse, the first step before any read or program.
        /// </summary>
        public void FocusButton()
        {
            btnBrowse.Focus();
        }

        /// <summary>
        /// The public Click* wrappers use PerformClick, so the button's own Click handler does the
        /// work and the same code runs as for a mouse click.
        /// </summary>
        public void ClickBrowseButton()
        {
            btnBrowse.PerformClick();
        }

        public void ClickSaveButton()
        {
            btnSave.PerformClick();
        }

        /// <summary>
        /// With no template loaded, Browse is pressed instead of Read. A read therefore needs a
        /// second call once a template is chosen; the template is never loaded and read in one
        /// call.
        /// </summary>
        public void ClickReadButton()
        {
            if (SettingTemplate == null)
            {
                btnBrowse.PerformClick();
            }
            else
            {
                btnRead.PerformClick();
            }
        }

        /// <summary>
        /// Same fallback as ClickReadButton: programming a meter is only started once
        /// SettingTemplate is non-null.
        /// </summary>
        public void ClickProgramButton()
        {
            if (SettingTemplate == null)
            {
                btnBrowse.PerformClick();
            }
            else
            {
                btnProgram.PerformClick();
            }  
        }

        /// <summary>
        /// The export wrappers have no template check and always press their button.
        /// </summary>
        public void ClickExportCSVButton()
        {
            btnExport.PerformClick();
        }

        public void ClickExportXLSXButton()
        {
            btnExportXlsx.PerformClick();
        }

        /// <summary>
        /// Does nothing while the button is not visible. In WinForms, Visible reads false when any
        /// parent is hidden, so hiding grpProgramReport in VisibleSubScreen turns this wrapper into
        /// a no-op. With the button visible and no template loaded, Browse is pressed instead.
        /// </summary>
        public void ClickExportCSVReportProgramButton()
        {
            if (btnReadAndExportToCSV.Visible)
            {
                if (SettingTemplate == null)
                {
                    btnBrowse.PerformClick();
                }
                else
                {
                    btnReadAndExportToCSV.PerformClick();
                }
            }
        }
        /// <summary>
        /// Same rules as the CSV report wrapper, for the XLSX report button.
        /// </summary>
        public void ClickExportXLSXReportprogramButton()
        {
            if (btnReadAndExportToXLSX.Visible)
            {
                if (SettingTemplate == null)
                {
                    btnBrowse.PerformClick();
                }
                else
                {
                    btnReadAndExportToXLSX.PerformClick();
                }
            }
        }

        /// <summary>
        /// Builds all 17 sub-screens, for both meter models, whichever model is currently selected.
        /// Each is docked with Fill into its own panel, so it resizes with the tab page. Called
        /// once from the constructor; calling it again would add a second control to each panel.
        /// </summary>
        void InitMeterSettingSubScreen()
        {
            sscGeneralSMW110 = new SC2141_GeneralSMW110();
            sscGeneralSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneral.Controls.Add(sscGeneralSMW110);

            sscGeneralSX4 = new SC2141_GeneralSX4();
            sscGeneralSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneralSX4.Controls.Add(sscGeneralSX4);

            sscCalendarSMW110 = new SC2142_CalendarSettingSMW110();
            sscCalendarSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendar.Controls.Add(sscCalendarSMW110);

            sscCalendarSX4 = new SC2142_CalendarSettingSX4();
            sscCalendarSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendarSX4.Controls.Add(sscCalendarSX4);

            sscSelfReading = new SC2143_SelfReadingSetting();
            sscSelfReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelfReading.Controls.Add(sscSelfReading);

            sscDisplaySettingUtilitySMW110 = new SC2144_DisplaySettingUtilitySMW110();
            sscDisplaySettingUtilitySMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDisplaySettingUtilitySMW110.Controls.Add(sscDisplaySettingUtilitySMW110);

            sscDisplaySettingMarketSaleSMW110 = new SC2144_DisplaySettingMarketSaleSMW110();
            sscDisplaySettingMarketSaleSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDisplaySettingMarketSaleSMW110.Controls.Add(sscDisplaySettingMarketSaleSMW110);

            sscDisplaySettingSX4 = new SC2144_DisplaySettingSX4();
            sscDisplaySettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDisplaySettingSX4.Controls.Add(sscDisplaySettingSX4);

            sscEventSettingSMW110 = new SC2145_EventSettingSMW110();
            sscEventSettingSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventSetting.Controls.Add(sscEventSettingSMW110);

            sscEventSettingSX4 = new SC2145_EventSettingSX4();
            sscEventSettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventSettingSX4.Controls.Add(sscEventSettingSX4);

            sscPrePaymentSettingSMW110 = new SC2460_PrePaymentSettingSMW110();
            sscPrePaymentSettingSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrepaymentSetting.Controls.Add(sscPrePaymentSettingSMW110);

            sscSecuritySetting = new SC2146_SecuritySetting();
            sscSecuritySetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSecuritySetting.Controls.Add(sscSecuritySetting);

            sscLoadProfileSettingSMW110 = new SC2147_LoadProfileSettingSMW110();
            sscLoadProfileSettingSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadProfileSetting.Controls.Add(sscLoadProfileSettingSMW110);

            sscLoadProfileSettingSX4 = new SC2147_LoadProfileSettingSX4();
            sscLoadProfileSettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadProfileSettingSX4.Controls.Add(sscLoadProfileSettingSX4);

            sscBillingProfileSettingSX4 = new SC2148_BillingSettingSX4();
            sscBillingProfileSettingSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBillingProfileSettingSX4.Controls.Add(sscBillingProfileSettingSX4);

            sscRelayControlSettingSMW110 = new SC24A0_RelayControlSettingSMW110();
            sscRelayControlSettingSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRelayControlSetting.Controls.Add(sscRelayControlSettingSMW110);

            sscOtherSettingSMW110 = new SC24B0_OtherSettingSMW110();
            sscOtherSettingSMW110.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOtherSetting.Controls.Add(sscOtherSettingSMW110);

        }

        /// <summary>
        /// Called when the screen is shown, and again whenever the model or flags may have changed.
        /// It refreshes the setting configuration, decides whether the program report group is
        /// visible, then rebuilds the tab list from scratch.
        /// </summary>
        public void VisibleSubScreen()
        {
            // Runs first because the flags and settings read below are used only after the
            // configuration has been refreshed.
            InitSettingConfig();

            // The program report group is only possible for SMW110. For any other model the else
            // branch disables both report buttons and hides the group.
            if (SC2000_Main.MeterModels == SC2000_Main.MeterModel.SMW110)
            {
                // Hide most of setting comparing to old AMM system.
                grpProgramReport.Visible = ShowReadAndExportGroupFlag;
                // The special template is loaded for SMW110 whether or not the report group ends
                // up visible.
                LoadSettingTemplateSpecial();
                // Both conditions are needed. For example, the flag true at authorization level 2
                // still falls into the else branch, which disables both buttons and hides the
                // group. The wrappers then do nothing because their Visible check reads false.
                if ((ShowReadAndExportGroupFlag == true) && (SC2000_Main.AuthorizeLevel == 3))
                {
                    grpProgramReport.Visible = true;
                }
                else
                {
                    btnReadAndExportToCSV.Enabled = false;
                    btnReadAndExportToXLSX.Enabled = false;
                    grpProgramReport.Visible = false;
                }
            }
            else // for model SX-4 export file changed
            {
                // Disabling as well as hiding means that if the group is made visible elsewhere,
                // its buttons still cannot be clicked until they are enabled again.
                btnReadAndExportToCSV.Enabled = false;
                btnReadAndExportToXLSX.Enabled = false;
                grpProgramReport.Visible = false;
            }
            // Removing every page before adding keeps the list from growing across repeated calls.
            // The page objects live on in their fields, so they can be re-added later. If the
            // model matches neither case below, the tab control is left empty.
            this.tbcSetting.TabPages.Clear();
            switch (SC2000_Main.MeterModels)
            {
                // Pages are added in a fixed order, and a false flag simply leaves its page out.
                // For example, with only vGeneralSetting and vDisplaySetting true and
                // DisplaySettingFor "MARKETSALE", the tabs are General then the market-sale
                // display page.
                case SC2000_Main.MeterModel.SMW110:
                    if (SC2000_Main.vGeneralSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpGeneralSMW110);
                    }
                    if (SC2000_Main.vCalendarSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpCalendarSMW110);
                    }
                    if (SC2000_Main.vSelfReadingSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpSelfReading);
                    }
                    // Only one of the two SMW110 display pages is ever added, chosen by
                    // DisplaySettingFor.
                    if (SC2000_Main.vDisplaySetting == true)
                    {
                        switch (DisplaySettingFor)
                        {
                            case "UTILITY":
                                this.tbcSetting.TabPages.Add(tbpDisplaySettingUtilitySMW110); break;
                            case "MARKETSALE":
                                this.tbcSetting.TabPages.Add(tbpDisplaySettingMarketSaleSMW110); break;
                        }
                    }
                    if (SC2000_Main.vEventSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpEventSettingSMW110);
                    }
                    // Prepayment, relay control and other pages exist only in this SMW110 branch.
                    // The SX4 branch never adds them, even when their flags are set.
                    if (SC2000_Main.vPrepaymentSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpPrePaymentSettingSMW110);
                    }
                    if (SC2000_Main.vSecuritySetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpSecuritySetting);
                    }
                    if (SC2000_Main.vLoadProfileSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpLoadProfileSettingSMW110);
                    }
                    if (SC2000_Main.vRelayControlSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpRelayControlSMW110);
                    }
                    if (SC2000_Main.vOtherSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpOtherSMW110);
                    }
                    break;

                // SX4 uses its own General, Calendar, Display, Event and Load Profile pages. It
                // shares the self-reading and security pages with SMW110 and adds a billing page
                // that SMW110 lacks.
                case SC2000_Main.MeterModel.SX4:
                    if (SC2000_Main.vGeneralSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpGeneralSX4);
                    }
                    if (SC2000_Main.vCalendarSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpCalendarSX4);
                    }
                    if (SC2000_Main.vSelfReadingSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpSelfReading);
                    }
                    // SX4 has one display page, so DisplaySettingFor is not consulted here.
                    if (SC2000_Main.vDisplaySetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpDisplaySettingSX4);
                    }
                    if (SC2000_Main.vEventSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpEventSettingSX4);
                    }
                    if (SC2000_Main.vSecuritySetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpSecuritySetting);
                    }
                    if (SC2000_Main.vLoadProfileSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpLoadProfileSettingSX4);
                    }
                    // vBillingProfileSetting is read only in this SX4 branch, so it has no effect
                    // while SMW110 is selected.
                    if (SC2000_Main.vBillingProfileSetting == true)
                    {
                        this.tbcSetting.TabPages.Add(tbpBillingProfileSettingSX4);
                    }
                    break;
            }
        }
    }
}
