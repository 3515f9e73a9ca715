/*
 * Turns a table of interval meter readings, keyed by text date and time columns, into the tables a
 * load-profile screen shows for one day, one week, one month, and as load-duration curves. The day
 * filters lay out a fixed grid of interval slots for a date and copy each matching source row into
 * it, optionally filling gaps with zero. The week and month filters call the matching day filter
 * once per calendar day and reduce each value column to one figure per day, using the rule that
 * LoadProfile_All_Item_List gives for that column in its Weekly or Monthly field. The
 * load-duration builders take one of these results and sort every value column on its own in
 * descending order. All of them read shared form state: the 24-hour and zero-fill flags, the unit
 * and decimal-place combo boxes, and the item list, which also supplies the rule text appended to
 * each column caption.
 */
using DevExpress.XtraCharts;
using MEATH;
using MySqlConnector;
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        // สำหรับ 24 ชั่วโมง
        private DataTable Filter_Data_Day_DemandEnergy(DataTable sourceTable, DateTime dtSelect, int InterVal)
        {
            // Builds one row per InterVal-minute slot of dtSelect's day for the demand and energy
            // channels. It returns null when the source has no rows or when CheckColumnExits
            // rejects it against DemandEnergyChannelList, so every caller must allow for a null
            // result.
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList))
            {
                return null;
            }
            // Clone copies columns, types and captions but no rows. The captions edited at the end
            // of this method belong to this copy only, so the source captions are unchanged for
            // the next call.
            DataTable fillterTable = sourceTable.Clone();
            DateTime dt;
            dt = dtSelect.Date;    // กำหนดวันที่เริ่มต้
            // The first slot is one interval after midnight, so each row marks the end of its
            // interval. With InterVal 15 the rows run from 00:15:00 on the selected date to
            // 00:00:00 of the following day.
            dt = dt.AddMinutes(InterVal);
            // 1440 / InterVal is integer division over the minutes in a day. An InterVal of 15
            // gives 96 slots. An InterVal of 7 gives 205 slots, so the grid ends at 23:55:00 and
            // the last 5 minutes are not covered. InterVal must be positive.
            for (int i = 0; i < 1440 / InterVal; i++)
            {
                // Values fill the first three columns by position: the slot index, the date as
                // dd/MM/yyyy and the time as HH:mm:ss. Both are formatted with en-US symbols, so
                // the year is Gregorian whatever the current culture, and the text can be compared
                // with the source text.
                fillterTable.Rows.Add(i,
                    dt.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US").DateTimeFormat),
                    dt.ToString("HH:mm:ss", new CultureInfo("en-US").DateTimeFormat));
                dt = dt.AddMinutes(InterVal);
            }

            // With the 24-hour flag on, the final slot (00:00:00 of the next day) is relabelled as
            // the selected date at 24:00:00, taking the date from the row before it. Reading the
            // row at Count - 2 needs at least two slots, so InterVal must be 720 or less.
            if (SetLPDataTabTo24HoursFlag)
            {
                fillterTable.Rows[fillterTable.Rows.Count - 1]["datestamp"] = fillterTable.Rows[fillterTable.Rows.Count - 2]["datestamp"];
                fillterTable.Rows[fillterTable.Rows.Count - 1]["timestamp"] = "24:00:00";
            }

            for (int i = 0; i < fillterTable.Rows.Count; i++)
            {
                // Matching is an exact text comparison on both keys. Source rows must therefore
                // carry the same dd/MM/yyyy and HH:mm:ss text, including 24:00:00 when the flag is
                // on. If several source rows match, only the first is used.
                DataRow[] foundRows = sourceTable.Select("datestamp = '" + fillterTable.Rows[i]["datestamp"] + "' AND timestamp ='" + fillterTable.Rows[i]["timestamp"] + "'");
                if (foundRows.Length > 0)
                {
                    // Values are copied by column position, which lines up because the result is a
                    // clone of the source. The three key columns keep their grid values, while
                    // FlagStatus and PEAFlagStatus are copied along with the readings.
                    for (int c = 0; c < fillterTable.Columns.Count; c++)
                    {
                        switch (fillterTable.Columns[c].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                break;

                            default:
                                fillterTable.Rows[i][c] = foundRows[0][c];
                                break;
                        }
                    }
                }
                else
                {
                    // Without the zero-fill flag, a slot with no source row keeps DBNull in every
                    // column except the keys. The week and month reductions later skip those
                    // cells.
                    if (AddZeroNoDataForGraphFlag)
                    {
                        // Zero-filling leaves the key and both flag columns empty and writes zero
                        // only to columns whose Namespace contains Demand or Energy. Any other
                        // column stays DBNull.
                        for (int c = 0; c < fillterTable.Columns.Count; c++)
                        {
                            switch (fillterTable.Columns[c].ColumnName)
                            {
                                case "EntryNo.":
                                case "datestamp":
                                case "timestamp":
                                case "FlagStatus":
                                case "PEAFlagStatus":
                                    break;

                                default:
                                    // temp is always zero here. It still passes through
                                    // TruncateDecimal with the decimal places that match the
                                    // column's kind, like any other value of that kind.
                                    decimal temp = decimal.Parse("0") * 0.001M;
                                    {
                                        // Demand is tested before Energy, so a Namespace that
                                        // contains both words gets DemandDecimalPlace.
                                        if (fillterTable.Columns[c].Namespace.Contains("Demand"))
                                        {
                                            fillterTable.Rows[i][c] = TruncateDecimal(temp, DemandDecimalPlace);
                                        }
                                        else if (fillterTable.Columns[c].Namespace.Contains("Energy"))
                                        {
                                            fillterTable.Rows[i][c] = TruncateDecimal(temp, EnergyDecimalPlace);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            // edit caption of column datatable
            string columnName;
            // Appends each value column's Daily rule to its caption, in brackets on a new line.
            // For example, a caption X whose item row has Daily set to Max becomes X, a line
            // break, then (Max).
            foreach (DataColumn dc in fillterTable.Columns)
            {
                columnName = dc.ColumnName;
                switch (columnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        // The lookup uses the caption, not the column name. foundRows[0] needs the
                        // item list to hold a matching row for every value column, and throws
                        // IndexOutOfRangeException when there is none.
                        DataRow[] foundRows = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + foundRows[0]["Daily"].ToString() + ")";
                        break;
                }
            }

            return fillterTable;
        }

        /// <summary>
        /// Produces seven rows, one for each day of the week that FirstDayOfWeek gives for
        /// selectDate. Each row holds, per value column, that day's slot readings reduced by the
        /// column's Weekly rule and truncated to the configured decimal places.
        /// </summary>
        private DataTable Filter_Data_Week_DemandEnergy(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // The guard is the same as the one in Filter_Data_Day_DemandEnergy, on the same source
            // and channel list, so the per-day calls below pass it as well.
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList))
            {
                return null;
            }
            DataTable fillterTable = sourceTable.Clone();
            // This empty clone is only a starting value; each day's result from the day filter
            // replaces it inside the loop.
            DataTable one_day_convert_load_profile = sourceTable.Clone();
            DateTime dt;

            // เริ่มต้น 7 วัน
            dt = FirstDayOfWeek(selectDate.Date);
            // Seven consecutive dates are added with only the index and date set. The timestamp
            // and value columns stay DBNull until the loop below fills the values.
            for (int i = 0; i < 7; i++)
            {
                fillterTable.Rows.Add(i, dt.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US").DateTimeFormat));
                dt = dt.AddDays(1);
            }

            // นำหาแพร่ค่าลงข้อมูลแต่ละวัน
            foreach (DataRow drfilterTable in fillterTable.Rows)
            {
                // The date is read back from the row's own dd/MM/yyyy text. The first part is the
                // day, the second the month and the third the year, and the parts are rebuilt into
                // a DateTime.
                string[] array_dt_select = drfilterTable["datestamp"].ToString().Split('/');
                int i_day, i_month, i_year;
                i_day = int.Parse(array_dt_select[0]);
                i_month = int.Parse(array_dt_select[1]);
                i_year = int.Parse(array_dt_select[2]);
                DateTime dtSelect = new DateTime(i_year, i_month, i_day);
                // Each day is rebuilt with the full day filter, so its slots run from one interval
                // after midnight through the next midnight or 24:00:00. With zero-fill on, empty
                // slots hold zeros, and those zeros count in Sum, Avg and Min.
                one_day_convert_load_profile = Filter_Data_Day_DemandEnergy(sourceTable, dtSelect, InterVal);

                ArrayList arrsumdata = new ArrayList();
                // Value columns start at Column_Index_Of_First_DemandEnergy_PQM. The same index i
                // addresses both the day table and this week row because both are clones of the
                // source.
                for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < one_day_convert_load_profile.Columns.Count; i++)
                {
                    string columnName = one_day_convert_load_profile.Columns[i].ColumnName;
                    // The reduction rule for the column comes from the Weekly field of its
                    // item-list row, found by column name. If no row matches, the [0] index
                    // throws.
                    string calWayInColumn = LoadProfile_All_Item_List.Select("ObjectName = '" + columnName + "'")[0]["Weekly"].ToString();
                    foreach (DataRow dr in one_day_convert_load_profile.Rows)
                    {
                        // A DBNull cell gives an empty string and is skipped. Values are collected
                        // as text and handed to Sumdata, AverageData, MaxData or MinData.
                        if (dr[i].ToString() != "")
                        {
                            arrsumdata.Add(dr[i].ToString());
                        }
                    }
                    // If a column has no readings for the day, the week cell stays DBNull rather
                    // than becoming zero.
                    if (arrsumdata.Count > 0)
                    {
                        // ตัดตำแหน่ง
                        switch (calWayInColumn)
                        {
                            // Each rule picks an aggregate. While cboUnitPrimary is on its first
                            // entry, the precision is the demand or energy combo box text; on any
                            // other entry the value is truncated to 0 decimals. Both Namespace
                            // tests can run, so a Namespace containing both words keeps the energy
                            // result.
                            case "Sum":
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Demand"))
                                {
                                    // int.Parse needs the combo box text to be a whole number; any
                                    // other text throws FormatException.
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                break;
                            case "Avg":
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), 0);
                                    }
                                }
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), 0);
                                    }
                                }
                                break;
                            case "Max":
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), 0);
                                    }
                                }
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), 0);
                                    }
                                }
                                break;
                            case "Min":
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), 0);
                                    }
                                }
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), 0);
                                    }
                                }
                                break;
                            // Any rule text other than Sum, Avg, Max or Min, including an empty
                            // field, is reduced as a Sum.
                            default:
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                if (one_day_convert_load_profile.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                break;
                        }
                    }
                    // The list is created once per day and reused for each column of that day, so
                    // it is cleared before the next column collects its values.
                    arrsumdata.Clear();
                }
            }

            // edit caption of column datatable
            foreach (DataColumn dc in fillterTable.Columns)
            {
                // Captions get the Weekly rule appended, matching the rule used for the values
                // above. The lookup uses the caption, so each caption needs a row in the item
                // list.
                string columnName = dc.ColumnName;
                switch (columnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] foundRows = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + foundRows[0]["Weekly"].ToString() + ")";
                        break;
                }
            }

            return fillterTable;
        }

        // สำหรับ 24 ชั่วโมง
        private DataTable Filter_Data_Day_PQM(DataTable sourceTable, DateTime dtSelect, int InterVal)
        {
            // Uses the same slot grid, 24-hour relabelling and text-key matching as the
            // demand-energy day filter. The differences are that the guard checks PQMChannelList
            // and that zero-fill takes its precision from the data instead of the settings.
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList))
            {
                return null;
            }
            DataTable fillterTable = sourceTable.Clone();
            DateTime dt = dtSelect.Date;    // กำหนดวันที่เริ่มต้

            // เริ่มต้นการหารเปลี่ยนเวลา
            dt = dt.AddMinutes(InterVal);
            // The slot count and timing match the demand-energy day filter, e.g. an InterVal of 5
            // gives 288 rows from 00:05:00 through the next midnight.
            for (int i = 0; i < 1440 / InterVal; i++)
            {
                fillterTable.Rows.Add(i,
                    dt.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US").DateTimeFormat),
                    dt.ToString("HH:mm:ss", new CultureInfo("en-US").DateTimeFormat));
                dt = dt.AddMinutes(InterVal);
            }

            if (SetLPDataTabTo24HoursFlag)
            {
                fillterTable.Rows[fillterTable.Rows.Count - 1]["datestamp"] = fillterTable.Rows[fillterTable.Rows.Count - 2]["datestamp"];
                fillterTable.Rows[fillterTable.Rows.Count - 1]["timestamp"] = "24:00:00";
            }

            // ค่า Field
            DataRow drData = sourceTable.Rows[0];

            // หาค่าชั่วโมงเพื่อแพร่ใน Table         
            for (int i = 0; i < fillterTable.Rows.Count; i++)
            {
                DataRow[] arr_dr = sourceTable.Select("datestamp = '" + fillterTable.Rows[i]["datestamp"] + "' AND timestamp ='" + fillterTable.Rows[i]["timestamp"] + "'");
                if (arr_dr.Length > 0)
                {
                    for (int c = 0; c < fillterTable.Columns.Count; c++)
                    {
                        switch (fillterTable.Columns[c].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                break;

                            default:
                                // Only the three key columns keep their grid values; the flag
                                // columns and all readings come from the first matching source
                                // row.
                                fillterTable.Rows[i][c] = arr_dr[0][c];
                                break;
                        }
                    }
                }
                else
                {
                    if (AddZeroNoDataForGraphFlag)
                    {
                        for (int c = 0; c < fillterTable.Columns.Count; c++)
                        {
                            switch (fillterTable.Columns[c].ColumnName)
                            {
                                case "EntryNo.":
                                case "datestamp":
                                case "timestamp":
                                case "FlagStatus":
                                case "PEAFlagStatus":
                                    break;

                                default:
                                    // The decimal count is taken from the text of the same column
                                    // in the source's first row, which exists because the guard
                                    // rejects an empty source. For example, 230.45 gives 2
                                    // decimals and a whole number such as 12 gives 0.
                                    string[] decimals = drData[c].ToString().Split('.');
                                    int lengths = 0;
                                    if (decimals.Length >= 2)
                                    {
                                        lengths = decimals[1].Length;
                                    }
                                    // temp is zero; only the decimal count varies. Unlike the
                                    // demand-energy filter, there is no Namespace check, so every
                                    // non-key, non-flag column is filled.
                                    decimal temp = decimal.Parse("0") * 0.001M;
                                    fillterTable.Rows[i][c] = TruncateDecimal(temp, lengths);
                                    break;
                            }
                        }
                    }
                }
            }

            // edit caption of column datatable
            string columnName;
            foreach (DataColumn dc in fillterTable.Columns)
            {
                columnName = dc.ColumnName;
                switch (columnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] foundRows = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        // The Daily rule is appended to each value column caption, as in the
                        // demand-energy day filter.
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + foundRows[0]["Daily"].ToString() + ")";
                        break;
                }
            }
            return fillterTable;
        }

        /// <summary>
        /// Builds load-duration data for the period from DateTimeFromShowGraph to
        /// DateTimeToShowGraph. The interval table is copied, its datestamp column is replaced by a
        /// rank, and each value column is replaced by its own values in descending order.
        /// </summary>
        private DataTable Filter_Data_for_Load_Duration_As_Interval_For_Period(DataTable sourceTable, int InterVal)
        {
            // The empty table created here is replaced at once by the filter result. A null result
            // would make the Copy below throw NullReferenceException.
            DataTable fillterTableDEPQDemand = new DataTable(); 
            fillterTableDEPQDemand = Filter_Data_DemandEnergy_As_Interval_For_Period(sourceTable, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, InterVal);

            // The copy keeps the original row order in its key columns, while the value columns
            // are overwritten with sorted values one column at a time.
            DataTable load_duration_data = fillterTableDEPQDemand.Copy();
            for (int i = 0; i < load_duration_data.Rows.Count; i++)
            {
                // The rank starts at 1, so the top row is order 1 and the last row is the row
                // count. The timestamp column keeps each row's original text.
                load_duration_data.Rows[i]["datestamp"] = (i + 1);
            }
            for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < load_duration_data.Columns.Count; i++)
            {
                string columnName = load_duration_data.Columns[i].ColumnName;
                // Each column is sorted on its own, so row j holds the j-th largest value of every
                // channel, and the values in one row need not come from the same time slot. For
                // example, a column holding 3, 9, 5 becomes 9, 5, 3.
                fillterTableDEPQDemand.DefaultView.Sort = columnName + " DESC";
                // ToTable materialises the sorted view with all columns in the same order, so
                // index i still addresses the same column. The next sort starts from this
                // reordered table, which does not change that column's sorted result.
                fillterTableDEPQDemand = fillterTableDEPQDemand.DefaultView.ToTable();
                for (int j = 0; j < load_duration_data.Rows.Count; j++)
                {
                    load_duration_data.Rows[j][i] = fillterTableDEPQDemand.Rows[j][i];
                }
            }
            // Only the caption changes; the column is still named datestamp, so code that reads it
            // by name still finds it.
            load_duration_data.Columns["datestamp"].Caption = "Order";
            return load_duration_data;
        }
        #region load duration

        /// <summary>
        /// Builds load-duration data for the view picked by the radio flags, tested in the order
        /// daily, weekly, monthly, yearly, period. It then ranks the rows and sorts every value
        /// column exactly as the period version above does.
        /// </summary>
        private DataTable Filter_Data_for_Load_Duration(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            DataTable fillterTableDEPQDemand = new DataTable();
            // If no flag is set, this table stays empty and has no columns. The
            // Columns["datestamp"] lookup below then returns null, and setting its Caption throws.
            if (RadioDailyChecked)
            {
                fillterTableDEPQDemand = Filter_Data_Day_DemandEnergy(sourceTable, selectDate, InterVal);
            }
            else if (RadioWeeklyChecked)
            {
                fillterTableDEPQDemand = Filter_Data_Week_DemandEnergy(sourceTable, selectDate, InterVal);
            }
            else if (RadioMonthlyChecked)
            {
                fillterTableDEPQDemand = Filter_Data_Month_DemandEnergy(sourceTable, selectDate, InterVal);
            }
            else if (RadioYearlyChecked)
            {
                fillterTableDEPQDemand = Filter_Data_Year_DemandEnergy(sourceTable, selectDate, InterVal);
            }
            else if (RadioPeriodChecked)
            {

                // The period view uses the form's from and to dates and ignores selectDate.
                fillterTableDEPQDemand = Filter_Data_Period_DemandEnergy(sourceTable, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, InterVal);
            }
            // A null result from the chosen filter, which the day, week and month filters return
            // for an empty source, makes Copy throw NullReferenceException.
            DataTable load_duration_data = fillterTableDEPQDemand.Copy();
            for (int i = 0; i < load_duration_data.Rows.Count; i++)
            {
                load_duration_data.Rows[i]["datestamp"] = (i + 1);
            }
            // Week and month inputs have one row per day, so their curve ranks daily aggregates.
            // The daily input ranks the individual interval slots instead.
            for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < load_duration_data.Columns.Count; i++)
            {
                string columnName = load_duration_data.Columns[i].ColumnName;
                fillterTableDEPQDemand.DefaultView.Sort = columnName + " DESC";
                fillterTableDEPQDemand = fillterTableDEPQDemand.DefaultView.ToTable();
                for (int j = 0; j < load_duration_data.Rows.Count; j++)
                {
                    load_duration_data.Rows[j][i] = fillterTableDEPQDemand.Rows[j][i];
                }
            }
            load_duration_data.Columns["datestamp"].Caption = "Order";
            return load_duration_data;
        }

        #endregion

        /// <summary>
        /// Seven-day view for the PQM channels. It uses the same week layout and per-day reduction
        /// as Filter_Data_Week_DemandEnergy, built on Filter_Data_Day_PQM, but every result is
        /// stored as text from ToString("n3") rather than truncated to configured decimals.
        /// </summary>
        private DataTable Filter_Data_Week_PQM(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // datetime ต้องส่ง parameter เป็น
            // 1.ให้กดวันได้ทุก ๆ 7 วัน จากปุ่ม
            // 2. วัน

            // * CreateTable
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList))
            {
                // The guard matches Filter_Data_Day_PQM on the same source, so the per-day calls
                // below do not return null.
                return null;
            }
            DataTable fillterTable = sourceTable.Clone();
            // This clone is only a starting value; each day's PQM table from the loop replaces it.
            DataTable day_convert_LP_Week = sourceTable.Clone();
            DateTime dt;

            // เริ่มต้น 7 วัน
            dt = FirstDayOfWeek(selectDate.Date);
            for (int i = 0; i < 7; i++)
            {
                // Only the index and the dd/MM/yyyy date are set; the timestamp stays DBNull in
                // every week row.
                fillterTable.Rows.Add(i, dt.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US").DateTimeFormat));
                dt = dt.AddDays(1);
            }

            // นำหาแพร่ค่าลงข้อมูลแต่ละวัน
            foreach (DataRow drfilterTable in fillterTable.Rows)
            {
                string[] array_dt_select = drfilterTable["datestamp"].ToString().Split('/');
                int int_day, int_month, int_year;
                int_day = int.Parse(array_dt_select[0]);
                int_month = int.Parse(array_dt_select[1]);
                int_year = int.Parse(array_dt_select[2]);
                DateTime dtSelect = new DateTime(int_year, int_month, int_day);
                // With zero-fill on, the day table holds zeros in empty slots, and those zeros
                // become part of that day's Sum, Avg and Min.
                day_convert_LP_Week = Filter_Data_Day_PQM(sourceTable, dtSelect, InterVal);

                ArrayList arrsumdata = new ArrayList();
                for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < day_convert_LP_Week.Columns.Count; i++)
                {
                    string columnName = day_convert_LP_Week.Columns[i].ColumnName;
                    // The Weekly field of the column's item-list row, found by column name,
                    // selects the reduction.
                    string calWayInColumn = LoadProfile_All_Item_List.Select("ObjectName = '" + columnName + "'")[0]["Weekly"].ToString();
                    foreach (DataRow dr in day_convert_LP_Week.Rows)
                    {
                        if (dr[i].ToString() != "")
                        {
                            arrsumdata.Add(dr[i].ToString());
                        }
                    }
                    if (arrsumdata.Count > 0)
                    {
                        // ตัดตำแหน่ง
                        switch (calWayInColumn)
                        {
                            case "Sum":
                                // n3 formats with the current culture: three decimals, rounded,
                                // with group separators. For example, 1234.5 becomes 1,234.500
                                // under en-US.
                                drfilterTable[i] = Sumdata(arrsumdata).ToString("n3");
                                break;
                            case "Avg":
                                drfilterTable[i] = AverageData(arrsumdata).ToString("n3");
                                break;
                            case "Max":
                                drfilterTable[i] = MaxData(arrsumdata).ToString("n3");
                                break;
                            case "Min":
                                drfilterTable[i] = MinData(arrsumdata).ToString("n3");
                                break;
                            // Rule text that is not recognised, including an empty field, falls
                            // back to Sum here as well.
                            default:
                                drfilterTable[i] = Sumdata(arrsumdata).ToString("n3");
                                break;
                        }
                    }
                    // The list is reused for the next column of the same day, so it is emptied
                    // first.
                    arrsumdata.Clear();
                }
            }

            // edit caption of column datatable
            foreach (DataColumn dc in fillterTable.Columns)
            {
                string columnName = dc.ColumnName;
                switch (columnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] foundRows = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        // The Weekly rule is appended to each value column caption; the lookup is
                        // by caption and needs a matching item row.
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + foundRows[0]["Weekly"].ToString() + ")";
                        break;
                }
            }
            return fillterTable;
        }

        /// <summary>
        /// Whole-month view for demand and energy. It adds one row per calendar day of selectDate's
        /// month and fills each row by reducing that day's slot table with the column's Monthly
        /// rule. Decimal handling is the same as in the week filter.
        /// </summary>
        private DataTable Filter_Data_Month_DemandEnergy(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // The guard is the same as the one in the day filter, so none of the per-day calls
            // below return null.
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList))
            {
                return null;
            }
            DataTable fillterTable = sourceTable.Clone();
            DataTable day_convert_LP_Month = sourceTable.Clone();
            DateTime dt;

            // หาจำนวน 1 เดือน
            dt = new DateTime(selectDate.Year, selectDate.Month, 1);
            // The loop bound i is DaysInMonth and the first date is always the 1st, so the day
            // part of selectDate does not matter. February of a leap year gives 29 rows indexed 0
            // to 28.
            for (int i = DateTime.DaysInMonth(selectDate.Year, selectDate.Month), j = 0; j < i; j++)
            {
                fillterTable.Rows.Add(j, dt.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US").DateTimeFormat));
                dt = dt.AddDays(1);
            }

            // นำหาแพร่ค่าลงข้อมูลแต่ละวัน
            foreach (DataRow drfilterTable in fillterTable.Rows)
            {
                string[] array_dt_select = drfilterTable["datestamp"].ToString().Split('/');
                int int_day, int_month, int_year;
                int_day = int.Parse(array_dt_select[0]);
                int_month = int.Parse(array_dt_select[1]);
                int_year = int.Parse(array_dt_select[2]);
                DateTime dtSelect = new DateTime(int_year, int_month, int_day);
                // The full day filter runs once per calendar day. With InterVal 15, a 31-day month
                // runs 31 grids of 96 slots, which is 2976 Select lookups on the source.
                day_convert_LP_Month = Filter_Data_Day_DemandEnergy(sourceTable, dtSelect, InterVal);

                ArrayList arrsumdata = new ArrayList();
                for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < day_convert_LP_Month.Columns.Count; i++)
                {
                    string columnName = day_convert_LP_Month.Columns[i].ColumnName;
                    // The reduction rule for the column comes from the Monthly field of its
                    // item-list row, found by column name.
                    string calWayInColumn = LoadProfile_All_Item_List.Select("ObjectName = '" + columnName + "'")[0]["Monthly"].ToString();
                    foreach (DataRow dr in day_convert_LP_Month.Rows)
                    {
                        if (dr[i].ToString() != "")
                        {
                            arrsumdata.Add(dr[i].ToString());
                        }
                    }
                    // A day with no readings in a column leaves that month cell DBNull.
                    if (arrsumdata.Count > 0)
                    {
                        // ตัดตำแหน่ง
                        switch (calWayInColumn)
                        {
                            // While cboUnitPrimary is on its first entry, precision follows the
                            // demand or energy combo box. Any other entry truncates to 0 decimals,
                            // and a Namespace containing both words keeps the energy result.
                            case "Sum":
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                break;
                            case "Avg":
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), 0);
                                    }
                                }
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(AverageData(arrsumdata), 0);
                                    }
                                }
                                break;
                            case "Max":
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), 0);
                                    }
                                }
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MaxData(arrsumdata), 0);
                                    }
                                }
                                break;
                            case "Min":
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), 0);
                                    }
                                }
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(MinData(arrsumdata), 0);
                                    }
                                }
                                break;
                            // Any rule text other than Sum, Avg, Max or Min is reduced as a Sum.
                            default:
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Demand"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                if (day_convert_LP_Month.Columns[i].Namespace.Contains("Energy"))
                                {
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    }
                                    else
                                    {
                                        drfilterTable[i] = TruncateDecimal(Sumdata(arrsumdata), 0);
                                    }
                                }
                                break;
                        }
                    }
                    // The list is cleared before the same day's next column collects values.
                    arrsumdata.Clear();
                }
            }

            // edit caption of column datatable
            foreach (DataColumn dc in fillterTable.Columns)
            {
                string columnName = dc.ColumnName;
                switch (columnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] foundRows = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        // The Monthly rule is appended to each value column caption, matching the
                        // reduction used for the values.
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + foundRows[0]["Monthly"].ToString() + ")";
                        break;
                }
            }
            return fillterTable;
        }

        /// <summary>
        /// Whole-month view for the PQM channels. It builds one row per calendar day like
        /// Filter_Data_Month_DemandEnergy, but each day comes from Filter_Data_Day_PQM and each
        /// result is stored as text from ToString("n3").
        /// </summary>
        private DataTable Filter_Data_Month_PQM(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            // datetime ต้องส่ง parameter เป็น
            // 1.ให้กดวันได้ทุก ๆ 1 เดือน จากปุ่ม
            // 2. หรือให้เลือกว

            // * CreateTable
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList))
            {
                // The guard is the same as in Filter_Data_Day_PQM, so the per-day calls below
                // return tables.
                return null;
            }
            DataTable fillterTable = sourceTable.Clone();
            DataTable day_convert_LP_Month = sourceTable.Clone();
            DateTime dt;

            // หาจำนวน 1 เดือน
            dt = new DateTime(selectDate.Year, selectDate.Month, 1);
            // The month is covered from its first day through DaysInMonth, e.g. a 30-day month
            // gives rows indexed 0 to 29.
            for (int i = DateTime.DaysInMonth(selectDate.Year, selectDate.Month), j = 0; j < i; j++)
            {
                fillterTable.Rows.Add(j, dt.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US").DateTimeFormat));
                dt = dt.AddDays(1);
            }

            // นำหาแพร่ค่าลงข้อมูลแต่ละวัน
            foreach (DataRow drfilterTable in fillterTable.Rows)
            {
                string[] array_dt_select = drfilterTable["datestamp"].ToString().Split('/');
                int int_day, int_month, int_year;
                int_day = int.Parse(array_dt_select[0]);
                int_month = int.Parse(array_dt_select[1]);
                int_year = int.Parse(array_dt_select[2]);
                DateTime dtSelect = new DateTime(int_year, int_month, int_day);
                // Each day's table may contain zero-filled slots whose zeros count in the
                // reductions.
                day_convert_LP_Month = Filter_Data_Day_PQM(sourceTable, dtSelect, InterVal);

                ArrayList arrsumdata = new ArrayList();
                for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < day_convert_LP_Month.Columns.Count; i++)
                {
                    string columnName = day_convert_LP_Month.Columns[i].ColumnName;
                    // The Monthly field of the column's item-list row selects the reduction; a
                    // missing row makes [0] throw.
                    string calWayInColumn = LoadProfile_All_Item_List.Select("ObjectName = '" + columnName + "'")[0]["Monthly"].ToString();
                    foreach (DataRow dr in day_convert_LP_Month.Rows)
                    {
                        if (dr[i].ToString() != "")
                        {
                            arrsumdata.Add(dr[i].ToString());
                        }
                    }
                    if (arrsumdata.Count > 0)
                    {
                        // ตัดตำแหน่ง
                        switch (calWayInColumn)
                        {
                            case "Sum":
                                // Results are rounded to three decimals with group separators in
                                // the current culture and stored as text.
                                drfilterTable[i] = Sumdata(arrsumdata).ToString("n3");
                                break;
                            case "Avg":
                                drfilterTable[i] = AverageData(arrsumdata).ToString("n3");
                                break;
                            case "Max":
                                drfilterTable[i] = MaxData(arrsumdata).ToString("n3");
                                break;
                            case "Min":
                                drfilterTable[i] = MinData(arrsumdata).ToString("n3");
                                break;
                            default:
                                // Unrecognised rule text is reduced as a Sum.
                                drfilterTable[i] = Sumdata(arrsumdata).ToString("n3");
                                break;
                        }
                    }
                    arrsumdata.Clear();
                }
            }

            // edit caption of column datatable
            foreach (DataColumn dc in fillterTable.Columns)
            {
                string columnName = dc.ColumnName;
                switch (columnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] foundRows = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        // The Monthly rule is appended to each value column caption, matching the
                        // reduction above.
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + foundRows[0]["Monthly"].ToString() + ")";
                        break;
                }
            }
            return fillterTable;
        }
    }
}
