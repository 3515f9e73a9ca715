/*
 * Builds day-by-day "period" tables for the demand/energy and PQM channels. Each day's interval
 * readings are collapsed into one value per channel column, using the aggregation named for that
 * column in LoadProfile_All_Item_List (Sum, Avg, Max or Min, and a sum for any other name). Both
 * period filters call their day-level filter once per date in the range and then add the
 * aggregation name to each channel column caption. The file also sets up the date editors, the
 * default radio buttons and the chart diagram and title text for the chosen graph type and time
 * mode. The legend helpers share the primary and secondary check-box fields: the Mem methods fill
 * them from meathchart, and CheckBoxSeriesInLegend writes them back.
 */
#region Imports

using DevExpress.XtraCharts;
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Collections;

#endregion

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        #region Filter Data and Data Processing fuctions

        #region Demand Energy

        /// <summary>
        /// Returns one row per calendar day, from the earlier to the later of the two dates. Each
        /// channel cell holds that day's readings aggregated by the column's configured Period.
        /// Returns null when the source has no rows or CheckColumnExits rejects it against
        /// DemandEnergyChannelList. InterVal is passed unchanged to the day-level filter.
        /// </summary>
        private DataTable Filter_Data_Period_DemandEnergy(DataTable sourceTable, DateTime selectDateFrom, DateTime SelectDateTo, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || CheckColumnExits(sourceTable, DemandEnergyChannelList) == false)
            {
                return null;
            }
            else
            {
                // Clone copies only the schema (column order, names, captions and namespaces) and
                // no rows. newTable therefore starts empty with the same column positions as the
                // source, which the per-column loop below relies on.
                DataTable newTable = sourceTable.Clone();
                DataTable TempTable = sourceTable.Clone();

                // Swaps the bounds so the loop always runs forward; a reversed pair gives the same
                // table as the ordered pair.
                if (DateTime.Compare(selectDateFrom, SelectDateTo) > 0)
                {
                    DateTime dttemp = selectDateFrom;
                    selectDateFrom = SelectDateTo;
                    SelectDateTo = dttemp;
                }

                // The row count is the day span plus one, so both end days are included: a span of
                // exactly 4.0 days gives 5 rows. Convert.ToInt32 rounds TotalDays to the nearest
                // integer, with halves going to the even number. A time-of-day difference can
                // therefore change the count, for example 1.6 days rounds to 2 and gives 3 rows.
                DateTime Initialdate = selectDateFrom;
                // get num of interval
                var days = Convert.ToInt32(((SelectDateTo).Subtract(selectDateFrom)).TotalDays) + 1;

                for (int i = 0; i < days; i++)
                {
                    // The quoted slashes are literal, so the separator is always '/'. The en-US
                    // culture fixes the Gregorian calendar whatever the machine culture is. The
                    // parse below and any datestamp text comparison depend on this exact
                    // dd/MM/yyyy form with leading zeros.
                    string d = Initialdate.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                    // The two values fill the first two columns in schema order, and every other
                    // cell starts empty. The next loop reads row["datestamp"], so it relies on
                    // datestamp being the second column of the cloned schema.
                    newTable.Rows.Add(new object[] { i, d });
                    Initialdate = Initialdate.AddDays(1);
                }

                foreach (DataRow row in newTable.Rows)
                {
                    // Turns the dd/MM/yyyy text back into a DateTime at midnight, so the day
                    // filter always receives a date with no time part.
                    string[] _lstrTmpDate = row["datestamp"].ToString().Split('/');
                    int _lintDay = int.Parse(_lstrTmpDate[0]);
                    int _lintMonth = int.Parse(_lstrTmpDate[1]);
                    int _lintYear = int.Parse(_lstrTmpDate[2]);
                    DateTime d = new DateTime(_lintYear, _lintMonth, _lintDay);


                    // The day table's columns are read by the same positions used to write
                    // newTable, so it must keep the source column order.
                    TempTable = Filter_Data_Day_DemandEnergy(sourceTable, d, InterVal);

                    // One list per day row; it collects the non-blank readings of a single column
                    // at a time.
                    ArrayList _lobjPeriodList = new ArrayList();

                    //Starting From ts_Energy_Demand_1
                    for (int column = Column_Index_Of_First_DemandEnergy_PQM; column < TempTable.Columns.Count; column++)
                    {
                        // Columns before Column_Index_Of_First_DemandEnergy_PQM are never
                        // aggregated and keep whatever the Rows.Add call put in them.
                        string columnAndDefaultPeriodName = TempTable.Columns[column].ColumnName;

                        // The aggregation name comes from the item-list row whose ObjectName
                        // equals this column name. A column with no such row leaves Select empty,
                        // and the [0] index then throws.
                        string Period = LoadProfile_All_Item_List.Select("ObjectName = '" + columnAndDefaultPeriodName + "'")[0]["Period"].ToString();

                        //Get All interval of particular period  for processor
                        foreach (DataRow TempRow in TempTable.Rows)
                        {
                            // Skips blank cells, meaning empty strings and DBNull, whose ToString
                            // is empty. Blanks therefore never count toward an average and never
                            // reach decimal.Parse.
                            if (TempRow[column].ToString() != "")
                            {
                                _lobjPeriodList.Add(TempRow[column].ToString());
                            }
                        }

                        // When a day has no readings for this channel, the cell is left as
                        // Rows.Add created it. This guard also keeps MinData and MaxData from ever
                        // receiving an empty list.
                        if (_lobjPeriodList.Count > 0)
                        {
                            #region Process data

                            // Any Period text other than the four names falls to default, which
                            // sums exactly like "Sum".
                            switch (Period)
                            {
                                case "Sum":
                                    {
                                        // The column Namespace chooses which decimal-place box
                                        // applies. A namespace containing neither word leaves the
                                        // cell unset. One containing both ends up with the Energy
                                        // result, because that assignment runs second.
                                        if (TempTable.Columns[column].Namespace.Contains("Demand"))
                                        {
                                            // At cboUnitPrimary index 0, the place count is the
                                            // combo box text, which Int32.Parse requires to be a
                                            // whole number. Any other index truncates to 0 places.
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), Int32.Parse(this.comboBoxEditDemandDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), 0);
                                            }
                                        }
                                        if (TempTable.Columns[column].Namespace.Contains("Energy"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), Int32.Parse(this.comboBoxEditEnergyDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), 0);
                                            }
                                        }
                                    }
                                    break;
                                case "Avg":
                                    {
                                        // AverageData divides by the number of non-blank readings
                                        // only; readings "2", "4" and "9" give 5 before
                                        // truncation.
                                        if (TempTable.Columns[column].Namespace.Contains("Demand"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(AverageData(_lobjPeriodList), Int32.Parse(this.comboBoxEditDemandDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(AverageData(_lobjPeriodList), 0);
                                            }
                                        }
                                        if (TempTable.Columns[column].Namespace.Contains("Energy"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(AverageData(_lobjPeriodList), Int32.Parse(this.comboBoxEditEnergyDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(AverageData(_lobjPeriodList), 0);
                                            }
                                        }
                                    }
                                    break;
                                case "Max":
                                    {
                                        // MaxData and MinData parse every collected string and
                                        // return the extreme value, which is then truncated in the
                                        // same way as the sums.
                                        if (TempTable.Columns[column].Namespace.Contains("Demand"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(MaxData(_lobjPeriodList), Int32.Parse(this.comboBoxEditDemandDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(MaxData(_lobjPeriodList), 0);
                                            }
                                        }
                                        if (TempTable.Columns[column].Namespace.Contains("Energy"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(MaxData(_lobjPeriodList), Int32.Parse(this.comboBoxEditEnergyDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(MaxData(_lobjPeriodList), 0);
                                            }
                                        }

                                    }
                                    break;
                                case "Min":
                                    {
                                        if (TempTable.Columns[column].Namespace.Contains("Demand"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(MinData(_lobjPeriodList), Int32.Parse(this.comboBoxEditDemandDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(MinData(_lobjPeriodList), 0);
                                            }
                                        }
                                        if (TempTable.Columns[column].Namespace.Contains("Energy"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(MinData(_lobjPeriodList), Int32.Parse(this.comboBoxEditEnergyDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(MinData(_lobjPeriodList), 0);
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    {
                                        // Same as the "Sum" branch, so an unknown Period still
                                        // yields a summed value with the same decimal-place rules.
                                        if (TempTable.Columns[column].Namespace.Contains("Demand"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), Int32.Parse(this.comboBoxEditDemandDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), 0);
                                            }
                                        }
                                        if (TempTable.Columns[column].Namespace.Contains("Energy"))
                                        {
                                            if (cboUnitPrimary.SelectedIndex == 0) //Primary/Secondary
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), Int32.Parse(this.comboBoxEditEnergyDecimalPlace.Text));
                                            }
                                            else
                                            {
                                                row[column] = TruncateDecimal(Sumdata(_lobjPeriodList), 0);
                                            }
                                        }
                                    }
                                    break;
                            }
                            #endregion
                        }
                        // The list is reused for the next column of the same day. Without emptying
                        // it here, the next channel would also aggregate this channel's readings.
                        _lobjPeriodList.Clear();//Clear Up All Interval Data
                    }
                }

                //Set Column Caption
                foreach (DataColumn _lColumn in newTable.Columns)
                {
                    String _lstrColumnName = _lColumn.ColumnName;

                    // The bookkeeping columns keep their caption. Every other column, including
                    // any before the first channel index, must have an item-list row, or the [0]
                    // below throws.
                    if (!_lstrColumnName.Equals("EntryNo.") &&
                        !_lstrColumnName.Equals("datestamp") &&
                        !_lstrColumnName.Equals("timestamp") &&
                        !_lstrColumnName.Equals("FlagStatus") &&
                        !_lstrColumnName.Equals("PEAFlagStatus") &&
                        !_lstrColumnName.Equals("WrongOBIS"))
                    {
                        // Looked up by Caption, not ColumnName, so this only works while the
                        // caption still equals the ObjectName. The caption gains a line break and
                        // the Period in brackets: "X" with Period Avg becomes "X", a new line,
                        // then "(Avg)".
                        var _lrowByCaption = LoadProfile_All_Item_List.Select("ObjectName = '" + _lColumn.Caption + "'");
                        _lColumn.Caption = _lColumn.Caption + System.Environment.NewLine + "(" + _lrowByCaption[0]["Period"].ToString() + ")";
                    }
                }
                // Days with no readings stay in the result with empty channel cells, so the row
                // count always matches the day span.
                return newTable;
            }
        }

        #endregion

        #region PQM

        /// <summary>
        /// Performs the same day-by-day aggregation as the demand/energy version, but checks
        /// columns against PQMChannelList and reads each day through Filter_Data_Day_PQM. Values
        /// ignore the unit and decimal-place settings and are stored as "n3" text. Returns null on
        /// an empty source or when CheckColumnExits fails.
        /// </summary>
        private DataTable Filter_Data_Period_PQM(DataTable sourceTable, DateTime selectDateFrom, DateTime SelectDateTo, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || CheckColumnExits(sourceTable, PQMChannelList) == false)
            {
                return null;
            }
            else
            {
                DataTable newTable = sourceTable.Clone();
                DataTable TempTable = sourceTable.Clone();

                // Swaps reversed bounds so the day loop below always moves forward from the
                // earlier date.
                if (DateTime.Compare(selectDateFrom, SelectDateTo) > 0)
                {
                    DateTime dttemp = selectDateFrom;
                    selectDateFrom = SelectDateTo;
                    SelectDateTo = dttemp;
                }

                // Day count works as in the demand/energy filter: the rounded span plus one, so
                // both end days get a row.
                DateTime Initialdate = selectDateFrom;
                // get num of interval
                var days = Convert.ToInt32(((SelectDateTo).Subtract(selectDateFrom)).TotalDays) + 1;

                for (int i = 0; i < days; i++)
                {
                    // Literal slashes and en-US give fixed dd/MM/yyyy Gregorian text, which the
                    // parse just below splits back into day, month and year.
                    string d = Initialdate.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                    newTable.Rows.Add(new object[] { i, d });
                    Initialdate = Initialdate.AddDays(1);
                }

                foreach (DataRow row in newTable.Rows)
                {
                    string[] _lstrTmpDate = row["datestamp"].ToString().Split('/');
                    int _lintDay = int.Parse(_lstrTmpDate[0]);
                    int _lintMonth = int.Parse(_lstrTmpDate[1]);
                    int _lintYear = int.Parse(_lstrTmpDate[2]);
                    DateTime d = new DateTime(_lintYear, _lintMonth, _lintDay);


                    // Fetches this date's interval rows; column positions must match newTable,
                    // because the same index is used to read and to write.
                    TempTable = Filter_Data_Day_PQM(sourceTable, d, InterVal);

                    ArrayList _lobjPeriodList = new ArrayList();

                    //Starting From ts_PQM_1
                    for (int column = Column_Index_Of_First_DemandEnergy_PQM; column < TempTable.Columns.Count; column++)
                    {
                        string columnAndDefaultPeriodName = TempTable.Columns[column].ColumnName;

                        // Needs an item-list row for every PQM column from the first channel index
                        // onward, or the [0] index throws.
                        string Period = LoadProfile_All_Item_List.Select("ObjectName = '" + columnAndDefaultPeriodName + "'")[0]["Period"].ToString();

                        //Get All interval of particular period  for processor
                        foreach (DataRow TempRow in TempTable.Rows)
                        {
                            // Empty strings and DBNull are skipped, so they are neither parsed nor
                            // counted in an average.
                            if (TempRow[column].ToString() != "")
                            {
                                _lobjPeriodList.Add(TempRow[column].ToString());
                            }
                        }

                        if (_lobjPeriodList.Count > 0)
                        {
                            #region Process data

                            // Each case stores text formatted "n3", meaning three decimals with
                            // the current culture's separators; 1234.5 becomes "1,234.500" under
                            // en-US.
                            switch (Period)
                            {
                                case "Sum":
                                    {
                                        row[column] = Sumdata(_lobjPeriodList).ToString("n3");
                                    }
                                    break;
                                case "Avg":
                                    {
                                        row[column] = AverageData(_lobjPeriodList).ToString("n3");
                                    }
                                    break;
                                case "Max":
                                    {
                                        row[column] = MaxData(_lobjPeriodList).ToString("n3");
                                    }
                                    break;
                                case "Min":
                                    {
                                        row[column] = MinData(_lobjPeriodList).ToString("n3");
                                    }
                                    break;
                                default:
                                    {
                                        // An unrecognised Period is summed, matching the "Sum"
                                        // case.
                                        row[column] = Sumdata(_lobjPeriodList).ToString("n3");
                                    }
                                    break;
                            }
                            #endregion
                        }
                        // Empties the shared list before the next column of the same day;
                        // otherwise readings would carry over between channels.
                        _lobjPeriodList.Clear();//Clear Up All Interval Data
                    }
                }

                //Set Column Caption
                foreach (DataColumn _lColumn in newTable.Columns)
                {
                    String _lstrColumnName = _lColumn.ColumnName;

                    if (!_lstrColumnName.Equals("EntryNo.") &&
                        !_lstrColumnName.Equals("datestamp") &&
                        !_lstrColumnName.Equals("timestamp") &&
                        !_lstrColumnName.Equals("FlagStatus") &&
                        !_lstrColumnName.Equals("PEAFlagStatus") &&
                        !_lstrColumnName.Equals("WrongOBIS"))
                    {
                        // Relies on the caption still equalling the ObjectName; the caption gains
                        // a new line and the bracketed Period name.
                        var _lrowByCaption = LoadProfile_All_Item_List.Select("ObjectName = '" + _lColumn.Caption + "'");
                        _lColumn.Caption = _lColumn.Caption + System.Environment.NewLine + "(" + _lrowByCaption[0]["Period"].ToString() + ")";
                    }
                }
                return newTable;
            }
        }

        #endregion

        #endregion

        #region Init Function

        #region Init_DateTime
        /// <summary>
        /// All four editors start at today with no time part and display dd/MM/yyyy through the
        /// mask, matching the text format used for datestamp values elsewhere in this class.
        /// </summary>
        private void InitDateTime()
        {
            dateEditFromShowGraph.DateTime = DateTime.Now.Date;
            dateEditFromShowGraph.Properties.MaxValue = DateTime.Now.Date;
            dateEditFromShowGraph.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;//Display Date Edi
            dateEditFromShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditFromShowGraph.Properties.Mask.UseMaskAsDisplayFormat = true;//Display Date Edit

            dateEditToShowGraph.DateTime = DateTime.Now.Date;
            dateEditToShowGraph.Properties.MaxValue = DateTime.Now.Date;
            dateEditToShowGraph.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;//Display Date Edi
            dateEditToShowGraph.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditToShowGraph.Properties.Mask.UseMaskAsDisplayFormat = true;//Display Date Edit

            dateEditRangeFromReadProfile.DateTime = DateTime.Now.Date;
            dateEditRangeFromReadProfile.Properties.MaxValue = DateTime.Now.Date;
            dateEditRangeFromReadProfile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;//Display Date Edi
            dateEditRangeFromReadProfile.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditRangeFromReadProfile.Properties.Mask.UseMaskAsDisplayFormat = true;//Display Date Edit

            dateEditRangeToReadProfile.DateTime = DateTime.Now.Date;
            // This is the only editor whose upper limit is tomorrow rather than today; the other
            // three are capped at today's date.
            dateEditRangeToReadProfile.Properties.MaxValue = DateTime.Now.Date.AddDays(1);
            dateEditRangeToReadProfile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;//Display Date Edi
            dateEditRangeToReadProfile.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditRangeToReadProfile.Properties.Mask.UseMaskAsDisplayFormat = true;//Display Date Edit
            
        }
        #endregion

        /// <summary>
        /// Sets the starting state: load profile graph, line chart and daily mode.
        /// </summary>
        private void InitRadioButton()
        {
            radioButtonLoadProfile.Checked = true;
            radioButtonGraphLine.Checked = true;//line
            radioButtonDaily.Checked = true;
        }

        #endregion

        #region Graph_Function

        /// <summary>
        /// Replaces xyDiagram on every call, then sets its X-axis title and the chartTitle text
        /// from the graph type flags and the time mode. Modes are tested in the order Daily,
        /// Weekly, Monthly, Yearly, Period, and the first true flag wins. If no flag matches, the
        /// new axis title stays empty and chartTitle keeps its earlier text. The font and alignment
        /// styling at the end runs on every call.
        /// </summary>
        private void SetXYdiaGram()
        {
            xyDiagram = new XYDiagram();
            if (RadioGraphTypeLoadProfile == true)//Load Profile
            {
                if (RadioDailyChecked == true)
                {
                    // Dates are written with en-US and literal slashes, so titles read dd/MM/yyyy
                    // whatever the machine culture is.
                    xyDiagram.AxisX.Title.Text = "(Hour" + "(" + DateTimeFromShowGraph.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + "))";
                    chartTitle.Text = "Daily Load Profile Report" + System.Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + "]";
                }
                else
                    if (RadioWeeklyChecked == true)
                    {
                        xyDiagram.AxisX.Title.Text = "(Day of Week" + ")";
                        // The weekly range runs from the Monday returned by FirstDayOfWeek to six
                        // days later.
                        DateTime firstday = FirstDayOfWeek(DateTimeFromShowGraph.Date);

                        chartTitle.Text = "Weekly Load Profile Report" + System.Environment.NewLine + "[ Between " + firstday.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " - " + firstday.AddDays(6).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                    }
                    else
                        if (RadioMonthlyChecked == true)
                        {
                            // The month name comes from en-US, so it is always the English name
                            // followed by the four-digit year.
                            xyDiagram.AxisX.Title.Text = "(" + DateTimeFromShowGraph.Date.ToString("MMMM", new CultureInfo("en-US")) + ","
                            + DateTimeFromShowGraph.Date.ToString("yyyy", new CultureInfo("en-US")) + ")";

                            chartTitle.Text = "Monthly Load Profile Report" + System.Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("MMMM yyyy", new CultureInfo("en-US")) + "]";
                        }
                        else
                            if (RadioYearlyChecked == true)
                            {
                                xyDiagram.AxisX.Title.Text = "(Month" + ")";
                                chartTitle.Text = "Yearly Load Profile Report" + System.Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("yyyy", new CultureInfo("en-US")) + "]";
                            }
                            else
                                if (RadioPeriodChecked == true)
                                {
                                    // In Period mode, ShowDataGraphAsInterval only picks the axis
                                    // wording and the report name; both titles show the From and
                                    // To dates.
                                    switch (ShowDataGraphAsInterval)
                                    {
                                        case true:
                                            {
                                                xyDiagram.AxisX.Title.Text = "(Period Interval" + ")";
                                                chartTitle.Text = "Period Interval Load Profile Report" + System.Environment.NewLine + "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                                            }
                                            break;
                                        case false:
                                            {
                                                xyDiagram.AxisX.Title.Text = "(Date" + ")";
                                                chartTitle.Text = "Period Load Profile Report" + System.Environment.NewLine + "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                                            }
                                            break;
                                    }
                                }
            }
            else
                if (RadioGraphTypeLoadDuration == true)//Graph Load Duration
                {
                    if (RadioDailyChecked == true)
                    {
                        xyDiagram.AxisX.Title.Text = "(Order of Day" + ")";
                        chartTitle.Text = "Daily Load Duration Report" + System.Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + "]";
                    }
                    else
                        if (RadioWeeklyChecked == true)
                        {
                            xyDiagram.AxisX.Title.Text = "(Order of Week" + ")";
                            // The load duration weekly range is computed the same way as the load
                            // profile one, from the Monday of the selected date's week.
                            DateTime firstday = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                            chartTitle.Text = "Weekly Load Duration Report" + System.Environment.NewLine + "[ Between " + firstday.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " - " + firstday.AddDays(6).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                        }
                        else
                            if (RadioMonthlyChecked == true)
                            {
                                xyDiagram.AxisX.Title.Text = "(Order of Month" + ")";
                                chartTitle.Text = "Monthly Load Duration Report" + System.Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("MMMM yyyy", new CultureInfo("en-US")) + "]";
                            }
                            else
                                if (RadioYearlyChecked == true)
                                {
                                    xyDiagram.AxisX.Title.Text = "(Order of Year" + ")";
                                    chartTitle.Text = "Yearly Load Duration Report" + System.Environment.NewLine + "[" + DateTimeFromShowGraph.Date.ToString("yyyy", new CultureInfo("en-US")) + "]";
                                }
                                else
                                    if (RadioPeriodChecked == true)
                                    {
                                        // Uses both show-graph dates; the other load duration
                                        // modes use only the From date.
                                        xyDiagram.AxisX.Title.Text = "(Order of Period" + ")";
                                        chartTitle.Text = "Period Load Duration Report" + System.Environment.NewLine + "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                                    }
                }

            //Title
            chartTitle.Alignment = StringAlignment.Center;
            // The title and the axis title are both drawn in Tahoma 8 with antialiasing turned
            // off.
            chartTitle.Antialiasing = false;
            chartTitle.Font = new Font("Tahoma", 8);

            //AxisX
            xyDiagram.AxisX.Title.Visible = true;
            xyDiagram.AxisX.Title.Font = new Font("Tahoma", 8);
            xyDiagram.AxisX.Title.Antialiasing = false;
            xyDiagram.AxisX.Title.Alignment = StringAlignment.Center;
        }

        #endregion Graph_Function

        #region Functions

        /// <summary>
        /// Returns the Monday on or before dt, at midnight. DayOfWeek counts Sunday as 0, so a
        /// Sunday gives 0 - 1 = -1, which becomes 6 and steps back six days. A Wednesday gives 3 -
        /// 1 = 2 and steps back two days.
        /// </summary>
        private DateTime FirstDayOfWeek(DateTime dt)
        {
            CultureInfo culture = new CultureInfo("en-US");
            // A CultureInfo built with the constructor is writable, so FirstDayOfWeek can be set;
            // the change affects only this local object.
            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            int diff = (int)dt.DayOfWeek - (int)culture.DateTimeFormat.FirstDayOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }
            return dt.AddDays(-diff).Date;
        }

        /// <summary>
        /// Adds six days; given the Monday from FirstDayOfWeek, it returns that week's Sunday and
        /// keeps the argument's time part.
        /// </summary>
        private DateTime LastDayOfWeek(DateTime firstDayofWeek)
        {
            return firstDayofWeek.AddDays(6);
        }

        /// <summary>
        /// Parses each element's text with decimal.Parse under the current culture and adds the
        /// results. "1.5" and "2.25" give 3.75 under en-US. An empty list gives 0, and text that
        /// does not parse throws FormatException.
        /// </summary>
        private decimal Sumdata(ArrayList ar)
        {
            decimal sum = 0;

            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    sum += decimal.Parse(ar[i].ToString());
                }
            }
            return sum;
        }

        /// <summary>
        /// Returns 0 for an empty list, so the division below only runs when the count is non-zero.
        /// </summary>
        private decimal AverageData(ArrayList ar)
        {
            decimal Average = 0;
            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    Average += decimal.Parse(ar[i].ToString());
                }
                // Decimal division keeps the fraction: "1" and "2" average to 1.5.
                return Average / ar.Count;
            }
            return Average;
        }

        /// <summary>
        /// Enumerable.Min throws InvalidOperationException on an empty list, so callers must pass
        /// at least one parsable value.
        /// </summary>
        private decimal MinData(ArrayList ar)
        {
            List<decimal> min = new List<decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                min.Add(decimal.Parse(ar[i].ToString()));
            }
            return min.Min();
        }

        /// <summary>
        /// When scalerUnit is 0, the minimum is multiplied by 0.001, so 1500 becomes 1.5. Any other
        /// scalerUnit returns it unchanged. An empty list throws as in the single-argument
        /// overload.
        /// </summary>
        private decimal MinData(ArrayList ar, int scalerUnit)
        {
            List<decimal> min = new List<decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                min.Add(decimal.Parse(ar[i].ToString()));
            }

            decimal minData = min.Min();
            if (scalerUnit == 0)
            {
                minData = minData * 0.001M;
            }
            return minData;
        }

        /// <summary>
        /// Enumerable.Max throws on an empty list, so at least one value is required.
        /// </summary>
        private decimal MaxData(ArrayList ar)
        {
            List<decimal> min = new List<decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                min.Add(decimal.Parse(ar[i].ToString()));
            }
            return min.Max();
        }

        /// <summary>
        /// When scalerUnit is 0, the maximum is scaled by 0.001, so 2500 becomes 2.5; any other
        /// value leaves it as is.
        /// </summary>
        private decimal MaxData(ArrayList ar, int scalerUnit)
        {
            List<decimal> min = new List<decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                min.Add(decimal.Parse(ar[i].ToString()));
            }

            decimal maxData = min.Max();
            if (scalerUnit == 0)
            {
                maxData = maxData * 0.001M;
            }

            return maxData;
        }

        #endregion Functions

        #region Primary/Secondary

        /// <summary>
        /// Entry i sets the legend check box of series i. The text of each entry must parse with
        /// bool.Parse ("True" or "False", in any letter case), or a FormatException is thrown.
        /// </summary>
        private void SetCheckSeriesInLegend(ArrayList SeriesLegendCheckBoxStatus)
        {
            for (int i = 0; i < SeriesLegendCheckBoxStatus.Count; i++)
            {
                meathchart.CheckSerieInLegend(i, bool.Parse(SeriesLegendCheckBoxStatus[i].ToString()));
            }
        }

        /// <summary>
        /// Reapplies the legend state saved by MemLastSeriesCheckBoxStatusFromLegend or
        /// MemSeriesStatusBeforeClosed. Primary (0) chooses the list or the single load duration
        /// value according to the graph type radios. Secondary (1) always uses the load profile
        /// list. Any other value changes nothing.
        /// </summary>
        private void CheckBoxSeriesInLegend(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0://For Primary
                    {
                        if (this.radioButtonLoadProfile.Checked == true)
                        {
                            SetCheckSeriesInLegend(_PrimaryLoadProfileSeriesCheckBox);
                        }
                        if (this.radioButtonLoadDuration.Checked == true)
                        {
                            // Load duration restores a single entry: the saved value is passed as
                            // the series argument together with true.
                            meathchart.CheckSerieInLegend(_PrimaryLoadDurationSerieCheckBox, true);
                        }
                    }
                    break;
                case 1://For Secondary
                    {
                        SetCheckSeriesInLegend(_SecondaryLoadProfileSeriesCheckBox);
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the current legend state from meathchart into the field that
        /// CheckBoxSeriesInLegend later reapplies for the same view. While LoadStatus is 0, nothing
        /// is read and the fields keep their earlier values.
        /// </summary>
        private void MemLastSeriesCheckBoxStatusFromLegend(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0://For Primary
                    {
                        if (LoadStatus != 0)//Prevent From First Load
                        {
                            if (this.radioButtonLoadProfile.Checked == true)
                            {
                                _PrimaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();
                            }
                            if (this.radioButtonLoadDuration.Checked == true)
                            {
                                _PrimaryLoadDurationSerieCheckBox = meathchart.GetSeriesStatusInLegendForLoadDuration();
                            }
                        }
                    }
                    break;
                case 1://For Secondary
                    {
                        if (LoadStatus != 0)//Prevent From First Load
                        {
                            _SecondaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Performs the same capture as MemLastSeriesCheckBoxStatusFromLegend, but chooses the view
        /// from load_profile_combobox_index and has no LoadStatus check. Any index other than 0 or
        /// 1 records nothing.
        /// </summary>
        public void MemSeriesStatusBeforeClosed()//Call on Form Closing
        {
            switch (load_profile_combobox_index)
            {
                case 0:
                    {
                        if (this.radioButtonLoadProfile.Checked == true)
                        {
                            _PrimaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();//Primary
                        }
                        if (this.radioButtonLoadDuration.Checked == true)
                        {
                            _PrimaryLoadDurationSerieCheckBox = meathchart.GetSeriesStatusInLegendForLoadDuration();//Primary
                        }
                    }
                    break;
                case 1:
                    {
                        _SecondaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();//Secondary                            
                    }
                    break;
            }
        }

        #endregion Primary/Secondary

        #region Extra Function

        /// <summary>
        /// Returns the row's "Data" text, a new line, and the text from the column named after the
        /// first checked time mode (Daily, Weekly, Monthly, Yearly, Period). Returns "" when none
        /// is checked. RowData must be a valid row index of Configuration_Primary.
        /// </summary>
        private string ColumnCaption_Primary(int RowData)
        {
            if (this.radioButtonDaily.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Primary.Rows[RowData]["Daily"].ToString();
            }
            if (this.radioButtonWeekly.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Primary.Rows[RowData]["Weekly"].ToString();
            }
            if (this.radioButtonMonthly.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Primary.Rows[RowData]["Monthly"].ToString();
            }
            if (this.radioButtonYearly.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Primary.Rows[RowData]["Yearly"].ToString();
            }
            if (this.radioButtonPeriod.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Primary.Rows[RowData]["Period"].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the same caption as ColumnCaption_Primary, read from Configuration_Secondary,
        /// with the same mode order and the same empty result when no mode is checked.
        /// </summary>
        private string ColumnCaption_Secondary(int RowData)
        {
            if (this.radioButtonDaily.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Secondary.Rows[RowData]["Daily"].ToString();
            }
            if (this.radioButtonWeekly.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Secondary.Rows[RowData]["Weekly"].ToString();
            }
            if (this.radioButtonMonthly.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Secondary.Rows[RowData]["Monthly"].ToString();
            }
            if (this.radioButtonYearly.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Secondary.Rows[RowData]["Yearly"].ToString();
            }
            if (this.radioButtonPeriod.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + System.Environment.NewLine + Configuration_Secondary.Rows[RowData]["Period"].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true at the first listed date that has data; an empty list returns false. Each
        /// item's text must be dd/MM/yyyy. A date counts when it has a row at any time other than
        /// 00:00:00, or when the following date has a 00:00:00 row. A 00:00:00 row on the date
        /// itself does not count.
        /// </summary>
        private bool CheckExistData(DataTable DtForCheck, ArrayList TotalsDays)
        {
            foreach (var item in TotalsDays)
            {
                // The filter compares datestamp and timestamp as text, so stored values must match
                // exactly, including leading zeros.
                if (DtForCheck.Select("datestamp = '" + item.ToString() + "' AND timestamp <> " + "'" + "00:00:00" + "'" + " ").Length != 0)
                {
                    return true;
                }
                else
                {
                    string[] _lstrDate = item.ToString().Split('/');
                    int _lintD = int.Parse(_lstrDate[0]);
                    int _lintM = int.Parse(_lstrDate[1]);
                    int _lintY = int.Parse(_lstrDate[2]);
                    DateTime _ldtSelectedDate = new DateTime(_lintY, _lintM, _lintD);
                    // The next day is formatted like the datestamp values so the text comparison
                    // can match. AddDays rolls over month and year ends, so the last day of a
                    // month checks the first day of the next month.
                    string _lstrNextDay = _ldtSelectedDate.AddDays(1).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                    if (DtForCheck.Select("datestamp = '" + _lstrNextDay + "' AND timestamp = " + "'" + "00:00:00" + "'" + " ").Length != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion Extra Function
    }
}
