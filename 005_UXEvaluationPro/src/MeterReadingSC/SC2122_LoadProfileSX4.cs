/*
 * A partial WinForms user control that holds the state and public accessors of a screen for
 * reading and displaying meter load-profile data. It keeps DataTables for demand/energy and PQM
 * records, each as raw, display and "fill missing data" variants, alongside three data-grid
 * controls, chart objects, background-worker fields and settings flags. The constructor builds the
 * master item list from a CSV file next to the executable and splits it into a demand/energy
 * channel table and a PQM channel table. Other screens use the public properties to read and
 * restore control values. The export getters hand out re-sorted copies of the tables rather than
 * the live ones.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        #region "Chart"
        ViewType viewType = new ViewType();
        /// <summary>
        /// Backing field for PrimaryLoadDurationSerieCheckBox, starting at 0; the property reads
        /// and writes it without any range check.
        /// </summary>
        private int _PrimaryLoadDurationSerieCheckBox = 0;
        XYDiagram xyDiagram = new XYDiagram();
        ChartTitle chartTitle = new ChartTitle();
        Series SERIE = new Series();
        #endregion
        #region "Data & Bk"
        MEATHCHART meathchart = new MEATHCHART();
        /// <summary>
        /// A culture object fixed to en-US, so it does not follow the machine's regional settings.
        /// </summary>
        CultureInfo CultureInfo = new CultureInfo("en-US");
        /// <summary>
        /// The configuration tables are exposed through the
        /// ConfigurationSettingLoadProfileDataDisplay properties, whose setters replace the whole
        /// table reference instead of copying rows into it.
        /// </summary>
        DataTable Configuration_Primary = new DataTable("Configuration_Primary");
        DataTable Configuration_Secondary = new DataTable("Configuration_Secondary");
        /// <summary>
        /// The setters of PrimaryLoadProfileSeriesCheckBox and SecondaryLoadProfileSeriesCheckBox
        /// swap these list references, so outside code and this control share the same list object.
        /// </summary>
        private ArrayList _PrimaryLoadProfileSeriesCheckBox = new ArrayList();
        private ArrayList _SecondaryLoadProfileSeriesCheckBox = new ArrayList();
        int LoadStatus = 0;
        private DataTable LoadProfile_Data = new DataTable("CaptureObject_List");
        /// <summary>
        /// Filled in InitializeDataTable with 15 string columns from the item-list CSV.
        /// LoadProfileItemLists returns this table itself, so row changes made by a caller show up
        /// here too.
        /// </summary>
        private DataTable LoadProfile_All_Item_List = new DataTable("LoadProfile_All_Item_List");
        /// <summary>
        /// The export getters below return sorted copies of the display, PQM and fill-missing
        /// tables (_DtbDemandEnergyDisplay, _DtbPQM, _DtbDemandEnergyDisplayFillMissingData,
        /// _DtbPQMFillMissingData), never the live instances.
        /// </summary>
        private DataTable _DtbDemandEnergy = new DataTable("DemandEnergy");
        private DataTable _DtbPQM = new DataTable("PQM");
        private DataTable _DtbDemandEnergyDisplay = new DataTable("DemandEnergyDisplay");
        private DataTable _DtbDemandEnergyFillMissingData = new DataTable("DemandEnergyFillMissingData");
        private DataTable _DtbPQMFillMissingData = new DataTable("PQMFillMissingData");
        private DataTable _DtbDemandEnergyDisplayFillMissingData = new DataTable("DemandEnergyDisplayFillMissingData");
        private DataTable Fillter_Data_Table_DemandEnergy_PQM = new DataTable();
        private DataTable _DtbPrimaryFilter = new DataTable("PrimaryFilter");
        /// <summary>
        /// Three separate grid instances. The SortOrder of the all-data grid decides export order
        /// for EnegyDemandAllData and PQMAllData, and the SortOrder of the fill-missing grid
        /// decides it for the two FillData getters.
        /// </summary>
        private SC2220_3_LoadProfileDataGridSX4 LoadProfileDataGrid_AllData = new SC2220_3_LoadProfileDataGridSX4();
        private SC2220_3_LoadProfileDataGridSX4 LoadProfileDataGrid_GraphData = new SC2220_3_LoadProfileDataGridSX4();
        private SC2220_3_LoadProfileDataGridSX4 LoadProfileDataGrid_FillMissingData = new SC2220_3_LoadProfileDataGridSX4();
        /// <summary>
        /// These initial instances are replaced in InitializeDataTable by clones of the item-list
        /// schema, so the names given here do not survive construction.
        /// </summary>
        private DataTable DemandEnergyChannelList = new DataTable("DemandEnergy_ChannelList");
        private DataTable PQMChannelList = new DataTable("PQM_ChannelList");
        private int Column_Index_Of_Date = 0;
        private int Column_Index_Of_Time = 0;
        private int Column_Index_Of_First_DemandEnergy_PQM = 0;
        private string ReadingStatus = String.Empty;
        private int Period_Setting = 15;
        private bool OKButtonClicked = false;
        private int Start_Entry = 1;
        #endregion
        #region "Flag"
        /// <summary>
        /// Backing field for AddZeroForNoRecordFlag; false unless a caller sets it.
        /// </summary>
        private bool _FillZeroForNoRecordFlag = false;
        #endregion
        /// <summary>
        /// Starts true, but the tab colours only change when the
        /// Fill_back_color_tab_fill_data_and_graph_data setter runs; assigning this field directly
        /// leaves the tabs as they are.
        /// </summary>
        private bool _fill_back_color_tab_fill_data_and_graph_data = true;
        /// <summary>
        /// Default returned by MissingRecordFlag until a caller replaces it with another string.
        /// </summary>
        private string _MissingRecordFlag = "FIL";
        private bool _missing_record_flag_follow_previous_event = true;
        private bool _FillZeroNoDataForDataGraph = false;
        private bool _set_lp_data_tab_to_24_hours = true;
        /// <summary>
        /// Default returned by LimitRecordsToFill; the setter stores any int, including zero or
        /// negative values, without checking.
        /// </summary>
        private int _limit_records_to_fill = 100000;
        //-----------------------------------------------------------
        private MEATH.SMTemplate.TemplateItem LoadProfileTemplate;
        //-----------------------------------------------------------
        //-----------------------------------------------------------
        private int DemandEnergyOrInstantanous = 0;
        /// <summary>
        /// The worker fields have no initializer, so each stays null until an instance is assigned.
        /// </summary>
        private BackgroundWorker BwgLoadProfileData;
        private BackgroundWorker BwgPrepareDataForDatagrid;
        private BackgroundWorker BwgFillterDataGraph;
        //---------Button=>RadioButton Control INI---------------------
        //Duration Control
        private bool RadioDailyChecked;
        private bool RadioWeeklyChecked;
        private bool RadioMonthlyChecked;
        private bool RadioYearlyChecked;
        private bool RadioPeriodChecked;
        //Graph Type
        private bool RadioGraphTypeLoadProfile;
        private bool RadioGraphTypeLoadDuration;
        //Graph Pattern
        private bool RadioGraphPatternLine;
        private bool RadioGraphPatternColumn;
        //---------Button=>RadioButton Control END---------------------
        private int kWhOrWh = 0;
        private int DemandDecimalPlace = 0;
        private int EnergyDecimalPlace = 0;
        //----------------Graph Tab INI-------------------
        private bool FilterDataIsExist = false;
        private BackgroundWorker BwgLoadGraphBackground;
        private bool ShowDataGraphAsInterval = false;
        //-----------------Graph Tab END-------------------
        //for Calculate OBIS Share for generate Load profile
        private string RateBasicCurrent = string.Empty;
        private string RateBasicCurrentValue = string.Empty;
        private string RateBasicCurrentUnit = string.Empty;
        private string MaximumCurrent = string.Empty;
        private string MaximumCurrentValue = string.Empty;
        private string MaximumCurrentUnit = string.Empty;
        private string ReferenceVoltage = string.Empty;
        private string ReferenceVoltageValue = string.Empty;
        private string ReferenceVoltageUnit = string.Empty;
        private string MeterPhaseWire = string.Empty;
        private string MeterPhaseWireValue = string.Empty;
        private string ReferenceFrequency = string.Empty;
        private string ReferenceFrequencyValue = string.Empty;
        private string ReferenceFrequencyUnit = string.Empty;
        private string MeterConstant = string.Empty;
        private string MeterConstantValue = string.Empty;
        private string MeterConstantUnit = string.Empty;
        private string MeterId = string.Empty;
        private string MeterIdValue = string.Empty;
        private string CustomerId = string.Empty;
        private string CustomerIdValue = string.Empty;
        private string MeterDateTimeRead = string.Empty;
        private string MeterDateTimeReadValue = string.Empty;
        private string PCDateTimeRead = string.Empty;
        private string PCDateTimeReadValue = string.Empty;        

        /// <summary>
        /// Both bounds start at the moment the control is constructed.
        /// </summary>
        private DateTime DateTimeFromShowGraph = System.DateTime.Now;
        private DateTime DateTimeToShowGraph = System.DateTime.Now;

        /// <summary>
        /// Export worker fields start null, and their target paths start empty.
        /// </summary>
        private BackgroundWorker bgwgExportCSV;
        private BackgroundWorker bgwgExportXLSX;
        private string filePathCSV = string.Empty;
        private string filePathXLSX = string.Empty;

        /// <summary>
        /// Returns the live item-list table, not a copy.
        /// </summary>
        public DataTable LoadProfileItemLists
        {
            get { return LoadProfile_All_Item_List; }
        }
        #region 'Generate Report 16-02-2018'
        /// <summary>
        /// Maps the primary unit selection to a label: index 1 gives "Wh/varh"; any other index,
        /// including -1 when nothing is selected, gives "kWh/kvarh".
        /// </summary>
        public string PrimaryEnergyUnit
        {
            get
            {
                int tempUnit = cboUnitPrimary.SelectedIndex;
                if (tempUnit == 1)
                    return "Wh/varh";
                else
                    return "kWh/kvarh";
            }
        }
        /// <summary>
        /// Returns the grid control itself, so callers act on the instance that is displayed.
        /// </summary>
        public SC2220_3_LoadProfileDataGridSX4 GetDataFromDatagridGraph
        {
            get { return LoadProfileDataGrid_GraphData; }
        }
        public SC2220_3_LoadProfileDataGridSX4 GetDataFromDatagridAll
        {
            get { return LoadProfileDataGrid_AllData; }
        }
        /// <summary>
        /// Returns a copy of the demand/energy display table sorted by "EntryNo." in the direction
        /// opposite to the all-data grid's sort order: a Descending grid gives ascending entries,
        /// while None, Ascending or any other value gives descending entries. Because it is a copy,
        /// a caller cannot change the table behind the grid.
        /// </summary>
        public DataTable EnegyDemandAllData
        {
            get
            {
                switch (LoadProfileDataGrid_AllData.SortOrder)
                {
                    case ColumnSortOrder.Descending:
                        DataTable DemandEnergy_Display1 = this._DtbDemandEnergyDisplay.Copy();
                        // Copy never yields null, so the column test is what matters here: a table
                        // without a schema has no "EntryNo." column to sort on and is returned
                        // unsorted.
                        if (DemandEnergy_Display1 != null && DemandEnergy_Display1.Columns.Count > 0)
                        {
                            DemandEnergy_Display1.DefaultView.Sort = "EntryNo. ASC";
                            // Setting DefaultView.Sort does not reorder the table's rows, so
                            // ToTable is needed to build a new table in the sorted order; the copy
                            // without this call would keep its original order.
                            DemandEnergy_Display1 = DemandEnergy_Display1.DefaultView.ToTable();
                        }
                        return DemandEnergy_Display1;
                    // None and Ascending fall through to the default branch and share the
                    // descending sort.
                    case ColumnSortOrder.None:
                    case ColumnSortOrder.Ascending:
                    default:
                        DataTable DemandEnergy_Display = this._DtbDemandEnergyDisplay.Copy();
                        if (DemandEnergy_Display != null && DemandEnergy_Display.Columns.Count > 0)
                        {
                            DemandEnergy_Display.DefaultView.Sort = "EntryNo. DESC";
                            DemandEnergy_Display = DemandEnergy_Display.DefaultView.ToTable();
                        }
                        return DemandEnergy_Display;

                }
            }
        }
        /// <summary>
        /// Same scheme as EnegyDemandAllData, applied to the PQM table and still keyed to the
        /// all-data grid's sort order.
        /// </summary>
        public DataTable PQMAllData
        {
            get
            {
                switch (LoadProfileDataGrid_AllData.SortOrder)
                {
                    case ColumnSortOrder.Descending:
                        DataTable PQM1 = this._DtbPQM.Copy();
                        if (PQM1 != null && PQM1.Columns.Count > 0)
                        {
                            PQM1.DefaultView.Sort = "EntryNo. ASC";
                            PQM1 = PQM1.DefaultView.ToTable();
                        }
                        return PQM1;
                    case ColumnSortOrder.None:
                    case ColumnSortOrder.Ascending:
                    default:
                        DataTable PQM = this._DtbPQM.Copy();
                        if (PQM != null && PQM.Columns.Count > 0)
                        {
                            PQM.DefaultView.Sort = "EntryNo. DESC";
                            PQM = PQM.DefaultView.ToTable();
                        }
                        return PQM;

                }
            }
        }
        /// <summary>
        /// Same reverse-sort copy scheme for the fill-missing demand/energy display table, but it
        /// follows the sort order of the fill-missing grid instead of the all-data grid.
        /// </summary>
        public DataTable EnegyDemandFillData
        {
            get
            {
                switch (LoadProfileDataGrid_FillMissingData.SortOrder)
                {
                    case ColumnSortOrder.Descending:
                        DataTable DemandEnergyDisplayFillMissingData1 = this._DtbDemandEnergyDisplayFillMissingData.Copy();
                        if (DemandEnergyDisplayFillMissingData1 != null && DemandEnergyDisplayFillMissingData1.Columns.Count > 0)
                        {
                            DemandEnergyDisplayFillMissingData1.DefaultView.Sort = "EntryNo. ASC";
                            DemandEnergyDisplayFillMissingData1 = DemandEnergyDisplayFillMissingData1.DefaultView.ToTable();
                        }
                        return DemandEnergyDisplayFillMissingData1;
                    case ColumnSortOrder.None:
                    case ColumnSortOrder.Ascending:
                    default:
                        DataTable DemandEnergyDisplayFillMissingData = this._DtbDemandEnergyDisplayFillMissingData.Copy();
                        if (DemandEnergyDisplayFillMissingData != null && DemandEnergyDisplayFillMissingData.Columns.Count > 0)
                        {
                            DemandEnergyDisplayFillMissingData.DefaultView.Sort = "EntryNo. DESC";
                            DemandEnergyDisplayFillMissingData = DemandEnergyDisplayFillMissingData.DefaultView.ToTable();
                        }
                        return DemandEnergyDisplayFillMissingData;

                }
            }
        }
        /// <summary>
        /// PQM counterpart of EnegyDemandFillData, also driven by the fill-missing grid's sort
        /// order.
        /// </summary>
        public DataTable PQMFillData
        {
            get
            {
                switch (LoadProfileDataGrid_FillMissingData.SortOrder)
                {
                    case ColumnSortOrder.Descending:
                        DataTable PQMFillMissingData1 = this._DtbPQMFillMissingData.Copy();
                        if (PQMFillMissingData1 != null && PQMFillMissingData1.Columns.Count > 0)
                        {
                            PQMFillMissingData1.DefaultView.Sort = "EntryNo. ASC";
                            PQMFillMissingData1 = PQMFillMissingData1.DefaultView.ToTable();
                        }
                        return PQMFillMissingData1;
                    case ColumnSortOrder.None:
                    case ColumnSortOrder.Ascending:
                    default:
                        DataTable PQMFillMissingData = this._DtbPQMFillMissingData.Copy();
                        if (PQMFillMissingData != null && PQMFillMissingData.Columns.Count > 0)
                        {
                            PQMFillMissingData.DefaultView.Sort = "EntryNo. DESC";
                            PQMFillMissingData = PQMFillMissingData.DefaultView.ToTable();
                        }
                        return PQMFillMissingData;

                }
            }
        }
        #endregion
        #region 'Read LP Data 21-02-2018'
        /// <summary>
        /// Read settings are exposed as thin wrappers over control state. Setting a different value
        /// changes the control, which then raises that control's change event.
        /// </summary>
        public bool checkBoxReadLoadProfileEnabled
        {
            get { return checkBoxReadLoadProfileData.Checked; }
            set { checkBoxReadLoadProfileData.Checked = value; }
        }
        public bool radio_button_read_demand
        {
            get { return radioReadDemand.Checked; }
            set { radioReadDemand.Checked = value; }
        }
        public bool radio_button_read_demand_energy
        {
            get { return radioReadDemandEnergy.Checked; }
            set { radioReadDemandEnergy.Checked = value; }
        }
        public bool radio_button_read_all
        {
            get { return radioReadAll.Checked; }
            set { radioReadAll.Checked = value; }
        }
        /// <summary>
        /// Index 0 and index 1 take different paths in cboLoadProfile_SelectedIndexChanged; any
        /// other index only logs an error there.
        /// </summary>
        public int load_profile_combobox_index
        {
            get { return cboLoadProfile.SelectedIndex; }
            set { cboLoadProfile.SelectedIndex = value; }
        }
        /// <summary>
        /// Passes the interval text through as-is; no number parsing happens in this accessor.
        /// </summary>
        public string interval_textbox
        {
            get { return txtInterval.Text; }
            set { txtInterval.Text = value; }
        }
        public bool radio_button_search_all
        {
            get { return rdoSearchAll.Checked; }
            set { rdoSearchAll.Checked = value; }
        }
        public bool radio_button_record_no
        {
            get { return rdoSearchRecordNo.Checked; }
            set { rdoSearchRecordNo.Checked = value; }
        }
        /// <summary>
        /// Record bounds are stored as raw text; range checking is done in the Validating handlers
        /// of the two text boxes.
        /// </summary>
        public string textbox_record_from
        {
            get { return txtFromRecord.Text; }
            set { txtFromRecord.Text = value; }
        }
        public string textbox_record_to
        {
            get { return txtToRecord.Text; }
            set { txtToRecord.Text = value; }
        }
        #endregion
        #region 'Export To CSV 4/4/2018'
        /// <summary>
        /// Index 1 on this combo selects the "Wh/varh" label in PrimaryEnergyUnit and disables the
        /// decimal-place combos when load profile 0 is active.
        /// </summary>
        public int Unit_combobox_index
        {
            get { return cboUnitPrimary.SelectedIndex; }
            set { cboUnitPrimary.SelectedIndex = value; }
        }
        public string Unit_combobox_Text
        {
            get { return cboUnitPrimary.Text; }
            set { cboUnitPrimary.Text = value; }
        }
        public int Delimeter_combobox_index
        {
            get { return cboDelimiter.SelectedIndex; }
            set { cboDelimiter.SelectedIndex = value; }
        }
        /// <summary>
        /// Decimal-place selections are exposed both as index and as text, so a caller can restore
        /// either form.
        /// </summary>
        public int DecimalPlaceEnergySelectedIndex
        {
            get { return comboBoxEditEnergyDecimalPlace.SelectedIndex; }
            set { comboBoxEditEnergyDecimalPlace.SelectedIndex = value; }
        }
        public int DecimalPlaceDemandSelectedIndex
        {
            get { return comboBoxEditDemandDecimalPlace.SelectedIndex; }
            set { comboBoxEditDemandDecimalPlace.SelectedIndex = value; }
        }
        public string DecimalPlaceEnergySelectedText
        {
            get { return comboBoxEditEnergyDecimalPlace.Text; }
            set { comboBoxEditEnergyDecimalPlace.Text = value; }
        }
        public string DecimalPlaceDemandSelectedText
        {
            get { return comboBoxEditDemandDecimalPlace.Text; }
            set { comboBoxEditDemandDecimalPlace.Text = value; }
        }
        #endregion
        #region 'View Result 20-2-2018'
        /// <summary>
        /// View settings for the graph, exposed so other code can read or restore the radio-button
        /// and checkbox state.
        /// </summary>
        public bool show_graph_checkbox
        {
            get { return checkBoxShowGraph.Checked; }
            set { checkBoxShowGraph.Checked = value; }
        }
        public bool radio_Button_LoadProfile
        {
            get { return radioButtonLoadProfile.Checked; }
            set { radioButtonLoadProfile.Checked = value; }
        }
        public bool radio_Button_LoadDuration
        {
            get { return radioButtonLoadDuration.Checked; }
            set { radioButtonLoadDuration.Checked = value; }
        }
        public bool radio_Button_graph_line
        {
            get { return radioButtonGraphLine.Checked; }
            set { radioButtonGraphLine.Checked = value; }
        }
        public bool radio_Button_graph_column
        {
            get { return radioButtonGraphColumn.Checked; }
            set { radioButtonGraphColumn.Checked = value; }
        }
        public bool radio_Button_Daily
        {
            get { return radioButtonDaily.Checked; }
            set { radioButtonDaily.Checked = value; }
        }
        public bool radio_Button_Weekly
        {
            get { return radioButtonWeekly.Checked; }
            set { radioButtonWeekly.Checked = value; }
        }
        public bool radio_Button_Monthly
        {
            get { return radioButtonMonthly.Checked; }
            set { radioButtonMonthly.Checked = value; }
        }
        public bool radio_Button_Yearly
        {
            get { return radioButtonYearly.Checked; }
            set { radioButtonYearly.Checked = value; }
        }
        public bool radio_Button_Period
        {
            get { return radioButtonPeriod.Checked; }
            set { radioButtonPeriod.Checked = value; }
        }
        //-----------------Graph Tab INI-------------------
        public ArrayList PrimaryLoadProfileSeriesCheckBox
        {
            get
            {
                return _PrimaryLoadProfileSeriesCheckBox;
            }
            set
            {
                _PrimaryLoadProfileSeriesCheckBox = value;
            }
        }
        public int PrimaryLoadDurationSerieCheckBox
        {
            get
            {
                return _PrimaryLoadDurationSerieCheckBox;
            }
            set
            {
                _PrimaryLoadDurationSerieCheckBox = value;
            }
        }
        public ArrayList SecondaryLoadProfileSeriesCheckBox
        {
            get
            {
                return _SecondaryLoadProfileSeriesCheckBox;
            }
            set
            {
                _SecondaryLoadProfileSeriesCheckBox = value;
            }
        }
        public DataTable ConfigurationSettingLoadProfileDataDisplayPrimary
        {
            get { return Configuration_Primary; }
            set { Configuration_Primary = value; }
        }
        public DataTable ConfigurationSettingLoadProfileDataDisplaySecondary
        {
            get { return Configuration_Secondary; }
            set { Configuration_Secondary = value; }
        }
        public DateTime dateFromShowGraph
        {
            get { return dateEditFromShowGraph.DateTime; }
            set { dateEditFromShowGraph.DateTime = value; }
        }
        public DateTime dateToShowGraph
        {
            get { return dateEditToShowGraph.DateTime; }
            set { dateEditToShowGraph.DateTime = value; }
        }
        public DateTime dateTimeStartReadProfile
        {
            get { return dateEditRangeFromReadProfile.DateTime; }
            set { dateEditRangeFromReadProfile.DateTime = value; }
        }
        public DateTime dateTimeEndReadProfile
        {
            get { return dateEditRangeToReadProfile.DateTime; }
            set { dateEditRangeToReadProfile.DateTime = value; }
        }
        /// <summary>
        /// The getter returns the editor control itself. The setter copies only the Time value from
        /// the given editor, so the control instance is never replaced, and passing null throws a
        /// NullReferenceException.
        /// </summary>
        public TimeEdit TimeStart
        {
            get { return timeEditStart; }
            set { timeEditStart.Time = value.Time; }
        }
        public TimeEdit TimeEnd
        {
            get { return timeEditEnd; }
            set { timeEditEnd.Time = value.Time; }
        }
        /// <summary>
        /// Checks load profile first, then load duration, and returns an empty string when neither
        /// button is checked.
        /// </summary>
        public string GraphTypeText()
        {
            string GraphText = "";
            if (radio_Button_LoadProfile == true)
            {
                GraphText = "Load Profile";
                return GraphText;
            }
            else if (radio_Button_LoadDuration == true)
            {
                GraphText = "Load Duration";
                return GraphText;
            }
            return GraphText;
        }
        /// <summary>
        /// The buttons are tested in a fixed order (daily, weekly, monthly, yearly, period); the
        /// first checked one wins, and the result is empty when none is checked.
        /// </summary>
        public string DurationSeletedText()
        {
            string GraphText = "";
            if (radio_Button_Daily == true)
            {
                GraphText = "Daily";
                return GraphText;
            }
            else if (radio_Button_Weekly == true)
            {
                GraphText = "Weekly";
                return GraphText;
            }
            else if (radio_Button_Monthly == true)
            {
                GraphText = "Monthly";
                return GraphText;
            }
            else if (radio_Button_Yearly == true)
            {
                GraphText = "Yearly";
                return GraphText;
            }
            else if (radio_Button_Period == true)
            {
                GraphText = "Period";
                return GraphText;
            }
            return GraphText;
        }
        #endregion
        #region 'XtraReport 9-5-2018'
        public int ReadLoadProfileConditionIndex
        {
            get { return cboReadProfileConditionIndex.SelectedIndex; }
            set { cboReadProfileConditionIndex.SelectedIndex = value; }
        }
        /// <summary>
        /// Returns the selected load profile type for XtraReport
        /// </summary>
        public string LoadProfileTypeLabel()
        {
            return cboLoadProfile.Text;
        }
        /// <summary>
        /// Returns the load profile type at the given index for XtraReport
        /// </summary>
        public string LoadProfileTypeLabel(int Index)
        {
            return cboLoadProfile.Properties.Items[Index].ToString();
        }
        /// <summary>
        /// Delegates to the chart helper, which renders the chart at the requested pixel size.
        /// </summary>
        public Image LoadProfileGraph(int width, int height)
        {
            return meathchart.ExportChartToImage(width, height);
        }
        #endregion
        #region 'Main form Setting 25/05/2018'
        public bool AddZeroForNoRecordFlag
        {
            get
            {
                return _FillZeroForNoRecordFlag;
            }
            set
            {
                _FillZeroForNoRecordFlag = value;
            }
        }
        public string MissingRecordFlag
        {
            get
            {
                return _MissingRecordFlag;
            }
            set
            {
                _MissingRecordFlag = value;
            }
        }
        public bool MissingRecordFlagFollowPreviousEvent
        {
            get
            {
                return _missing_record_flag_follow_previous_event;
            }
            set
            {
                _missing_record_flag_follow_previous_event = value;
            }
        }
        public bool SetLPDataTabTo24HoursFlag
        {
            get
            {
                return _set_lp_data_tab_to_24_hours;
            }
            set
            {
                _set_lp_data_tab_to_24_hours = value;
            }
        }
        /// <summary>
        /// The setter stores the flag and then recolours the header, active header and page client
        /// of both the Fill Data and Graph Data tabs: RoyalBlue when true, and Color.Empty when
        /// false, which returns each appearance to its default colour.
        /// </summary>
        public bool Fill_back_color_tab_fill_data_and_graph_data
        {
            get
            {
                return _fill_back_color_tab_fill_data_and_graph_data;
            }
            set
            {
                _fill_back_color_tab_fill_data_and_graph_data = value;
                //Fill Data & Graph Data settings flag
                if (_fill_back_color_tab_fill_data_and_graph_data == false)
                {
                    xtraTabFillData.Appearance.Header.BackColor = Color.Empty;
                    xtraTabFillData.Appearance.HeaderActive.BackColor = Color.Empty;
                    xtraTabFillData.Appearance.PageClient.BackColor = Color.Empty;
                    xtraTabGraphData.Appearance.Header.BackColor = Color.Empty;
                    xtraTabGraphData.Appearance.HeaderActive.BackColor = Color.Empty;
                    xtraTabGraphData.Appearance.PageClient.BackColor = Color.Empty;
                }
                else
                {
                    xtraTabFillData.Appearance.Header.BackColor = Color.RoyalBlue;
                    xtraTabFillData.Appearance.HeaderActive.BackColor = Color.RoyalBlue;
                    xtraTabFillData.Appearance.PageClient.BackColor = Color.RoyalBlue;
                    xtraTabGraphData.Appearance.Header.BackColor = Color.RoyalBlue;
                    xtraTabGraphData.Appearance.HeaderActive.BackColor = Color.RoyalBlue;
                    xtraTabGraphData.Appearance.PageClient.BackColor = Color.RoyalBlue;
                }
            }
        }
        
        public bool AddZeroNoDataForGraphFlag
        {
            get
            {
                return _FillZeroNoDataForDataGraph;
            }
            set
            {
                _FillZeroNoDataForDataGraph = value;
            }
        }
        /// <summary>
        /// Exposes _limit_records_to_fill; 100000 unless changed.
        /// </summary>
        public int LimitRecordsToFill
        {
            get
            {
                return _limit_records_to_fill;
            }
            set
            {
                _limit_records_to_fill = value;
            }
        }
        #endregion
        #region "Initialization"
        /// <summary>
        /// InitializeComponent has to run first, because the steps that follow touch controls.
        /// InitializeDataTable reads a CSV file, so if the file is missing, File.ReadAllLines
        /// throws and construction fails. The default record range 4221 to 4320 covers 4320 - 4221
        /// + 1 = 100 records. The read checkbox is disabled whenever
        /// DLMSCommunication.operate_as_mfg is true.
        /// </summary>
        public SC2122_LoadProfileSX4()
        {
            InitializeComponent();
            InitializeDataTable();
            txtFromRecord.Text = "4221";
            txtToRecord.Text = "4320";
            InitDateTime();
            InitRadioButton();
            checkBoxReadLoadProfileData.Enabled = !DLMSCommunication.operate_as_mfg;
        }
        /// <summary>
        /// Builds the 15-column item list, loads it from the CSV and copies matching rows into the
        /// two channel tables. Those channel tables share the item list's schema through Clone.
        /// </summary>
        private void InitializeDataTable()
        {
            #region LoadProfile Item List
            this.LoadProfile_All_Item_List.Columns.Add("No.", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("LoadProfileType", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("ObjectName", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("InterfaceClass", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("OBISCode", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("AttributeIndex", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("DataIndex", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("Daily", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("Weekly", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("Monthly", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("Yearly", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("Period", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("1P2W", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("3P3W", typeof(string));
            this.LoadProfile_All_Item_List.Columns.Add("3P4W", typeof(string));
            // The file name is appended directly to the application base directory, so the CSV
            // must sit beside the executable.
            string[] lines = System.IO.File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + @"Load Profile Item Lists SX4.csv");
            // Starting at 1 skips the first CSV line, which is treated as a header.
            for (int i = 1; i < lines.Count(); i++)
            {
                // A plain comma split with no quote handling: a field that contains a comma splits
                // into two values. A line with more than 15 values makes Rows.Add throw, and a
                // line with fewer leaves the remaining columns null.
                string[] CheckFirstTimeInstallApplication = lines[i].Split(',');
                LoadProfile_All_Item_List.Rows.Add(CheckFirstTimeInstallApplication);
            }
            // DataTable string comparisons are case-insensitive by default, so 'demand' or
            // 'ENERGY' also match this filter.
            DataRow[] Rows = LoadProfile_All_Item_List.Select("LoadProfileType = 'Demand' or LoadProfileType = 'Energy'");
            // Clone copies only the schema. Values move over through ItemArray because a DataRow
            // can belong to just one table, so adding the selected row objects themselves would
            // fail.
            DemandEnergyChannelList = LoadProfile_All_Item_List.Clone();
            for (int i = 0; i < Rows.Count(); i++)
            {
                DemandEnergyChannelList.Rows.Add(Rows[i].ItemArray);
            }
            // The same selection, repeated for rows whose type is 'PQM'.
            Rows = LoadProfile_All_Item_List.Select("LoadProfileType = 'PQM'");
            PQMChannelList = LoadProfile_All_Item_List.Clone();
            for (int i = 0; i < Rows.Count(); i++)
            {
                PQMChannelList.Rows.Add(Rows[i].ItemArray);
            }
            #endregion
        }
        #endregion
        #region "Initialization_Gui"


        /// <summary>
        /// Resets OKButtonClicked on every profile change. Index 0 re-enables the load-duration
        /// option and the unit combo, then turns the decimal-place combos off when unit index 1 is
        /// chosen and on otherwise. Index 1 forces the load-profile graph and disables load
        /// duration, unit and both decimal combos. Either index then starts data preparation; any
        /// other index, such as -1, only writes a log line.
        /// </summary>
        private void cboLoadProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            OKButtonClicked = false;
            if (cboLoadProfile.SelectedIndex == 0)
            {
                // The load-profile radio is checked before load duration is disabled, so a
                // disabled option never stays selected.
                radioButtonLoadProfile.Checked = true;
                radioButtonLoadDuration.Enabled = true;
                cboUnitPrimary.Enabled = true;
                if (cboUnitPrimary.SelectedIndex == 1)
                {
                    comboBoxEditDemandDecimalPlace.Enabled = false;
                    comboBoxEditEnergyDecimalPlace.Enabled = false;
                }
                else
                {
                    comboBoxEditDemandDecimalPlace.Enabled = true;
                    comboBoxEditEnergyDecimalPlace.Enabled = true;
                }
                PrepareDataForDatagridBackgroundOperation();
            }
            else if (cboLoadProfile.SelectedIndex == 1)
            {
                radioButtonLoadProfile.Checked = true;
                radioButtonLoadDuration.Enabled = false;
                cboUnitPrimary.Enabled = false;
                comboBoxEditDemandDecimalPlace.Enabled = false;
                comboBoxEditEnergyDecimalPlace.Enabled = false;
                PrepareDataForDatagridBackgroundOperation();
            }
            else
                SC2000_Main.WriteLog("Error! profile unloaded");
        }
        /// <summary>
        /// Both search-mode radios route to the same routine, which switches the record-number text
        /// boxes on or off.
        /// </summary>
        private void rdoSearchAll_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableTextBoxRecordNumber();
        }
        private void rdoSearchRecordNo_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableTextBoxRecordNumber();
        }
        /// <summary>
        /// Setting e.Cancel keeps focus in the text box while the input is invalid. The same result
        /// is passed to the main screen so it can enable or disable its menu to match. Both record
        /// boxes run the same ValidateRecordNoInput check, so the two bounds are validated
        /// together.
        /// </summary>
        private void txtFromRecord_Validating(object sender, CancelEventArgs e)
        {
            bool eventValidated = ValidateRecordNoInput();
            if (!eventValidated)
                e.Cancel = true;
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(eventValidated);
        }
        private void txtToRecord_Validating(object sender, CancelEventArgs e)
        {
            bool eventValidated = ValidateRecordNoInput();
            if (!eventValidated)
                e.Cancel = true;
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(eventValidated);
        }

        
        /// <summary>
        /// SetGuiState
        /// </summary>
        private void SetGuiState(string guiState)
        {
        }
        #endregion

        #region "Controls"
        /// <summary>
        /// Control fields have no initializer and remain null until InitializeComponent assigns
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox grpSearchBy;
        private Panel pnlRecord;
        private Label lblRecordRemark;
        private Label lblRecordTo;
        private Label lblRecordFrom;
        private TextEdit txtToRecord;
        private TextEdit txtFromRecord;
        private RadioButton rdoSearchRecordNo;
        private RadioButton rdoSearchAll;
        /// <summary>
        /// Its selected index decides which branch of cboLoadProfile_SelectedIndexChanged runs and
        /// which profile type LoadProfileTypeLabel reports.
        /// </summary>
        private ComboBoxEdit cboLoadProfile;
        private Label lblLoadProfile;
        private Panel pnlInterval;
        private Label lblMinute;
        private Label lblInterval;
        private TextEdit txtInterval;
        /// <summary>
        /// Index 1 here stands for the "Wh/varh" label returned by PrimaryEnergyUnit.
        /// </summary>
        private ComboBoxEdit cboUnitPrimary;
        private Label lblUnit;
        private SimpleButton btnExportCSV;
        private Label lblDelimiter;
        private ComboBoxEdit cboDelimiter;
        private CheckEdit checkBoxReadLoadProfileData;
        private CheckBox checkBoxShowGraph;
        private GroupBox groupBoxGraphPattern;
        private RadioButton radioButtonGraphLine;
        private RadioButton radioButtonGraphColumn;
        private Button buttonOK;
        private GroupBox groupBoxDuration;
        private DateEdit dateEditToShowGraph;
        private DateEdit dateEditFromShowGraph;
        private RadioButton radioButtonDaily;
        private RadioButton radioButtonWeekly;
        private Label lblDurationTo;
        private Label lblDurationfrom;
        private GroupBox groupBoxGroupType;
        private RadioButton radioButtonLoadProfile;
        private RadioButton radioButtonLoadDuration;
        private RadioButton radioButtonMonthly;
        private RadioButton radioButtonPeriod;
        private RadioButton radioButtonYearly;
        private XtraTabControl xtraTabControlData;
        private XtraTabPage xtraTabAll;
        /// <summary>
        /// This tab and xtraTabFillData are the two pages whose colours the
        /// Fill_back_color_tab_fill_data_and_graph_data setter changes.
        /// </summary>
        private XtraTabPage xtraTabGraphData;
        private DevExpress.XtraGrid.GridControl gridControlPeak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPeak;
        private ComboBoxEdit comboBoxEditPeak;
        private Label lblDataSelection;
        private SimpleButton btnExportXLSX;
        private SplitContainerControl splitContainerControl1;
        private RadioButton radioReadDemand;
        private RadioButton radioReadDemandEnergy;
        private RadioButton radioReadAll;
        private GroupBox groupBoxDecimalPlace;
        private Label lblDemand;
        private ComboBoxEdit comboBoxEditDemandDecimalPlace;
        private Label labelPeakReport;
        private ComboBoxEdit comboBoxEditEnergyDecimalPlace;
        private Panel panel3;
        private Panel panel2;
        private Label lblEnergy;
        private GroupBox groupBoxDispLay;
        private Panel pnlDate;
        private DateEdit dateEditRangeFromReadProfile;
        private Label lblDateTo;
        private Label lblDateFrom;
        private DateEdit dateEditRangeToReadProfile;
        /// <summary>
        /// Exposed through ReadLoadProfileConditionIndex as a selected index.
        /// </summary>
        private ComboBoxEdit cboReadProfileConditionIndex;
        private TimeEdit timeEditEnd;
        private TimeEdit timeEditStart;
        private SplitContainerControl splitContainerControl2;
        private DevExpress.Utils.ToolTipController toolTipShowExportCSVLabel;
        private DevExpress.Utils.ToolTipController toolTipShowExportXLSXLabel;
        private Panel panelPeakReport;
        private XtraTabPage xtraTabFillData;
        #endregion
    }
}
