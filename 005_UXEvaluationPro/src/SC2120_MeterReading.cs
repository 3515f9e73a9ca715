/*
 * Hosts a tabbed meter-reading screen covering two meter families, SMW110 and SX4, with one docked
 * sub-screen per data category for each family. The constructor builds every sub-screen up front
 * and publishes itself through static fields, so static helpers and properties work on the most
 * recently constructed instance. VisibleSubScreen picks the tabs from the main screen's model and
 * visibility flags. VisibleSubScreenForMultipleReadMonitoring picks them from the items in the
 * loaded template instead. Other code drives the Browse, Save, Read and Export buttons through the
 * Click* wrappers, and the two SetLang methods refresh all captions for the current language.
 */
namespace UX_EvaluationPro
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using MEATH;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using UX_EvaluationPro.MeterReadingSC;

    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Set to the instance in its constructor, so it always refers to the most recently
        /// constructed control.
        /// </summary>
        public static SC2120_MeterReading _scMeterReading;
        /// <summary>
        /// Holds the template shared by all instances; ClickReadButton and
        /// VisibleSubScreenForMultipleReadMonitoring both depend on whether it is set.
        /// </summary>
        public static SMTemplate _ReadingTemp;
        private int SubProgressCount;
        private int ReadingItemCount;
        private int LoadProfileTotalRecordForRead;
        private BackgroundWorker bgwMeterReading;
        private Image GraphPhasor;
        private bool _isAutoSyncTimeEnabled;
        private string _MeterDateTimeResult;
        private string _PcDateTimeResult;
        /// <summary>
        /// Backs the static isAutoSyncTimeEnabled, MeterDateTimeResult and PcDateTimeResult
        /// getters, so reading any of them before the first constructor has run throws
        /// NullReferenceException.
        /// </summary>
        private static SC2120_MeterReading mReading;
        /// <summary>
        /// Points at the same progress control as ProGgressControlMeterReading, so code without an
        /// instance reference can still report export progress.
        /// </summary>
        public static ProgressControl ExportProgressControl;
        private string[] support_template_versions_array;
        private BackgroundWorker bgwgExportCSV;
        private BackgroundWorker bgwMeterDetecting;
        private BackgroundWorker bgwgExportXLSX;

        public static bool isAutoSyncTimeEnabled
        {
            get { return mReading._isAutoSyncTimeEnabled; }
        }

        public static string MeterDateTimeResult
        {
            get { return mReading._MeterDateTimeResult; }
        }

        public static string PcDateTimeResult
        {
            get { return mReading._PcDateTimeResult; }
        }

        public static SMTemplate ReadingTemp
        {
            get { return _ReadingTemp; }
            set { _ReadingTemp = value; }
        }

        /// <summary>
        /// Each of these initializers runs before the constructor body, and
        /// InitMeterReadingSubScreen then replaces every sub-screen with a new instance; only the
        /// replacements are placed in panels and reached by SetLang calls.
        /// </summary>
        private MeterReadingSC.SC2121_MeterDataSMW110 sscMeterDataSMW110 = new MeterReadingSC.SC2121_MeterDataSMW110();
        private MeterReadingSC.SC2121_MeterDataSX4 sscMeterDataSX4 = new MeterReadingSC.SC2121_MeterDataSX4();
        private MeterReadingSC.SC2122_LoadProfileSMW110 sscLoadProfileSMW110 = new MeterReadingSC.SC2122_LoadProfileSMW110();
        private MeterReadingSC.SC2122_LoadProfileSX4 sscLoadProfileSX4 = new MeterReadingSC.SC2122_LoadProfileSX4();
        private MeterReadingSC.SC2240_PQMDataSMW110 sscPQMDataSMW110 = new MeterReadingSC.SC2240_PQMDataSMW110();
        private MeterReadingSC.SC2124_InstantaneousDataSX4 sscInstantaneousDataSX4 = new MeterReadingSC.SC2124_InstantaneousDataSX4();
        /// <summary>
        /// The only public sub-screen field, so outside code can reach the SMW110 event-data screen
        /// directly.
        /// </summary>
        public MeterReadingSC.SC2123_EventDataSMW110 sscEventDataSMW110 = new MeterReadingSC.SC2123_EventDataSMW110();
        private MeterReadingSC.SC2123_EventDataSX4 sscEventDataSX4 = new MeterReadingSC.SC2123_EventDataSX4();
        private MeterReadingSC.SC2125_PreviousDataSMW110 sscPreviousDataSMW110 = new MeterReadingSC.SC2125_PreviousDataSMW110();
        private MeterReadingSC.SC2125_PreviousDataSX4 sscPreviousDataSX4 = new MeterReadingSC.SC2125_PreviousDataSX4();
        private MeterReadingSC.SC2260_ProgramInfoSMW110 sscProgramInfoSMW110 = new MeterReadingSC.SC2260_ProgramInfoSMW110();
        private uint[] PrimaryRecordRange = new uint[2];
        private uint[] SecondaryRecordRange = new uint[2];
        private uint[] PowerQualityRecordRange = new uint[2];
        private uint[] SystemRecordRange = new uint[2];
        private uint[] TemperRecordRange = new uint[2];
        private string ReadingStatus = "BROWSE_FILE";
        private string TemplateSavePath = string.Empty;
        private string ReportSavePath = string.Empty;
        private string TemplateFileName = string.Empty;
        private string TemplateFullFilePath = string.Empty;
        private DataTable dtbBasicInfo = new DataTable("MeterBasicInfo");
        /// <summary>
        /// Captured once, when the instance is constructed, from the application's configuration
        /// appSettings section.
        /// </summary>
        private NameValueCollection ConfigAppSetting = ConfigurationManager.AppSettings;
        private string support_template_versions = string.Empty;
        private string filePathCSV = "";
        private string filePathXLSX = "";

        /// <summary>
        /// Order matters: InitializeComponent must run first because it creates the tab pages and
        /// panels that the static tab fields and InitMeterReadingSubScreen read. The statics are
        /// overwritten by each new instance, so the last one constructed wins.
        /// </summary>
        public SC2120_MeterReading()
        {
            this.InitializeComponent();
            // Copying the designer tab pages into static fields lets the static
            // SetBackColorHeader_* methods recolor headers without holding an instance.
            MeterDataTabPageSMW110 = this.tbpMeterData;
            MeterDataTabPageSX4 = this.tbpMeterDataSX4;
            LoadProfileTabPageSMW110 = this.tbpLoadProfile;
            LoadProfileTabPageSX4 = this.tbpLoadProfileSX4;
            EventTabPageSMW110 = this.tbpEventData;
            EventTabPageSX4 = this.tbpEventDataSX4;
            PQMTabPageSMW110 = this.tbpPQMData;
            InstantaneousValueTabPageSX4 = this.tbpInstantaneousData;
            PreviousTabPageSMW110 = this.tbpPreviousData;
            PreviousTabPageSX4 = this.tbpPreviousDataSX4;
            ProgramInfoTabPageSMW110 = this.tbpProgramInfo;
            this.InitMeterReadingSubScreen();
            _scMeterReading = this;
            // Starts the screen in the no-template state; the template label is cleared right
            // after because no template has been chosen yet.
            SetGuiState("TEMPLATE_UNLOAD");
            this.lblTemplateName.Text = "";
            mReading = this;
            ExportProgressControl = this.pgbReadingControl;
        }

        /// <summary>
        /// Header.Options.UseBackColor has to be switched on, or the DevExpress header ignores the
        /// assigned BackColor; the active-header color is assigned alongside it. All these static
        /// methods follow the same pattern, each on the tab page copied in the constructor of the
        /// latest instance.
        /// </summary>
        public static void SetBackColorHeader_MeterDataTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            MeterDataTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            MeterDataTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            MeterDataTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_MeterDataTabPageSX4(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            MeterDataTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            MeterDataTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            MeterDataTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_LoadProfileTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            LoadProfileTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            LoadProfileTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            LoadProfileTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_LoadProfileTabPageSX4(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            LoadProfileTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            LoadProfileTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            LoadProfileTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_EventTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            EventTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            EventTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            EventTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_EventTabPageSX4(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            EventTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            EventTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            EventTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// PQM data has only an SMW110 page, matching VisibleSubScreen, which adds it only in the
        /// SMW110 case.
        /// </summary>
        public static void SetBackColorHeader_PQMTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            PQMTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            PQMTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            PQMTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// Instantaneous values have only an SX4 page; VisibleSubScreen adds it only in the SX4
        /// case.
        /// </summary>
        public static void SetBackColorHeader_InstantaneousValueTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            InstantaneousValueTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            InstantaneousValueTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            InstantaneousValueTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_PreviousTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            PreviousTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            PreviousTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            PreviousTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        public static void SetBackColorHeader_PreviousTabPageSX4(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            PreviousTabPageSX4.Appearance.Header.Options.UseBackColor = true;
            PreviousTabPageSX4.Appearance.Header.BackColor = ApperanceBackColor;
            PreviousTabPageSX4.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// Program information exists only for SMW110, so there is no SX4 counterpart of this
        /// method.
        /// </summary>
        public static void SetBackColorHeader_ProgramInfoTabPage(Color ApperanceBackColor, Color ApperanceBackColorActiveHeader)
        {
            ProgramInfoTabPageSMW110.Appearance.Header.Options.UseBackColor = true;
            ProgramInfoTabPageSMW110.Appearance.Header.BackColor = ApperanceBackColor;
            ProgramInfoTabPageSMW110.Appearance.HeaderActive.BackColor = ApperanceBackColorActiveHeader;
        }

        /// <summary>
        /// Maps a wiring name to an index by exact, case-sensitive match: "1P2W" gives 0, "3P3W"
        /// gives 1 and "3P4W" gives 2. Anything else, including "3p4w", an empty string or null,
        /// falls to default and returns 0, the same as "1P2W".
        /// </summary>
        public static int MeterPhaseWireIndex(string MeterPhaseWireName)
        {
            switch (MeterPhaseWireName)
            {
                case "1P2W":
                    return 0;

                case "3P3W":
                    return 1;

                case "3P4W":
                    return 2;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Creates all eleven sub-screens whatever the current meter model, docks each to fill its
        /// panel, and lets tab membership control what the user sees. Each panel receives exactly
        /// one sub-screen here.
        /// </summary>
        private void InitMeterReadingSubScreen()
        {
            this.sscMeterDataSMW110 = new MeterReadingSC.SC2121_MeterDataSMW110();
            this.sscMeterDataSMW110.Dock = DockStyle.Fill;
            this.pnlMeterData.Controls.Add(this.sscMeterDataSMW110);

            this.sscMeterDataSX4 = new MeterReadingSC.SC2121_MeterDataSX4();
            this.sscMeterDataSX4.Dock = DockStyle.Fill;
            this.pnlMeterDataSX4.Controls.Add(this.sscMeterDataSX4);

            this.sscLoadProfileSMW110 = new MeterReadingSC.SC2122_LoadProfileSMW110();
            this.sscLoadProfileSMW110.Dock = DockStyle.Fill;
            this.pnlLoadProfile.Controls.Add(this.sscLoadProfileSMW110);

            this.sscLoadProfileSX4 = new MeterReadingSC.SC2122_LoadProfileSX4();
            this.sscLoadProfileSX4.Dock = DockStyle.Fill;
            this.pnlLoadProfileSX4.Controls.Add(this.sscLoadProfileSX4);

            this.sscPQMDataSMW110 = new MeterReadingSC.SC2240_PQMDataSMW110();
            this.sscPQMDataSMW110.Dock = DockStyle.Fill;
            this.pnlPQMData.Controls.Add(this.sscPQMDataSMW110);

            this.sscInstantaneousDataSX4 = new MeterReadingSC.SC2124_InstantaneousDataSX4();
            this.sscInstantaneousDataSX4.Dock = DockStyle.Fill;
            this.pnlInstantaneousData.Controls.Add(this.sscInstantaneousDataSX4);

            this.sscEventDataSMW110 = new MeterReadingSC.SC2123_EventDataSMW110();
            this.sscEventDataSMW110.Dock = DockStyle.Fill;
            this.pnlEventData.Controls.Add(this.sscEventDataSMW110);

            this.sscEventDataSX4 = new MeterReadingSC.SC2123_EventDataSX4();
            this.sscEventDataSX4.Dock = DockStyle.Fill;
            this.pnlEventDataSX4.Controls.Add(this.sscEventDataSX4);

            this.sscPreviousDataSMW110 = new MeterReadingSC.SC2125_PreviousDataSMW110();
            this.sscPreviousDataSMW110.Dock = DockStyle.Fill;
            this.pnlPreviousData.Controls.Add(this.sscPreviousDataSMW110);

            this.sscPreviousDataSX4 = new MeterReadingSC.SC2125_PreviousDataSX4();
            this.sscPreviousDataSX4.Dock = DockStyle.Fill;
            this.pnlPreviousDataSX4.Controls.Add(this.sscPreviousDataSX4);

            this.sscProgramInfoSMW110 = new MeterReadingSC.SC2260_ProgramInfoSMW110();
            this.sscProgramInfoSMW110.Dock = DockStyle.Fill;
            this.pnlProgramInfo.Controls.Add(this.sscProgramInfoSMW110);
        }

        public void FocusButton()
        {
            this.btnBrowse.Focus();
        }

        /// <summary>
        /// PerformClick runs the button's Click handling, so callers follow the same path as a user
        /// pressing the button.
        /// </summary>
        public void ClickBrowseButton()
        {
            this.btnBrowse.PerformClick();
        }

        public void ClickSaveButton()
        {
            this.btnSave.PerformClick();
        }

        /// <summary>
        /// When no template is loaded, the request is turned into a Browse click, so a read is
        /// never started without a template.
        /// </summary>
        public void ClickReadButton()
        {
            if (ReadingTemp == null)
            {
                this.btnBrowse.PerformClick();
            }
            else
            {
                this.btnRead.PerformClick();
            }
        }

        public void ClickExportCSVButton()
        {
            this.btnExportCSV.PerformClick();
        }

        public void ClickExportXLSXButton()
        {
            this.btnExportXLSX.PerformClick();
        }

        public ProgressControl ProGgressControlMeterReading
        {
            get { return this.pgbReadingControl; }
        }

        /// <summary>
        /// Returns the live table rather than a copy, so changes made by callers show up in this
        /// control's basic-info data.
        /// </summary>
        public DataTable MeterBasicInformation
        {
            get { return this.dtbBasicInfo; }
        }

        /// <summary>
        /// Loads the configuration first, then clears and rebuilds the tab set in a fixed order;
        /// tab order is the order of the Add calls below. Each page is added only when its matching
        /// main-screen flag is true.
        /// </summary>
        public void VisibleSubScreen()
        {
            Load_Meter_Reading_From_Config_File();
            this.tbcReading.TabPages.Clear();
            // A model that matches neither case leaves the tab control empty, because the switch
            // has no default branch.
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110:
                    if (SC2000_Main.vMeterData)
                    { this.tbcReading.TabPages.Add(this.tbpMeterData); }
                    if (SC2000_Main.vLoadProfileData)
                    { this.tbcReading.TabPages.Add(this.tbpLoadProfile); }
                    if (SC2000_Main.vEventData)
                    { this.tbcReading.TabPages.Add(this.tbpEventData); }
                    if (SC2000_Main.vPQMData)
                    { this.tbcReading.TabPages.Add(this.tbpPQMData); }
                    if (SC2000_Main.vPreviousData)
                    { this.tbcReading.TabPages.Add(this.tbpPreviousData); }
                    if (SC2000_Main.vProgramInformation)
                    { this.tbcReading.TabPages.Add(this.tbpProgramInfo); }
                    break;

                // The SX4 list has no PQM or program-information page but adds the
                // instantaneous-data page, using the same vInstantaneousData flag family as
                // SMW110's pages.
                case SC2000_Main.MeterModel.SX4:
                    if (SC2000_Main.vMeterData)
                    { this.tbcReading.TabPages.Add(this.tbpMeterDataSX4); }
                    if (SC2000_Main.vLoadProfileData)
                    { this.tbcReading.TabPages.Add(this.tbpLoadProfileSX4); }
                    if (SC2000_Main.vEventData)
                    { this.tbcReading.TabPages.Add(this.tbpEventDataSX4); }
                    if (SC2000_Main.vInstantaneousData)
                    { this.tbcReading.TabPages.Add(this.tbpInstantaneousData); }
                    if (SC2000_Main.vPreviousData)
                    { this.tbcReading.TabPages.Add(this.tbpPreviousDataSX4); }
                    break;
            }
        }

        /// <summary>
        /// Requires ReadingTemp to be set, because its MeterType is read without a null check. Tabs
        /// come from the template's item list rather than the main-screen flags, and only meter
        /// types containing "SMW" (case-sensitive) get any tabs.
        /// </summary>
        public void VisibleSubScreenForMultipleReadMonitoring()
        {
            this.tbcReading.TabPages.Clear();

            if (SC2120_MeterReading.ReadingTemp.MeterType.Contains("SMW"))
            {
                Load_Meter_Reading_Config_SMW110();
                if (SC2120_MeterReading.ReadingTemp.ItemList.FindAll(x => x.Screen == "Meter Data").Count > 0)
                { this.tbcReading.TabPages.Add(this.tbpMeterData); }
                if (SC2120_MeterReading.ReadingTemp.ItemList.FindAll(x => x.Screen == "Load Profile").Count > 0)
                { this.tbcReading.TabPages.Add(this.tbpLoadProfile); }
                if (SC2120_MeterReading.ReadingTemp.ItemList.FindAll(x => x.Screen == "Event Data").Count > 0)
                { this.tbcReading.TabPages.Add(this.tbpEventData); }
                if (SC2120_MeterReading.ReadingTemp.ItemList.FindAll(x => x.Screen == "PQM Data").Count > 0)
                { this.tbcReading.TabPages.Add(this.tbpPQMData); }
                // Previous Data needs at least three template items, while every other page needs
                // one. For example, a template holding two "Previous Data" items leaves that tab
                // hidden.
                if (SC2120_MeterReading.ReadingTemp.ItemList.FindAll(x => x.Screen == "Previous Data").Count >= 3)
                { this.tbcReading.TabPages.Add(this.tbpPreviousData); }
                if (SC2120_MeterReading.ReadingTemp.ItemList.FindAll(x => x.Screen == "Program Information").Count > 0)
                { this.tbcReading.TabPages.Add(this.tbpProgramInfo); }

                // Runs after the tab pages are in place, so the SMW110 item lists are filled once
                // the pages they belong to are visible.
                ShowItemListSMW110();
            }
        }

        /// <summary>
        /// Every caption is looked up by key for the main screen's current CountryCode. When no
        /// template file name is set, the label shows only the prompt text followed by a trailing
        /// space.
        /// </summary>
        public void SetLangReadingMainScreen()
        {
            this.lblTemplateName.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_select_template_label", SC2000_Main.MainSC.CountryCode) + " " + this.TemplateFileName;
            this.grpFile.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_file_group", SC2000_Main.MainSC.CountryCode);
            this.btnBrowse.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_file_browse_button", SC2000_Main.MainSC.CountryCode);
            this.btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_file_save_button", SC2000_Main.MainSC.CountryCode); ;
            this.grpMeter.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_group", SC2000_Main.MainSC.CountryCode);
            this.btnRead.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_read_button", SC2000_Main.MainSC.CountryCode);
            this.grpReport.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_report_group", SC2000_Main.MainSC.CountryCode);
            this.btnExportCSV.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_csv_button", SC2000_Main.MainSC.CountryCode);
            this.btnExportXLSX.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_report_export_xlsx_button", SC2000_Main.MainSC.CountryCode);
            this.tbpMeterData.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_data_tab_page", SC2000_Main.MainSC.CountryCode);
            // SMW110 and SX4 pages of the same category share one language key, so both show the
            // same caption.
            this.tbpMeterDataSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_meter_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpLoadProfile.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpLoadProfileSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_load_profile_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_event_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpEventDataSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_event_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpPQMData.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_pqm_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpInstantaneousData.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_instantantaneous_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpPreviousData.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_previous_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpPreviousDataSX4.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_previous_data_tab_page", SC2000_Main.MainSC.CountryCode);
            this.tbpProgramInfo.Text = SC2000_Main.MainSC.Langauge.GetLang("mrd_program_info_data_tab_page", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Updates all eleven sub-screens, including those whose tabs are hidden, so a page already
        /// shows the current language when a later VisibleSubScreen call adds it.
        /// </summary>
        public void SetLangReadingSubScreen()
        {
            this.sscMeterDataSMW110.SetLang();
            this.sscMeterDataSX4.SetLang();
            this.sscLoadProfileSMW110.SetLang();
            this.sscLoadProfileSX4.SetLang();
            this.sscPreviousDataSMW110.SetLang();
            this.sscPreviousDataSX4.SetLang();
            this.sscProgramInfoSMW110.SetLang();
            this.sscEventDataSMW110.SetLang();
            this.sscEventDataSX4.SetLang();
            this.sscInstantaneousDataSX4.SetLang();
            this.sscPQMDataSMW110.SetLang();
        }
    }
}
