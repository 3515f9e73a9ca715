/*
 * Shapes the load-profile readings of two meters into tables and draws them as series on a
 * DevExpress chart, with a reading-template file picker for each meter. The period filter keeps
 * only the selected channel columns plus the key and flag columns. It then builds either one row
 * per day, with each channel aggregated by the Period value looked up in
 * LoadProfile_All_Item_List, or one row per interval slot holding copied raw readings. The chart
 * is built on a BackgroundWorker: DoWork sets the diagram title and view type, then creates the
 * series from FillterDataTableResultForGraphMeter1 and FillterDataTableResultForGraphMeter2, and
 * RunWorkerCompleted places the chart on the UI and re-enables the controls. The template picker
 * runs a fixed chain of checks and reports whether a usable template was loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Data;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
        #region GraphProceassor

        /// <summary>
        /// Builds one row per calendar day from selectDateFrom to SelectDateTo, inclusive. Each
        /// selected channel gets that day's readings reduced by its Period setting, shown as a
        /// string truncated to three decimals. The work is done on sourceTable.Copy(), so the
        /// caller's table keeps its columns and rows.
        /// </summary>
        private DataTable Filter_Data_Period(DataTable sourceTable, DateTime selectDateFrom, DateTime SelectDateTo, int InterVal, DataRow[] LoadProfileChannelSelected)
        {
            //*** Method Type Period ***

            DataTable Temp = sourceTable.Copy();

            // Channel names taken from the selection rows; any column of the copy whose name is
            // not in this list is dropped below, so columns must be named exactly by the
            // loadprofile_channel values.
            List<string> loadprofile_channel_list = new List<string>();
            List<string> remove_loadprofile_channel_list = new List<string>();

            foreach (DataRow drow in LoadProfileChannelSelected)
            {
                string loadprofile_channel = drow["loadprofile_channel"].ToString();
                loadprofile_channel_list.Add(loadprofile_channel);
            }

            //'Find Remove Column'
            foreach (DataColumn dcol in Temp.Columns)
            {
                            
                string loadprofile_channel = dcol.ColumnName.ToString();
                if (!loadprofile_channel_list.Contains(loadprofile_channel))
                {
                    remove_loadprofile_channel_list.Add(loadprofile_channel);
                }
            }

            // Removal is done from a separate list because a column collection cannot be changed
            // while it is being enumerated.
            foreach (string loadprofile_channel in remove_loadprofile_channel_list)
            {
                // The key and flag columns survive even when not selected, because later steps
                // read datestamp and timestamp by name and the clones below inherit this reduced
                // schema.
                if (loadprofile_channel != "EntryNo." && loadprofile_channel != "datestamp" && loadprofile_channel != "timestamp" && loadprofile_channel != "FlagStatus" && loadprofile_channel != "PEAFlagStatus")
                {
                    Temp.Columns.Remove(loadprofile_channel);
                }
            }

            Temp.AcceptChanges();

            // Both clones start empty with the reduced schema; TempFilter is replaced by each
            // Filter_Data_Day call, so its initial value only matters if no day has data.
            DataTable FillterResult = Temp.Clone();
            DataTable TempFilter = Temp.Clone();

            //'Update Condition'

            //Check Start > End Swap
            if (DateTime.Compare(selectDateFrom, SelectDateTo) > 0)
            {
                // Swapping guarantees From is not after To, so the day count below is never
                // negative.
                DateTime Backup = selectDateFrom;
                selectDateFrom = SelectDateTo;
                SelectDateTo = Backup;
            }
            //***

            //'Create Full Date-Time For 1-End Date'

            DateTime TemporaryDateValue = selectDateFrom;
            
            // Counts days inclusively: From at 00:00 on day 1 and To at 00:00 on day 3 gives
            // TotalDays 2, so 3 rows. If the times of day differ, TotalDays is fractional and
            // Convert.ToInt32 rounds it to the nearest integer, even on a tie: 1.5 becomes 2.
            Int32 Total_Days = Convert.ToInt32((SelectDateTo - selectDateFrom).TotalDays) + 1;

            for (int i = 0; i < Total_Days; i++)
            {
                // Rows.Add fills columns by ordinal position, so the index lands in the first
                // column and the date in the second; the read of drow["datestamp"] below relies on
                // the second column being datestamp. The en-US culture and the quoted slashes keep
                // the separator a literal '/', which the Split below depends on.
                FillterResult.Rows.Add(i, TemporaryDateValue.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                TemporaryDateValue = TemporaryDateValue.AddDays(1);               
            }
            //***


            foreach (DataRow drow in FillterResult.Rows)
            {

                // The stored day/month/year string is parsed back into a DateTime at midnight to
                // pass to Filter_Data_Day.
                string[] CurrentSelectDate = drow["datestamp"].ToString().Split('/');

                int Select_Day = int.Parse(CurrentSelectDate[0]);
                int Select_Moth = int.Parse(CurrentSelectDate[1]);
                int Select_Year = int.Parse(CurrentSelectDate[2]);

                DateTime CurrenDate = new DateTime(Select_Year, Select_Moth, Select_Day);

                ArrayList arrDateTime = new ArrayList();

                // CheckExistData is given a one-element list holding the date string in the same
                // dd/MM/yyyy form used by the table.
                arrDateTime.Add(CurrenDate.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                //Check is Null? Join with zero value of Find
                if (!CheckExistData(Temp, arrDateTime))
                {
                    // A day with no data gets "0.000" in every selected channel, so the graph
                    // shows a zero point rather than a gap.
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string Loadprofile_Channel = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();

                        // Indexing [0] throws if the channel has no ObjectName match in
                        // LoadProfile_All_Item_List, so every selected channel must be listed
                        // there.
                        string LoadProfileType  = LoadProfile_All_Item_List.Select("ObjectName = '" + Loadprofile_Channel + "'")[0]["LoadProfileType"].ToString();

                        drow[Loadprofile_Channel] = TruncateDecimal(0, 3);
                    }
                }
                else
                {
                    //'Find Inter_Val'
                    TempFilter = Filter_Data_Day(Temp, CurrenDate, InterVal, LoadProfileChannelSelected);
                    

                    #region "Inter Value Calculate"

                    // The buffer is shared by all channels and cleared at the end of each pass, so
                    // one channel's readings never leak into the next.
                    ArrayList arrDecimalBuffer = new ArrayList();
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string Loadprofile_Channel = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();

                        DataRow[] Row = LoadProfile_All_Item_List.Select("ObjectName = '" + Loadprofile_Channel + "'");

                        string LoadProfileType = Row[0]["LoadProfileType"].ToString();

                        string Period = Row[0]["Period"].ToString();

                        foreach (DataRow tempdrow in TempFilter.Rows)
                        {
                            // Empty cells are skipped, so averages cover present readings only:
                            // "1.5", "", "2.5" gives (1.5 + 2.5) / 2 = 2.0, not 4.0 / 3.
                            if (tempdrow[Loadprofile_Channel].ToString() != String.Empty)
                            {
                                arrDecimalBuffer.Add(tempdrow[Loadprofile_Channel].ToString());
                            }
                        }

                        //Check for Specific data when no data found
                        if (arrDecimalBuffer.Count > 0)
                        {
                            // Any Period other than Sum, Avg, Max or Min falls back to the
                            // average. Example for Sum: "1.2345" + "2.1" = 3.3345, truncated to
                            // "3.334".
                            switch (Period)
                            {
                                case "Sum":
                                    drow[Loadprofile_Channel] = TruncateDecimal(Sumdata(arrDecimalBuffer), 3);
                                    break;
                                case "Avg":
                                    drow[Loadprofile_Channel] = TruncateDecimal(AverageData(arrDecimalBuffer), 3);
                                    break;
                                case "Max":
                                    drow[Loadprofile_Channel] = TruncateDecimal(MaxData(arrDecimalBuffer), 3);
                                    break;
                                case "Min":
                                    drow[Loadprofile_Channel] = TruncateDecimal(MinData(arrDecimalBuffer), 3);
                                    break;
                                default:
                                    drow[Loadprofile_Channel] = TruncateDecimal(AverageData(arrDecimalBuffer), 3);
                                    break;
                            }
                            //Finish
                        }
                        arrDecimalBuffer.Clear();
                    }
                    #endregion
                }
            }

            // Each channel caption gets a new line and the Period in brackets, for example "X"
            // becomes "X" + newline + "(Sum)"; the lookup uses the caption, so the caption must
            // still equal the ObjectName at this point.
            foreach (DataColumn dcol in FillterResult.Columns)
            {
                string Name = dcol.ColumnName;

                if (Name != "EntryNo." && Name != "datestamp" && Name != "timestamp" && Name != "FlagStatus" && Name != "PEAFlagStatus")
                {
                    DataRow[] Row = LoadProfile_All_Item_List.Select("ObjectName = '" + dcol.Caption + "'");

                    dcol.Caption = dcol.Caption + Environment.NewLine + "(" + Row[0]["Period"].ToString() + ")";
                }
            }
            
            return FillterResult;

        }

        /// <summary>
        /// Builds one row per InterVal-minute slot across whole days from dtSelectStart to
        /// dtSelectEnd. Each slot copies the first source row with the same datestamp and timestamp
        /// strings. Slots with no match are zero-filled or left empty, depending on
        /// AddZeroNoDataForGraphFlag.
        /// </summary>
        private DataTable Filter_Data_Period_As_Interval(DataTable sourceTable, DateTime dtSelectStart, DateTime dtSelectEnd, int InterVal, DataRow[] LoadProfileChannelSelected)
        {
            //*** Method Single Day ***

            DataTable Temp = sourceTable.Copy();


            List<string> loadprofile_channel_list = new List<string>();
            List<string> remove_loadprofile_channel_list = new List<string>();

            foreach (DataRow drow in LoadProfileChannelSelected)
            {
                string loadprofile_channel = drow["loadprofile_channel"].ToString();
                loadprofile_channel_list.Add(loadprofile_channel);
            }

            //'Find Remove Column'
            foreach (DataColumn dcol in Temp.Columns)
            {   
                string loadprofile_channel = dcol.ColumnName.ToString();
                if (!loadprofile_channel_list.Contains(loadprofile_channel))
                {
                    remove_loadprofile_channel_list.Add(loadprofile_channel);
                }
            }

            foreach (string loadprofile_channel in remove_loadprofile_channel_list)
            {
                if (loadprofile_channel != "EntryNo." && loadprofile_channel != "datestamp" && loadprofile_channel != "timestamp" && loadprofile_channel != "FlagStatus" && loadprofile_channel != "PEAFlagStatus")
                {
                    Temp.Columns.Remove(loadprofile_channel);
                }
            }

            Temp.AcceptChanges();

            DataTable FillterResult = Temp.Clone();

            //'Update Condition'

            //***

            //'Find Inter_Val'

            DateTime DateFullStart = dtSelectStart.Date;
            // Slots are labelled by their end time: the first slot is midnight plus one interval
            // and the last is midnight after the end day. With InterVal 15 and one day, the slots
            // run 00:15 to 23:45 and then 00:00 of the next day; DateFullEnd is 00:15 of that next
            // day, so there are 96 rows. InterVal must be greater than zero, or DateFullStart
            // never advances.
            DateFullStart = DateFullStart.AddMinutes(InterVal);

            DateTime DateFullEnd = dtSelectEnd.Date;
            DateFullEnd = DateFullEnd.AddDays(1);
            DateFullEnd = DateFullEnd.AddMinutes(InterVal);
            int countrow = 0;
            while (DateFullStart < DateFullEnd)
            {

                // Index, date and time are added by position, so the first three columns must be
                // EntryNo., datestamp and timestamp in that order.
                FillterResult.Rows.Add(countrow, DateFullStart.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")), DateFullStart.ToString("HH:mm:ss", new System.Globalization.CultureInfo("en-US")));
                DateFullStart = DateFullStart.AddMinutes(InterVal);
                countrow++;
            }

            //Set Time to 24:00 Flag
            if (SetLPDataTabTo24HoursFlag)
            {
                string select_24hour = string.Format(@"timestamp='00:00:00'");

                foreach (DataRow drow in FillterResult.Select(select_24hour))
                {
                    // The date is split on '/' and rebuilt as day, month, year, so AddDays(-1)
                    // handles month and year rollover.
                    string[] CurrentSelectDate = drow["datestamp"].ToString().Split('/');

                    int Select_Year  = int.Parse(CurrentSelectDate[2]);
                    int Select_Month = int.Parse(CurrentSelectDate[1]);
                    int Select_Day   = int.Parse(CurrentSelectDate[0]);

                    DateTime CurrenDate = new DateTime(Select_Year, Select_Month, Select_Day);
                    CurrenDate = CurrenDate.AddDays(-1);

                    drow["datestamp"] = CurrenDate.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US"));                    
                    drow["timestamp"] = "24:00:00";
                                      
                }
                // AcceptChanges commits the relabelled rows before they are read by index in the
                // loop below.
                FillterResult.AcceptChanges();
            }

            //***

            for (int i = 0; i < FillterResult.Rows.Count; i++)
            {

                // Matching is a plain string compare on both columns; if several source rows share
                // a slot, only the first returned is used.
                DataRow[] SelectRow = Temp.Select("datestamp = '" + FillterResult.Rows[i]["datestamp"] + "' AND timestamp ='" + FillterResult.Rows[i]["timestamp"] + "'");
                                
                if (SelectRow.Length > 0)
                {
                    //Clone Data
                    for (int j = 0; j < FillterResult.Columns.Count; j++)
                    {
                        string Name = FillterResult.Columns[j].ColumnName;

                        // Values are copied by ordinal, which works only because FillterResult is
                        // a Clone of Temp and so shares its column order; the flag columns are
                        // copied too.
                        if (Name != "EntryNo." && Name != "datestamp" && Name != "timestamp")
                        {
                            FillterResult.Rows[i][j] = SelectRow[0][j];
                        }
                    }
                }
                else
                {
                    // Without AddZeroNoDataForGraphFlag, an unmatched slot keeps only its index,
                    // date and time, leaving channel cells empty.
                    if (AddZeroNoDataForGraphFlag)
                    {
                        for (int j = 0; j < FillterResult.Columns.Count; j++)
                        {
                            string Name = FillterResult.Columns[j].ColumnName;

                            // Only channel columns get "0.000"; flag columns stay empty on
                            // zero-filled slots.
                            if (Name != "EntryNo." && Name != "datestamp" && Name != "timestamp" && Name != "FlagStatus" && Name != "PEAFlagStatus")
                            {
                                FillterResult.Rows[i][j] = "0.000";
                            }
                        }
                    }
                }
                //Finish
            }

            // Adds the same Period suffix to the captions as the per-day filter, using the same
            // lookup, which requires a match for each channel.
            foreach (DataColumn dcol in FillterResult.Columns)
            {
                string Name = dcol.ColumnName;

                if (Name != "EntryNo." && Name != "datestamp" && Name != "timestamp" && Name != "FlagStatus" && Name != "PEAFlagStatus")
                {
                    DataRow[] Row = LoadProfile_All_Item_List.Select("ObjectName = '" + dcol.Caption + "'");

                    dcol.Caption = dcol.Caption + Environment.NewLine + "(" + Row[0]["Period"].ToString() + ")";
                }
            }
            
            return FillterResult;
        }

        /// <summary>
        /// Returns true only when every selected channel's Period is "Interval", and true for an
        /// empty selection. The first non-Interval channel returns false at once.
        /// </summary>
        bool CheckToShowGraphAsInterval(DataRow[] LoadProfileChannelSelected)
        {
            for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
            {
                string Loadprofile_Channel = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();

                // Indexing [0] throws if a selected channel has no ObjectName match in
                // LoadProfile_All_Item_List.
                string Period = LoadProfile_All_Item_List.Select("ObjectName = '" + Loadprofile_Channel + "'")[0]["Period"].ToString();

                if (Period != "Interval")
                    return false;

            }

            return true;
        }

        /// <summary>
        /// Truncates toward zero rather than rounding, then formats with a fixed number of
        /// decimals. For value 2.71828 and precision 3, step is 1000, the truncated product is
        /// 2718, and the result is "2.718"; -1.2349 gives "-1.234". Only precisions 0 to 3 have
        /// matching formats.
        /// </summary>
        private string TruncateDecimal(decimal value, int precision)
        {
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);

            string formatstring = "{0:00}";

            switch (precision)
            {
                case 0:
                    formatstring = "0";
                    break;
                case 1:
                    formatstring = "0.0";
                    break;
                case 2:
                    formatstring = "0.00";
                    break;
                case 3:
                    formatstring = "0.000";
                    break;
                default:
                    break;
            }

            return (tmp / step).ToString(formatstring);

        }

        /// <summary>
        /// Parses each buffered string as a decimal with the current culture and adds them up; an
        /// empty list gives 0.
        /// </summary>
        private decimal Sumdata(ArrayList ar)
        {
            decimal dec = default(decimal);
            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    dec = dec + decimal.Parse(ar[i].ToString());
                }
            }
            else
            {
                dec = 0;
            }

            return dec;
        }

        /// <summary>
        /// Same parsing as Sumdata, divided by the count; an empty list returns 0 rather than
        /// dividing by zero.
        /// </summary>
        private decimal AverageData(ArrayList ar)
        {
            decimal dec = default(decimal);
            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    dec = dec + decimal.Parse(ar[i].ToString());
                }
                return dec / ar.Count;
            }
            else
            {
                dec = 0;
                return dec;
            }
        }

        /// <summary>
        /// Enumerable.Min throws InvalidOperationException on an empty list; callers in this file
        /// only call it after checking that the buffer has entries.
        /// </summary>
        private decimal MinData(ArrayList ar)
        {
            List<Decimal> decV = new List<Decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                decV.Add(decimal.Parse(ar[i].ToString()));
            }
            return decV.Min();
        }
        /// <summary>
        /// With scalerUnit 0 the minimum is scaled by 0.001, so 1500 becomes 1.500; any other
        /// scalerUnit returns it unscaled.
        /// </summary>
        private decimal MinData(ArrayList ar, int scalerUnit)
        {
            List<Decimal> decV = new List<Decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                decV.Add(decimal.Parse(ar[i].ToString()));
            }
            decimal val = decV.Min();
            if (scalerUnit == 0)
                val *= (decimal)0.001;
            return val;
        }

        /// <summary>
        /// Like MinData, this throws on an empty list, so the buffer must have at least one entry.
        /// </summary>
        private decimal MaxData(ArrayList ar)
        {

            List<Decimal> decV = new List<Decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                decV.Add(decimal.Parse(ar[i].ToString()));
            }
            return decV.Max();
        }

        /// <summary>
        /// With scalerUnit 0 the maximum is scaled by 0.001; any other value returns it as parsed.
        /// </summary>
        private decimal MaxData(ArrayList ar, int scalerUnit)
        {

            List<Decimal> decV = new List<Decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                decV.Add(decimal.Parse(ar[i].ToString()));
            }
            decimal val = decV.Max();
            if (scalerUnit == 0)
                val *= (decimal)0.001;
            return val;
        }

        /// <summary>
        /// Returns midnight of the Monday that starts dt's week. For a Sunday, DayOfWeek 0 minus
        /// Monday 1 is -1, which becomes 6, so the date steps back six days.
        /// </summary>
        private DateTime FirstDayOfWeek(DateTime dt)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;

            var diff = dt.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }

            return dt.AddDays(-diff).Date;
        }

        #region ThreadSafe

        /// <summary>
        /// Runs on the UI thread: it disables the inputs and export buttons, shows a marquee
        /// progress bar, then starts a new BackgroundWorker. RunWorkerCompleted undoes each of
        /// these steps, so anything disabled here must be re-enabled there.
        /// </summary>
        void LoadGraphImageBackGroundOperation()
        {
            //Disable Main UI
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            //Disable Control
            pnlSelectAndCondition.Enabled = false;
            grpPeakReportMeter1.Enabled = false;
            grpPeakReportMeter2.Enabled = false;
            this.btnExportCSV.Enabled = false;
            this.btnExportXLSX.Enabled = false;

            //Start Progress-bar
            prgLoadDataOperation.Visible = true;
            prgLoadDataOperation.StartMarqueeProgress();
            prgLoadDataOperation.ButtonStopVisible = false;
            prgLoadDataOperation.SetProressMessage("Preparing graph image....");

            //Start Load Data Graph
            BwgLoadGraphImage = new System.ComponentModel.BackgroundWorker();
            BwgLoadGraphImage.DoWork += new System.ComponentModel.DoWorkEventHandler(BwgLoadGraphImage_DoWork);
            BwgLoadGraphImage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BwgLoadGraphImage_RunWorkerCompleted);
            BwgLoadGraphImage.RunWorkerAsync();
        }

        /// <summary>
        /// Because the worker is started from the UI thread, this handler runs on that thread and
        /// may touch controls directly. On error only the message is shown and the old chart stays;
        /// the UI is re-enabled in both cases.
        /// </summary>
        void BwgLoadGraphImage_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                //Update UI
                splitContainerControl1.Panel1.Controls.Clear();

                meathchart.Dock = DockStyle.Fill;
                meathchart.SetChartTitle(chartTitle);
                meathchart.SetLegend(true, DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside, DevExpress.XtraCharts.LegendAlignmentVertical.Top, DevExpress.XtraCharts.LegendDirection.TopToBottom);
                meathchart.SetSerieCheckBox(true);
                meathchart.SetGraphColor();

                splitContainerControl1.Panel1.Controls.Add(meathchart);
            }


            //Re-Enbale Main UI
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            //Re-Enable Control
            pnlSelectAndCondition.Enabled = true;
            grpPeakReportMeter1.Enabled = true;
            grpPeakReportMeter2.Enabled = true;
            this.btnExportCSV.Enabled = true;
            this.btnExportXLSX.Enabled = true;
            //Disable Progress-bar
            prgLoadDataOperation.Visible = false;

            //Update Peak-Infomation
            ShowItemInComboboxPeaek();
        }

        /// <summary>
        /// Runs on a worker thread, in a fixed order: SetXYdiaGram creates the xyDiagram that
        /// LoadGraph passes to the new chart, and SetGraphViewType sets the viewType used for every
        /// series.
        /// </summary>
        void BwgLoadGraphImage_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //Set Title and Data Graph View Type
            SetXYdiaGram();
            SetGraphViewType();

            //Load-Graph
            LoadGraph();
        }

        /// <summary>
        /// Creates a new XYDiagram and sets the X-axis and chart titles from the first report mode
        /// flag that is set, then applies the same font and centring in every mode.
        /// </summary>
        void SetXYdiaGram()
        {
            //Set Title and Data Graph View Type
            xyDiagram = new DevExpress.XtraCharts.XYDiagram();

            if (RadioDailyChecked)
            {
                xyDiagram.AxisX.Title.Text = "(Hour(" + DateTimeFromShowGraph.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + "))";
                chartTitle.Text = "Daily Load Profile Report" + Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + "]";
            }
            else if (RadioWeeklyChecked)
            {
                xyDiagram.AxisX.Title.Text = "(Day of Week)";

                // The weekly range runs from the Monday of the selected date through the Sunday
                // six days later.
                DateTime FirstDayOfWeek1 = FirstDayOfWeek(DateTimeFromShowGraph.Date);

                chartTitle.Text = "Weekly Load Profile Report" + Environment.NewLine + "[ Between " + FirstDayOfWeek1.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + " - " + FirstDayOfWeek1.AddDays(6).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + " ]";

            }
            else if (RadioMonthlyChecked)
            {
                xyDiagram.AxisX.Title.Text = "(" + DateTimeFromShowGraph.Date.ToString("MMMM", new System.Globalization.CultureInfo("en-US")) + "," + DateTimeFromShowGraph.Date.ToString("yyyy", new System.Globalization.CultureInfo("en-US")) + ")";
                chartTitle.Text = "Monthly Load Profile Report" + Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("MMMM yyyy", new System.Globalization.CultureInfo("en-US")) + "]";
            }
            else if (RadioYearlyChecked)
            {
                xyDiagram.AxisX.Title.Text = "(Month)";
                chartTitle.Text = "Yearly Load Profile Report" + Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("yyyy", new System.Globalization.CultureInfo("en-US")) + "]";
            }
            else if (RadioPeriodChecked)
            {
                // Period mode titles the axis by interval or by date, matching which period filter
                // produced the data.
                if (ShowDataGraphAsInterval)
                {
                    xyDiagram.AxisX.Title.Text = "(Period Interval)";
                    chartTitle.Text = "Period Interval Load Profile Report" + Environment.NewLine + "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + " ]";
                }
                else
                {
                    xyDiagram.AxisX.Title.Text = "(Date)";
                    chartTitle.Text = "Period Load Profile Report" + Environment.NewLine + "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) + " ]";
                
                }

            }

            chartTitle.Alignment = StringAlignment.Center;
            chartTitle.Antialiasing = false;
            chartTitle.Font = new Font("Tahoma", 8);

            xyDiagram.AxisX.Title.Visible = true;
            xyDiagram.AxisX.Title.Font = new Font("Tahoma", 8);
            xyDiagram.AxisX.Title.Antialiasing = false;
            xyDiagram.AxisX.Title.Alignment = StringAlignment.Center;
        }

        /// <summary>
        /// If neither pattern flag is set, viewType keeps its previous value.
        /// </summary>
        void SetGraphViewType()
        {

            if (RadioGraphPatternLineChecked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Line;
            }
            else if (RadioGraphPatternColumnChecked)
            {
                viewType = DevExpress.XtraCharts.ViewType.Bar;          
            }
        }

        /// <summary>
        /// Runs on the worker thread. Clearing the old chart's series is marshalled to the UI
        /// thread with Invoke, while the new chart object is built here and only attached to the
        /// panel in RunWorkerCompleted.
        /// </summary>
        void LoadGraph()
        {
            //Clear Series
            if (meathchart != null)
            {
                this.Invoke((MethodInvoker)delegate { meathchart.ClearSerie(); });
            }


            //'Create New Chart'
            meathchart = new MeterReadingSC.MEATHCHART(xyDiagram);

            //'Find Argument'
            string ArguMent1 = "";

            //***

            if (RadioDailyChecked == true)
            {
                ArguMent1 = "timestamp";
            }

            if (RadioWeeklyChecked == true)
            {
                ArguMent1 = "datestamp";
            }


            if (RadioMonthlyChecked == true)
            {
                ArguMent1 = "datestamp";
            }


            if (RadioYearlyChecked == true)
            {
                ArguMent1 = "datestamp";
            }


            if (RadioPeriodChecked == true)
            {
                // Interval data has one row per time slot across several days, so both datestamp
                // and timestamp are passed as argument columns.
                if (ShowDataGraphAsInterval)
                {
                    //'Default: Graph 1 Display by 1 Day'

                    string ArguMent2 = "datestamp";
                    ArguMent1 = "timestamp";


                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string Loadprofile_Channel = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();

                        //Show Data Meter 1
                        if (CheckDataExistMeter1)
                        {
                            // The legend is the channel caption with line breaks replaced and a
                            // meter suffix, so the same channel from both meters gets distinct
                            // names. Columns[name] returns null when the table lacks the channel,
                            // so each meter's table must contain every selected channel.
                            string DisplayLegend = FillterDataTableResultForGraphMeter1.Columns[Loadprofile_Channel].Caption.Replace('\n', ' ') + "_M1";
                            SERIE = new DevExpress.XtraCharts.Series(DisplayLegend, viewType);

                            SERIE.Label.Font = new Font("Tahoma", 8);
                            SERIE.Label.Antialiasing = false;

                            SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                            // A qualitative scale treats each argument as a category label, so the
                            // date and time strings are plotted in row order without being parsed.
                            meathchart.AddSeriesToChart(FillterDataTableResultForGraphMeter1, ArguMent2, ArguMent1, Loadprofile_Channel, SERIE);
                        }

                        //Show Data Meter 2
                        if (CheckDataExistMeter2)
                        {
                            string DisplayLegend = FillterDataTableResultForGraphMeter2.Columns[Loadprofile_Channel].Caption.Replace('\n', ' ') + "_M2";
                            SERIE = new DevExpress.XtraCharts.Series(DisplayLegend, viewType);

                            SERIE.Label.Font = new Font("Tahoma", 8);
                            SERIE.Label.Antialiasing = false;

                            SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                            meathchart.AddSeriesToChart(FillterDataTableResultForGraphMeter2, ArguMent2, ArguMent1, Loadprofile_Channel, SERIE);
                        }
                    }
                }
                else
                {
                    // Filter_Data_Period gives one row per day, so the day is the argument.
                    ArguMent1 = "datestamp";

                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string Loadprofile_Channel = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();

                        //Show Data Meter 1
                        if (CheckDataExistMeter1)
                        {
                            string DisplayLegend = FillterDataTableResultForGraphMeter1.Columns[Loadprofile_Channel].Caption.Replace('\n', ' ') + "_M1" ;
                            SERIE = new DevExpress.XtraCharts.Series(DisplayLegend, viewType);

                            SERIE.Label.Font = new Font("Tahoma", 8);
                            SERIE.Label.Antialiasing = false;

                            SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                            meathchart.AddSeriesToChart(FillterDataTableResultForGraphMeter1, ArguMent1, Loadprofile_Channel, SERIE);
                        }

                        //Show Data Meter 2
                        if (CheckDataExistMeter2)
                        {
                            string DisplayLegend =  FillterDataTableResultForGraphMeter2.Columns[Loadprofile_Channel].Caption.Replace('\n', ' ') + "_M2";
                            SERIE = new DevExpress.XtraCharts.Series(DisplayLegend, viewType);

                            SERIE.Label.Font = new Font("Tahoma", 8);
                            SERIE.Label.Antialiasing = false;

                            SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                            meathchart.AddSeriesToChart(FillterDataTableResultForGraphMeter2, ArguMent1, Loadprofile_Channel, SERIE);
                        }
                    }
                }
            }
            else
            {
                // Daily, weekly, monthly and yearly charts use the single argument column chosen
                // above, with one series per channel per meter that has data.
                for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                {
                    string Loadprofile_Channel = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();

                    //Show Data Meter 1
                    if (CheckDataExistMeter1)
                    {
                        string DisplayLegend = FillterDataTableResultForGraphMeter1.Columns[Loadprofile_Channel].Caption.Replace('\n', ' ') + "_M1";
                        SERIE = new DevExpress.XtraCharts.Series(DisplayLegend, viewType);

                        SERIE.Label.Font = new Font("Tahoma", 8);
                        SERIE.Label.Antialiasing = false;

                        SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                        meathchart.AddSeriesToChart(FillterDataTableResultForGraphMeter1, ArguMent1, Loadprofile_Channel, SERIE);
                    }

                    //Show Data Meter 2
                    if (CheckDataExistMeter2)
                    {
                        string DisplayLegend = FillterDataTableResultForGraphMeter2.Columns[Loadprofile_Channel].Caption.Replace('\n', ' ') + "_M2";
                        SERIE = new DevExpress.XtraCharts.Series(DisplayLegend, viewType);

                        SERIE.Label.Font = new Font("Tahoma", 8);
                        SERIE.Label.Antialiasing = false;

                        SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;

                        meathchart.AddSeriesToChart(FillterDataTableResultForGraphMeter2, ArguMent1, Loadprofile_Channel, SERIE);
                    }
                }
            }          
        }
        #endregion

        #endregion

        #region UIEvent

        /// <summary>
        /// Sets every channel row's select cell to 1 or 0 to match the select-all checkbox.
        /// </summary>
        private void checkSelectAllLoadProfileChannel_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow r in LoadProfileChannelRow.Rows)
            {
                r["select"] = Convert.ToInt64(checkSelectAllLoadProfileChannel.Checked);
            }

        }
        #endregion

        #region FormControl

        /// <summary>
        /// Initialises the date pickers before loading the load-profile item list.
        /// </summary>
        private void SC2740_LoadProfileMonitoringAndCompare_Load(object sender, EventArgs e)
        {
            InitialDateTime();
            LoadLoadProfileItemList();
        }

        #endregion

        #region "Template and File "
        /// <summary>
        /// The control is disabled while the dialog and checks run; the meter 1 checkbox ends up
        /// ticked only when a valid template was loaded.
        /// </summary>
        private void btnBrowseTemplate1_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            chkLPDataMeter1.Checked = BrowseOperationTemplate(ref TemplateMeter1, ref TemplateMeter1FileName, ref TemplateMeter1FullFilePath, ref this.txtTemplateMeter1, ref this.btnBrowseTemplate1);
            this.Enabled = true;
        }

        private void btnBrowseTemplate2_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            chkLPDataMeter2.Checked = BrowseOperationTemplate(ref TemplateMeter2, ref TemplateMeter2FileName, ref TemplateMeter2FullFilePath, ref this.txtTemplateMeter2, ref this.btnBrowseTemplate2);
            this.Enabled = true;
        }

        /// <summary>
        /// Lets the user pick a .prg reading template and validates it, returning true only when
        /// every check passes. On cancel it returns false and leaves the ref arguments unchanged. A
        /// failed check calls ClearAfterInvalid and shows a message before returning false; on
        /// success it stores the file name and path, shows the name and unbinds the channel grid.
        /// </summary>
        bool BrowseOperationTemplate(ref MEATH.SMTemplate MeterTemplateRef,ref string TemplaleFileNameRef, ref string TemplaleFullFilePathRef, ref TextBox TextboxTemplateRef, ref DevExpress.XtraEditors.SimpleButton BrowseButtonRef)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.Title = "Browse Reading Template";
            fileDialog.Filter = "PRG File (*.prg)|*.prg";
            fileDialog.Multiselect = false;


            // The MultipleTemplate folder is preferred as the starting folder when it exists;
            // otherwise the Meter Data folder under the application path is used.
            string template_combine_dir = Application.StartupPath + @"\MultipleTemplate";
            string template_reading_dir = Application.StartupPath + @"\Meter Template\Meter Data";

            if (System.IO.Directory.Exists(template_combine_dir))
            {
                fileDialog.InitialDirectory = template_combine_dir;
            }
            else
            {
                fileDialog.InitialDirectory = string.Format(@template_reading_dir);
            }

            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from extracting or deserialising becomes a null template,
                    // which the next check reports as invalid.
                    string template_path = MEATH.DLMSMeter.DLMSUtil.ExtractTemplate(fileDialog.FileName);
                    MeterTemplateRef = MEATH.DLMSMeter.DLMSUtil.DeserializeObjectFromFile(template_path);
                }
                catch (Exception)
                {
                    MeterTemplateRef = null;
                }

            }
            else
            {
                return false;
            }

            //Check for Valid Template
            if (MeterTemplateRef == null)
            {
                ClearAfterInvalid(ref BrowseButtonRef);

                SMEvaProMessageBox.ShowMessage("2001");// "Invalid Template !!!"
                return false;
            }

            //Check for Leagacy Version Template Only Haven't Combine Template Type
            if (MeterTemplateRef.TemplateType != "reading")
            {
                ClearAfterInvalid(ref BrowseButtonRef);

                SMEvaProMessageBox.ShowMessage("2001");// "Invalid Template !!!"

                return false;
            }

            // Templates whose MeterPhaseWire is "1P2W" are rejected.
            if (MeterTemplateRef.MeterPhaseWire == "1P2W")
            {
                ClearAfterInvalid(ref BrowseButtonRef);

                SMEvaProMessageBox.ShowMessage("2001");// "Invalid Template !!!"
                return false;
            }

            //Check for Template Version
            System.Collections.Specialized.NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;
            // The supported versions come from a comma-separated app setting; if the setting is
            // absent, string.Format yields an empty string, and the array holds one empty entry.
            string[] ver = string.Format("{0}", appSettings["SMW110_support_template_version"]).Split(',');

            if (!MEATH.DLMSMeter.DLMSUtil.CheckSupportTemplateVersions(MeterTemplateRef, ver))
            {
                ClearAfterInvalid(ref BrowseButtonRef);

                SMEvaProMessageBox.ShowMessage("2016");// Not Support Template Version
                return false;
            }


            //Verify Meter-Serial-Number
            if (GetMeterSerialNumber(ref MeterTemplateRef) == String.Empty)
            {
                ClearAfterInvalid(ref BrowseButtonRef);

                SMEvaProMessageBox.ShowMessage("2001");// "Invalid Template !!!"
                return false;
            }


            TemplaleFileNameRef = fileDialog.SafeFileName;
            TemplaleFullFilePathRef = fileDialog.FileName;
            TextboxTemplateRef.Text = TemplaleFileNameRef;
            // Unbinding the grid drops the channel list shown for the previous template.
            dgcLoadProfileChannel.DataSource = null;
            return true;
        }
        #endregion


    }
}
