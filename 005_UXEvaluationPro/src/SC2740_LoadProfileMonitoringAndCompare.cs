/*
 * A user control that compares load profile data from two meters as grids and graphs. The
 * constructor reads option flags from MeterReading.xml and ends the process if that file is
 * absent. The channel list is built from the column names of the meters' "all data" tables,
 * keeping only channels both meters share when both are ticked. The OK button checks the channel
 * selection and the date range, then copies the radio and date choices into fields and runs the
 * filtering on a BackgroundWorker. Its completion handler turns the UI back on and either shows
 * the graph data and starts the graph load or clears every graph and peak view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using MEATH;


using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
        #region Define
        private DevExpress.XtraCharts.ViewType viewType;
        /// <summary>
        /// These chart objects are created once per control instance, when its fields are
        /// initialised.
        /// </summary>
        private DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
        private DevExpress.XtraCharts.ChartTitle chartTitle = new DevExpress.XtraCharts.ChartTitle();
        private DevExpress.XtraCharts.Series SERIE = new DevExpress.XtraCharts.Series();

        /// <summary>
        /// Set to null when filtering finds no data, together with clearing the chart panel.
        /// </summary>
        private MeterReadingSC.MEATHCHART meathchart;
        /// <summary>
        /// These flags are replaced by values from MeterReading.xml in InitialConfiguration, so the
        /// "FIL" default for _MissingRecordFlag only holds until the constructor finishes.
        /// </summary>
        private bool _FillZeroForNoRecordFlag;
        private string _MissingRecordFlag = "FIL";
        private bool _missing_record_flag_follow_previous_event;
        private bool AddZeroNoDataForGraphFlag;
        
        /// <summary>
        /// Starts as an empty table rather than null, so buttonOK_Click's Rows.Count check works
        /// even before GenerateLoadProfileChannel has run.
        /// </summary>
        private DataTable LoadProfileChannelRow = new DataTable();
        /// <summary>
        /// Filled row by row from "Load Profile Item Lists.csv" by LoadLoadProfileItemList.
        /// </summary>
        private DataTable LoadProfile_All_Item_List;

        private BackgroundWorker BwgFillterDataGraph;
        /// <summary>
        /// Copies of the radio button states, taken on the UI thread in
        /// FillterDataGraphBackGroundOperation before the worker starts, so code running off the UI
        /// thread can read plain fields instead of WinForms controls.
        /// </summary>
        private bool RadioDailyChecked;
        private bool RadioWeeklyChecked;
        private bool RadioMonthlyChecked;
        private bool RadioYearlyChecked;
        private bool RadioPeriodChecked;
        private bool RadioGraphPatternLineChecked;
        private bool RadioGraphPatternColumnChecked;
        /// <summary>
        /// Written by BwgFillterDataGraph_DoWork from the filter's return value and read by
        /// BwgFillterDataGraph_RunWorkerCompleted to choose between showing results and clearing
        /// the views.
        /// </summary>
        private bool FilterDataIsExist;
        private bool CheckDataExistMeter1;
        private bool CheckDataExistMeter2;
        private bool ShowDataGraphAsInterval;
        /// <summary>
        /// Rows of LoadProfileChannelRow whose select column equals 1, captured in buttonOK_Click
        /// and passed to the filter.
        /// </summary>
        private DataRow[] LoadProfileChannelSelected;
        private DateTime DateTimeStartFromSelected;
        private DateTime DateTimeEndFromSelected;

        private BackgroundWorker BwgLoadGraphImage;
        private SMTemplate TemplateMeter1;
        private SMTemplate TemplateMeter2;
        private string TemplateMeter1FileName;
        private string TemplateMeter2FileName;
        private string TemplateMeter1FullFilePath;
        private string TemplateMeter2FullFilePath;

        private BackgroundWorker BwgLoadProfileData;
        /// <summary>
        /// Both of these defaults are overwritten from the XML configuration at construction.
        /// </summary>
        private bool SetLPDataTabTo24HoursFlag = true;
        private int _limit_records_to_fill = 10000;
        /// <summary>
        /// These decide which meter tables GenerateLoadProfileChannel reads, and whether the
        /// channel list is an intersection or a single meter's list.
        /// </summary>
        private bool CheckBoxLPMeterData1Checked;
        private bool CheckBoxLPMeterData2Checked;
        private SC2220_3_LoadProfileDataGridSMW110 LPdatagridAllDataMeter1;
        private SC2220_3_LoadProfileDataGridSMW110 LPdatagridFillDataMeter1;
        /// <summary>
        /// The column names of this table, minus the six non-channel columns, become the selectable
        /// channel rows.
        /// </summary>
        private DataTable LoadProfileAllDataMeter1;
        /// <summary>
        /// The "fill data" tables, not the "all data" tables, are what BwgFillterDataGraph_DoWork
        /// hands to the filter.
        /// </summary>
        private DataTable LoadProfileFillDataMeter1;
        private SC2220_3_LoadProfileDataGridSMW110 LPdatagridAllDataMeter2;
        private SC2220_3_LoadProfileDataGridSMW110 LPdatagridFillDataMeter2;
        private DataTable LoadProfileAllDataMeter2;
        private DataTable LoadProfileFillDataMeter2;
        private SC2220_3_LoadProfileDataGridSMW110 LPdatagridGraphDataMeter1;
        private SC2220_3_LoadProfileDataGridSMW110 LPdatagridGraphDataMeter2;
        
        /// <summary>
        /// Receive the filter's per-meter result tables through ref parameters in
        /// BwgFillterDataGraph_DoWork.
        /// </summary>
        private DataTable FillterDataTableResultForGraphMeter1;
        private DataTable FillterDataTableResultForGraphMeter2;
        private DataTable dtSourceForlkuPeakChennelList;
        /// <summary>
        /// Hold only the date part of the editors' values, taken just before the filter worker
        /// starts.
        /// </summary>
        private DateTime DateTimeFromShowGraph = DateTime.Now;
        private DateTime DateTimeToShowGraph = DateTime.Now;
        private string MeterSerial1 = string.Empty;
        private string MeterSerial2 = string.Empty;
        /// <summary>
        /// Passed unchanged to FilterData_For_DataGraph on every filter run.
        /// </summary>
        private int Period_Setting = 15;

        private BackgroundWorker bgwgExportXLSX;
        private string filePathXLSX = string.Empty;

        private string SelectedTabMeter1 = string.Empty;
        private string SelectedTabMeter2 = string.Empty;

        private BackgroundWorker bgwgExportCSV;
        private string filePathCSV = string.Empty;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlDataAndGraph;
        private System.Windows.Forms.GroupBox grpLoadProfileChannel;
        private System.Windows.Forms.GroupBox grpCompareCondition;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxDuration;
        private System.Windows.Forms.RadioButton radioButtonPeriod;
        private System.Windows.Forms.RadioButton radioButtonYearly;
        private System.Windows.Forms.RadioButton radioButtonMonthly;
        private System.Windows.Forms.RadioButton radioButtonWeekly;
        private DevExpress.XtraEditors.DateEdit dateEditToShowGraph;
        private DevExpress.XtraEditors.DateEdit dateEditFromShowGraph;
        private System.Windows.Forms.RadioButton radioButtonDaily;
        private System.Windows.Forms.Label lblDurationTo;
        private System.Windows.Forms.Label lblDurationfrom;
        private System.Windows.Forms.GroupBox groupBoxGraphPattern;
        private System.Windows.Forms.RadioButton radioButtonGraphLine;
        private System.Windows.Forms.RadioButton radioButtonGraphColumn;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl dgcLoadProfileChannel;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLoadProfileChannel;
        private DevExpress.XtraGrid.Columns.GridColumn col_select_loadprofile_channel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoItemCheckEditSelectLoadProfileChannel;
        private DevExpress.XtraGrid.Columns.GridColumn col_loadprofile_channel;
        private DevExpress.XtraEditors.CheckEdit checkSelectAllLoadProfileChannel;
        private DevExpress.XtraGrid.GridControl dgcPeakReportMeter1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPeakReportMeter1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panelPeakReportMeter1;
        private System.Windows.Forms.Label lblPeakChannelSelectionMeter1;
        private System.Windows.Forms.TextBox txtTemplateMeter2;
        private System.Windows.Forms.TextBox txtTemplateMeter1;
        private DevExpress.XtraEditors.SimpleButton btnBrowseTemplate2;
        private DevExpress.XtraEditors.SimpleButton btnBrowseTemplate1;
        private System.Windows.Forms.Button btnGenerateLoadProfile;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDataMeter1;
        private DevExpress.XtraTab.XtraTabPage xtraTabAllDataMeter1;
        private DevExpress.XtraTab.XtraTabPage xtraTabFillDataMeter1;
        private DevExpress.XtraTab.XtraTabPage xtraTabGraphDataMeter1;
        private System.Windows.Forms.Panel pnlSelectAndCondition;
        private System.Windows.Forms.GroupBox grpPeakReportMeter2;
        private DevExpress.XtraGrid.GridControl dgcPeakReportMeter2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPeakReportMeter2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPeakChannelSelectionMeter2;
        private System.Windows.Forms.GroupBox grpPeakReportMeter1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDataMeter2;
        private DevExpress.XtraTab.XtraTabPage xtraTabAllDataMeter2;
        private DevExpress.XtraTab.XtraTabPage xtraTabFillDataMeter2;
        private DevExpress.XtraTab.XtraTabPage xtraTabGraphDataMeter2;
        private DevExpress.XtraEditors.LookUpEdit lkuPeakChannelListMeter1;
        private DevExpress.XtraEditors.LookUpEdit lkuPeakChannelListMeter2;
        /// <summary>
        /// Shown with a marquee and no stop button while the filter worker runs.
        /// </summary>
        private ProgressControl prgLoadDataOperation;
        private DevExpress.XtraEditors.SimpleButton btnExportXLSX;
        private DevExpress.XtraEditors.SimpleButton btnExportCSV;
        private DevExpress.XtraEditors.CheckEdit chkLPDataMeter2;
        private DevExpress.XtraEditors.CheckEdit chkLPDataMeter1;
        private System.Windows.Forms.Label lblMeterSerialNumber2;
        private System.Windows.Forms.TextBox txtMeterSerialNumber2;
        private System.Windows.Forms.Label lblMeterSerialNumber1;
        private System.Windows.Forms.TextBox txtMeterSerialNumber1;
        private System.Windows.Forms.Label lblUnit;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because configuration loading may show a message box;
        /// a missing config file ends the process inside the constructor.
        /// </summary>
        public SC2740_LoadProfileMonitoringAndCompare()
        {
            InitializeComponent();
            InitialConfiguration();
        }
        #endregion

        #region InitialConfiguration
        /// <summary>
        /// Reads six option values from the XML file in the application's startup folder; any
        /// missing node or unparsable value throws, and construction fails.
        /// </summary>
        private void InitialConfiguration()
        {
            System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
            // With no resolver, the XmlDocument does not fetch external DTDs or entities while
            // loading.
            configDocument.XmlResolver = null;
            string configFilePath = Application.StartupPath + "\\\\MeterReading.xml";

            // Without the config file, message "2025" is shown and Environment.Exit(0) ends the
            // whole process, so no later code in the constructor runs.
            if (!System.IO.File.Exists(configFilePath))
            {
                SMEvaProMessageBox.ShowMessage("2025");
                Environment.Exit(0);
            }

            configDocument.Load(configFilePath);

            // SelectSingleNode returns null for a missing path, so InnerText then throws;
            // bool.Parse accepts only "true" or "false" in any letter case, for example "True",
            // and throws FormatException on anything else such as "1".
            _FillZeroForNoRecordFlag = bool.Parse(configDocument.SelectSingleNode("/config/load_profile_data/enable_add_zero_unit_for_no_record").InnerText);
            _MissingRecordFlag = configDocument.SelectSingleNode("/config/load_profile_data/missing_record_flag").InnerText;
            _missing_record_flag_follow_previous_event = bool.Parse(configDocument.SelectSingleNode("/config/load_profile_data/set_missing_record_flag_follow_previous_event").InnerText);
            SetLPDataTabTo24HoursFlag = bool.Parse(configDocument.SelectSingleNode("/config/load_profile_data/set_lp_data_tab_to_24_hours").InnerText);
            AddZeroNoDataForGraphFlag = bool.Parse(configDocument.SelectSingleNode("/config/load_profile_data/enable_add_zero_unit_for_graph_data").InnerText);
            // int.Parse throws on empty or non-numeric text, and on values outside the Int32
            // range.
            _limit_records_to_fill = int.Parse(configDocument.SelectSingleNode("/config/load_profile_data/limit_records_to_fill").InnerText);
        }
        #endregion

        #region GenerateLoadProfileChannel
        /// <summary>
        /// Rebuilds the channel picker from the currently loaded meter tables; any previous ticks
        /// are lost because a new table is created with every select value set to 0.
        /// </summary>
        private void GenerateLoadProfileChannel()
        {

            // ---- Start Clear content before create new ---- //

            dgcLoadProfileChannel.DataSource = null;
            // Clearing the columns lets the grid build its columns anew from the new table when
            // DataSource is assigned below.
            dgvLoadProfileChannel.Columns.Clear();

            // ---- End Clear content before create new ---- //


            // ---- Start Described LoadProfile Channel Row ---- //
            LoadProfileChannelRow = new DataTable("LoadprofileChannelRow");
            // Int64 selection flag per channel; buttonOK_Click picks ticked channels with the
            // filter "select='1'".
            LoadProfileChannelRow.Columns.Add("select", typeof(Int64));
            LoadProfileChannelRow.Columns.Add("loadprofile_channel", typeof(string));

            #region Operator Description ใหม่ส่วนนี้ โดยให้กรองชื่อ column ที่ไม่ใช่ channel ออกก่อน และส่วนที่ซ้ำกัน
            // Meter 1's channel names go into the first list; the second list always ends up as
            // the final set of rows, whichever branch runs.
            List<string> columnsElementMeter1 = new List<string>();
            List<string> columnsElementMeter2 = new List<string>();

            // With both meters ticked and loaded, the result is meter 2's columns that also appear
            // in meter 1's filtered list, in meter 2's column order. Example: meter 1 has
            // DateTimeStamp, kWh, kvarh and meter 2 has DateTimeStamp, kWh, V, so only kWh is
            // listed. Meter 2's non-channel columns drop out because they never enter meter 1's
            // list.
            if (CheckBoxLPMeterData1Checked && CheckBoxLPMeterData2Checked && LoadProfileAllDataMeter1 != null && LoadProfileAllDataMeter2 != null)
            {
                // ---- Meter1 and Meter 2 ---- //

                foreach (DataColumn colume in LoadProfileAllDataMeter1.Columns)
                {
                    string columnName = colume.ColumnName.ToString();

                    // This string switch is case-sensitive; only these six exact names are
                    // skipped, and every other column counts as a channel. A DataTable cannot hold
                    // two columns with the same name, so the lists get no duplicates.
                    switch (columnName)
                    {
                        case "EntryNo.":
                            break;

                        case "DateTimeStamp":
                            break;

                        case "FlagStatus":
                            break;

                        case "PEAFlagStatus":
                            break;

                        case "datestamp":
                            break;

                        case "timestamp":
                            break;

                        default:
                            columnsElementMeter1.Add(colume.ColumnName.ToString());
                            break;
                    }

                }

                foreach (DataColumn colume in LoadProfileAllDataMeter2.Columns)
                {
                    string columnName = colume.ColumnName.ToString();

                    // List.Contains is a linear scan, so this loop is quadratic in the column
                    // count.
                    if (columnsElementMeter1.Contains(columnName))
                    {
                        columnsElementMeter2.Add(colume.ColumnName.ToString());
                    }
                }

            }
            else if (CheckBoxLPMeterData1Checked && LoadProfileAllDataMeter1 != null)
            {
                // ---- Meter1 Only ---- //

                foreach (DataColumn colume in LoadProfileAllDataMeter1.Columns)
                {
                    string columnName = colume.ColumnName.ToString();

                    switch (columnName)
                    {
                        case "EntryNo.":
                            break;

                        case "DateTimeStamp":
                            break;

                        case "FlagStatus":
                            break;

                        case "PEAFlagStatus":
                            break;

                        case "datestamp":
                            break;

                        case "timestamp":
                            break;

                        default:
                            columnsElementMeter2.Add(colume.ColumnName.ToString());
                            break;
                    }

                }


            }
            else if (CheckBoxLPMeterData2Checked && LoadProfileAllDataMeter2 != null)
            {
                // ---- Meter2 Only ---- //

                foreach (DataColumn colume in LoadProfileAllDataMeter2.Columns)
                {
                    string columnName = colume.ColumnName.ToString();

                    switch (columnName)
                    {
                        case "EntryNo.":
                            break;

                        case "DateTimeStamp":
                            break;

                        case "FlagStatus":
                            break;

                        case "PEAFlagStatus":
                            break;

                        case "datestamp":
                            break;

                        case "timestamp":
                            break;

                        default:
                            columnsElementMeter2.Add(colume.ColumnName.ToString());
                            break;
                    }

                }
            }
            #endregion

            #region Operator Add All Item List ไปที่ Row ของ dataGridView ตรงนี้ เนื่องจากชื่อแต่ละ Column มันก็ใช้เหมือนกัน เพราะงั้นก็ใช้แค่ data ของ table อันเดียว
            // One unticked row per channel name.
            foreach (var columnsElement in columnsElementMeter2)
            {
                LoadProfileChannelRow.Rows.Add(new object[] { 0, columnsElement });
            }

            // Marks the new rows unchanged, so the table starts with no pending row changes.
            LoadProfileChannelRow.AcceptChanges();
            #endregion

            // ---- End Described LoadProfile Channel Row ---- //



            dgcLoadProfileChannel.DataSource = LoadProfileChannelRow;
            // Every column is locked first: no edit, focus, grouping, moving, filtering or
            // sorting. The switch below then unlocks editing only for the select column.
            for (int i = 0; i < dgvLoadProfileChannel.Columns.Count; i++)
            {
                string columnFieldName = dgvLoadProfileChannel.Columns[i].FieldName;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.ReadOnly = true;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowEdit = false;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowFocus = false;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowGroup = DefaultBoolean.False;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowMerge = DefaultBoolean.False;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowMove = false;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowIncrementalSearch = false;
                dgvLoadProfileChannel.Columns[i].OptionsFilter.AllowAutoFilter = false;
                dgvLoadProfileChannel.Columns[i].OptionsFilter.AllowFilter = false;
                dgvLoadProfileChannel.Columns[i].OptionsFilter.AllowFilterModeChanging = DefaultBoolean.False;
                dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.False;
                dgvLoadProfileChannel.Columns[i].AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
                dgvLoadProfileChannel.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                switch (columnFieldName)
                {
                    case "select":
                        dgvLoadProfileChannel.Columns[i].Caption = "Select";
                        // A fixed 40-pixel width, so the check column cannot be resized.
                        dgvLoadProfileChannel.Columns[i].MinWidth = 40; dgvLoadProfileChannel.Columns[i].MaxWidth = 40;
                        dgvLoadProfileChannel.Columns[i].OptionsColumn.ReadOnly = false;
                        dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowEdit = true;
                        dgvLoadProfileChannel.Columns[i].OptionsColumn.AllowFocus = true;
                        // Ticks are made through the repository check editor attached to this
                        // column.
                        dgvLoadProfileChannel.Columns[i].ColumnEdit = repoItemCheckEditSelectLoadProfileChannel;
                        break;

                    case "loadprofile_channel":
                        dgvLoadProfileChannel.Columns[i].Caption = "Load Profile Channel";
                        dgvLoadProfileChannel.Columns[i].MinWidth = 200;
                        break;

                    default:
                        break;
                }

            }
        }
        #endregion

        #region Initial datetime
        /// <summary>
        /// Both editors start at today's date and cannot go past today. Quoting the slashes in the
        /// mask makes them literal characters instead of the culture's date separator.
        /// </summary>
        private void InitialDateTime()
        {
            dateEditFromShowGraph.DateTime = DateTime.Now.Date;
            dateEditFromShowGraph.Properties.MaxValue = DateTime.Now.Date;
            dateEditFromShowGraph.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditFromShowGraph.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditToShowGraph.DateTime = DateTime.Now.Date;
            dateEditToShowGraph.Properties.MaxValue = DateTime.Now.Date;
            dateEditToShowGraph.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEditToShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditToShowGraph.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        #endregion

        #region LoadLoadProfileItemList
        /// <summary>
        /// Rebuilds the item list table from a CSV file in the application base directory; the
        /// first line is treated as a header and skipped.
        /// </summary>
        private void LoadLoadProfileItemList()
        {
            //
            // Start declare table column
            //

            LoadProfile_All_Item_List = new DataTable();
            // Values are assigned to these fifteen columns purely by position in each CSV line.
            LoadProfile_All_Item_List.Columns.Add("No.", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("LoadProfileType", typeof(string));                    
            LoadProfile_All_Item_List.Columns.Add("ObjectName", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("InterfaceClass", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("OBISCode", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("AttributeIndex", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("DataIndex", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("Daily", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("Weekly", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("Monthly", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("Yearly", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("Period", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("1P2W", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("3P3W", typeof(string));
            LoadProfile_All_Item_List.Columns.Add("3P4W", typeof(string));

            //
            // Start Operation set row to DataTable
            //

            string[] LoadLoadProfileItemList = System.IO.File.ReadAllLines(System.AppDomain.CurrentDomain.BaseDirectory + "Load Profile Item Lists.csv");

            // The loop starts at 1 so the header line is not added as data; a file with only a
            // header yields an empty table.
            for (int i = 1; i < LoadLoadProfileItemList.Count(); i++)
            {
                // Splits on every comma. A line with more than fifteen fields makes Rows.Add
                // throw, and columns past a shorter line's fields stay empty.
                string[] splitLine = LoadLoadProfileItemList[i].Split(',');

                LoadProfile_All_Item_List.Rows.Add(splitLine);                
            }

        }
        #endregion 

        #region radioButtonCheckedChange
        /// <summary>
        /// Only the Period mode enables the "to" date; all other modes use the "from" date alone.
        /// Monthly shows a full month name and year, and Yearly shows only the year.
        /// </summary>
        private void radioButtonDurationSelectChange()
        {
            if (radioButtonDaily.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            }
            else if (radioButtonWeekly.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            }
            else if (radioButtonMonthly.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "MMMM yyyy";
            }
            else if (radioButtonYearly.Checked)
            {
                dateEditToShowGraph.Enabled = false;
                dateEditFromShowGraph.Properties.Mask.EditMask = "yyyy";
            }
            else if (radioButtonPeriod.Checked)
            {
                dateEditToShowGraph.Enabled = true;
                dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            }
        }

        /// <summary>
        /// Every duration radio handler calls the same method. Switching modes fires CheckedChanged
        /// on both the old and the new button, and each call reads the current Checked state, so
        /// both calls give the same result.
        /// </summary>
        private void radioButtonDaily_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonWeekly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonMonthly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonYearly_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }

        private void radioButtonPeriod_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonDurationSelectChange();
        }
        #endregion

        #region buttonOK_Click
        /// <summary>
        /// Requires at least one channel row ("1044") and at least one ticked channel ("1045"). In
        /// Period mode it also limits the range to seven days, counting both ends, before starting
        /// the background filter.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (LoadProfileChannelRow.Rows.Count < 1)
            {
                SMEvaProMessageBox.ShowMessage("1044");
                return;
            }

            // The quoted '1' is converted to the Int64 column's type by the DataTable expression,
            // so this matches rows whose select value is 1.
            LoadProfileChannelSelected = LoadProfileChannelRow.Select("select='1'");

            if (LoadProfileChannelSelected.Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1045");
                return;
            }
            else
            {
                if (radioButtonPeriod.Checked)
                {
                    // Reversed dates are swapped in the editors themselves, so the user sees the
                    // corrected order.
                    if(dateEditFromShowGraph.DateTime > dateEditToShowGraph.DateTime)
                    {
                        DateTime dtReplce = dateEditFromShowGraph.DateTime;
                        dateEditFromShowGraph.DateTime = dateEditToShowGraph.DateTime;
                        dateEditToShowGraph.DateTime = dtReplce;
                    }
                    TimeSpan span = dateEditToShowGraph.DateTime - dateEditFromShowGraph.DateTime;
                    // One day is added so both end dates count. Example: the 1st to the 7th spans
                    // 6 days, plus 1 gives 7, which passes; the 1st to the 8th gives 8, which is
                    // rejected with "1047".
                    TimeSpan span1 = span.Add(new TimeSpan(1, 0, 0, 0));
                    int spanDays = span1.Days;
                    if (spanDays > 7)
                    {
                        SMEvaProMessageBox.ShowMessage("1047");
                        return;
                    }
                }
                FillterDataGraphBackGroundOperation();
            }
            
        }
        #endregion

        #region FillterDataGraphBackGroundOperation
        /// <summary>
        /// Disables the main menu, the selection panel, the peak report groups and the export
        /// buttons, so no second request starts while the worker runs.
        /// BwgFillterDataGraph_RunWorkerCompleted turns all of these back on.
        /// </summary>
        private void FillterDataGraphBackGroundOperation()
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            pnlSelectAndCondition.Enabled = false;
            grpPeakReportMeter1.Enabled = false;
            grpPeakReportMeter2.Enabled = false;
            btnExportCSV.Enabled = false;
            btnExportXLSX.Enabled = false;


            // Snapshot of the UI choices, taken on the UI thread before the worker starts; the
            // dates keep only their date part.
            RadioDailyChecked = radioButtonDaily.Checked;
            RadioWeeklyChecked = radioButtonWeekly.Checked;
            RadioMonthlyChecked = radioButtonMonthly.Checked;
            RadioYearlyChecked = radioButtonYearly.Checked;
            RadioPeriodChecked = radioButtonPeriod.Checked;
            RadioGraphPatternLineChecked = radioButtonGraphLine.Checked;
            RadioGraphPatternColumnChecked = radioButtonGraphColumn.Checked;
            DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
            DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;

            prgLoadDataOperation.SetProressMessage("Fillter data graph operation.... ");
            prgLoadDataOperation.Visible = true;
            prgLoadDataOperation.isStop = false;
            prgLoadDataOperation.StartMarqueeProgress();
            // The stop button is hidden, so this operation cannot be cancelled from the progress
            // control.
            prgLoadDataOperation.ButtonStopVisible = false;

            // A new worker is created and wired up on every run, so handlers never pile up on a
            // shared instance.
            BwgFillterDataGraph = new BackgroundWorker();
            BwgFillterDataGraph.DoWork += new DoWorkEventHandler(BwgFillterDataGraph_DoWork);
            BwgFillterDataGraph.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgFillterDataGraph_RunWorkerCompleted);
            BwgFillterDataGraph.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. Controls are turned back on first, so
        /// the UI is usable again whether the run failed, found data or found nothing.
        /// </summary>
        private void BwgFillterDataGraph_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            pnlSelectAndCondition.Enabled = true;
            grpPeakReportMeter1.Enabled = true;
            grpPeakReportMeter2.Enabled = true;
            btnExportCSV.Enabled = true;
            btnExportXLSX.Enabled = true;
            prgLoadDataOperation.Visible = false;

            // e.Error holds any exception thrown in DoWork; the flag is reset so a stale true from
            // an earlier run is not acted on.
            if (e.Error != null)
            {
                FilterDataIsExist = false;
                MessageBox.Show(e.Error.Message);
                return;
            }

            if (FilterDataIsExist)
            {
                // The graph data grid is filled before the graph image load starts.
                ShowLoadProfileGraphDataDataGrid();
                LoadGraphImageBackGroundOperation();
            }
            else
            {
                // When there is no data, every graph tab, the chart panel, both peak grids and
                // both peak lookups are cleared, so no results from an earlier run stay on screen.
                xtraTabGraphDataMeter1.Controls.Clear();
                xtraTabGraphDataMeter2.Controls.Clear();
                splitContainerControl1.Panel1.Controls.Clear();
                meathchart = null;

                dgcPeakReportMeter1.DataSource = null;
                dgvPeakReportMeter1.Columns.Clear();
                lkuPeakChannelListMeter1.Properties.DataSource = null;

                dgcPeakReportMeter2.DataSource = null;
                dgvPeakReportMeter2.Columns.Clear();
                lkuPeakChannelListMeter2.Properties.DataSource = null;

                SMEvaProMessageBox.ShowMessage("3012");
                return;
            }
        }

        #region Backgroung FillterDatGraph Operation Method

        /// <summary>
        /// Runs off the UI thread using only field snapshots and tables. Results come back through
        /// the two ref fields and the return value, all of which the completion handler reads.
        /// </summary>
        private void BwgFillterDataGraph_DoWork(object sender, DoWorkEventArgs e)
        {
            FilterDataIsExist = FilterData_For_DataGraph(DateTimeFromShowGraph, LoadProfileFillDataMeter1, LoadProfileFillDataMeter2, ref FillterDataTableResultForGraphMeter1, ref FillterDataTableResultForGraphMeter2, Period_Setting, LoadProfileChannelSelected);
        }
        #endregion
        #endregion

        
    }
}
