/*
 * Builds yearly and date-range summary tables from a load-profile DataTable, in a demand/energy
 * variant and a PQM variant, and sets the screen's starting dates and radio buttons. Each summary
 * clones the source schema, writes a date key into each row, and for every day asks the matching
 * Filter_Data_Day_ method for that day's interval rows. Each value column is then reduced with the
 * mode named in LoadProfile_All_Item_List: the Yearly field for the year summaries and the Period
 * field for the range summaries. The yearly methods reduce twice: first interval values into one
 * row per day of the year, then those day rows into twelve month rows matched by their MM/yyyy
 * suffix. Demand/energy results go through TruncateDecimal with decimal places taken from combo
 * boxes, while PQM results become n3-formatted strings, and column captions finally get the mode
 * appended in brackets.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraEditors.FilterEditor;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Localization;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Secure;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Data;
using System.Globalization;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        /// <summary>
        /// Returns one row per calendar month of selectDate's year, or null when the source has no
        /// rows or fails the CheckColumnExits test against DemandEnergyChannelList, so callers must
        /// handle null. Only selectDate.Year is used; its month and day play no part. InterVal is
        /// only passed on to Filter_Data_Day_DemandEnergy.
        /// </summary>
        private DataTable Filter_Data_Year_DemandEnergy(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList))
            {
                return null;
            }
            // The clone carries the source columns, captions and namespaces but no rows. The value
            // arrays added below fill columns in order, so the first column gets the row index and
            // the second gets the date key. Later reads of row["datestamp"] therefore rely on
            // datestamp being the second column.
            DataTable FilterTable = sourceTable.Clone(); // Table ที่ได้จากการ Filter  
            DateTime datestampTime = new DateTime(selectDate.Year, 1, 1);//datestamp of Load_profile_table
            //โดยรอบคือ 1 ปี ดังนั้น เวลาคิดเวลาจะเป็นวันที่ 1 เดือนมกราคม เสมอ
            for (int i = 0; i < 12; i++)
            {
                // Month keys are MM/yyyy, for example 03/2024. The Year region matches day rows by
                // this suffix, and the final loop reads the month from the part before the slash,
                // so this format must stay in step with both. The day keys below also use en-US,
                // so both kinds of key carry the same Gregorian year digits and the suffix match
                // lines up.
                FilterTable.Rows.Add(new object[] { i, datestampTime.ToString("MM'/'yyyy", new CultureInfo("en-US")) });
                datestampTime = datestampTime.AddMonths(1);
            }
            // Scratch table with one row per day of the year. Each row collects that day's reduced
            // values before the month pass reads them.
            DataTable dtTempDay = sourceTable.Clone(); // Table ที่ได้จากการ Filter  

            // Adds up DaysInMonth for all twelve months, so a leap year such as 2024 gives 366 day
            // rows and 2023 gives 365.
            int totalDaysNum = 0;
            for (int i = 1; i <= 12; i++)
            {
                totalDaysNum = totalDaysNum + DateTime.DaysInMonth(selectDate.Year, i);
            }
            datestampTime = new DateTime(selectDate.Year, 1, 1);
            for (int i = 0; i < totalDaysNum; i++)
            {
                // Day keys are dd/MM/yyyy. The next loop splits them on '/' and reads day, month
                // and year by position, so changing this format breaks that parse.
                dtTempDay.Rows.Add(new object[] { i, datestampTime.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) });
                datestampTime = datestampTime.AddDays(1);
            }

            DataTable dt = sourceTable.Clone();

            // First pass: each day row in dtTempDay is filled in place with the reduction of that
            // day's interval rows.
            foreach (DataRow row in dtTempDay.Rows)
            {
                string[] dateInBuffer = row["datestamp"].ToString().Split('/');
                int day = int.Parse(dateInBuffer[0]);
                int month = int.Parse(dateInBuffer[1]);
                int year = int.Parse(dateInBuffer[2]);

                // The key was built from a valid date, so this constructor only throws if the key
                // format above is changed.
                DateTime dateCheck = new DateTime(year, month, day);
                // Called once per day, so a yearly summary makes 365 or 366 calls. The returned
                // table is read by column position j, and the result is written into the day row
                // at the same position, so its columns must line up with the source schema.
                dt = Filter_Data_Day_DemandEnergy(sourceTable, dateCheck, InterVal);
                ArrayList arrayList = new ArrayList();
                // Only columns from Column_Index_Of_First_DemandEnergy_PQM onward are reduced. The
                // index, the date key and any other leading columns keep the values set above.
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dt.Columns.Count; j++)
                {
                    string ColumnName = dt.Columns[j].ColumnName;
                    // The reduction mode is the Yearly field of the LoadProfile_All_Item_List row
                    // whose ObjectName equals the column name. A column with no matching row makes
                    // [0] throw IndexOutOfRangeException.
                    string CalYearly = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Yearly"].ToString();
                    foreach (DataRow row2 in dt.Rows)
                    {
                        // Empty cells are skipped, and DBNull also converts to an empty string. A
                        // day with no readings for a channel therefore adds nothing to the list.
                        if (row2[j].ToString() != "")
                        {
                            arrayList.Add(row2[j].ToString());
                        }
                    }
                    // With no values the day cell stays DBNull, and the month pass skips it
                    // through the same empty-string test.
                    if (arrayList.Count > 0)
                    {
                        // Values are passed on as strings. An unknown or empty mode falls back to
                        // a sum, the same as the explicit Sum case.
                        switch (CalYearly)
                        {
                            case "Sum":
                                row[j] = Sumdata(arrayList);
                                break;

                            case "Avg":
                                row[j] = AverageData(arrayList);
                                break;

                            case "Max":
                                row[j] = MaxData(arrayList);
                                break;

                            case "Min":
                                row[j] = MinData(arrayList);
                                break;

                            default:
                                row[j] = Sumdata(arrayList);
                                break;
                        }
                    }
                    // One list is reused for every column, so it is emptied here. Without this,
                    // the next column would be reduced together with this column's values.
                    arrayList.Clear();
                }
            }
            #region Year
            // Second pass: each month row is reduced from its day rows. The day values were
            // already reduced with the same mode, so the month value is a reduction of daily
            // results, not of raw intervals. With Avg, for example, a day with 96 readings and a
            // day with 10 readings each count once.
            for (int i = 0; i < FilterTable.Rows.Count; i++)
            {
                string buffDatestamp = FilterTable.Rows[i]["datestamp"].ToString();
                // The pattern '%MM/yyyy' matches the end of the day keys. For 03/2024 it selects
                // 01/03/2024 through 31/03/2024 and nothing from other months, because both month
                // and year must match.
                DataRow[] dr = dtTempDay.Select("datestamp like '%" + buffDatestamp + "'");
                ArrayList arrayList = new ArrayList();
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dtTempDay.Columns.Count; j++)
                {
                    string ColumnName = dtTempDay.Columns[j].ColumnName;
                    // This is the same Yearly lookup as in the day pass, so each column is reduced
                    // with one mode at both levels.
                    string CalYearly = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Yearly"].ToString();
                    foreach (DataRow row2 in dr)
                    {
                        if (row2[j].ToString() != "")
                        {
                            arrayList.Add(row2[j].ToString());
                        }
                    }
                    if (arrayList.Count > 0)
                    {
                        switch (CalYearly)
                        {
                            case "Sum":
                                // Only columns whose Namespace contains Demand or Energy get a
                                // month value. Any other column stays empty in the month rows even
                                // though its day rows were filled. A namespace containing both
                                // words is written twice, and the Energy branch wins because it
                                // runs second.
                                if (FilterTable.Columns[j].Namespace.Contains("Demand"))
                                {
                                    // With index 0 selected in cboUnitPrimary, the places come
                                    // from the matching decimal-place combo box; any other
                                    // selection passes 0 places. The combo text goes through
                                    // int.Parse, so non-numeric text throws FormatException.
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                if (FilterTable.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                break;

                            case "Avg":
                                if (FilterTable.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(AverageData(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(AverageData(arrayList), 0);
                                    }
                                }
                                if (FilterTable.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(AverageData(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(AverageData(arrayList), 0);
                                    }
                                }
                                break;

                            case "Max":
                                if (FilterTable.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MaxData(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MaxData(arrayList), 0);
                                    }
                                }
                                if (FilterTable.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MaxData(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MaxData(arrayList), 0);
                                    }
                                }
                                break;

                            case "Min":
                                if (FilterTable.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MinData(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MinData(arrayList), 0);
                                    }
                                }
                                if (FilterTable.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MinData(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(MinData(arrayList), 0);
                                    }
                                }
                                break;

                            // As in the day pass, an unknown mode is summed, with the same
                            // Demand/Energy and decimal-place handling as the Sum case.
                            default:
                                if (FilterTable.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                if (FilterTable.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        FilterTable.Rows[i][j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                break;
                        }
                    }
                    // Emptied for each column for the same reason as in the day pass.
                    arrayList.Clear();
                }
            }
            #endregion Year

            #region DateTime Convert foreach DataRaw
            // Caption pass: the switch is on ColumnName. The datestamp column is shown as Month,
            // the four bookkeeping columns keep their captions, and every other column gets its
            // Yearly mode on a new line, for example a channel caption followed by (Max).
            foreach (DataColumn dtColumn in FilterTable.Columns)
            {
                string ColumnName = dtColumn.ColumnName;
                switch (ColumnName)
                {
                    case "datestamp":
                        dtColumn.Caption = "Month";
                        break;

                    case "EntryNo.":
                        break;

                    case "timestamp":
                        break;

                    case "FlagStatus":
                        break;

                    case "PEAFlagStatus":
                        break;

                    default:
                        // This lookup uses the caption, not the column name, so it relies on the
                        // caption still equalling an ObjectName. A miss makes dr[0] throw.
                        DataRow[] dr = LoadProfile_All_Item_List.Select("ObjectName = '" + dtColumn.Caption + "'");
                        dtColumn.Caption = dtColumn.Caption + Environment.NewLine + "(" + dr[0]["Yearly"].ToString() + ")";
                        break;
                }
            }
            #endregion DateTime Convert foreach DataRaw
            #region DateTime Convert foreach DataRaw
            // Turns each MM/yyyy key into an English month name: 03/2024 gives month 3, which with
            // the selected year and day 1 formats as March. This must run after the Year region,
            // because that region still needs the MM/yyyy keys for its LIKE match.
            foreach (DataRow row in FilterTable.Rows)
            {
                int months = int.Parse(row["datestamp"].ToString().Split('/')[0]);
                int dayss = selectDate.Year;
                int yearss = 1;
                // DateTime takes year, month, day in that order, so dayss is passed as the year
                // and yearss as the day.
                DateTime dateTimestamp = new DateTime(dayss, months, yearss);
                row["datestamp"] = dateTimestamp.ToString("MMMM", new CultureInfo("en-US"));
            }
            #endregion DateTime Convert foreach DataRaw

            // The rows run January to December, each holding a month-level value for every reduced
            // Demand or Energy column. The day scratch table is not returned.
            return FilterTable;
        }

        /// <summary>
        /// PQM counterpart of the yearly demand/energy summary. It checks PQMChannelList and
        /// reduces through Filter_Data_Day_PQM in the same two passes. Month values become n3
        /// strings, and no Namespace test applies, so every reduced column gets a month value.
        /// </summary>
        private DataTable Filter_Data_Year_PQM(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // Null is returned on an empty source or a failed column check, as in the
            // demand/energy version.
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList))
            {
                return null;
            }
            DataTable FilterTable = sourceTable.Clone(); // Table ที่ได้จากการ Filter  
            DateTime datestampTime = new DateTime(selectDate.Year, 1, 1);//datestamp of Load_profile_table
            //โดยรอบคือ 1 ปี ดังนั้น เวลาคิดเวลาจะเป็นวันที่ 1 เดือนมกราคม เสมอ
            for (int i = 0; i < 12; i++)
            {
                // Month keys use the same MM/yyyy format, which the suffix match and the
                // month-name loop rely on.
                FilterTable.Rows.Add(new object[] { i, datestampTime.ToString("MM'/'yyyy", new CultureInfo("en-US")) });
                datestampTime = datestampTime.AddMonths(1);
            }
            DataTable dtTempDay = sourceTable.Clone(); // Table ที่ได้จากการ Filter  

            int totalDaysNum = 0;
            for (int i = 1; i <= 12; i++)
            {
                // As above, this gives 366 day rows in a leap year and 365 otherwise.
                totalDaysNum = totalDaysNum + DateTime.DaysInMonth(selectDate.Year, i);
            }
            datestampTime = new DateTime(selectDate.Year, 1, 1);
            for (int i = 0; i < totalDaysNum; i++)
            {
                // The dd/MM/yyyy day keys are split back into day, month and year by position in
                // the loop below.
                dtTempDay.Rows.Add(new object[] { i, datestampTime.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")) });
                datestampTime = datestampTime.AddDays(1);
            }

            DataTable dt = sourceTable.Clone();

            foreach (DataRow row in dtTempDay.Rows)
            {
                string[] dateInBuffer = row["datestamp"].ToString().Split('/');
                int day = int.Parse(dateInBuffer[0]);
                int month = int.Parse(dateInBuffer[1]);
                int year = int.Parse(dateInBuffer[2]);

                DateTime dateCheck = new DateTime(year, month, day);
                // One Filter_Data_Day_PQM call per day of the year. Its columns are read and
                // written by the same position j.
                dt = Filter_Data_Day_PQM(sourceTable, dateCheck, InterVal);
                ArrayList arrayList = new ArrayList();
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dt.Columns.Count; j++)
                {
                    string ColumnName = dt.Columns[j].ColumnName;
                    // Yearly mode lookup; a column with no ObjectName match makes [0] throw.
                    string CalYearly = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Yearly"].ToString();
                    foreach (DataRow row2 in dt.Rows)
                    {
                        if (row2[j].ToString() != "")
                        {
                            arrayList.Add(row2[j].ToString());
                        }
                    }
                    // Day cells receive the raw reduction result. Only the month pass turns values
                    // into text.
                    if (arrayList.Count > 0)
                    {
                        switch (CalYearly)
                        {
                            case "Sum":
                                row[j] = Sumdata(arrayList);
                                break;

                            case "Avg":
                                row[j] = AverageData(arrayList);
                                break;

                            case "Max":
                                row[j] = MaxData(arrayList);
                                break;

                            case "Min":
                                row[j] = MinData(arrayList);
                                break;

                            default:
                                row[j] = Sumdata(arrayList);
                                break;
                        }
                    }
                    // The list is emptied per column so that values from different columns never
                    // mix.
                    arrayList.Clear();
                }
            }
            #region Year
            for (int i = 0; i < FilterTable.Rows.Count; i++)
            {
                string buffDatestamp = FilterTable.Rows[i]["datestamp"].ToString();
                // Day rows are selected by their month suffix, for example '%11/2023' for November
                // 2023.
                DataRow[] dr = dtTempDay.Select("datestamp like '%" + buffDatestamp + "'");
                ArrayList arrayList = new ArrayList();
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dtTempDay.Columns.Count; j++)
                {
                    string ColumnName = dtTempDay.Columns[j].ColumnName;
                    string CalYearly = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Yearly"].ToString();
                    foreach (DataRow row2 in dr)
                    {
                        if (row2[j].ToString() != "")
                        {
                            arrayList.Add(row2[j].ToString());
                        }
                    }
                    if (arrayList.Count > 0)
                    {
                        switch (CalYearly)
                        {
                            case "Sum":
                                // The n3 format uses group separators and three decimals in the
                                // current culture; 1234.5 becomes 1,234.500 under en-US. The
                                // assigned value is a string, not a number.
                                FilterTable.Rows[i][j] = Sumdata(arrayList).ToString("n3");
                                break;

                            case "Avg":
                                FilterTable.Rows[i][j] = AverageData(arrayList).ToString("n3");
                                break;

                            case "Max":
                                FilterTable.Rows[i][j] = MaxData(arrayList).ToString("n3");
                                break;

                            case "Min":
                                FilterTable.Rows[i][j] = MinData(arrayList).ToString("n3");
                                break;

                            default:
                                FilterTable.Rows[i][j] = Sumdata(arrayList).ToString("n3");
                                break;
                        }
                    }
                    // The list is emptied per column so that values from different columns never
                    // mix.
                    arrayList.Clear();
                }
            }
            #endregion Year

            #region DateTime Convert foreach DataRaw
            // Same caption rules as the yearly demand/energy summary: datestamp becomes Month, and
            // value columns get their Yearly mode in brackets.
            foreach (DataColumn dtColumn in FilterTable.Columns)
            {
                string ColumnName = dtColumn.ColumnName;
                switch (ColumnName)
                {
                    case "datestamp":
                        dtColumn.Caption = "Month";
                        break;

                    case "EntryNo.":
                        break;

                    case "timestamp":
                        break;

                    case "FlagStatus":
                        break;

                    case "PEAFlagStatus":
                        break;

                    default:
                        // The lookup is by caption, so the caption must still match an ObjectName,
                        // or dr[0] throws.
                        DataRow[] dr = LoadProfile_All_Item_List.Select("ObjectName = '" + dtColumn.Caption + "'");
                        dtColumn.Caption = dtColumn.Caption + Environment.NewLine + "(" + dr[0]["Yearly"].ToString() + ")";
                        break;
                }
            }
            #endregion DateTime Convert foreach DataRaw
            #region DateTime Convert foreach DataRaw
            // Replaces each MM/yyyy key with the English month name. This runs last because the
            // suffix match above needs the numeric keys.
            foreach (DataRow row in FilterTable.Rows)
            {
                int months = int.Parse(row["datestamp"].ToString().Split('/')[0]);
                int dayss = selectDate.Year;
                int yearss = 1;
                DateTime dateTimestamp = new DateTime(dayss, months, yearss);
                row["datestamp"] = dateTimestamp.ToString("MMMM", new CultureInfo("en-US"));
            }
            #endregion DateTime Convert foreach DataRaw

            return FilterTable;
        }

        /// <summary>
        /// Returns one row per calendar day from the earlier date to the later date inclusive, each
        /// holding that day's intervals reduced with the Period mode. It returns null under the
        /// same empty-source and column-check conditions. Unlike the yearly method, there is a
        /// single pass and the datestamp keeps its dd/MM/yyyy form.
        /// </summary>
        private DataTable Filter_Data_Period_DemandEnergy(DataTable sourceTable, DateTime selectDateFrom, DateTime SelectDateTo, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList))
            {
                return null;
            }
            DataTable FilterTable = sourceTable.Clone(); // Table ที่ได้จากการ Filter  
            DataTable dt = sourceTable.Clone();

            // A reversed range is accepted by swapping, so From 10/03 with To 05/03 gives the same
            // rows as 05/03 to 10/03.
            if (DateTime.Compare(selectDateFrom, SelectDateTo) > 0)
            {
                DateTime templeDateStamp = selectDateFrom;
                selectDateFrom = SelectDateTo;
                SelectDateTo = templeDateStamp;
            }
            DateTime datestampTime = selectDateFrom;
            // The row count is the whole days between the dates plus one: 01/03 to 03/03 gives 2 +
            // 1 = 3 rows, and equal dates give 1. Convert.ToInt32 rounds TotalDays to the nearest
            // integer, with ties going to even. Time parts can therefore add a day: 01/03 00:00 to
            // 03/03 18:00 is 2.75 days, which rounds to 3, giving 4 rows.
            for (int i = 0; i < (Convert.ToInt32((SelectDateTo - selectDateFrom).TotalDays) + 1); i++)
            {
                // Keys use en-US dd/MM/yyyy, so the split below reads day, month and year by
                // position.
                FilterTable.Rows.Add(new object[] { i, datestampTime.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) });
                datestampTime = datestampTime.AddDays(1);
            }

            // Each range row is filled in place with the reduction of that day's interval rows. No
            // second level of reduction follows.
            foreach (DataRow row in FilterTable.Rows)
            {
                string[] dateInBuffer = row["datestamp"].ToString().Split('/');
                int day = int.Parse(dateInBuffer[0]);
                int month = int.Parse(dateInBuffer[1]);
                int year = int.Parse(dateInBuffer[2]);

                DateTime dateCheck = new DateTime(year, month, day);
                // One Filter_Data_Day_DemandEnergy call per day in the range. Its columns are read
                // and written at the same position j.
                dt = Filter_Data_Day_DemandEnergy(sourceTable, dateCheck, InterVal);
                ArrayList arrayList = new ArrayList();
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dt.Columns.Count; j++)
                {
                    string ColumnName = dt.Columns[j].ColumnName;
                    // The mode comes from the Period field instead of Yearly. A column with no
                    // ObjectName match makes [0] throw.
                    string CalPeriod = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Period"].ToString();
                    foreach (DataRow row2 in dt.Rows)
                    {
                        // Empty and DBNull cells are skipped. A day without readings for a channel
                        // leaves its cell unset.
                        if (row2[j].ToString() != "")
                        {
                            arrayList.Add(row2[j].ToString());
                        }
                    }
                    if (arrayList.Count > 0)
                    {
                        switch (CalPeriod)
                        {
                            case "Sum":
                                // Here the Demand/Energy test reads the Namespace of the day
                                // table's column. As in the yearly method, a column matching
                                // neither word gets no value, and a column matching both ends with
                                // the Energy result.
                                if (dt.Columns[j].Namespace.Contains("Demand"))
                                {
                                    // Index 0 of cboUnitPrimary uses the places typed in the
                                    // matching combo box, and any other selection uses 0 places.
                                    // int.Parse throws on non-numeric text.
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                if (dt.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                break;

                            case "Avg":
                                if (dt.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(AverageData(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(AverageData(arrayList), 0);
                                    }
                                }
                                if (dt.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(AverageData(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(AverageData(arrayList), 0);
                                    }
                                }
                                break;

                            case "Max":
                                if (dt.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(MaxData(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(MaxData(arrayList), 0);
                                    }
                                }
                                if (dt.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(MaxData(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(MaxData(arrayList), 0);
                                    }
                                }
                                break;

                            case "Min":
                                if (dt.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(MinData(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(MinData(arrayList), 0);
                                    }
                                }
                                if (dt.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(MinData(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(MinData(arrayList), 0);
                                    }
                                }
                                break;

                            // Unknown or empty Period modes are summed, with the same
                            // decimal-place handling as Sum.
                            default:
                                if (dt.Columns[j].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                if (dt.Columns[j].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        row[j] = TruncateDecimal(Sumdata(arrayList), 0);
                                    }
                                }
                                break;
                        }
                    }
                    // The list is emptied per column; otherwise the next column would include this
                    // column's values.
                    arrayList.Clear();
                }
            }
            #region DateTime Convert foreach DataRaw
            // Caption pass for range output: datestamp keeps its caption here, unlike the yearly
            // Month caption. Value columns get their Period mode appended on a new line in
            // brackets.
            foreach (DataColumn dtColumn in FilterTable.Columns)
            {
                string ColumnName = dtColumn.ColumnName;
                switch (ColumnName)
                {
                    case "EntryNo.":
                        break;

                    case "datestamp":
                        break;

                    case "timestamp":
                        break;

                    case "FlagStatus":
                        break;

                    case "PEAFlagStatus":
                        break;

                    default:
                        // Looked up by caption, so the caption must still equal an ObjectName, or
                        // dr[0] throws.
                        DataRow[] dr = LoadProfile_All_Item_List.Select("ObjectName = '" + dtColumn.Caption + "'");
                        dtColumn.Caption = dtColumn.Caption + Environment.NewLine + "(" + dr[0]["Period"].ToString() + ")";
                        break;
                }
            }
            #endregion DateTime Convert foreach DataRaw

            // Rows keep their dd/MM/yyyy keys. There is no month-name conversion in the range
            // summaries.
            return FilterTable;
        }

        /// <summary>
        /// PQM counterpart of the range summary. It uses the same swap, one row per day and Period
        /// modes. Values become n3 strings, and every reduced column is written without a Namespace
        /// test.
        /// </summary>
        private DataTable Filter_Data_Period_PQM(DataTable sourceTable, DateTime selectDateFrom, DateTime SelectDateTo, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList))
            {
                return null;
            }
            DataTable FilterTable = sourceTable.Clone(); // Table ที่ได้จากการ Filter  
            DataTable dt = sourceTable.Clone();

            // Reversed dates are swapped so that the loop always walks forward.
            if (DateTime.Compare(selectDateFrom, SelectDateTo) > 0)
            {
                DateTime templeDateStamp = selectDateFrom;
                selectDateFrom = SelectDateTo;
                SelectDateTo = templeDateStamp;
            }
            DateTime datestampTime = selectDateFrom;
            // Inclusive day count: the rounded TotalDays plus one. Same-day From and To yield a
            // single row.
            for (int i = 0; i < (Convert.ToInt32((SelectDateTo - selectDateFrom).TotalDays) + 1); i++)
            {
                FilterTable.Rows.Add(new object[] { i, datestampTime.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) });
                datestampTime = datestampTime.AddDays(1);
            }

            foreach (DataRow row in FilterTable.Rows)
            {
                // The key was written just above as dd/MM/yyyy, so the positions read here are
                // day, month and year.
                string[] dateInBuffer = row["datestamp"].ToString().Split('/');
                int day = int.Parse(dateInBuffer[0]);
                int month = int.Parse(dateInBuffer[1]);
                int year = int.Parse(dateInBuffer[2]);

                DateTime dateCheck = new DateTime(year, month, day);
                // One Filter_Data_Day_PQM call per day in the range.
                dt = Filter_Data_Day_PQM(sourceTable, dateCheck, InterVal);
                ArrayList arrayList = new ArrayList();
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dt.Columns.Count; j++)
                {
                    string ColumnName = dt.Columns[j].ColumnName;
                    // Period mode lookup; a column with no ObjectName match makes [0] throw.
                    string CalPeriod = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Period"].ToString();
                    foreach (DataRow row2 in dt.Rows)
                    {
                        if (row2[j].ToString() != "")
                        {
                            arrayList.Add(row2[j].ToString());
                        }
                    }
                    if (arrayList.Count > 0)
                    {
                        switch (CalPeriod)
                        {
                            case "Sum":
                                // The result is stored as an n3 string, for example 12.5 becomes
                                // 12.500, formatted by the current culture.
                                row[j] = Sumdata(arrayList).ToString("n3");
                                break;

                            case "Avg":
                                row[j] = AverageData(arrayList).ToString("n3");
                                break;

                            case "Max":
                                row[j] = MaxData(arrayList).ToString("n3");
                                break;

                            case "Min":
                                row[j] = MinData(arrayList).ToString("n3");
                                break;

                            default:
                                row[j] = Sumdata(arrayList).ToString("n3");
                                break;
                        }
                    }
                    // The list is emptied per column; otherwise the next column would include this
                    // column's values.
                    arrayList.Clear();
                }
            }
            #region DateTime Convert foreach DataRaw
            // Same caption rules as the demand/energy range summary, with the Period mode in
            // brackets.
            foreach (DataColumn dtColumn in FilterTable.Columns)
            {
                string ColumnName = dtColumn.ColumnName;
                switch (ColumnName)
                {
                    case "EntryNo.":
                        break;

                    case "datestamp":
                        break;

                    case "timestamp":
                        break;

                    case "FlagStatus":
                        break;

                    case "PEAFlagStatus":
                        break;

                    default:
                        // The lookup uses the caption, so it relies on the caption still matching
                        // an ObjectName.
                        DataRow[] dr = LoadProfile_All_Item_List.Select("ObjectName = '" + dtColumn.Caption + "'");
                        dtColumn.Caption = dtColumn.Caption + Environment.NewLine + "(" + dr[0]["Period"].ToString() + ")";
                        break;
                }
            }
            #endregion DateTime Convert foreach DataRaw

            // Rows stay one per day with dd/MM/yyyy keys.
            return FilterTable;
        }

        /// <summary>
        /// Sets the four date editors to today and caps them at today, except the read-profile end,
        /// which is capped at tomorrow. All four edit and display dates through the dd/MM/yyyy
        /// mask, the same pattern the range summaries use for their day keys.
        /// </summary>
        private void InitDateTime()
        {
            // Date drops the time part, so each editor starts at midnight of the current day.
            dateEditFromShowGraph.DateTime = DateTime.Now.Date;
            dateEditFromShowGraph.Properties.MaxValue = DateTime.Now.Date;
            dateEditFromShowGraph.Properties.Mask.MaskType = MaskType.DateTime;
            dateEditFromShowGraph.Properties.Mask.EditMask = @"dd'/'MM'/'yyyy";
            // With UseMaskAsDisplayFormat the value is also shown in the mask pattern when the
            // editor is not being edited.
            dateEditFromShowGraph.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditToShowGraph.DateTime = DateTime.Now.Date;
            dateEditToShowGraph.Properties.MaxValue = DateTime.Now.Date;
            dateEditToShowGraph.Properties.Mask.MaskType = MaskType.DateTime;
            dateEditToShowGraph.Properties.Mask.EditMask = @"dd'/'MM'/'yyyy";
            dateEditToShowGraph.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditRangeFromReadProfile.DateTime = DateTime.Now.Date;
            dateEditRangeFromReadProfile.Properties.MaxValue = DateTime.Now.Date;
            dateEditRangeFromReadProfile.Properties.Mask.MaskType = MaskType.DateTime;
            dateEditRangeFromReadProfile.Properties.Mask.EditMask = @"dd'/'MM'/'yyyy";
            dateEditRangeFromReadProfile.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditRangeToReadProfile.DateTime = DateTime.Now.Date;
            // Only this editor's maximum is one day past today; the other three stop at today.
            dateEditRangeToReadProfile.Properties.MaxValue = DateTime.Now.Date.AddDays(1);
            dateEditRangeToReadProfile.Properties.Mask.MaskType = MaskType.DateTime;
            dateEditRangeToReadProfile.Properties.Mask.EditMask = @"dd'/'MM'/'yyyy";
            dateEditRangeToReadProfile.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Checks radioButtonLoadProfile, radioButtonGraphLine and radioButtonDaily as the starting
        /// selections of their groups.
        /// </summary>
        private void InitRadioButton()
        {
            radioButtonLoadProfile.Checked = true;
            radioButtonGraphLine.Checked = true;
            radioButtonDaily.Checked = true;
        }
    }
}
