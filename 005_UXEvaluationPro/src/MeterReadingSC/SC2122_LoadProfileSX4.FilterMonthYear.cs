/*
 * Builds week, month and year summary tables for load-profile channels by aggregating readings per
 * calendar day and, for years, per month. Each method clones the source schema and seeds one row
 * per period with an index and a date string. It then calls the matching day filter for every day
 * and folds each channel column with the Sum, Avg, Max or Min mode that LoadProfile_All_Item_List
 * gives for that channel under its Weekly, Monthly or Yearly column, with any other mode handled
 * as Sum. The year methods fill a row for every day of the year, then fold those daily rows again
 * into twelve month rows. The final demand and energy values are truncated to decimal places read
 * from the form's controls, PQM values are formatted with three decimals, and each channel
 * column's caption gets its mode appended in parentheses.
 */
#region using
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
#endregion
namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : UserControl
    {
        #region Special function
        /// <summary>
        /// Filter date for LoadProfile PQM weekly
        /// </summary>
        /// <param name="sourceTable"> DataSource Name </param>
        /// <param name="selectDate"> DateTime </param>
        /// <param name="InterVal"> Interval </param>
        private DataTable Filter_Data_Week_PQM(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // An empty source gives null rather than an empty table, so callers must handle a null
            // result.
            if (sourceTable.Rows.Count < 1) { return null; }
            // The source must carry every column in PQMChannelList; if any is missing the method
            // gives null without building any rows.
            if (!CheckColumnExits(sourceTable, PQMChannelList)) { return null; }
            // Clone copies only the schema, so S_Date starts empty and becomes the result with one
            // row per day. The Data_Day clone is only a placeholder, because each loop pass
            // replaces it with the day filter's table.
            DataTable S_Date = sourceTable.Clone();
            DataTable Data_Day = sourceTable.Clone();

            // The seven rows start from whatever date FirstDayOfWeek returns for the selected day,
            // not from the selected day itself.
            DateTime firstDayOfWeek = this.FirstDayOfWeek(selectDate.Date);

            for (int i = 0; i < 7; i++)
            {
                // Rows.Add fills columns in schema order: the index goes into the first column and
                // the date string into the second. The string is read back from "datestamp", so
                // that must be the second column. The quoted '/' and the en-US culture keep the
                // separator fixed, e.g. 3 March 2024 becomes "03/03/2024", so the later split on
                // '/' always yields day, month and year.
                S_Date.Rows.Add(i, firstDayOfWeek.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                firstDayOfWeek = firstDayOfWeek.AddDays(1);
            }

            foreach (DataRow dr in S_Date.Rows)
            {
                // Parses the seeded string back into a date, e.g. "03/03/2024" splits into day 3,
                // month 3 and year 2024.
                string[] Split_Date = dr["datestamp"].ToString().Split('/');
                int day = int.Parse(Split_Date[0]);
                int month = int.Parse(Split_Date[1]);
                int year = int.Parse(Split_Date[2]);

                DateTime Date = new DateTime(year, month, day);
                // The day table's column index i is also used to write into the S_Date row, so the
                // day filter must keep the source column order.
                Data_Day = Filter_Data_Day_PQM(sourceTable, Date, InterVal);

                // One list is reused for every channel column and cleared after each one, so
                // values never carry over between channels.
                ArrayList Data = new ArrayList();

                // Only columns from Column_Index_Of_First_DemandEnergy_PQM onward are aggregated.
                // Earlier columns keep just the seeded index and date, or stay at their default.
                for (int i = this.Column_Index_Of_First_DemandEnergy_PQM; i < Data_Day.Columns.Count; i++)
                {
                    string ColName = Data_Day.Columns[i].ColumnName;


                    // Indexing [0] throws IndexOutOfRangeException when no item row has this
                    // ObjectName, so every channel column needs an entry in
                    // LoadProfile_All_Item_List.
                    string ChannelWeekly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Weekly"].ToString();

                    foreach (DataRow dr2 in Data_Day.Rows)
                    {
                        // A DBNull cell's ToString gives "", so blank readings are skipped and
                        // never count toward an average or a minimum.
                        if (dr2[i].ToString() != "")
                        {
                            Data.Add(dr2[i].ToString());
                        }
                    }

                    // If the day has no readings for this channel, the cell keeps the default it
                    // got when the row was added.
                    if (Data.Count > 0)
                    {
                        switch (ChannelWeekly)
                        {
                            // "n3" uses the current culture and three decimals, e.g. 1234.5
                            // becomes "1,234.500" under en-US. A mode other than the four names
                            // falls through to the default branch and is summed.
                            case "Sum": dr[i] = Sumdata(Data).ToString("n3"); break;
                            case "Avg": dr[i] = AverageData(Data).ToString("n3"); break;
                            case "Max": dr[i] = MaxData(Data).ToString("n3"); break;
                            case "Min": dr[i] = MinData(Data).ToString("n3"); break;
                            default: dr[i] = Sumdata(Data).ToString("n3"); break;
                        }
                    }

                    Data.Clear();
                }

            }


            // Second pass over the columns, which appends each channel's weekly mode to its header
            // text and leaves the bookkeeping columns unchanged.
            foreach (DataColumn dc in S_Date.Columns)
            {
                string ColName = dc.ColumnName;

                if (ColName == "EntryNo.") { continue; }
                if (ColName == "datestamp") { continue; }
                if (ColName == "timestamp") { continue; }
                if (ColName == "FlagStatus") { continue; }
                if (ColName == "PEAFlagStatus") { continue; }
                if (ColName == "WrongOBIS") { continue; }

                // The lookup uses the caption, which Clone copied from the source, rather than the
                // column name. That caption must match an ObjectName, or [0] throws.
                DataRow[] Rows = this.LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                // A column captioned "X" with Weekly mode "Max" ends up as "X", a line break, then
                // "(Max)".
                dc.Caption = (dc.Caption + Environment.NewLine + "(" + Rows[0]["Weekly"].ToString() + ")");
            }

            return S_Date;
        }



        /// <summary>
        /// Filter date for LoadProfile Demand & Energy monthly
        /// </summary>
        /// <param name="sourceTable"> DataSource Name </param>
        /// <param name="selectDate"> DateTime </param>
        /// <param name="InterVal"> Interval </param>
        private DataTable Filter_Data_Month_DemandEnergy(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // An empty source gives null, which callers must handle.
            if (sourceTable.Rows.Count < 1) { return null; }
            // The check here uses DemandEnergyChannelList, so a PQM-shaped table is rejected with
            // null.
            if (!CheckColumnExits(sourceTable, DemandEnergyChannelList)) { return null; }


            DataTable S_Date = sourceTable.Clone();
            DataTable Data_Day = sourceTable.Clone();


            // Rows always cover the whole month that holds selectDate, starting from day 1,
            // whatever day was selected.
            DateTime CountDay = new DateTime(selectDate.Year, selectDate.Month, 1);
            // For example, February 2024 has 29 days, so 29 day rows are seeded, indexed 0 to 28.
            int DayInMonth = DateTime.DaysInMonth(selectDate.Year, selectDate.Month);
            for (int i = 0; i < DayInMonth; i++)
            {
                S_Date.Rows.Add(i, CountDay.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                CountDay = CountDay.AddDays(1);
            }

            foreach (DataRow dr in S_Date.Rows)
            {
                string[] Split_Date = dr["datestamp"].ToString().Split('/');
                int day = int.Parse(Split_Date[0]);
                int month = int.Parse(Split_Date[1]);
                int year = int.Parse(Split_Date[2]);

                DateTime Date = new DateTime(year, month, day);
                // Each day's rows come from the demand/energy day filter. Index i is shared with
                // the S_Date row, so column order must match the source.
                Data_Day = Filter_Data_Day_DemandEnergy(sourceTable, Date, InterVal);

                ArrayList Data = new ArrayList();

                for (int i = this.Column_Index_Of_First_DemandEnergy_PQM; i < Data_Day.Columns.Count; i++)
                {
                    string ColName = Data_Day.Columns[i].ColumnName;


                    // The monthly mode is looked up by column name, and [0] throws if the channel
                    // has no item row.
                    string ChannelMonthly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Monthly"].ToString();

                    foreach (DataRow dr2 in Data_Day.Rows)
                    {
                        if (dr2[i].ToString() != "")
                        {
                            Data.Add(dr2[i].ToString());
                        }
                    }

                    if (Data.Count > 0)
                    {
                        // The mode picks the statistic, and then the column's Namespace picks
                        // which decimal setting applies to the truncation.
                        switch (ChannelMonthly)
                        {
                            case "Sum":
                                // A Namespace with "Demand" uses the demand decimal places when
                                // cboUnitPrimary is on index 0, and 0 places otherwise. int.Parse
                                // throws FormatException if the combo text is not an integer.
                                if (Data_Day.Columns[i].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(Sumdata(Data), 0); }
                                }
                                // This check runs after the demand check. A Namespace holding both
                                // words ends with the energy value, and one holding neither leaves
                                // the cell at its default.
                                if (Data_Day.Columns[i].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(Sumdata(Data), 0); }
                                }
                                break;
                            case "Avg":
                                if (Data_Day.Columns[i].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(AverageData(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(AverageData(Data), 0); }
                                }
                                if (Data_Day.Columns[i].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(AverageData(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(AverageData(Data), 0); }
                                }
                                break;
                            case "Max":
                                if (Data_Day.Columns[i].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(MaxData(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(MaxData(Data), 0); }
                                }
                                if (Data_Day.Columns[i].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(MaxData(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(MaxData(Data), 0); }
                                }
                                break;
                            case "Min":
                                if (Data_Day.Columns[i].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(MinData(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(MinData(Data), 0); }
                                }
                                if (Data_Day.Columns[i].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(MinData(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { dr[i] = TruncateDecimal(MinData(Data), 0); }
                                }
                                break;
                            // Any mode other than the four names is summed, the same way as "Sum".
                            default:
                                {
                                    if (Data_Day.Columns[i].Namespace.Contains("Demand"))//For All Demand Channel
                                    {
                                        if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                        else { dr[i] = TruncateDecimal(Sumdata(Data), 0); }
                                    }

                                    if (Data_Day.Columns[i].Namespace.Contains("Energy")) //For All Energe Channel
                                    {
                                        if (cboUnitPrimary.SelectedIndex == 0) { dr[i] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                        else { dr[i] = TruncateDecimal(Sumdata(Data), 0); }
                                    }
                                    break;
                                }
                        }
                    }
                    // Clearing the list here keeps one channel's values out of the next channel's
                    // fold.
                    Data.Clear();

                }
            }

            // The bookkeeping columns are skipped. Every other caption must match an ObjectName,
            // or [0] throws.
            foreach (DataColumn dc in S_Date.Columns)
            {
                string ColName = dc.ColumnName;

                if (ColName == "EntryNo.") { continue; }
                if (ColName == "datestamp") { continue; }
                if (ColName == "timestamp") { continue; }
                if (ColName == "FlagStatus") { continue; }
                if (ColName == "PEAFlagStatus") { continue; }
                if (ColName == "WrongOBIS") { continue; }

                DataRow[] Rows = this.LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                // The monthly mode is appended after a line break, e.g. "(Avg)".
                dc.Caption = (dc.Caption + Environment.NewLine + "(" + Rows[0]["Monthly"].ToString() + ")");
            }

            return S_Date;
        }


        /// <summary>
        /// Filter date for LoadProfile PQM monthly
        /// </summary>
        /// <param name="sourceTable"> DataSource Name </param>
        /// <param name="selectDate"> DateTime </param>
        /// <param name="InterVal"> Interval </param>
        private DataTable Filter_Data_Month_PQM(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // An empty source gives null.
            if (sourceTable.Rows.Count < 1) { return null; }
            // A source missing any PQM channel column gives null.
            if (!CheckColumnExits(sourceTable, PQMChannelList)) { return null; }

            DataTable S_Date = sourceTable.Clone();
            DataTable Data_Day = sourceTable.Clone();


            // This builds one row per day of the selected month, as in the demand/energy month
            // method, but with PQM data.
            DateTime CountDay = new DateTime(selectDate.Year, selectDate.Month, 1);
            int DayInMonth = DateTime.DaysInMonth(selectDate.Year, selectDate.Month);
            for (int i = 0; i < DayInMonth; i++)
            {
                S_Date.Rows.Add(i, CountDay.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                CountDay = CountDay.AddDays(1);
            }

            foreach (DataRow dr in S_Date.Rows)
            {
                string[] Split_Date = dr["datestamp"].ToString().Split('/');
                int day = int.Parse(Split_Date[0]);
                int month = int.Parse(Split_Date[1]);
                int year = int.Parse(Split_Date[2]);

                DateTime Date = new DateTime(year, month, day);
                // The PQM day filter supplies the rows. Its column order must match the source,
                // because index i addresses both tables.
                Data_Day = Filter_Data_Day_PQM(sourceTable, Date, InterVal);

                ArrayList Data = new ArrayList();

                for (int i = this.Column_Index_Of_First_DemandEnergy_PQM; i < Data_Day.Columns.Count; i++)
                {
                    string ColName = Data_Day.Columns[i].ColumnName;


                    // The "Monthly" mode of each channel decides the fold, and [0] requires a
                    // matching item row.
                    string ChannelMonthly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Monthly"].ToString();

                    foreach (DataRow dr2 in Data_Day.Rows)
                    {
                        if (dr2[i].ToString() != "")
                        {
                            Data.Add(dr2[i].ToString());
                        }
                    }

                    if (Data.Count > 0)
                    {
                        switch (ChannelMonthly)
                        {
                            // PQM values are not truncated. They are formatted with three decimals
                            // in the current culture, and unknown modes are summed.
                            case "Sum": dr[i] = Sumdata(Data).ToString("n3"); break;
                            case "Avg": dr[i] = AverageData(Data).ToString("n3"); break;
                            case "Max": dr[i] = MaxData(Data).ToString("n3"); break;
                            case "Min": dr[i] = MinData(Data).ToString("n3"); break;
                            default: dr[i] = Sumdata(Data).ToString("n3"); break;
                        }
                    }
                    Data.Clear();
                }
            }



            // Appends the monthly mode to each channel caption, looked up by caption rather than
            // by column name.
            foreach (DataColumn dc in S_Date.Columns)
            {
                string ColName = dc.ColumnName;

                if (ColName == "EntryNo.") { continue; }
                if (ColName == "datestamp") { continue; }
                if (ColName == "timestamp") { continue; }
                if (ColName == "FlagStatus") { continue; }
                if (ColName == "PEAFlagStatus") { continue; }
                if (ColName == "WrongOBIS") { continue; }

                DataRow[] Rows = this.LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                dc.Caption = (dc.Caption + Environment.NewLine + "(" + Rows[0]["Monthly"].ToString() + ")");
            }

            return S_Date;
        }


        /// <summary>
        /// Filter date for LoadProfile Demand & Energy yearly
        /// </summary>
        /// <param name="sourceTable"> DataSource Name </param>
        /// <param name="selectDate"> DateTime </param>
        /// <param name="InterVal"> Interval </param>
        private DataTable Filter_Data_Year_DemandEnergy(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // An empty source, or one missing a demand/energy column, gives null.
            if (sourceTable.Rows.Count < 1) { return null; }
            if (!CheckColumnExits(sourceTable, DemandEnergyChannelList)) { return null; }


            // Y_Date is the result table and gets one row per month.
            DataTable Y_Date = sourceTable.Clone();
            DateTime CountMonth = new DateTime(selectDate.Year, 1, 1);

            for (int i = 0; i < 12; i++)
            {
                // Month rows hold "MM/yyyy", e.g. "02/2024". This is the suffix that picks each
                // month's day rows later.
                Y_Date.Rows.Add(i, CountMonth.ToString("MM'/'yyyy", new CultureInfo("en-US")));
                CountMonth = CountMonth.AddMonths(1);
            }

            DataTable S_Date = sourceTable.Clone();
            int DayInMonth = 0;
            // Adds up the days of all twelve months, giving 366 for 2024 and 365 for 2023.
            for (int i = 1; i <= 12; i++) { DayInMonth += DateTime.DaysInMonth(selectDate.Year, i); }
            CountMonth = new DateTime(selectDate.Year, 1, 1);
            for (int i = 0; i < DayInMonth; i++)
            {
                // Every day of the year gets a row in S_Date, which serves only as a work table of
                // daily results.
                S_Date.Rows.Add(i, CountMonth.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                CountMonth = CountMonth.AddDays(1);
            }

            DataTable Data_Day = sourceTable.Clone();


            foreach (DataRow dr in S_Date.Rows)
            {
                string[] Split_Date = dr["datestamp"].ToString().Split('/');
                int day = int.Parse(Split_Date[0]);
                int month = int.Parse(Split_Date[1]);
                int year = int.Parse(Split_Date[2]);

                DateTime Date = new DateTime(year, month, day);
                // The day filter runs once per day of the year, so a leap year means 366 calls.
                Data_Day = Filter_Data_Day_DemandEnergy(sourceTable, Date, InterVal);

                ArrayList Data = new ArrayList();

                for (int i = this.Column_Index_Of_First_DemandEnergy_PQM; i < Data_Day.Columns.Count; i++)
                {
                    string ColName = Data_Day.Columns[i].ColumnName;


                    // The yearly mode is used both for the daily fold and for the monthly fold
                    // that follows.
                    string ChannelYearly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Yearly"].ToString();

                    foreach (DataRow dr2 in Data_Day.Rows)
                    {
                        if (dr2[i].ToString() != "")
                        {
                            Data.Add(dr2[i].ToString());
                        }
                    }

                    if (Data.Count > 0)
                    {
                        switch (ChannelYearly)
                        {
                            // Daily results are stored without truncation or formatting, so the
                            // monthly pass re-folds full-precision values from their ToString
                            // text.
                            case "Sum": dr[i] = Sumdata(Data); break;
                            case "Avg": dr[i] = AverageData(Data); break;
                            case "Max": dr[i] = MaxData(Data); break;
                            case "Min": dr[i] = MinData(Data); break;
                            default: dr[i] = Sumdata(Data); break;
                        }
                    }

                    Data.Clear();
                }
            }

            // Second stage: folds the daily rows of each month into that month's row of Y_Date.
            for (int i = 0; i < Y_Date.Rows.Count; i++)
            {
                string CheckEqual = Y_Date.Rows[i]["datestamp"].ToString();
                // LIKE '%02/2024' matches day rows ending in "02/2024", i.e. "01/02/2024" through
                // "29/02/2024". Months are always two digits, so no other month matches.
                DataRow[] FilterMonth = S_Date.Select("datestamp like '%" + CheckEqual + "'");

                ArrayList Data = new ArrayList();

                // Index j runs over S_Date's columns but writes into Y_Date. This works because
                // both are clones of the same source schema.
                for (int j = this.Column_Index_Of_First_DemandEnergy_PQM; j < S_Date.Columns.Count; j++)
                {
                    string ColName = S_Date.Columns[j].ColumnName;
                    // The mode is applied to daily results, so "Sum" totals the daily sums. "Avg"
                    // averages the daily values, e.g. days of 2 and 4 plus a day with no data give
                    // 3.
                    string ChannelYearly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Yearly"].ToString();



                    // Days whose daily result stayed blank are skipped, so they do not pull down
                    // an average or a minimum.
                    foreach (DataRow dr2 in FilterMonth)
                    {
                        if (dr2[j].ToString() != "")
                        {
                            Data.Add(dr2[j].ToString());
                        }
                    }

                    if (Data.Count > 0)
                    {
                        switch (ChannelYearly)
                        {
                            // The Namespace is read from Y_Date's column at the same index and
                            // decides which decimal setting the truncation uses.
                            case "Sum":
                                if (Y_Date.Columns[j].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    // With cboUnitPrimary on index 0, the places come from the
                                    // demand combo text. Otherwise the value is truncated to whole
                                    // units.
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), 0); }
                                }
                                // The energy check follows the demand check, so a Namespace
                                // holding both words keeps the energy value.
                                if (Y_Date.Columns[j].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), 0); }
                                }
                                break;
                            case "Avg":
                                if (Y_Date.Columns[j].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(AverageData(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(AverageData(Data), 0); }
                                }
                                if (Y_Date.Columns[j].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(AverageData(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(AverageData(Data), 0); }
                                }
                                break;
                            case "Max":
                                if (Y_Date.Columns[j].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(MaxData(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(MaxData(Data), 0); }
                                }
                                if (Y_Date.Columns[j].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(MaxData(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(MaxData(Data), 0); }
                                }
                                break;
                            case "Min":
                                if (Y_Date.Columns[j].Namespace.Contains("Demand"))//For All Demand Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(MinData(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(MinData(Data), 0); }
                                }
                                if (Y_Date.Columns[j].Namespace.Contains("Energy")) //For All Energe Channel
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(MinData(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                    else { Y_Date.Rows[i][j] = TruncateDecimal(MinData(Data), 0); }
                                }
                                break;
                            // Any mode other than the four names is summed, with the same decimal
                            // rules.
                            default:
                                {
                                    if (Y_Date.Columns[j].Namespace.Contains("Demand"))//For All Demand Channel
                                    {
                                        if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditDemandDecimalPlace.Text)); }
                                        else { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), 0); }
                                    }

                                    if (Y_Date.Columns[j].Namespace.Contains("Energy")) //For All Energe Channel
                                    {
                                        if (cboUnitPrimary.SelectedIndex == 0) { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), int.Parse(this.comboBoxEditEnergyDecimalPlace.Text)); }
                                        else { Y_Date.Rows[i][j] = TruncateDecimal(Sumdata(Data), 0); }
                                    }
                                    break;
                                }
                        }
                    }

                    Data.Clear();

                }
            }

            // The "datestamp" header becomes "Month", bookkeeping columns stay as they are, and
            // channel captions get the yearly mode appended.
            foreach (DataColumn dc in Y_Date.Columns)
            {
                string ColName = dc.ColumnName;
                switch (ColName)
                {
                    case "datestamp": dc.Caption = "Month"; break;
                    case "EntryNo.": break;
                    case "timestamp": break;
                    case "FlagStatus": break;
                    case "PEAFlagStatus": break;
                    case "WrongOBIS": break;
                    default:
                        // Looks up by caption, which must match an ObjectName, or [0] throws.
                        DataRow[] Rows = this.LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = (dc.Caption + Environment.NewLine + "(" + Rows[0]["Yearly"].ToString() + ")");
                        break;

                }
            }

            // Replaces each "MM/yyyy" value with the English month name for display.
            foreach (DataRow dr in Y_Date.Rows)
            {
                // D takes the month number from the part before '/', e.g. "03/2024" gives 3.
                int D = int.Parse(dr["datestamp"].ToString().Split('/')[0]);
                int Y = selectDate.Year;
                int M = 1;
                // D goes in the month argument and M = 1 in the day argument, so "03/2024" becomes
                // 1 March and is shown as "March".
                DateTime Date = new DateTime(Y, D, M);
                dr["datestamp"] = Date.ToString("MMMM", new CultureInfo("en-US"));
            }

            return Y_Date;
        }


        /// <summary>
        /// Filter date for LoadProfile PQM yearly
        /// </summary>
        /// <param name="sourceTable"> DataSource Name </param>
        /// <param name="selectDate"> DateTime </param>
        /// <param name="InterVal"> Interval </param>
        private DataTable Filter_Data_Year_PQM(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // An empty source, or one missing a PQM channel column, gives null.
            if (sourceTable.Rows.Count < 1) { return null; }
            if (!CheckColumnExits(sourceTable, PQMChannelList)) { return null; }

            DataTable Y_Date = sourceTable.Clone();
            DateTime CountMonth = new DateTime(selectDate.Year, 1, 1);

            for (int i = 0; i < 12; i++)
            {
                // Twelve month rows hold "MM/yyyy" strings, and these are matched later against
                // the day rows' suffix.
                Y_Date.Rows.Add(i, CountMonth.ToString("MM'/'yyyy", new CultureInfo("en-US")));
                CountMonth = CountMonth.AddMonths(1);
            }

            DataTable S_Date = sourceTable.Clone();
            int DayInMonth = 0;
            // The year length is 365 or 366, depending on selectDate.Year.
            for (int i = 1; i <= 12; i++) { DayInMonth += DateTime.DaysInMonth(selectDate.Year, i); }
            CountMonth = new DateTime(selectDate.Year, 1, 1);
            for (int i = 0; i < DayInMonth; i++)
            {
                S_Date.Rows.Add(i, CountMonth.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                CountMonth = CountMonth.AddDays(1);
            }

            DataTable Data_Day = sourceTable.Clone();


            foreach (DataRow dr in S_Date.Rows)
            {
                string[] Split_Date = dr["datestamp"].ToString().Split('/');
                int day = int.Parse(Split_Date[0]);
                int month = int.Parse(Split_Date[1]);
                int year = int.Parse(Split_Date[2]);

                DateTime Date = new DateTime(year, month, day);
                // The PQM day filter runs for every day of the year. Its column order must match
                // the source, because index i addresses both tables.
                Data_Day = Filter_Data_Day_PQM(sourceTable, Date, InterVal);

                ArrayList Data = new ArrayList();

                for (int i = this.Column_Index_Of_First_DemandEnergy_PQM; i < Data_Day.Columns.Count; i++)
                {
                    string ColName = Data_Day.Columns[i].ColumnName;


                    string ChannelYearly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Yearly"].ToString();

                    foreach (DataRow dr2 in Data_Day.Rows)
                    {
                        if (dr2[i].ToString() != "")
                        {
                            Data.Add(dr2[i].ToString());
                        }
                    }

                    if (Data.Count > 0)
                    {
                        switch (ChannelYearly)
                        {
                            // Daily values stay unformatted so the monthly fold can re-read them
                            // at full precision.
                            case "Sum": dr[i] = Sumdata(Data); break;
                            case "Avg": dr[i] = AverageData(Data); break;
                            case "Max": dr[i] = MaxData(Data); break;
                            case "Min": dr[i] = MinData(Data); break;
                            default: dr[i] = Sumdata(Data); break;
                        }
                    }

                    Data.Clear();
                }
            }
            for (int i = 0; i < Y_Date.Rows.Count; i++)
            {
                string CheckEqual = Y_Date.Rows[i]["datestamp"].ToString();
                // The suffix match picks only the days of this month, e.g. '%11/2023' matches
                // "01/11/2023" through "30/11/2023".
                DataRow[] FilterMonth = S_Date.Select("datestamp like '%" + CheckEqual + "'");

                ArrayList Data = new ArrayList();

                // Index j is shared between S_Date and Y_Date, since both are clones of the source
                // schema.
                for (int j = this.Column_Index_Of_First_DemandEnergy_PQM; j < S_Date.Columns.Count; j++)
                {
                    string ColName = S_Date.Columns[j].ColumnName;
                    string ChannelYearly = this.LoadProfile_All_Item_List.Select("ObjectName = '" + ColName + "'")[0]["Yearly"].ToString();



                    foreach (DataRow dr2 in FilterMonth)
                    {
                        if (dr2[j].ToString() != "")
                        {
                            Data.Add(dr2[j].ToString());
                        }
                    }

                    if (Data.Count > 0)
                    {
                        switch (ChannelYearly)
                        {
                            // Only the monthly result gets "n3" formatting, e.g. 0.5 becomes
                            // "0.500". Unknown modes are summed.
                            case "Sum": Y_Date.Rows[i][j] = Sumdata(Data).ToString("n3"); break;
                            case "Avg": Y_Date.Rows[i][j] = AverageData(Data).ToString("n3"); break;
                            case "Max": Y_Date.Rows[i][j] = MaxData(Data).ToString("n3"); break;
                            case "Min": Y_Date.Rows[i][j] = MinData(Data).ToString("n3"); break;
                            default: Y_Date.Rows[i][j] = Sumdata(Data).ToString("n3"); break;
                        }
                    }

                    Data.Clear();
                }
            }

            // "datestamp" is captioned "Month", and channel captions get the yearly mode appended
            // after a line break.
            foreach (DataColumn dc in Y_Date.Columns)
            {
                string ColName = dc.ColumnName;
                switch (ColName)
                {
                    case "datestamp": dc.Caption = "Month"; break;
                    case "EntryNo.": break;
                    case "timestamp": break;
                    case "FlagStatus": break;
                    case "PEAFlagStatus": break;
                    case "WrongOBIS": break;
                    default:
                        DataRow[] Rows = this.LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = (dc.Caption + Environment.NewLine + "(" + Rows[0]["Yearly"].ToString() + ")");
                        break;
                }
            }

            foreach (DataRow dr in Y_Date.Rows)
            {
                // The part before '/' is the month number, which becomes the month argument below,
                // e.g. "11/2023" gives "November".
                int D = int.Parse(dr["datestamp"].ToString().Split('/')[0]);
                int Y = selectDate.Year;
                int M = 1;
                DateTime Date = new DateTime(Y, D, M);
                dr["datestamp"] = Date.ToString("MMMM", new CultureInfo("en-US"));
            }
            // Returns twelve month rows, each holding the month name and its folded channel
            // values.
            return Y_Date;
        }
        #endregion
    }
}
