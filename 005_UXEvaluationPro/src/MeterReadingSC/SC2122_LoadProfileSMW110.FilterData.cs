/*
 * Builds the empty default charts and the grid views for load-profile readings shown in this
 * control. Five Show_Default_Graph methods each put a new chart in the first split panel, holding
 * one series of argument-only points that label a day in 15-minute slots, a week, a month, a year
 * or a date range. Two interval methods spread a source table over every slot of a date range,
 * copy matching readings, optionally zero-fill the gaps and extend the captions.
 * SetColumnIndex_DemandEnergy_PQM must run first, because the peak combo and the peak grid both
 * offset their indexes by the first data column it records.
 */
using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;



using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Globalization;


namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {

        /// <summary>
        /// Replaces the content of the first split panel with a new chart. Its single series has 96
        /// argument-only points, one for each 15-minute slot of a day, so the axis is laid out
        /// before any values are loaded.
        /// </summary>
        void Show_Default_Graph_Day()
        {
            // Called before the chart is built from the xyDiagram field on the next line.
            SetXYdiaGram();

            meathchart = new MEATHCHART(xyDiagram); // "เขียนเอง

            // If neither radio button is checked, viewType keeps the value the field held from an
            // earlier call.
            if (radioButtonGraphLine.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Line;
            }
            else if (radioButtonGraphColumn.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;
            }

            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series("DefautDay", viewType );
            // A qualitative scale treats each label as a separate category, so a label such as
            // "24:00:00" need not parse as a time, and the points keep the order in which they are
            // added.
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;            

            SeriesPoint series1point = new SeriesPoint();
            System.DateTime dtTemp = System.DateTime.Now.Date;
            // Labels start at 00:15 rather than 00:00, so each point names the end of its
            // interval: i=0 gives "00:15:00" and i=94 gives "23:45:00".
            dtTemp = dtTemp.AddMinutes(15);
            for (int i = 0; i < 96; i++)
            {
                string Timestamp;
                // After 96 steps the cursor reaches the next midnight, which would format as
                // "00:00:00". The last label is written as "24:00:00" instead, so the axis ends on
                // the close of the same day.
                if (i < 95)
                {
                    // In a .NET format string the ':' separator depends on the culture, so the
                    // fixed en-US culture keeps the HH:mm:ss text the same under any regional
                    // setting.
                    Timestamp = dtTemp.ToString("HH:mm:ss", new CultureInfo("en-US"));
                }
                else
                {
                    Timestamp = "24:00:00";
                }

                series1point = new SeriesPoint(Timestamp);
                series1.Points.Add(series1point);
                dtTemp = dtTemp.AddMinutes(15);
            }

            meathchart.AddSeriesToChart(series1);
            // Clearing the panel first removes any chart left by an earlier call, so only the new
            // chart is shown.
            this.splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);// Set for switch off unit label
            this.splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        /// <summary>
        /// Works like the daily default chart but uses seven date labels. They start from the day
        /// that FirstDayOfWeek returns for the From date picker.
        /// </summary>
        void Show_Default_Graph_Weekly()
        {
            SetXYdiaGram();

            meathchart = new MEATHCHART(xyDiagram); // "เขียนเอง
            if (radioButtonGraphLine.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Line;
            }
            else if (radioButtonGraphColumn.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;
            }
            DevExpress.XtraCharts.Series series1 = new Series("DefautWeek", viewType );
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;            

            SeriesPoint series1point = new SeriesPoint();
            System.DateTime dtTemp = FirstDayOfWeek(this.dateEditFromShowGraph.DateTime);
            for (int i = 0; i < 7; i++)
            {
                // The quoted slashes are literal, so the separator stays "/" under any culture,
                // and the text always reads day, month, then the four-digit year.
                series1point = new SeriesPoint(dtTemp.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                series1.Points.Add(series1point);
                dtTemp = dtTemp.AddDays(1);
            }

            meathchart.AddSeriesToChart(series1);
            this.splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);// Set for switch off unit label
            this.splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        /// <summary>
        /// Builds the default chart with one date label for each day of the From date's month.
        /// DaysInMonth sets the point count, so a leap-year February gives 29 points and January
        /// gives 31.
        /// </summary>
        void Show_Default_Graph_Monthly()
        {
            SetXYdiaGram()                              ;

            meathchart = new MEATHCHART(xyDiagram); // "เขียนเอง

            if (radioButtonGraphLine.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Line;
            }
            else if (radioButtonGraphColumn.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;
            }
            DevExpress.XtraCharts.Series series1 = new Series("DefautMonth", viewType);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;               
            SeriesPoint series1point = new SeriesPoint();
            // Starts on day 1 of the selected month, whatever day was picked.
            System.DateTime dtTemp = new System.DateTime(this.dateEditFromShowGraph.DateTime.Year, this.dateEditFromShowGraph.DateTime.Month,1);
            int NumberDaysOfMonth = System.DateTime.DaysInMonth(this.dateEditFromShowGraph.DateTime.Year, this.dateEditFromShowGraph.DateTime.Month);
            for (int i = 0; i < NumberDaysOfMonth; i++)
            {
                series1point = new SeriesPoint(dtTemp.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                series1.Points.Add(series1point);
                dtTemp = dtTemp.AddDays(1);
            }

            meathchart.AddSeriesToChart(series1);
            this.splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);// Set for switch off unit label
            this.splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        /// <summary>
        /// Builds twelve month-name labels for the From date's year, starting in January. The en-US
        /// culture keeps the names in English, from "January" to "December", under any regional
        /// setting.
        /// </summary>
        void Show_Default_Graph_Yearly()
        {
            SetXYdiaGram();

            meathchart = new MEATHCHART(xyDiagram); // "เขียนเอง
            if (radioButtonGraphLine.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Line;
            }
            else if (radioButtonGraphColumn.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;
            }

            DevExpress.XtraCharts.Series series1 = new Series("DefautYear", viewType);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;            

            SeriesPoint series1point = new SeriesPoint();
            System.DateTime dtTemp = new System.DateTime(this.dateEditFromShowGraph.DateTime.Year, 1, 1);
            for (int i = 0; i < 12; i++)
            {
                series1point = new SeriesPoint(dtTemp.ToString("MMMM", new CultureInfo("en-US")));
                series1.Points.Add(series1point);
                dtTemp = dtTemp.AddMonths(1);
            }
            meathchart.AddSeriesToChart(series1);
            this.splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);// Set for switch off unit label
            this.splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        /// <summary>
        /// Builds one date label for each day between the From and To pickers, counting both end
        /// days.
        /// </summary>
        void Show_Default_Graph_Period()
        {
            SetXYdiaGram();

            meathchart = new MEATHCHART(xyDiagram); // "เขียนเอง
            if (radioButtonGraphLine.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Line;
            }
            else if (radioButtonGraphColumn.Checked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;
            }

            DevExpress.XtraCharts.Series series1 = new Series("DefautPeriod", viewType);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;                               

            SeriesPoint series1point = new SeriesPoint();                      

            DateTime dtFrom = this.dateEditFromShowGraph.DateTime;
            DateTime dtTo = this.dateEditToShowGraph.DateTime;
            // When From is later than To the two dates are swapped, so a reversed range still
            // gives labels in ascending order.
            if (System.DateTime.Compare(dtFrom , dtTo ) > 0)
            {
                System.DateTime dtTemp2 = dtFrom;
                dtFrom  = dtTo ;
                dtTo  = dtTemp2;
            }

            // Adding one counts both end days: From and To on the same day give 1 point, and two
            // days apart give 3. Convert.ToInt32 rounds a fractional day count to the nearest
            // integer, with ties going to the even number.
            int NumberDaysOfMonth = System.Convert.ToInt32((dtTo - dtFrom).TotalDays) + 1;
            for (int i = 0; i < NumberDaysOfMonth; i++)
            {
                series1point = new SeriesPoint(dtFrom.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                series1.Points.Add(series1point);
                // dtFrom doubles as the running cursor, so after the loop it no longer holds the
                // start date.
                dtFrom = dtFrom.AddDays(1);
            }

            meathchart.AddSeriesToChart(series1);
            this.splitContainerControl1.Panel1.Controls.Clear();
            meathchart.Dock = DockStyle.Fill;
            meathchart.SetChartTitle(chartTitle);
            meathchart.SetLegend(false);// Set for switch off unit label
            this.splitContainerControl1.Panel1.Controls.Add(meathchart);
        }

        /// <summary>
        /// Fills the peak combo with the captions of the filtered table's columns, from
        /// Column_Index_Of_First_DemandEnergy_PQM to the last column. Combo item k therefore maps
        /// to column Column_Index_Of_First_DemandEnergy_PQM + k, which is the offset
        /// Show_Peak_Datagrid uses. When the filtered table is null, the method returns without
        /// touching the combo.
        /// </summary>
        void  addItemToComboboxEditPeak(int PrimaryOrSecondary)
        {
            if (Fillter_Data_Table_DemandEnergy_PQM == null)
            {
                return;
            }                      
            comboBoxEditPeak.Properties.Items.Clear();

            // Cases 0 and 1 run the same code. Any other argument leaves the combo cleared and
            // empty, because the Clear above has already run.
            switch (PrimaryOrSecondary)
            {
                case 0:                                       
                    for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; i++)
                    {
                        // Line-feed characters in a caption are replaced by spaces, so each entry
                        // reads on one line.
                        comboBoxEditPeak.Properties.Items.Add(Fillter_Data_Table_DemandEnergy_PQM.Columns[i].Caption.ToString().Replace('\n',' '));
                    }
                    // An empty EditValue leaves no item selected after the list is rebuilt.
                    comboBoxEditPeak.EditValue = "";                        
                    break;
                case 1:
                    for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; i++)
                    {
                        comboBoxEditPeak.Properties.Items.Add(Fillter_Data_Table_DemandEnergy_PQM.Columns[i].Caption.ToString().Replace('\n', ' '));
                    }
                    comboBoxEditPeak.EditValue = "";           
                    break          ;      
            }
        }

        /// <summary>
        /// Replaces the graph-data tab content with a new grid that shows DataFilter. Rows are
        /// sorted by "EntryNo." descending for the load-profile graph type and ascending otherwise.
        /// The array passed with them names the columns that ShowDataTable gives its minus-colour
        /// handling.
        /// </summary>
        private void Show_Filter_Data(System.Data.DataTable DataFilter)
        {
            this.xtraTabGraphData .Controls.Clear();
            LoadProfileDataGrid_GraphData = new SC2220_3_LoadProfileDataGridSMW110();
            LoadProfileDataGrid_GraphData.MouseOverShowPopup();
            // Daily mode and interval period mode make the same choice: only "EntryNo." is listed
            // for load-profile data, and the four key columns otherwise. The remaining case lists
            // all four key columns for either sort order.
            if (RadioDailyChecked)
            {
                if (RadioGraphTypeLoadProfile)
                {
                    string[] ColumnNamesShouldHaveMinusColor = new string[] { "EntryNo." };
                    LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. DESC", ColumnNamesShouldHaveMinusColor);
                }
                else
                {
                    string[] ColumnNamesShouldHaveMinusColor = new string[] { "EntryNo.", "timestamp", "FlagStatus", "PEAFlagStatus" };
                    LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. ASC", ColumnNamesShouldHaveMinusColor);
                }
            }
            else 
                if(ShowDataGraphAsInterval && RadioPeriodChecked)
                {
                    if (RadioGraphTypeLoadProfile)
                    {
                        string[] ColumnNamesShouldHaveMinusColor = new string[] { "EntryNo." };
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. DESC", ColumnNamesShouldHaveMinusColor);
                    }
                    else
                    {
                        string[] ColumnNamesShouldHaveMinusColor = new string[] { "EntryNo.", "timestamp", "FlagStatus", "PEAFlagStatus" };
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. ASC", ColumnNamesShouldHaveMinusColor);
                    }
                }
                else
                {
                    string[] ColumnNamesShouldHaveMinusColor = new string[] { "EntryNo.", "timestamp", "FlagStatus", "PEAFlagStatus" };
                    if (RadioGraphTypeLoadProfile)
                    {
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. DESC", ColumnNamesShouldHaveMinusColor);
                    }
                    else
                    {
                        LoadProfileDataGrid_GraphData.ShowDataTable(DataFilter, "EntryNo. ASC", ColumnNamesShouldHaveMinusColor);
                    }
                }

            LoadProfileDataGrid_GraphData.Dock = DockStyle.Fill;
            this.xtraTabGraphData.Controls.Add(LoadProfileDataGrid_GraphData);
        }

        /// <summary>
        /// Returns a new table holding the rows of sourcTable that share the first value of column
        /// FieldName_Index after sorting, or null when the source is null. In load-profile mode the
        /// sort is descending on that column, so the first value is its top value. Otherwise the
        /// rows are sorted by datestamp and the first row's value is used. The result is then
        /// re-sorted for display.
        /// </summary>
        DataTable Filter_Peak_Data(DataTable sourcTable, int FieldName_Index)
        {
            if (sourcTable == null)
            {
                return null;
            }

            // Works on a copy, so sorting and ToTable never change the caller's table.
            DataTable sourceTableTemp = sourcTable.Copy();
            if (radio_Button_LoadProfile)
                sourceTableTemp.DefaultView.Sort = sourcTable.Columns[FieldName_Index].ColumnName + " DESC";
            else
                sourceTableTemp.DefaultView.Sort = "datestamp ASC";
            // ToTable turns the sorted view into a table, so Rows[0] below is the first row in
            // sort order rather than in source order.
            sourceTableTemp = sourceTableTemp.DefaultView.ToTable();

            System.Data.DataTable f_dtbData = sourceTableTemp.Clone();

            // Values are compared as text, so a row counts as a tie only when its cell text
            // exactly matches the first row's text. For example, two rows reading "12.5" are both
            // kept.
            string PeakValue = sourceTableTemp.Rows[0][FieldName_Index].ToString();
            System.Collections.ArrayList row_Indexes = new System.Collections.ArrayList(); ;
            for (int i = 0; i < sourceTableTemp.Rows.Count; i++)
            {
                if (sourceTableTemp.Rows[i][FieldName_Index].ToString() == PeakValue)
                {
                    row_Indexes.Add(i);
                }
            }

            // The ArrayList holds the indexes as boxed objects, so each one is turned back into an
            // int by parsing its text.
            foreach (object dr in row_Indexes)
            {
                int i = int.Parse(dr.ToString());
                System.Data.DataRow F_dr = sourceTableTemp.Rows[i];
                // The values are copied through ItemArray because a DataRow can belong to only one
                // table.
                f_dtbData.Rows.Add(F_dr.ItemArray);
            }

            if (radio_Button_Daily)
            {
                if (radio_Button_LoadProfile)
                {
                    // In the sort string, DESC applies only to timestamp. datestamp takes the
                    // default ascending order.
                    f_dtbData.DefaultView.Sort = "datestamp,timestamp DESC";
                    f_dtbData = f_dtbData.DefaultView.ToTable();
                }
                else
                {
                    // Outside load-profile mode, datestamp is shown under an order caption.
                    // Changing its type to Int32 before the rows are copied makes the sort
                    // numeric, so 10 comes after 9 rather than after 1.
                    DataTable dDd = new DataTable();
                    dDd = f_dtbData.Clone();
                    // The type can be changed here only because the clone has no rows yet.
                    dDd.Columns["datestamp"].DataType = typeof(System.Int32);
                    foreach (DataRow dr in f_dtbData.Rows)
                    {
                        dDd.Rows.Add(dr.ItemArray);
                    }
                    dDd.DefaultView.Sort = "datestamp ASC";
                    f_dtbData = dDd.DefaultView.ToTable();

                }
            }
            else 
                if (radio_Button_LoadProfile)
                {
                    // The non-daily branches use the same two orderings, except that load-profile
                    // rows are sorted by datestamp alone, descending.
                    f_dtbData.DefaultView.Sort = "datestamp DESC";
                    f_dtbData = f_dtbData.DefaultView.ToTable();
                }
                else
                {
                    DataTable dDd = new DataTable();
                    dDd = f_dtbData.Clone();
                    dDd.Columns["datestamp"].DataType = typeof(System.Int32);
                    foreach (DataRow dr in f_dtbData.Rows)
                    {
                        dDd.Rows.Add(dr.ItemArray);
                    }
                    dDd.DefaultView.Sort = "datestamp ASC";
                    f_dtbData = dDd.DefaultView.ToTable();                    
                }

            // When the kept value is zero, or is blank and so read as "0", every row is removed
            // and an empty table is returned. Blank is mapped to "0" first so that decimal.Parse
            // accepts it.
            if (f_dtbData.Rows.Count > 0)
            {
                string pv = f_dtbData.Rows[0][FieldName_Index].ToString();
                if (pv == "")
                {
                    pv = "0";
                }
                if (decimal.Parse(pv) == 0)            
                {           
                    f_dtbData.Rows.Clear();
                }
            }
            return f_dtbData;
        }

        /// <summary>
        /// Rebinds the peak grid to the result of Filter_Peak_Data for the column chosen in the
        /// peak combo. It locks every column against editing, sorting, moving, grouping and
        /// filtering. It then shows datestamp, shows timestamp depending on the mode, and shows
        /// only the chosen value column among the rest. It does nothing when _DtbDemandEnergy is
        /// null or when the argument is neither 0 nor 1.
        /// </summary>
        void Show_Peak_Datagrid(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0:
                case 1:
                    if (_DtbDemandEnergy == null)
                    {
                        return;
                    }

                    // Clearing the data source and the columns first removes the columns of the
                    // previous binding before the new table is bound.
                    this.gridControlPeak.DataSource = null;
                    this.gridViewPeak.Columns.Clear();

                    // The column index is the first data column plus the combo's selected index,
                    // matching how addItemToComboboxEditPeak filled the combo. For example, with
                    // data starting at column 5, the third item (index 2) selects column 7.
                    System.Data.DataTable dataTable = Filter_Peak_Data(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_First_DemandEnergy_PQM + comboBoxEditPeak.SelectedIndex);
                    this.gridControlPeak.DataSource = dataTable;

                    if (this.gridControlPeak.DataSource != null)
                    {
                        // The loop uses the filtered table's column count. The peak table is
                        // cloned from that table, so both have the same columns in the same order.
                        for (int i = 0; i < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; i++)
                        {
                            this.gridViewPeak.Columns[i].OptionsColumn.AllowEdit = false;
                            this.gridViewPeak.Columns[i].OptionsColumn.AllowFocus = false;  
                            this.gridViewPeak.Columns[i].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                            this.gridViewPeak.Columns[i].OptionsColumn.AllowIncrementalSearch = false;
                            this.gridViewPeak.Columns[i].OptionsColumn.AllowMove = false;                          
                            this.gridViewPeak.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                            this.gridViewPeak.Columns[i].OptionsFilter.AllowFilter = false;  
                            this.gridViewPeak.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                            string colFieldName = this.gridViewPeak.Columns[i].FieldName;
                            // Date and time columns are centred, and every other column is
                            // right-aligned.
                            switch (colFieldName)
                            {
                                case "datestamp":
                                case "timestamp":
                                    this.gridViewPeak.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;                                    
                                    break;
                                default:
                                    this.gridViewPeak.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;                                    
                                    break;
                            }
                        }
                        // In daily mode, timestamp is shown only for load-profile data. In the
                        // other modes it is shown only in period mode for load-profile data, and
                        // then only when ShowDataGraphAsInterval is set. datestamp is shown in
                        // both branches.
                        if (radioButtonDaily.Checked)
                        {
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                switch (dataTable.Columns[i].ColumnName)
                                {
                                    case "datestamp":
                                        this.gridViewPeak.Columns[i].Visible = true;
                                        break;
                                    case "timestamp":
                                        if (radio_Button_LoadProfile)
                                        {
                                            this.gridViewPeak.Columns[i].Visible = true;
                                        }
                                        else
                                        {
                                            this.gridViewPeak.Columns[i].Visible = false;
                                        }
                                        break;
                                    default:
                                        if (i == (this.comboBoxEditPeak.SelectedIndex+Column_Index_Of_First_DemandEnergy_PQM))
                                        {
                                            this.gridViewPeak.Columns[i].Visible = true;
                                        }
                                        else
                                        {
                                            this.gridViewPeak.Columns[i].Visible = false;
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < dataTable.Columns.Count; i++)
                            {
                                switch (dataTable.Columns[i].ColumnName)
                                {
                                    case "datestamp":
                                        this.gridViewPeak.Columns[i].Visible = true;
                                        break;
                                    case "timestamp":
                                        if (radio_Button_Period)
                                        {
                                            if (radio_Button_LoadProfile)
                                            {
                                                this.gridViewPeak.Columns[i].Visible = this.ShowDataGraphAsInterval;
                                            }
                                            else
                                            {
                                                this.gridViewPeak.Columns[i].Visible = false;
                                            }
                                        }
                                        else
                                        {
                                            this.gridViewPeak.Columns[i].Visible = false;
                                        }
                                        break;
                                    default:
                                        if (i == (this.comboBoxEditPeak.SelectedIndex + Column_Index_Of_First_DemandEnergy_PQM))
                                        {
                                            this.gridViewPeak.Columns[i].Visible = true;
                                        }
                                        else
                                        {
                                            this.gridViewPeak.Columns[i].Visible = false;
                                        }
                                        break;
                                }
                            }
                        }
                        // Captions are set before BestFitColumns, so the widths are fitted to the
                        // final header text.
                        SetHeaderCaptionPeakReport();
                        gridViewPeak.BestFitColumns();
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the datestamp and timestamp headers from language keys for
        /// SC2000_Main.MainSC.CountryCode. datestamp gets the date caption in load-profile mode and
        /// the order caption otherwise. All other headers keep their table captions.
        /// </summary>
        void SetHeaderCaptionPeakReport()
        {
            for (int i = 0; i < this.gridViewPeak.Columns.Count; i++)
            {

                if (gridViewPeak.Columns[i].FieldName == "datestamp")
                {
                    if (radio_Button_LoadProfile)
                    {
                        this.gridViewPeak.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                    else
                    {
                        this.gridViewPeak.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_order_gridview_column", SC2000_Main.MainSC.CountryCode);
                    }
                }

                if (gridViewPeak.Columns[i].FieldName == "timestamp")
                {
                    this.gridViewPeak.Columns[i].Caption = SC2000_Main.MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", SC2000_Main.MainSC.CountryCode);
                }
            }
        }

        /// <summary>
        /// Scans the columns from left to right, recording the indexes of datestamp and timestamp.
        /// It stores the first column whose name is none of the five key names as
        /// Column_Index_Of_First_DemandEnergy_PQM. For example, with EntryNo., datestamp,
        /// timestamp, FlagStatus, PEAFlagStatus and then a value column, it stores 5.
        /// </summary>
        void SetColumnIndex_DemandEnergy_PQM(DataTable data)
        {
            for (int i = 0; i < data.Columns.Count; i++)
            {
                // Zero means "not found yet". Once a value is stored, the next pass leaves the
                // loop, and a later call changes nothing unless the field has been reset to 0.
                if (Column_Index_Of_First_DemandEnergy_PQM != 0)
                {
                    break;
                }

                switch (data.Columns[i].ColumnName)
                {
                    case "EntryNo.":
                        // continue skips the assignment at the end of the loop, so a key column is
                        // never taken as the first data column.
                        continue;

                    case "FlagStatus":
                        continue;
                    case "PEAFlagStatus":
                        continue;
                    case "datestamp":
                        Column_Index_Of_Date = i;
                        continue;
                    case "timestamp":
                        Column_Index_Of_Time = i;
                        continue;
                }
               Column_Index_Of_First_DemandEnergy_PQM = i;
            }
        }

        /// <summary>
        /// Builds a table with the source's columns and one row for every InterVal minutes across
        /// the range, numbered from 0. Each row is filled from the source row with the same
        /// datestamp and timestamp text. Returns null when the source has no rows or when
        /// CheckColumnExits rejects DemandEnergyChannelList.
        /// </summary>
        DataTable Filter_Data_DemandEnergy_As_Interval_For_Period(DataTable sourceTable, DateTime dtSelectStart, DateTime dtSelectEnd, int InterVal)
        {
            if (sourceTable.Rows.Count < 1)
            {
                return null;
            }
            if (!CheckColumnExits(sourceTable,DemandEnergyChannelList ))
            {
                return null;
            }    
            System.Data.DataTable new_dtbData = sourceTable.Clone();

            System.DateTime TempDT = dtSelectStart.Date;

            // Starting one interval after midnight labels each row by the end of its interval,
            // which matches the first label of the daily chart.
            TempDT = TempDT.AddMinutes(InterVal);
            System.DateTime EndDateTimeSelect = dtSelectEnd.Date;
            EndDateTimeSelect = EndDateTimeSelect.AddDays(1);
            // The bound is the midnight after the end date plus one interval, and the loop
            // compares with <, so the last row falls exactly on that midnight. With InterVal 15
            // and a one-day range, the rows run from 00:15 to 00:00 of the following day, 96 in
            // all. InterVal must be positive for the loop to advance.
            EndDateTimeSelect = EndDateTimeSelect.AddMinutes(InterVal);

            int EntryNumber = 0;
            while (TempDT < EndDateTimeSelect)
            {
                // Rows.Add with three values fills the first three columns in order, so the source
                // layout must begin with EntryNo., datestamp and timestamp. The remaining cells
                // stay DBNull until they are filled below.
                new_dtbData.Rows.Add(EntryNumber, TempDT.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")), TempDT.ToString("HH:mm:ss", new CultureInfo("en-US")));
                TempDT = TempDT.AddMinutes(InterVal);
                EntryNumber = EntryNumber + 1;
            }

            // When SetLPDataTabTo24HoursFlag is set, each midnight row is relabelled as 24:00:00
            // of the previous day, so 00:00:00 on the 2nd becomes 24:00:00 on the 1st. The source
            // lookup below then searches for that form.
            if (SetLPDataTabTo24HoursFlag)
            {
                string sqlRow = string.Format("timestamp='00:00:00'");
                foreach (DataRow dr in new_dtbData.Select(sqlRow))
                {
                    // Reads the dd/MM/yyyy text by position: part 0 is the day, part 1 the month
                    // and part 2 the year.
                    string[] timestamp = dr["datestamp"].ToString().Split('/');
                    int y = int.Parse(timestamp[2]);
                    int m = int.Parse(timestamp[1]);
                    int d = int.Parse(timestamp[0]);
                    System.DateTime dt = new DateTime(y, m, d).AddDays(-1);
                    dr["datestamp"] = dt.ToString("dd'/'MM'/'yyyy",new CultureInfo ("en-US"));
                    dr["timestamp"] = "24:00:00";
                }
                // AcceptChanges makes the relabelled values the rows' original values.
                new_dtbData.AcceptChanges();
            }



            for (int i = 0; i < new_dtbData.Rows.Count; i++ )
            {
                // The filter compares text, so the source datestamp and timestamp must use these
                // same formats. When several source rows share a slot, only the first match is
                // used.
                DataRow[] selectedRows = sourceTable.Select("datestamp = '" + new_dtbData.Rows[i]["datestamp"] + "' AND timestamp ='" + new_dtbData.Rows[i]["timestamp"] + "'" ); 
                if (selectedRows.Length != 0)
                {
                    for (int j = 0; j < new_dtbData.Columns.Count;j++ )
                    {
                        switch (new_dtbData.Columns[j].ColumnName)
                        { 
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                            // The three key columns keep their generated values. Every other
                            // column, including both flag columns, is copied by position, which
                            // works because Clone gives the same column order.
                            continue;                            
                        }
                        new_dtbData.Rows[i][j] = selectedRows[0][j];
                    }
                }
                else
                {
                    // A slot with no source reading stays DBNull unless AddZeroNoDataForGraphFlag
                    // is set, in which case its value columns get zero. The flag columns stay
                    // empty either way.
                    if (AddZeroNoDataForGraphFlag)
                    {
                        for (int j = 0; j < new_dtbData.Columns.Count; j++)
                        {
                            switch (new_dtbData.Columns[j].ColumnName)
                            {                                
                                case "EntryNo.":
                                case "datestamp":
                                case "timestamp":
                                case "FlagStatus":
                                case "PEAFlagStatus":
                                    continue;
                            }
                           // The zero is passed to TruncateDecimal with DemandDecimalPlace or
                           // EnergyDecimalPlace, chosen by whether the column's Namespace contains
                           // "Demand" or "Energy". A column whose Namespace contains neither stays
                           // DBNull.
                           decimal numDecA = decimal.Parse("0") * (decimal)0.001;
                            if (new_dtbData.Columns[j].Namespace.Contains("Demand"))
                            {                                
                                new_dtbData.Rows[i][j] = TruncateDecimal(numDecA, DemandDecimalPlace);
                            }
                            else if (new_dtbData.Columns[j].Namespace.Contains("Energy"))
                            {                                
                                new_dtbData.Rows[i][j] = TruncateDecimal(numDecA, EnergyDecimalPlace);
                            }
                        }
                    }
                }                
            }

            string columnname;
            foreach (DataColumn co in new_dtbData.Columns)
            {
                columnname = co.ColumnName;
                switch (columnname)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        continue;
                }

                // Each value column's caption is looked up by ObjectName in
                // LoadProfile_All_Item_List, with single quotes doubled to suit the filter syntax.
                // That item's "Daily" text is appended in brackets on a new line. The caption must
                // have a match, because [0] is read without a check.
                DataRow[] LoadProfile_All_Item_List_Selected =  LoadProfile_All_Item_List.Select("ObjectName = '" + co.Caption.Replace("'", "''")  + "'"  );
                co.Caption = co.Caption + Environment.NewLine + "("+LoadProfile_All_Item_List_Selected[0]["Daily"].ToString() +")" ;
            }


            return new_dtbData;
        }

         /// <summary>
         /// Performs the same interval expansion as the demand/energy version, but checks the
         /// columns against PQMChannelList. Zero-filled cells take their decimal places from the
         /// matching column of the source table's first row rather than from fixed settings.
         /// </summary>
         DataTable Filter_Data_PQM_As_Interval_For_Period(DataTable sourceTable, DateTime dtSelectStart, DateTime dtSelectEnd, int InterVal)
         {
                        if (sourceTable.Rows.Count < 1)
            {
                return null;
            }
            if (!CheckColumnExits(sourceTable,PQMChannelList ))
            {
                return null;
            }      
            System.Data.DataTable new_dtbData = sourceTable.Clone();

            System.DateTime TempDT = dtSelectStart.Date;

            TempDT = TempDT.AddMinutes(InterVal);
            System.DateTime EndDateTimeSelect = dtSelectEnd.Date;
            EndDateTimeSelect = EndDateTimeSelect.AddDays(1);
            EndDateTimeSelect = EndDateTimeSelect.AddMinutes(InterVal);

            int EntryNumber = 0;
            while (TempDT < EndDateTimeSelect)
            {
                new_dtbData.Rows.Add(EntryNumber, TempDT.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")), TempDT.ToString("HH:mm:ss", new CultureInfo("en-US")));
                TempDT = TempDT.AddMinutes(InterVal);
                EntryNumber = EntryNumber + 1;
            }

            if (SetLPDataTabTo24HoursFlag)
            {
                string sqlRow = string.Format("timestamp='00:00:00'");
                foreach (DataRow dr in new_dtbData.Select(sqlRow))
                {
                    string[] timestamp = dr["datestamp"].ToString().Split('/');
                    int y = int.Parse(timestamp[2]);
                    int m = int.Parse(timestamp[1]);
                    int d = int.Parse(timestamp[0]);
                    System.DateTime dt = new DateTime(y, m, d).AddDays(-1);
                    dr["datestamp"] = dt.ToString("dd'/'MM'/'yyyy",new CultureInfo("en-US"));
                    dr["timestamp"] = "24:00:00";
                }
                new_dtbData.AcceptChanges();
            }

            // The first source row serves as a sample of how many decimal places each column's
            // text carries.
            DataRow  ScriptRow = sourceTable.Rows[0];
            for (int i = 0; i < new_dtbData.Rows.Count; i++)
            {
                DataRow[] selectedRows = sourceTable.Select("datestamp = '" + new_dtbData.Rows[i]["datestamp"] + "' AND timestamp ='" + new_dtbData.Rows[i]["timestamp"] + "'");
                if (selectedRows.Length != 0)
                {
                    for (int j = 0; j < new_dtbData.Columns.Count; j++)
                    {
                        switch (new_dtbData.Columns[j].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                continue;
                        }
                        new_dtbData.Rows[i][j] = selectedRows[0][j];
                    }
                }
                else
                {
                    if (AddZeroNoDataForGraphFlag)
                    {
                        for (int j = 0; j < new_dtbData.Columns.Count; j++)
                        {
                            switch (new_dtbData.Columns[j].ColumnName)
                            {
                                case "EntryNo.":
                                case "datestamp":
                                case "timestamp":
                                case "FlagStatus":
                                case "PEAFlagStatus":
                                    continue;
                            }
                            // Counts the digits after the first '.' in the sample cell's text:
                            // "230.45" gives 2, while "230" or an empty cell gives 0.
                            string[] tempStr = ScriptRow[j].ToString().Split('.');
                            int numberOfDecimalPlaceInScriptRow = 0;
                            if (tempStr.Length >= 2)
                            {
                                numberOfDecimalPlaceInScriptRow = tempStr[1].Length;
                            }

                            // Every value column is zero-filled here whatever its Namespace,
                            // unlike the demand/energy version.
                            decimal numDecA = decimal.Parse("0") * (decimal)0.001;
                            {                                
                                new_dtbData.Rows[i][j] = TruncateDecimal(numDecA, numberOfDecimalPlaceInScriptRow);
                            }                            
                        }
                    }
                }
            }

            // Captions are extended in the same way as in the demand/energy version, so every
            // value column needs a matching ObjectName in LoadProfile_All_Item_List.
            string columnname;
            foreach (DataColumn co in new_dtbData.Columns)
            {
                columnname = co.ColumnName;
                switch (columnname)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        continue;
                }

                DataRow[] LoadProfile_All_Item_List_Selected = LoadProfile_All_Item_List.Select("ObjectName = '" + co.Caption.Replace("'", "''") + "'");
                co.Caption = co.Caption + Environment.NewLine + "(" + LoadProfile_All_Item_List_Selected[0]["Daily"].ToString() + ")";
            }


            return new_dtbData;            
         }
    }
}
