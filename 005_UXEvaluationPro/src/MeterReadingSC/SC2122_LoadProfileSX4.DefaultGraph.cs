/*
 * Drives the load-profile view's graph and data tabs: it reacts when data filtering finishes,
 * loads the chart on a second background worker and fills the grid tabs and peak picker once that
 * work completes. When filtering finds data, control runs from
 * BwgFillterDataGraph_RunWorkerCompleted to LoadGraphBackgroundOperation, then LoadGraph runs off
 * the UI thread, and BwgLoadGraphBackground_RunWorkerCompleted docks the chart into
 * splitContainerControl1.Panel1. The Show_Default_Graph family draws an empty placeholder chart
 * whose axis labels follow the chosen day, week, month, year or period. Other methods rescale
 * Demand/Energy tables, turn a flag byte into names and pick out the peak rows of one column. All
 * of them share the meathchart, viewType and DataTable fields of the partial class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;

using UX_EvaluationPro;
using UX_EvaluationPro.MeterReadingSC;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        private void BwgFillterDataGraph_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when the filtering worker ends; FilterDataIsExist decides whether to reset the
            // screen or go on to load the graph.
            SC2000_Main.WriteLog("End");

            if (!FilterDataIsExist)
            {
                // No data: every graph, grid and peak control is emptied, so nothing from an
                // earlier result stays on screen.
                splitContainerControl1.Panel1.Controls.Clear();

                LoadProfileDataGrid_GraphData.ClearAllData();
                xtraTabGraphData.Controls.Clear();

                comboBoxEditPeak.Properties.Items.Clear();
                comboBoxEditPeak.Text = "";

                gridViewPeak.Columns.Clear();

                // The message is shown only when the user asked with the OK button, not on every
                // reload that finds nothing.
                if (OKButtonClicked)
                {
                    SMEvaProMessageBox.ShowMessage("3012");  
                }

                // The GUI state depends on where the data came from: a live reading in ReadingTemp
                // restores the normal state, and otherwise the template is treated as unloaded.
                if (SC2120_MeterReading.ReadingTemp != null)
                {
                    // reading
                    SC2120_MeterReading.SetGuiState("DEFAULT");
                }
                else
                {
                    // database
                    SC2120_MeterReading.SetGuiState("TEMPLATE_UNLOAD");
                }
           }
            else
            {
                // The filtered grid is shown first and the old chart cleared; then the second
                // worker builds the new chart, which is added to the panel only once that worker
                // completes.
                ShowDataGraph(DemandEnergyOrInstantanous);
                splitContainerControl1.Panel1.Controls.Clear();
                LoadGraphBackgroundOperation();
            }
        }

        /// <summary>
        /// Starts the chart worker; it must be called on the UI thread so that its completed
        /// handler also runs there and can touch controls.
        /// </summary>
        private void LoadGraphBackgroundOperation()
        {
            string StatusProgressMessage = "Loading Graph....";
            SC2000_Main.WriteLog(StatusProgressMessage);

            // A fresh worker is made on each call, so handlers never pile up on one instance.
            BwgLoadGraphBackground = new BackgroundWorker();
            BwgLoadGraphBackground.DoWork += new DoWorkEventHandler(BwgLoadGraphBackground_DoWork);
            BwgLoadGraphBackground.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgLoadGraphBackground_RunWorkerCompleted);

            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.SetProressMessage(StatusProgressMessage);
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.StartMarqueeProgress();
            // The stop button is hidden because this worker has no cancel path.
            SC2000_Main.MainSC.MeterReadingSC.ProGgressControlMeterReading.ButtonStopVisible = false;

            // The screen stays disabled until BwgLoadGraphBackground_RunWorkerCompleted sets it
            // back to DEFAULT.
            SC2120_MeterReading.SetGuiState("DISABLE_FOR_MONITORING");
            BwgLoadGraphBackground.RunWorkerAsync();
        }

        private void BwgLoadGraphBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so LoadGraph may build chart data but must not add
            // controls to the form.
            LoadGraph(DemandEnergyOrInstantanous);
        }

        private void BwgLoadGraphBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Back on the UI thread: this is where the chart built by LoadGraph is placed in the
            // panel and the grid, peak list and legend are synced.
            SC2000_Main.WriteLog("End");

            // For a graph type other than load profile the chart is rebuilt from the series
            // already collected, with LoadDuration on, and only the first series is checked in the
            // legend.
            if (!RadioGraphTypeLoadProfile)
            {
                ArrayList AllSeries = meathchart.GetAllSeries();
                meathchart = new MEATHCHART(xyDiagram,AllSeries);

                meathchart.SetLegend(true, LegendAlignmentHorizontal.RightOutside, LegendAlignmentVertical.Top, LegendDirection.TopToBottom);
                meathchart.LoadDuration = true;
                meathchart.SetSerieCheckBox(true);
                
                meathchart.Location = new Point(5, 18);
                splitContainerControl1.Panel1.Controls.Add(meathchart);
                meathchart.SetChartTitle(chartTitle);
                meathchart.Dock = DockStyle.Fill;
                meathchart.CheckSerieInLegend(0, true);
            }
            else
            {
                // Load-profile graphs keep the chart that LoadGraph built and only set its legend,
                // title and docking.
                meathchart.SetLegend(true, LegendAlignmentHorizontal.RightOutside, LegendAlignmentVertical.Top, LegendDirection.TopToBottom);
                meathchart.SetSerieCheckBox(true);

                meathchart.Location = new Point(5, 18);
                splitContainerControl1.Panel1.Controls.Add(meathchart);
                meathchart.SetChartTitle(chartTitle);
                meathchart.Dock = DockStyle.Fill;
            }

            // The grid header captions follow the load-duration radio button, so the flag must be
            // set before SetHeaderCaption runs.
            LoadProfileDataGrid_GraphData.LoadDurationFlag = radioButtonLoadDuration.Checked;
            LoadProfileDataGrid_GraphData.SetHeaderCaption();
            ShowItemInComboboxPeaek(DemandEnergyOrInstantanous);
            CheckBoxSeriesInLegend(DemandEnergyOrInstantanous);

            // LoadStatus becomes 1 only after the chart, grid, peak list and legend are all set.
            LoadStatus = 1;
            SC2120_MeterReading.SetGuiState("DEFAULT");
        }
        
        /// <summary>
        /// Passes straight through to the unit conversion; kWhOrWh uses the same 0/1 codes as
        /// SetUnitAndDecimalPlaceForDemandEnergyFromBackground.
        /// </summary>
        private void PrepareDataForDatagridFromBackground(int kWhOrWh)
        {
            SetUnitAndDecimalPlaceForDemandEnergyFromBackground(kWhOrWh);
        }

        /// <summary>
        /// Rebuilds the All and FillData tabs from the display tables made by the unit conversion,
        /// so that conversion must run first. Any code other than 0 or 1 leaves all three tabs
        /// empty.
        /// </summary>
        private void ShowDataGridAfterBackgroundComplete(int DemandEnergyOrInstantanous)
        {
            xtraTabAll.Controls.Clear();
            xtraTabFillData.Controls.Clear();
            xtraTabGraphData.Controls.Clear();

            // Load Data To All Tab
            switch (DemandEnergyOrInstantanous) // 0 is Demand/Energy, 1 is Instantaneous/PQM
            {
                case 0: // Demand/Energy
                    LoadProfileDataGrid_AllData = new SC2220_3_LoadProfileDataGridSX4();
                    LoadProfileDataGrid_AllData.Dock = DockStyle.Fill;
                    // Rows are sorted by EntryNo. in descending order, so the highest entry number
                    // shows first.
                    LoadProfileDataGrid_AllData.ShowDataTable(_DtbDemandEnergyDisplay, "EntryNo. DESC");
                    xtraTabAll.Controls.Add(LoadProfileDataGrid_AllData);

                    // Load Data To FillData Tab
                    LoadProfileDataGrid_FillMissingData = new SC2220_3_LoadProfileDataGridSX4();
                    LoadProfileDataGrid_FillMissingData.Dock = DockStyle.Fill;
                    LoadProfileDataGrid_FillMissingData.ShowDataTable(_DtbDemandEnergyDisplayFillMissingData, "EntryNo. DESC");
                    xtraTabFillData.Controls.Add(LoadProfileDataGrid_FillMissingData);
                    break;
                case 1: // Instantaneous / PQM
                    LoadProfileDataGrid_AllData = new SC2220_3_LoadProfileDataGridSX4();
                    LoadProfileDataGrid_AllData.Dock = DockStyle.Fill;
                    LoadProfileDataGrid_AllData.ShowDataTable(_DtbPQM, "EntryNo. DESC");
                    xtraTabAll.Controls.Add(LoadProfileDataGrid_AllData);

                    // Load Data To FillData Tab
                    LoadProfileDataGrid_FillMissingData = new SC2220_3_LoadProfileDataGridSX4();
                    LoadProfileDataGrid_FillMissingData.Dock = DockStyle.Fill;
                    LoadProfileDataGrid_FillMissingData.ShowDataTable(_DtbPQMFillMissingData, "EntryNo. DESC");
                    xtraTabFillData.Controls.Add(LoadProfileDataGrid_FillMissingData);
                    break;
            }
        }

        /// <summary>
        /// Fills _DtbDemandEnergyDisplay and _DtbDemandEnergyDisplayFillMissingData from the raw
        /// tables, working on copies so the raw tables keep their values. Columns are picked by
        /// whether their Namespace contains "Demand" or "Energy".
        /// </summary>
        private void SetUnitAndDecimalPlaceForDemandEnergyFromBackground(int kWhOrWh)
        {
            switch (kWhOrWh) // 0 is Wh, 1 is kWh
            {
                case 0: // 0 is Wh
                    // Each marked value is multiplied by 0.001 and passed to TruncateDecimal with
                    // the decimal places for its kind; for example, 12345 becomes 12.345 before
                    // truncation.
                    _DtbDemandEnergyDisplay = _DtbDemandEnergy.Copy();

                    foreach (DataColumn column in _DtbDemandEnergyDisplay.Columns)
                    {
                        if (column.Namespace.Contains("Demand"))
                        {
                            foreach (DataRow row in _DtbDemandEnergyDisplay.Rows)
                            {
                                decimal MultipliValuePerConversionFactor = decimal.Parse(row[column].ToString()) * 0.001M;
                                row[column] = TruncateDecimal(MultipliValuePerConversionFactor, DemandDecimalPlace);
                            }
                        }

                        if (column.Namespace.Contains("Energy"))
                        {
                            foreach (DataRow row in _DtbDemandEnergyDisplay.Rows)
                            {
                                decimal MultipliValuePerConversionFactor = decimal.Parse(row[column].ToString()) * 0.001M;
                                row[column] = TruncateDecimal(MultipliValuePerConversionFactor, EnergyDecimalPlace);
                            }
                        }
                    }

                    // Equal row counts mean the fill pass added no rows, so the fill table shares
                    // the display table object itself; a later change to either one shows in both.
                    if (_DtbDemandEnergy.Rows.Count == _DtbDemandEnergyFillMissingData.Rows.Count)
                    {
                        _DtbDemandEnergyDisplayFillMissingData = _DtbDemandEnergyDisplay;
                    }
                    else
                    {
                        // The fill table has rows added for missing entries, so it gets its own
                        // copy and conversion, and null cells in the added rows are skipped
                        // instead of parsed.
                        _DtbDemandEnergyDisplayFillMissingData = _DtbDemandEnergyFillMissingData.Copy();

                        foreach (DataColumn column in _DtbDemandEnergyDisplayFillMissingData.Columns)
                        {
                            if (column.Namespace.Contains("Demand"))
                            {
                                foreach (DataRow row in _DtbDemandEnergyDisplayFillMissingData.Rows)
                                {
                                    if (row.IsNull(column)) continue;
                                    decimal MultipliValuePerConversionFactor = decimal.Parse(row[column].ToString()) * 0.001M;
                                    row[column] = TruncateDecimal(MultipliValuePerConversionFactor, DemandDecimalPlace);
                                }
                            }

                            if (column.Namespace.Contains("Energy"))
                            {
                                foreach (DataRow row in _DtbDemandEnergyDisplayFillMissingData.Rows)
                                {
                                    if (row.IsNull(column)) continue;
                                    decimal MultipliValuePerConversionFactor = decimal.Parse(row[column].ToString()) * 0.001M;
                                    row[column] = TruncateDecimal(MultipliValuePerConversionFactor, EnergyDecimalPlace);
                                }
                            }
                        }

                    }
                    break;
                // Code 1 copies both tables without scaling.
                case 1: // 1 is kWh
                    _DtbDemandEnergyDisplay = _DtbDemandEnergy.Copy();
                    _DtbDemandEnergyDisplayFillMissingData = _DtbDemandEnergyFillMissingData.Copy();
                    break;
            }

            // When the 24-hour option is set, both display tables are rewritten by
            // UpdateFillDataTabTo24Hours after unit conversion, so the rewrite sees values that
            // are already scaled.
            if (_set_lp_data_tab_to_24_hours)
            {
                UpdateFillDataTabTo24Hours(_DtbDemandEnergyDisplay);
                UpdateFillDataTabTo24Hours(_DtbDemandEnergyDisplayFillMissingData);
            }

        }

        /// <summary>
        /// Writes the record range for the selected load profile into the From/To boxes; index 0 of
        /// each array is the first record and index 1 the last.
        /// </summary>
        private void UpdateRecordRange(uint[] rangePrimary, uint[] rangeSecondary)
        {
            // With search-all selected, the boxes keep whatever they already hold.
            if (rdoSearchAll.Checked)
                return;

            if (cboLoadProfile.SelectedIndex == 0)
            {
                // An upper bound of 0 is taken as no range, and the boxes are left unchanged.
                if (rangePrimary[1] == 0)
                    return;

                txtFromRecord.Text = rangePrimary[0].ToString();
                txtToRecord.Text = rangePrimary[1].ToString();
            }
            else if (cboLoadProfile.SelectedIndex == 1)
            {
                if (rangeSecondary[1] == 0)
                    return;

                txtFromRecord.Text = rangeSecondary[0].ToString();
                txtToRecord.Text = rangeSecondary[1].ToString();
            }
            else
            {
                // Any other profile selection, including -1 when nothing is selected, blanks both
                // boxes.
                txtFromRecord.Text = "";
                txtToRecord.Text = "";
            }
        }

        /// <summary>
        /// Every profile selection gives an interval of 15.
        /// </summary>
        private void ShowIntervalTime()
        {
            if (cboLoadProfile.SelectedIndex == 0)
            {
                txtInterval.Text = "15";
            }
            else if (cboLoadProfile.SelectedIndex == 1)
            {
                txtInterval.Text = "15";
            }
            else
            {
                txtInterval.Text = "15";
            }
        }

        /// <summary>
        /// Turns a flag byte into names joined by "|". For any other OBIS code the list stays empty
        /// and the result is "".
        /// </summary>
        private string ByteValue1toFlag(byte flagInByte, string OBISCode)
        {
            string Flag = "";
            List<String> FlagList = new List<string>();

            // Convert.ToString in base 2 drops leading zeros, so the string is left-padded to 8
            // characters; then character 0 is the high bit and character 7 the low bit. For
            // example, 5 gives "101" and then "00000101".
            string flag = Convert.ToString(flagInByte, 2);
            if (flag.Length < 8)
            {
                string temp = "";
                for (int i = 0; i < 8 - flag.Length; i++)
                {
                    temp = temp + 0;
                }
                temp = temp + flag;
                flag = temp;
            }
            if (OBISCode == "0.0.96.10.1.255")
            {
                // The checks run from the low bit up, which sets the order of the output: byte 129
                // ("10000001") gives "ERR|PDN". Character 1 (bit 6) adds no name.
                if (flag.Substring(7, 1) == "1") { FlagList.Add("ERR"); }
                if (flag.Substring(6, 1) == "1") { FlagList.Add("CIV"); }
                if (flag.Substring(5, 1) == "1") { FlagList.Add("DNV"); }
                if (flag.Substring(4, 1) == "1") { FlagList.Add("NMS"); }
                if (flag.Substring(3, 1) == "1") { FlagList.Add("LPC"); }
                if (flag.Substring(2, 1) == "1") { FlagList.Add("CAD"); }
                if (flag.Substring(0, 1) == "1") { FlagList.Add("PDN"); }
            }
            bool FirstRow = true;
            // A separator goes before every name except the first, so there is never a leading or
            // trailing "|".
            foreach (string Flag1Data in FlagList)
            {
                if (!FirstRow) { Flag = Flag + "|"; }
                Flag = Flag + Flag1Data;
                FirstRow = false;
            }
            return Flag;
        }

        /// <summary>
        /// Draws the empty placeholder chart for the selected period. Each radio button is checked
        /// on its own, but only one of them is normally checked at a time, so one chart is built.
        /// </summary>
        public void Show_Default_Graph()
        {
            if(radioButtonDaily.Checked)
            {
               Show_Default_Graph_Day();
            }

            if (radioButtonWeekly.Checked)
            {
                Show_Default_Graph_Weekly();
            }
            if (radioButtonMonthly.Checked)
            {
                Show_Default_Graph_Monthly();
            }

            if (radioButtonYearly.Checked)
            {
                Show_Default_Graph_Yearly();
            }

            if (radioButtonPeriod.Checked)
            {
                Show_Default_Graph_Period();
            }
        }

        /// <summary>
        /// The day placeholder has 96 quarter-hour slots on a qualitative axis, so the labels show
        /// as plain text in the order they were added.
        /// </summary>
        private void Show_Default_Graph_Day()
        {

            SetXYdiaGram();
            meathchart = new MEATHCHART(xyDiagram);
            // If neither graph-style radio button is checked, viewType keeps its value from the
            // last call.
            if (radioButtonGraphLine.Checked)
            {
                viewType = ViewType.Line;
            }
            else
            {
                if (radioButtonGraphColumn.Checked)
                {
                    viewType = ViewType.Bar;
                }
            }

            Series defaultseries = new Series("DefautDay", viewType);
            defaultseries.ArgumentScaleType = ScaleType.Qualitative;
            SeriesPoint defaut_point = new SeriesPoint();
            CultureInfo USCultureInfo = new CultureInfo("en-US");
            DateTime defaultDate = (DateTime.Now.Date);
            // The first label is 00:15:00, so each point marks the end of its 15-minute interval.
            defaultDate = defaultDate.AddMinutes(15);
            for (int i = 0; i < 96; i++)
            {
                string DateString;
                // The last slot (i = 95) reaches 00:15 + 95 × 15 min, which is midnight of the
                // next day and would format as "00:00:00", so it is labelled "24:00:00" to keep it
                // at the end of the day.
                if (i < 95)
                {
                    DateString = defaultDate.ToString("HH:mm:ss", USCultureInfo);
                }
                else
                {
                    DateString = "24:00:00";
                }
                defaut_point = new SeriesPoint(DateString);

                defaultseries.Points.Add(defaut_point);
                defaultDate = defaultDate.AddMinutes(15);
            }
          
            // The panel is cleared before the new chart is added, so only one chart control is
            // ever docked there.
            meathchart.AddSeriesToChart(defaultseries);
            splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);
            splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        private void Show_Default_Graph_Weekly()
        {

            SetXYdiaGram();
            meathchart = new MEATHCHART(xyDiagram);
            if (radioButtonGraphLine.Checked)
            {
                viewType = ViewType.Line;
            }
            else
            {
                if (radioButtonGraphColumn.Checked)
                {
                    viewType = ViewType.Bar;
                }
            }
            Series defaultseries = new Series("DefautWeek", viewType);
            defaultseries.ArgumentScaleType = ScaleType.Qualitative;
            SeriesPoint defaut_point = new SeriesPoint();
            CultureInfo USCultureInfo = new CultureInfo("en-US");

            // Seven daily labels start from the week start of the From date as returned by
            // FirstDayOfWeek.
            DateTime startweek = FirstDayOfWeek(dateEditFromShowGraph.DateTime);
            for (int i = 0; i < 7; i++)
            {
                // The quoted '/' keeps a literal slash no matter which culture's date separator
                // applies.
                defaut_point = new SeriesPoint(startweek.ToString("dd'/'MM'/'yyyy", USCultureInfo));

                defaultseries.Points.Add(defaut_point);
                startweek = startweek.AddDays(1);
            }

            meathchart.AddSeriesToChart(defaultseries);
            splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);
            splitContainerControl1.Panel1.Controls.Add(meathchart);
        }
        private void Show_Default_Graph_Monthly()
        {

            SetXYdiaGram();
            meathchart = new MEATHCHART(xyDiagram);
            if (radioButtonGraphLine.Checked)
            {
                viewType = ViewType.Line;
            }
            else
            {
                if (radioButtonGraphColumn.Checked)
                {
                    viewType = ViewType.Bar;
                }
            }
            Series defaultseries = new Series("DefautMonth", viewType);
            defaultseries.ArgumentScaleType = ScaleType.Qualitative;
            SeriesPoint defaut_point = new SeriesPoint();
            CultureInfo USCultureInfo = new CultureInfo("en-US");

            // One label for each day of the From date's month; DaysInMonth covers month length and
            // leap years, so February 2024 gives 29 points.
            DateTime day = new DateTime(dateEditFromShowGraph.DateTime.Year, dateEditFromShowGraph.DateTime.Month, 1);
            int countday = DateTime.DaysInMonth(dateEditFromShowGraph.DateTime.Year, dateEditFromShowGraph.DateTime.Month);
            {
                for (int i = 0; i < countday; i++)
                {
                    defaut_point = new SeriesPoint(day.ToString("dd'/'MM'/'yyyy", USCultureInfo));

                    defaultseries.Points.Add(defaut_point);
                    day = day.AddDays(1);
                }
            }
            meathchart.AddSeriesToChart(defaultseries);
            splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);
            splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        private void Show_Default_Graph_Yearly()
        {
            SetXYdiaGram();
            meathchart = new MEATHCHART(xyDiagram);
            if (radioButtonGraphLine.Checked)
            {
                viewType = ViewType.Line;
            }
            else
            {
                if (radioButtonGraphColumn.Checked)
                {
                    viewType = ViewType.Bar;
                }
            }

            Series defaultseries = new Series("DefautYear", viewType);
            defaultseries.ArgumentScaleType = ScaleType.Qualitative;
            SeriesPoint defaut_point = new SeriesPoint();
            CultureInfo USCultureInfo = new CultureInfo("en-US");

            // Twelve labels from January of the From date's year, using full en-US month names
            // such as "January".
            DateTime first_month_in_year = new DateTime(dateEditFromShowGraph.DateTime.Year, 1, 1);
            for (int i = 0; i < 12; i++)
            {
                defaut_point = new SeriesPoint(first_month_in_year.ToString("MMMM", USCultureInfo));

                defaultseries.Points.Add(defaut_point);
                first_month_in_year = first_month_in_year.AddMonths(1);
            }

            meathchart.AddSeriesToChart(defaultseries);
            splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);
            splitContainerControl1.Panel1.Controls.Add(meathchart);
        }
        /// <summary>
        /// One label for each day from the From date to the To date inclusive.
        /// </summary>
        private void Show_Default_Graph_Period()
        {

            SetXYdiaGram();
            meathchart = new MEATHCHART(xyDiagram);
            if (radioButtonGraphLine.Checked)
            {
                viewType = ViewType.Line;
            }
            else
            {
                if (radioButtonGraphColumn.Checked)
                {
                    viewType = ViewType.Bar;
                }
            }
            Series defaultseries = new Series("DefautPeriod", viewType);
            defaultseries.ArgumentScaleType = ScaleType.Qualitative;
            SeriesPoint defaut_point = new SeriesPoint();
            CultureInfo USCultureInfo = new CultureInfo("en-US");
            DateTime StartDate = dateEditFromShowGraph.DateTime;
            DateTime EndDate = dateEditToShowGraph.DateTime;
                // Reversed dates are swapped, so the point count is never negative.
                if (System.DateTime.Compare(StartDate, EndDate) > 0)
                {
                    DateTime temp = StartDate;
                    StartDate = EndDate;
                    EndDate = temp;
                }
            // TotalDays can be fractional when the two times of day differ, and Convert.ToInt32
            // rounds half to even. For example, 2.5 days becomes 2, which gives 3 points.
            int countday = Convert.ToInt32((EndDate - StartDate).TotalDays) + 1;
            {
                for (int i = 0; i < countday; i++)
                {
                    defaut_point = new SeriesPoint(StartDate.ToString("dd'/'MM'/'yyyy", USCultureInfo));

                    defaultseries.Points.Add(defaut_point);
                    StartDate = StartDate.AddDays(1);
                }
            }
            meathchart.AddSeriesToChart(defaultseries);
            splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);
            splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        /// <summary>
        /// Fills the peak picker with column captions from Column_Index_Of_First_DemandEnergy_PQM
        /// onward, so the leading key and time columns are left out. Codes 0 and 1 fill it the same
        /// way; any other code leaves it empty.
        /// </summary>
        private void addItemToComboboxEditPeak(int PrimaryOrSecondary)
        {
            // With no filtered table, the picker is left as it is rather than cleared.
            if (Fillter_Data_Table_DemandEnergy_PQM == null) { return; }
            comboBoxEditPeak.Properties.Items.Clear();
            switch (PrimaryOrSecondary)
            {
                case 0:
                    for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; i++)
                    {
                         // Newlines in captions become spaces so that each item fits on one line
                         // of the drop-down.
                         comboBoxEditPeak.Properties.Items.Add(Fillter_Data_Table_DemandEnergy_PQM.Columns[i].Caption.ToString().Replace('\n', ' '));
                    }
                   // The selection is blanked so that no peak is picked until the user chooses
                   // one.
                   comboBoxEditPeak.EditValue = "";
                   break;

                case 1:
                    for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; i++)
                    {
                        comboBoxEditPeak.Properties.Items.Add(Fillter_Data_Table_DemandEnergy_PQM.Columns[i].Caption.ToString().Replace('\n', ' '));
                    }
                    comboBoxEditPeak.EditValue = "";
                    break;
            }
        }

        /// <summary>
        /// Replaces the Graph Data tab with a new grid of the filtered rows. The load-profile graph
        /// type sorts by EntryNo. descending and other types ascending; the lists of hidden columns
        /// decide which columns the user sees.
        /// </summary>
        private void Show_Filter_Data(DataTable DataFilter)
        {
            xtraTabGraphData.Controls.Clear();
            LoadProfileDataGrid_GraphData = new SC2220_3_LoadProfileDataGridSX4();

            if (RadioDailyChecked) // Daily
            {
                if(RadioGraphTypeLoadProfile)
                {
                    string [] HideColumn = new string[] {"EntryNo."};
                    LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. DESC",HideColumn);
                }
                else
                {
                    // The daily non-load-profile view also hides "WrongOBIS", which the other
                    // views leave shown.
                    string[] HideColumn = new string[] { "EntryNo.", "timestamp","FlagStatus","PEAFlagStatus","WrongOBIS"  };
                    LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. ASC", HideColumn);
                }
            }
            else // Load Profile
            {
                if (ShowDataGraphAsInterval && RadioPeriodChecked)
                {
                    if (RadioGraphTypeLoadProfile)
                    {
                        string[] HideColumn = new string[]{"EntryNo."};
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. DESC", HideColumn);
                    }
                    else
                    {
                        string[] HideColumn = new string[] { "EntryNo.", "timestamp", "FlagStatus", "PEAFlagStatus" };
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. ASC", HideColumn);
                    }
                }
                else
                {
                    string[] HideColumn = new string[] { "EntryNo.", "timestamp", "FlagStatus", "PEAFlagStatus" };
                    if (RadioGraphTypeLoadProfile)
                    {
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. DESC", HideColumn);
                    }
                    else
                    {
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. ASC", HideColumn);
                    }
                }
            }
            LoadProfileDataGrid_GraphData.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabGraphData.Controls.Add(LoadProfileDataGrid_GraphData);
        }

        /// <summary>
        /// Returns the rows of sourcTable whose value in the given column equals the reference
        /// value, re-sorted by date; null input gives null. Work is done on a copy, so the caller's
        /// table and its DefaultView are not changed.
        /// </summary>
        private DataTable Filter_Peak_Data(DataTable sourcTable, int FieldName_Index)
        {
            if (sourcTable == null) { return null; }

            DataTable sourcTable_Clone = sourcTable.Copy();
            if (this.radio_Button_LoadProfile)
            {
                // In load-profile mode the copy is sorted by the chosen column, largest first, so
                // row 0 holds the peak.
                sourcTable_Clone.DefaultView.Sort = sourcTable.Columns[FieldName_Index].ColumnName + " DESC";
            }
            else
            {
                sourcTable_Clone.DefaultView.Sort = "datestamp ASC";
            }
            sourcTable_Clone = sourcTable_Clone.DefaultView.ToTable();
            DataTable ResultDataTable = sourcTable_Clone.Clone();
            // The reference value is row 0's value after sorting. Ties are compared as strings, so
            // every row holding that value is kept; for example, 5, 7, 7, 3 sorts to 7, 7, 5, 3
            // and gives two rows.
            string maxValue = sourcTable_Clone.Rows[0][FieldName_Index].ToString();
            ArrayList RowsIndexOfinSourcTable = new ArrayList();

            for (int i = 0; i < sourcTable_Clone.Rows.Count; i++)
            {
                if (sourcTable_Clone.Rows[i][FieldName_Index].ToString() == maxValue)
                {
                    RowsIndexOfinSourcTable.Add(i);
                }
            }

            foreach (object dr in RowsIndexOfinSourcTable)
            {
                int index = int.Parse(dr.ToString());
                var x = sourcTable_Clone.Rows[index];
                // ItemArray copies the values into the cloned table, which has the same columns.
                ResultDataTable.Rows.Add(x.ItemArray);
            }

            if (this.radio_Button_Daily)
            {
                if (this.radio_Button_LoadProfile)
                {
                    // In daily load-profile mode the sort key is datestamp ascending, then
                    // timestamp descending.
                    ResultDataTable.DefaultView.Sort = "datestamp,timestamp DESC";
                    ResultDataTable = ResultDataTable.DefaultView.ToTable();
                }
                else
                {
                    #region Change datestamp to Integer
                    // A DataColumn's type cannot change once it holds rows, so the empty clone is
                    // retyped to int before the rows are copied in; adding the rows converts each
                    // datestamp to int.
                    DataTable ResultDataTableForDaily = ResultDataTable.Clone();
                    ResultDataTableForDaily.Columns["datestamp"].DataType = typeof(int);

                    foreach (DataRow row in ResultDataTable.Rows)
                    {
                        ResultDataTableForDaily.Rows.Add(row.ItemArray);
                    }
                    #endregion

                    // Sorting on the int column orders dates by number, so 10 comes after 9
                    // instead of before it as in a string sort.
                    ResultDataTableForDaily.DefaultView.Sort = "datestamp ASC";
                    ResultDataTable = ResultDataTableForDaily.DefaultView.ToTable();
                }

            }
            else
            {
                if (this.radio_Button_LoadProfile)
                {
                    ResultDataTable.DefaultView.Sort = "datestamp DESC";
                    ResultDataTable = ResultDataTable.DefaultView.ToTable();
                }
                else
                {
                    #region Change datestamp to Integer
                    DataTable ResultDataTableForDaily = ResultDataTable.Clone();
                    ResultDataTableForDaily.Columns["datestamp"].DataType = typeof(int);

                    foreach (DataRow row in ResultDataTable.Rows)
                    {
                        ResultDataTableForDaily.Rows.Add(row.ItemArray);
                    }
                    #endregion

                    ResultDataTableForDaily.DefaultView.Sort = "datestamp ASC";
                    ResultDataTable = ResultDataTableForDaily.DefaultView.ToTable();
                }
            }

            // If the peak value is empty or 0, all rows are removed, so a column with no non-zero
            // peak returns an empty table rather than a list of zero rows.
            if (ResultDataTable.Rows.Count > 0)
            {
                string zeroString = ResultDataTable.Rows[0][FieldName_Index].ToString();
                if (zeroString == "")
                    zeroString = "0";
                if (decimal.Parse(zeroString) == 0) // if max is 0
                {
                    ResultDataTable.Rows.Clear();
                }
            }

            return ResultDataTable;
        }


    }
}
