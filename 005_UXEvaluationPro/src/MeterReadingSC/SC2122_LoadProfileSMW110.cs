/*
 * Implements a WinForms user control for a meter's load profile screen. It keeps demand/energy and
 * PQM readings in several forms (raw, display and fill-missing) behind three data grids, and
 * exposes much of its UI state through pass-through properties. The constructor builds the channel
 * item list from a CSV next to the executable. It then splits that list into demand/energy and PQM
 * channel tables and seeds default record range, dates and radio buttons. Changing the load
 * profile selection reconfigures the unit and decimal-place controls and starts background
 * preparation of the grid data. The public data getters return sorted copies whose direction
 * follows the matching grid's sort order.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.SMTemplate;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.ComponentModel;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        #region[Variable]
        /// <summary>
        /// Chart diagram, title and a series are created once with the control; viewType has no
        /// initializer, so it holds the enum's default value until assigned.
        /// </summary>
        DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
        DevExpress.XtraCharts.ChartTitle chartTitle = new DevExpress.XtraCharts.ChartTitle();
        DevExpress.XtraCharts.Series SERIE = new DevExpress.XtraCharts.Series();
        DevExpress.XtraCharts.ViewType viewType;

        Int32 _PrimaryLoadDurationSerieCheckBox = 0;
        /// <summary>
        /// These start at -1, which no real column index can take, so an unset index can be told
        /// apart from column 0.
        /// </summary>
        Int32 LoadStatus = -1;
        Int32 Column_Index_Of_Date = -1;
        Int32 Column_Index_Of_Time = -1;
        Int32 Column_Index_Of_First_DemandEnergy_PQM = 0;

        DataTable Fillter_Data_Table_DemandEnergy_PQM = new DataTable();

        /// <summary>
        /// Cleared by cboLoadProfile_SelectedIndexChanged, so any change of profile type resets it
        /// to false.
        /// </summary>
        bool OKButtonClicked = false;
        bool _FillZeroForNoRecordFlag = false;
        bool _missing_record_flag_follow_previous_event = false;
        bool _fill_back_color_tab_fill_data_and_graph_data = false;
        /// <summary>
        /// Unlike the other flags, this one defaults to true; AddZeroNoDataForGraphFlag reads and
        /// writes it.
        /// </summary>
        bool _FillZeroNoDataForDataGraph = true;
        DataTable Configuration_Primary = new DataTable("Configuration_Primary");
        DataTable Configuration_Secondary = new DataTable("Configuration_Secondary");

        /// <summary>
        /// Null until a template is assigned, so any use must come after that assignment.
        /// </summary>
        MEATH.SMTemplate.TemplateItem LoadProfileTemplate = null;
        /// <summary>
        /// The public properties below replace these list references outright, so a caller can swap
        /// in a whole new ArrayList rather than editing this one.
        /// </summary>
        ArrayList _PrimaryLoadProfileSeriesCheckBox = new ArrayList();
        ArrayList _SecondaryLoadProfileSeriesCheckBox = new ArrayList();
        bool ReadAllChannelSelected = false;
        private int DemandEnergyOrPQM = 0;
        private DataTable LoadProfile_Data = new DataTable("CaptureObject_List");

        /// <summary>
        /// LoadProfileGraph exports its image from this chart object.
        /// </summary>
        MEATHCHART meathchart = new MEATHCHART();

        /// <summary>
        /// Standard numeric format string with three decimals; with the en-US culture below, 1234.5
        /// formats as "1,234.500" whatever the OS locale is.
        /// </summary>
        string Decimal_Digit = "n3";
        System.Globalization.CultureInfo CultureInfo = new System.Globalization.CultureInfo("en-US");

        private DataTable LoadProfile_All_Item_List = new DataTable("LoadProfile_All_Item_List");
        /// <summary>
        /// Raw, display and fill-missing tables; the public getters never hand these out directly,
        /// only sorted copies.
        /// </summary>
        private DataTable _DtbDemandEnergy = new DataTable("DemandEnergy");
        private DataTable _DtbPQM = new DataTable("PQM");
        private DataTable _DtbDemandEnergyDisplay = new DataTable("DemandEnergyDisplay");
        private DataTable _DtbDemandEnergyFillMissingData = new DataTable("DemandEnergyFillMissingData");
        private DataTable _DtbPQMFillMissingData = new DataTable("PQMFillMissingData");
        private DataTable _DtbDemandEnergyDisplayFillMissingData = new DataTable("DemandEnergyDisplayFillMissingData");
        /// <summary>
        /// Three grid controls for all data, graph data and filled data. The AllData grid's sort
        /// order drives EnegyDemandAllData and PQMAllData. The FillMissingData grid's sort order
        /// drives the two fill getters.
        /// </summary>
        private SC2220_3_LoadProfileDataGridSMW110 LoadProfileDataGrid_AllData = new SC2220_3_LoadProfileDataGridSMW110();
        private SC2220_3_LoadProfileDataGridSMW110 LoadProfileDataGrid_GraphData = new SC2220_3_LoadProfileDataGridSMW110();
        private SC2220_3_LoadProfileDataGridSMW110 LoadProfileDataGrid_FillMissingData = new SC2220_3_LoadProfileDataGridSMW110();

        /// <summary>
        /// Both tables are replaced in InitializeDataTable by schema clones of
        /// LoadProfile_All_Item_List, so these initial instances are discarded.
        /// </summary>
        private DataTable DemandEnergyChannelList = new DataTable("DemandEnergy_ChannelList");
        private DataTable PQMChannelList = new DataTable("PQM_ChannelList");

        /// <summary>
        /// Returns the live table, not a copy, so a caller that edits rows changes the control's
        /// own item list.
        /// </summary>
        public DataTable LoadProfileItemLists
        {
            get { return (LoadProfile_All_Item_List); }
        }

        /// <summary>
        /// Only combo index 1 gives "Wh/varh"; index 0, any other index and -1 (nothing selected)
        /// all give "kWh/kvarh".
        /// </summary>
        public string PrimaryEnergyUnit
        {
            get
            {
                int unit = cboUnitPrimary.SelectedIndex;

                if (unit == 1)
                {
                    return ("Wh/varh");
                }
                else
                {
                    return ("kWh/kvarh");
                }
            }
        }

        public SC2220_3_LoadProfileDataGridSMW110 GetDataFromDatagridGraph
        {
            get { return (LoadProfileDataGrid_GraphData); }
        }

        public SC2220_3_LoadProfileDataGridSMW110 GetDataFromDatagridAll
        {
            get { return (LoadProfileDataGrid_AllData); }
        }

        /// <summary>
        /// Returns a sorted copy of the demand/energy display table, so callers can change it
        /// without touching the control. Only an Ascending grid sort gives "EntryNo. ASC"; both
        /// None and Descending fall to the default branch and give DESC.
        /// </summary>
        public DataTable EnegyDemandAllData
        {
            get 
            {
                DataTable displayTable;

                switch (LoadProfileDataGrid_AllData.SortOrder)
                {
                    case DevExpress.Data.ColumnSortOrder.Ascending:
                        displayTable = _DtbDemandEnergyDisplay.Copy();
                        // Sorting is skipped on a table with no columns, because a Sort naming a
                        // column the table lacks throws.
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. ASC";
                            // Setting Sort only orders the view; ToTable materializes the rows in
                            // view order into a new table, which is what gets returned.
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                    default:
                        displayTable = _DtbDemandEnergyDisplay.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. DESC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                }

                return (displayTable); 
            }
        }

        /// <summary>
        /// Same sorted-copy logic as EnegyDemandAllData, but it copies the raw PQM table, since
        /// there is no separate PQM display table.
        /// </summary>
        public DataTable PQMAllData
        {
            get 
            {
                DataTable displayTable;

                switch (LoadProfileDataGrid_AllData.SortOrder)
                {
                    case DevExpress.Data.ColumnSortOrder.Ascending:
                        displayTable = _DtbPQM.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. ASC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                    default:
                        displayTable = _DtbPQM.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. DESC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                }

                return (displayTable); 
            }
        }

        /// <summary>
        /// Sort direction here follows the FillMissingData grid, not the AllData grid. For example,
        /// AllData sorted Ascending and FillMissingData unsorted still yields DESC here.
        /// </summary>
        public DataTable EnegyDemandFillData
        {
            get
            {
                DataTable displayTable;

                switch (LoadProfileDataGrid_FillMissingData.SortOrder)
                {
                    case DevExpress.Data.ColumnSortOrder.Ascending:
                        displayTable = _DtbDemandEnergyDisplayFillMissingData.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. ASC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                    default:
                        displayTable = _DtbDemandEnergyDisplayFillMissingData.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. DESC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                }

                return (displayTable);
            }
        }

        /// <summary>
        /// Mirrors EnegyDemandFillData over the PQM fill-missing table, also following the
        /// FillMissingData grid's sort.
        /// </summary>
        public DataTable PQMFillData
        {
            get
            {
                DataTable displayTable;

                switch (LoadProfileDataGrid_FillMissingData.SortOrder)
                {
                    case DevExpress.Data.ColumnSortOrder.Ascending:
                        displayTable = _DtbPQMFillMissingData.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. ASC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                    default:
                        displayTable = _DtbPQMFillMissingData.Copy();
                        if (displayTable != null && displayTable.Columns.Count > 0)
                        {
                            displayTable.DefaultView.Sort = "EntryNo. DESC";
                            displayTable = displayTable.DefaultView.ToTable();
                        }
                        break;
                }

                return (displayTable);
            }
        }

        /// <summary>
        /// These pass-through properties hold no state of their own; the child controls are the
        /// only store, so a read returns whatever the user or the last setter left there.
        /// </summary>
        public Boolean checkBoxReadLoadProfileEnabled
        {
            get { return (this.checkBoxReadLoadProfileData.Checked); }
            set { this.checkBoxReadLoadProfileData.Checked = value; }
        }
        public Boolean radio_button_read_demand
        {
            get { return (radioReadDemand.Checked); }
            set { radioReadDemand.Checked = value; }
        }
        public Boolean radio_button_read_demand_energy
        {
            get { return (radioReadDemandEnergy.Checked); }
            set { radioReadDemandEnergy.Checked = value; }
        }
        public Boolean radio_button_read_all
        {
            get { return (radioReadAll.Checked); }
            set { radioReadAll.Checked = value; }
        }
        /// <summary>
        /// The same combo index drives cboLoadProfile_SelectedIndexChanged, where index 0 and index
        /// 1 configure the screen differently.
        /// </summary>
        public Int32 load_profile_combobox_index
        {
            get { return (cboLoadProfile.SelectedIndex); }
            set { cboLoadProfile.SelectedIndex = value; }
        }
        /// <summary>
        /// Raw text with no parsing or range check; converting it to a number is left to the
        /// reader.
        /// </summary>
        public String interval_textbox
        {
            get { return (txtInterval.Text); }
            set { txtInterval.Text = value; }
        }
        public Boolean radio_button_search_all
        {
            get { return (rdoSearchAll.Checked); }
            set { rdoSearchAll.Checked = value; }
        }
        public Boolean radio_button_record_no
        {
            get { return (rdoSearchRecordNo.Checked); }
            set { rdoSearchRecordNo.Checked = value; }
        }
        public String textbox_record_from
        {
            get { return (txtFromRecord.Text); }
            set { txtFromRecord.Text = value; }
        }
        public String textbox_record_to
        {
            get { return (txtToRecord.Text); }
            set { txtToRecord.Text = value; }
        }

        /// <summary>
        /// Index 1 on this combo is the value PrimaryEnergyUnit maps to "Wh/varh" and that disables
        /// the decimal-place combos.
        /// </summary>
        public Int32 Unit_combobox
        {
            get { return (cboUnitPrimary.SelectedIndex); }
            set { cboUnitPrimary.SelectedIndex = value; }
        }
        /// <summary>
        /// Text and index setters act on the same combo, so writing Text and then reading the index
        /// reflects how the combo matched that text.
        /// </summary>
        public String Unit_combobox_Text
        {
            get { return (cboUnitPrimary.Text); }
            set { cboUnitPrimary.Text = value; }
        }
        public Int32 Delimeter_combobox
        {
            get { return (cboDelimiter.SelectedIndex); }
            set { cboDelimiter.SelectedIndex = value; }
        }

        /// <summary>
        /// Index and text accessors share one combo each for energy and demand decimal places.
        /// </summary>
        public Int32 DecimalPlaceEnergySelectedIndex
        {
            get { return (comboBoxEditEnergyDecimalPlace.SelectedIndex); }
            set { comboBoxEditEnergyDecimalPlace.SelectedIndex = value; }
        }
        public Int32 DecimalPlaceDemandSelectedIndex
        {
            get { return (comboBoxEditDemandDecimalPlace.SelectedIndex); }
            set { comboBoxEditDemandDecimalPlace.SelectedIndex = value; }
        }
        public String DecimalPlaceEnergySelectedText
        {
            get { return (comboBoxEditEnergyDecimalPlace.Text); }
            set { comboBoxEditEnergyDecimalPlace.Text = value; }
        }
        public String DecimalPlaceDemandSelectedText
        {
            get { return (comboBoxEditDemandDecimalPlace.Text); }
            set { comboBoxEditDemandDecimalPlace.Text = value; }
        }

        public Boolean show_graph_checkbox
        {
            get { return (checkBoxShowGraph.Checked); }
            set { checkBoxShowGraph.Checked = value; }
        }
        public Boolean radio_Button_LoadProfile
        {
            get { return (radioButtonLoadProfile.Checked); }
            set { radioButtonLoadProfile.Checked = value; }
        }
        public Boolean radio_Button_LoadDuration
        {
            get { return (radioButtonLoadDuration.Checked); }
            set { radioButtonLoadDuration.Checked = value; }
        }
        public Boolean radio_Button_graph_line
        {
            get { return (radioButtonGraphLine.Checked); }
            set { radioButtonGraphLine.Checked = value; }
        }
        public Boolean radio_Button_graph_column
        {
            get { return (radioButtonGraphColumn.Checked); }
            set { radioButtonGraphColumn.Checked = value; }
        }

        public Boolean radio_Button_Daily
        {
            get { return (radioButtonDaily.Checked); }
            set { radioButtonDaily.Checked = value; }
        }
        public Boolean radio_Button_Weekly
        {
            get { return (radioButtonWeekly.Checked); }
            set { radioButtonWeekly.Checked = value; }
        }
        public Boolean radio_Button_Monthly
        {
            get { return (radioButtonMonthly.Checked); }
            set { radioButtonMonthly.Checked = value; }
        }
        public Boolean radio_Button_Yearly
        {
            get { return (radioButtonYearly.Checked); }
            set { radioButtonYearly.Checked = value; }
        }
        public Boolean radio_Button_Period
        {
            get { return (radioButtonPeriod.Checked); }
            set { radioButtonPeriod.Checked = value; }
        }

        /// <summary>
        /// The setters replace the backing list reference; no copy is made, so caller and control
        /// share one ArrayList.
        /// </summary>
        public ArrayList PrimaryLoadProfileSeriesCheckBox
        {
            get { return _PrimaryLoadProfileSeriesCheckBox; }
            set { _PrimaryLoadProfileSeriesCheckBox = value; }
        }
        public Int32 PrimaryLoadDurationSerieCheckBox
        {
            get { return _PrimaryLoadDurationSerieCheckBox; }
            set { _PrimaryLoadDurationSerieCheckBox = value; }
        }
        public ArrayList SecondaryLoadProfileSeriesCheckBox
        {
            get { return _SecondaryLoadProfileSeriesCheckBox; }
            set { _SecondaryLoadProfileSeriesCheckBox = value; }
        }

        /// <summary>
        /// The setter stores the caller's table reference, so later edits by the caller show up
        /// here.
        /// </summary>
        public DataTable ConfigurationSettingLoadProfileDataDisplayPrimary
        {
            get { return (Configuration_Primary); }
            set { Configuration_Primary = value; }
        }
        public DataTable ConfigurationSettingLoadProfileDataDisplaySecondary
        {
            get { return (Configuration_Secondary); }
            set { Configuration_Secondary = value; }
        }

        public DateTime dateFromShowGraph
        {
            get { return (dateEditFromShowGraph.DateTime); }
            set { dateEditFromShowGraph.DateTime = value; }
        }
        public DateTime dateToShowGraph
        {
            get { return (dateEditToShowGraph.DateTime); }
            set { dateEditToShowGraph.DateTime = value; }
        }

        public String LoadProfileTypeLabel()
        {
            return(cboLoadProfile.Text);
        }

        /// <summary>
        /// Index must lie within the combo's item list; it reads the item's text without changing
        /// the selection.
        /// </summary>
        public String LoadProfileTypeLabel(int Index)
        {
            return (cboLoadProfile.Properties.Items[Index].ToString());
        }

        public DateTime dateTimeStartReadProfile
        {
            get { return (dateEditRangeFromReadProfile.DateTime); }
            set { dateEditRangeFromReadProfile.DateTime = value; }
        }
        public DateTime dateTimeEndReadProfile
        {
            get { return (dateEditRangeToReadProfile.DateTime); }
            set { dateEditRangeToReadProfile.DateTime = value; }
        }
        /// <summary>
        /// The getter hands out the control itself, but the setter copies only the Time value, so
        /// this control instance is never replaced.
        /// </summary>
        public TimeEdit TimeStart
        {
            get { return (timeEditStart); }
            set { timeEditStart.Time = value.Time; }
        }
        public TimeEdit TimeEnd
        {
            get { return (timeEditEnd); }
            set { timeEditEnd.Time = value.Time; }
        }

        /// <summary>
        /// Load Profile is tested first and wins if both radios report checked; with neither
        /// checked the result is an empty string.
        /// </summary>
        public String GraphTypeText()
        {
            String GraphType = "";
            if (radio_Button_LoadProfile)
            {
                GraphType = "Load Profile";
                return (GraphType);
            }
            else if (radio_Button_LoadDuration)
            {
                GraphType = "Load Duration";
                return (GraphType);
            }
            return (GraphType);
        }

        /// <summary>
        /// Tested in the order Daily, Weekly, Monthly, Yearly, Period, and the first checked one is
        /// returned. With none checked the result is an empty string.
        /// </summary>
        public String DurationSeletedText()
        {
            String DurationSeleted = "";
            if (radio_Button_Daily)
            {
                DurationSeleted = "Daily";
                return (DurationSeleted);
            }
            else if (radio_Button_Weekly)
            {
                DurationSeleted = "Weekly";
                return (DurationSeleted);
            }
            else if (radio_Button_Monthly)
            {
                DurationSeleted = "Monthly";
                return (DurationSeleted);
            }
            else if (radio_Button_Yearly)
            {
                DurationSeleted = "Yearly";
                return (DurationSeleted);
            }
            else if (radio_Button_Period)
            {
                DurationSeleted = "Period";
                return (DurationSeleted);
            }
            else
            {
                return (DurationSeleted);
            }
        }

        public int ReadLoadProfileConditionIndex
        {
            get { return (cboReadProfileConditionIndex.SelectedIndex); }
            set { cboReadProfileConditionIndex.SelectedIndex = value; }
        }
        /// <summary>
        /// Renders the current chart at the given pixel size, e.g. LoadProfileGraph(800, 600)
        /// yields an 800×600 image.
        /// </summary>
        public Image LoadProfileGraph(int width, int height)
        {
            return (meathchart.ExportChartToImage(width, height));
        }
        public Boolean AddZeroForNoRecordFlag
        {
            set { _FillZeroForNoRecordFlag = value; }
            get { return (_FillZeroForNoRecordFlag); }
        }
        /// <summary>
        /// Backed by _MissingRecordFlag, which starts as "FIL".
        /// </summary>
        public String MissingRecordFlag
        {
            set { _MissingRecordFlag = value; }
            get { return (_MissingRecordFlag); }
        }
        public bool MissingRecordFlagFollowPreviousEvent
        {
            set { _missing_record_flag_follow_previous_event = value; }
            get { return (_missing_record_flag_follow_previous_event); }
        }
        /// <summary>
        /// Backed by _set_lp_data_tab_to_24_hours, which starts as true.
        /// </summary>
        public bool SetLPDataTabTo24HoursFlag
        {
            set { _set_lp_data_tab_to_24_hours = value; }
            get { return (_set_lp_data_tab_to_24_hours); }
        }
        /// <summary>
        /// The setter paints the header, active header and page client of both the fill-data and
        /// graph-data tabs. True paints all six RoyalBlue; false sets Color.Empty, which returns
        /// each appearance to its default.
        /// </summary>
        public bool Fill_back_color_tab_fill_data_and_graph_data
        {
            set 
            {
                _fill_back_color_tab_fill_data_and_graph_data = value;
                if (!_fill_back_color_tab_fill_data_and_graph_data)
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
            get { return (_fill_back_color_tab_fill_data_and_graph_data); }
        }
        public Boolean AddZeroNoDataForGraphFlag
        {
            set { _FillZeroNoDataForDataGraph = value; }
            get { return (_FillZeroNoDataForDataGraph); }
        }
        /// <summary>
        /// Defaults to 100000 through _limit_records_to_fill.
        /// </summary>
        public int LimitRecordsToFill
        {
            set { _limit_records_to_fill = value; }
            get { return (_limit_records_to_fill); }
        }
        /// <summary>
        /// Controls only visibility; cboLoadProfile_SelectedIndexChanged separately toggles the
        /// same radio's Enabled state, so the two settings combine.
        /// </summary>
        public Boolean Show_Graph_Load_Duration
        {
            set { radioButtonLoadDuration.Visible = value; }
            get { return (radioButtonLoadDuration.Visible); }
        }
        #endregion[Variable]

        #region Declare
        string ReadingStatus = string.Empty;
        /// <summary>
        /// Initial values: Period_Setting 15, Start_Entry 1, ReadProfileConditionIndexSelection 1.
        /// </summary>
        Int32 Period_Setting = 15;
        Int32 Start_Entry = 1;
        Int32 ReadProfileConditionIndexSelection = 1;

        /// <summary>
        /// Both bounds start at the moment the control is constructed, so the initial range is
        /// empty.
        /// </summary>
        private DateTime DateTimeFromShowGraph = DateTime.Now;
        private DateTime DateTimeToShowGraph = DateTime.Now;

        string filePathCSV = string.Empty;
        string filePathXLSX = string.Empty;
        DataTable _DtbPrimaryFilter = new DataTable("PrimaryFilter");

        /// <summary>
        /// Backing fields for MissingRecordFlag, SetLPDataTabTo24HoursFlag and LimitRecordsToFill
        /// declared above.
        /// </summary>
        private string _MissingRecordFlag = "FIL";
        private bool _set_lp_data_tab_to_24_hours = true;
        private int _limit_records_to_fill = 100000;

        /// <summary>
        /// Declared without instances; each worker stays null until it is created and wired.
        /// </summary>
        private BackgroundWorker BwgLoadProfileData;
        private BackgroundWorker BwgPrepareDataForDatagrid;
        private BackgroundWorker BwgFillterDataGraph;
        private BackgroundWorker BwgLoadGraphBackground;
        private BackgroundWorker bgwgExportCSV;
        private BackgroundWorker bgwgExportXLSX;

        /// <summary>
        /// Plain bool copies of radio-button states, separate from the controls; the public radio
        /// properties read the controls, not these fields.
        /// </summary>
        private bool RadioDailyChecked;
        private bool RadioWeeklyChecked;
        private bool RadioMonthlyChecked;
        private bool RadioYearlyChecked;
        private bool RadioPeriodChecked;
        private bool RadioGraphTypeLoadProfile;
        private bool RadioGraphTypeLoadDuration;
        private bool RadioGraphPatternLine;
        private bool RadioGraphPatternColumn;
        private int kWhOrWh;
        private int DemandDecimalPlace;
        private int EnergyDecimalPlace;
        private bool FilterDataIsExist;
        private bool ShowDataGraphAsInterval;

        /// <summary>
        /// Meter information strings grouped as label, value and, where present, unit.
        /// MeterPhaseWire, MeterId, CustomerId and the two read times have no unit field.
        /// </summary>
        private string RateBasicCurrent;
        private string RateBasicCurrentValue;
        private string RateBasicCurrentUnit;
        private string MaximumCurrent;
        private string MaximumCurrentValue;
        private string MaximumCurrentUnit;
        private string ReferenceVoltage;
        private string ReferenceVoltageValue;
        private string ReferenceVoltageUnit;
        private string MeterPhaseWire;
        private string MeterPhaseWireValue;
        private string ReferenceFrequency;
        private string ReferenceFrequencyValue;
        private string ReferenceFrequencyUnit;
        private string MeterConstant;
        private string MeterConstantValue;
        private string MeterConstantUnit;
        private string MeterId;
        private string MeterIdValue;
        private string CustomerId;
        private string CustomerIdValue;
        private string MeterDateTimeRead;
        private string MeterDateTimeReadValue;
        private string PCDateTimeRead;
        private string PCDateTimeReadValue;
        #endregion

        #region Controls
        /// <summary>
        /// Child control fields; InitializeComponent in the constructor must create them before any
        /// property above touches them.
        /// </summary>
        private IContainer components;
        private GroupBox grpSearchBy;
        private Panel pnlRecord;
        private Label lblRecordRemark;
        private Label lblRecordTo;
        private Label lblRecordFrom;
        private TextEdit txtToRecord;
        private TextEdit txtFromRecord;
        private RadioButton rdoSearchRecordNo;
        private RadioButton rdoSearchAll;
        private ComboBoxEdit cboLoadProfile;
        private Label lblLoadProfile;
        private Panel pnlInterval;
        private Label lblMinute;
        private Label lblInterval;
        private TextEdit txtInterval;
        private ComboBoxEdit cboUnitPrimary;
        private Label lblUnit;
        private SimpleButton btnExportCSV;
        private Label lblDelimiter;
        private ComboBoxEdit cboDelimiter;
        private CheckEdit checkBoxReadLoadProfileData;
        private SimpleButton btnExportXLSX;
        private RadioButton radioReadDemand;
        private RadioButton radioReadDemandEnergy;
        private RadioButton radioReadAll;
        private GroupBox groupBoxDecimalPlace;
        private Label lblDemand;
        private ComboBoxEdit comboBoxEditDemandDecimalPlace;
        private ComboBoxEdit comboBoxEditEnergyDecimalPlace;
        private Label lblEnergy;
        private GroupBox groupBoxDispLay;
        private ComboBoxEdit comboBoxEditPeak;
        private Label lblDataSelection;
        private Label labelPeakReport;
        private Panel panelPeakReport;
        private DevExpress.XtraGrid.GridControl gridControlPeak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPeak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panel2;
        private GroupBox groupBoxGraphPattern;
        private RadioButton radioButtonGraphLine;
        private RadioButton radioButtonGraphColumn;
        private CheckBox checkBoxShowGraph;
        private GroupBox groupBoxGroupType;
        private RadioButton radioButtonLoadProfile;
        private RadioButton radioButtonLoadDuration;
        private GroupBox groupBoxDuration;
        private RadioButton radioButtonPeriod;
        private RadioButton radioButtonYearly;
        private RadioButton radioButtonMonthly;
        private RadioButton radioButtonWeekly;
        private DateEdit dateEditToShowGraph;
        private DateEdit dateEditFromShowGraph;
        private RadioButton radioButtonDaily;
        private Label lblDurationTo;
        private Label lblDurationfrom;
        private Button buttonOK;
        private Panel panel3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlData;
        private DevExpress.XtraTab.XtraTabPage xtraTabAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabGraphData;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private DevExpress.Utils.ToolTipController toolTipShowExportCSVLabel;
        private DevExpress.Utils.ToolTipController toolTipShowExportXLSXLabel;
        private Panel pnlDate;
        private Label lblDateTo;
        private TimeEdit timeEditEnd;
        private TimeEdit timeEditStart;
        private DateEdit dateEditRangeFromReadProfile;
        private Label lblDateFrom;
        private DateEdit dateEditRangeToReadProfile;
        private ComboBoxEdit cboReadProfileConditionIndex;
        private DevExpress.XtraTab.XtraTabPage xtraTabFillData;
        #endregion

        /// <summary>
        /// Order matters: InitializeComponent must run first because every later step reads or
        /// writes child controls. InitializeDataTable reads the CSV, so a missing file makes
        /// construction itself throw.
        /// </summary>
        public SC2122_LoadProfileSMW110()
        {
            InitializeComponent();
            InitFlagDescription();
            InitializeDataTable();
            
            // Default range spans 100 records inclusive: 4800 − 4701 + 1.
            txtFromRecord.Text = "4701";
            txtToRecord.Text = "4800";
            InitDateTime();
            InitRadioButton();
            EnableDisableRecordAndDatePanel();
            // Reading load profile data can only be switched on when the communication layer is
            // not in operate_as_mfg mode.
            checkBoxReadLoadProfileData.Enabled = !DLMSMeter.DLMSCommunication.operate_as_mfg;
        }

        private void InitFlagDescription()
        {
        }

        /// <summary>
        /// Defines 15 string columns, then loads one row per CSV line after the header. The file
        /// sits in the application's base directory.
        /// </summary>
        private void InitializeDataTable()
        {
            LoadProfile_All_Item_List.Columns.Add("No.", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("LoadProfileType", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("ObjectName", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("InterfaceClass", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("OBISCode", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("AttributeIndex", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("DataIndex", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("Daily", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("Weekly", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("Monthly", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("Yearly", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("Period", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("1P2W", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("3P3W", typeof(String));
            LoadProfile_All_Item_List.Columns.Add("3P4W", typeof(String));

            String csv_data = AppDomain.CurrentDomain.BaseDirectory + "Load Profile Item Lists.csv";

            var lines = File.ReadAllLines(csv_data);

            // Starts at 1 to skip the header line. Each line is split on every comma, so a field
            // cannot itself contain one. A line with more fields than the 15 columns makes
            // Rows.Add throw. A line with fewer fields leaves the rest of the row empty.
            for (int i = 1; i < lines.Count(); i++)
            {
                String[] new_row = lines[i].Split(',');
                // A string[] passes as the params object[] argument, so field i fills column i.
                // For example, "1,Demand,..." sets No. to "1" and LoadProfileType to "Demand".
                LoadProfile_All_Item_List.Rows.Add(new_row);
            }

            // Only rows whose type is exactly 'Demand' or 'Energy' are selected, since the
            // comparison is case-sensitive by default. Clone copies the schema without rows.
            DataRow[] found_row = LoadProfile_All_Item_List.Select("LoadProfileType = 'Demand' or LoadProfileType = 'Energy'");
            DemandEnergyChannelList = LoadProfile_All_Item_List.Clone();
            for (int i = 0; i < found_row.Count(); i++)
            {
                // Rows are re-added by ItemArray because a DataRow cannot belong to two tables;
                // this gives each channel list independent copies.
                DemandEnergyChannelList.Rows.Add(found_row[i].ItemArray);
            }

            // Same split for PQM rows; a row whose type matches neither filter ends up in neither
            // channel list.
            found_row = LoadProfile_All_Item_List.Select("LoadProfileType = 'PQM'");
            PQMChannelList = LoadProfile_All_Item_List.Clone();
            for (int i = 0; i < found_row.Count(); i++)
            {
                PQMChannelList.Rows.Add(found_row[i].ItemArray);
            }
        }

        /// <summary>
        /// Resets OKButtonClicked first, then configures the screen by profile index. Index 0
        /// allows Load Duration and the unit combo. Index 1 forces the Load Profile graph and
        /// disables unit and decimal choices. Either one then starts
        /// PrepareDataForDatagridBackgroundOperation. Any other index, including -1, only writes a
        /// log line.
        /// </summary>
        private void cboLoadProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            OKButtonClicked = false;
            if (cboLoadProfile.SelectedIndex == 0)
            {
                radioButtonLoadProfile.Checked = true;
                radioButtonLoadDuration.Enabled = true;

                cboUnitPrimary.Enabled = true;
                // Decimal-place combos follow the unit: with unit index 1 (Wh/varh per
                // PrimaryEnergyUnit) they are disabled, otherwise enabled.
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
                // Load Profile is checked before Load Duration is disabled, so the graph type
                // never stays on a radio the user can no longer change.
                radioButtonLoadProfile.Checked = true;
                radioButtonLoadDuration.Enabled = false;

                cboUnitPrimary.Enabled = false;
                comboBoxEditDemandDecimalPlace.Enabled = false;
                comboBoxEditEnergyDecimalPlace.Enabled = false;
                PrepareDataForDatagridBackgroundOperation();
            }
            else
            {
                SC2000_Main.WriteLog("Error! profile unloaded");
            }
        }

        /// <summary>
        /// Both search radios share one handler path. CheckedChanged fires on the radio being
        /// cleared as well as the one being set, so a single switch runs
        /// EnableDisableTextBoxRecordNumber twice.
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
        /// Setting e.Cancel keeps focus in the text box until ValidateRecordNoInput passes.
        /// </summary>
        private void txtFromRecord_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean ValidateResult = ValidateRecordNoInput();
            if (!ValidateResult)
            {
                e.Cancel = true;
            }
            // The main screen is told the result on both outcomes, so its menu state always
            // follows the most recent validation.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(ValidateResult);
        }
    }
}
