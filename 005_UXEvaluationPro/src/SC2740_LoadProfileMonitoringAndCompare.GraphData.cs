/*
 * Builds the tables that a load-profile chart plots for two meters side by side.
 * FilterData_For_DataGraph reads which of the daily, weekly, monthly, yearly or period flags is
 * set and lists the calendar dates that view covers as dd/MM/yyyy text. It records in the
 * CheckDataExistMeter1 and CheckDataExistMeter2 fields whether each meter's source table has rows
 * on those dates, then hands each meter that has data to the matching Filter_Data_* builder.
 * Filter_Data_Day lays out one row per interval slot of a day and copies readings into it. The
 * week and month builders reduce each day's slots to one row per day, and the year builder reduces
 * those days again to one row per month. The four builders here keep only the selected channel
 * columns plus the key and flag columns, and append the aggregation name from
 * LoadProfile_All_Item_List to each channel column's caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO.Pipes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Net.NetworkInformation;
using System.Globalization;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Sql;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;

namespace UX_EvaluationPro
{
    public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
    {
       

        #region Search Data For Graph

        /// <summary>
        /// Returns true when a view flag is set and at least one meter has data on that view's
        /// dates; both ref tables are then assigned, and a meter without data gets null. The flags
        /// are tested in the order daily, weekly, monthly, yearly, period, and the first one that
        /// is set decides. When no flag is set the method returns false and leaves both ref tables
        /// as they came in.
        /// </summary>
        bool FilterData_For_DataGraph(
            DateTime DateTimeFromShowGraphRef,
             DataTable SourceDataTableMeter1,
            DataTable SourceDataTableMeter2,
            ref DataTable FillterDataTableResultForGraphRefMeter1,
            ref DataTable FillterDataTableResultForGraphRefMeter2,
            int PeriodSetting,
             DataRow[] LoadprofileChannelSelected
            )
        {
            // Only the case where both sources are null is caught here; a single null table still
            // goes on to CheckExistData.
            if (SourceDataTableMeter1 == null && SourceDataTableMeter2 == null)
            {
                FillterDataTableResultForGraphRefMeter1 = null;
                FillterDataTableResultForGraphRefMeter2 = null;
                return false;
            }

            // These fields are reset before the branches, so a call that finds no set flag leaves
            // both false rather than keeping an earlier call's result.
            CheckDataExistMeter1 = false;
            CheckDataExistMeter2 = false;

            #region Run Daily
            // The daily view checks and draws just the picked date.
            if (RadioDailyChecked == true)
            {
                ArrayList DateSelectList = new ArrayList();
                // The en-US culture with quoted slashes fixes the text as dd/MM/yyyy whatever the
                // machine's date separator is, so 5 March 2024 gives "05/03/2024"; the builders
                // select on datestamp using the same form.
                DateSelectList.Add(DateTimeFromShowGraphRef.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                CheckDataExistMeter1 = CheckExistData(SourceDataTableMeter1, DateSelectList);
                CheckDataExistMeter2 = CheckExistData(SourceDataTableMeter2, DateSelectList);
                // With no data for either meter, both outputs become null and false tells the
                // caller there is nothing to draw.
                if (CheckDataExistMeter1 == false && CheckDataExistMeter2 == false)
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                    FillterDataTableResultForGraphRefMeter2 = null;
                    return false;
                }

                // Each meter is filtered on its own, so one meter may get a table while the other
                // gets null, and the call still returns true.
                if (CheckDataExistMeter1)
                {
                    // Only the date part is passed, so the time of day in the picked value has no
                    // effect on the slots.
                    FillterDataTableResultForGraphRefMeter1 =
                        Filter_Data_Day(SourceDataTableMeter1, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                }

                if (CheckDataExistMeter2)
                {
                    FillterDataTableResultForGraphRefMeter2 =
                        Filter_Data_Day(SourceDataTableMeter2, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter2 = null;
                }
                return true;
            }
            #endregion

            #region Run Weekly
            if (RadioWeeklyChecked == true)
            {
                // FirstDayOfWeek gives the date the seven listed days start from. Filter_Data_Week
                // computes the same start from the selected date, so the existence check and the
                // built table cover the same seven days.
                DateTime FirstDayoweek = FirstDayOfWeek(DateTimeFromShowGraphRef.Date);

                ArrayList DateSelectList = new ArrayList();
                for (int i = 0; i < 7; i++)
                {
                    DateSelectList.Add(FirstDayoweek.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                }

                // A meter counts as having data when CheckExistData finds it for the listed week
                // dates; the week table itself still gets a row for every one of the seven days.
                CheckDataExistMeter1 = CheckExistData(SourceDataTableMeter1, DateSelectList);
                CheckDataExistMeter2 = CheckExistData(SourceDataTableMeter2, DateSelectList);
                if (CheckDataExistMeter1 == false && CheckDataExistMeter2 == false)
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                    FillterDataTableResultForGraphRefMeter2 = null;
                    return false;
                }

                if (CheckDataExistMeter1)
                {
                    FillterDataTableResultForGraphRefMeter1 =
                        Filter_Data_Week(SourceDataTableMeter1, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                }

                if (CheckDataExistMeter2)
                {
                    FillterDataTableResultForGraphRefMeter2 =
                        Filter_Data_Week(SourceDataTableMeter2, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter2 = null;
                }
                return true;
            }
            #endregion

            #region Run Monthly
            if (RadioMonthlyChecked == true)
            {
                // The month view always starts on day 1, whatever day was picked. DaysInMonth
                // gives the length, so any date in February 2024 lists 29 dates and any date in
                // April lists 30.
                DateTime dtday = new DateTime(DateTimeFromShowGraphRef.Year, DateTimeFromShowGraphRef.Month, 1);
                int Maxday = DateTime.DaysInMonth(DateTimeFromShowGraphRef.Year, DateTimeFromShowGraphRef.Month);
                ArrayList DateSelectList = new ArrayList();

                for (int i = 0; i < Maxday; i++)
                {
                    DateSelectList.Add(dtday.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));

                }

                CheckDataExistMeter1 = CheckExistData(SourceDataTableMeter1, DateSelectList);
                CheckDataExistMeter2 = CheckExistData(SourceDataTableMeter2, DateSelectList);
                if (CheckDataExistMeter1 == false && CheckDataExistMeter2 == false)
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                    FillterDataTableResultForGraphRefMeter2 = null;
                    return false;
                }

                if (CheckDataExistMeter1)
                {
                    FillterDataTableResultForGraphRefMeter1 =
                        Filter_Data_Month(SourceDataTableMeter1, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                }

                if (CheckDataExistMeter2)
                {
                    FillterDataTableResultForGraphRefMeter2 =
                        Filter_Data_Month(SourceDataTableMeter2, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter2 = null;
                }
                return true;
            }
            #endregion

            #region Run Yearly
            if (RadioYearlyChecked == true)
            {
                DateTime dtday = new DateTime(DateTimeFromShowGraphRef.Date.Year, 1, 1);
                int maxddday = 0;
                // The loop adds up the twelve month lengths, giving 365 dates from 1 January, or
                // 366 in a leap year such as 2024.
                for (int mmi = 1; mmi <= 12; mmi++)
                {
                    maxddday = maxddday + DateTime.DaysInMonth(dtday.Year, mmi);
                }

                ArrayList DateSelectList = new ArrayList();
                for (int i = 0; i < maxddday; i++)
                {
                    DateSelectList.Add(dtday.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                }

                CheckDataExistMeter1 = CheckExistData(SourceDataTableMeter1, DateSelectList);
                CheckDataExistMeter2 = CheckExistData(SourceDataTableMeter2, DateSelectList);
                if (CheckDataExistMeter1 == false && CheckDataExistMeter2 == false)
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                    FillterDataTableResultForGraphRefMeter2 = null;
                    return false;
                }

                if (CheckDataExistMeter1)
                {
                    FillterDataTableResultForGraphRefMeter1 =
                        Filter_Data_Year(SourceDataTableMeter1, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                }

                if (CheckDataExistMeter2)
                {
                    FillterDataTableResultForGraphRefMeter2 =
                        Filter_Data_Year(SourceDataTableMeter2, DateTimeFromShowGraphRef.Date, PeriodSetting, LoadProfileChannelSelected);
                }
                else
                {
                    FillterDataTableResultForGraphRefMeter2 = null;
                }

                return true;
            }
            #endregion

            #region Run Period
            // The period view covers every date from the From date up to DateTimeToShowGraph, with
            // both ends included.
            if (RadioPeriodChecked == true)
            {
                // When the From date is later than the To date, the two are swapped before any
                // days are counted, so the count below always starts from the earlier date.
                if (DateTime.Compare(DateTimeFromShowGraphRef.Date, DateTimeToShowGraph.Date) > 0)
                {
                    // Invoke runs the delegate on the thread that owns the control and waits for
                    // it to finish. The date editors are therefore updated on that thread, and the
                    // swapped values are in place before the next lines read them. The delegate
                    // assigns the captured parameter DateTimeFromShowGraphRef, and the rest of
                    // this branch uses that new value.
                    this.Invoke((MethodInvoker)delegate // invoke the anon method 
                    {
                        DateTime DateTimeTemp = DateTimeFromShowGraphRef.Date;
                        // The editors are written first and the values are then read back from
                        // them, which keeps the editors and the dates used here in step.
                        dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                        dateEditToShowGraph.DateTime = DateTimeTemp;

                        DateTimeFromShowGraphRef = dateEditFromShowGraph.DateTime.Date;
                        DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                    });
                }

                DateTime dtday = DateTimeFromShowGraphRef.Date;
                // Both ends are included. For example, 1 March to 3 March is 2 days apart, plus 1
                // gives 3 dates; equal dates give 1 date.
                int maxddday = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraphRef.Date).TotalDays) + 1;
                ArrayList DateSelectList = new ArrayList();
                for (int i = 0; i < maxddday; i++)
                {
                    DateSelectList.Add(dtday.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                }

                CheckDataExistMeter1 = CheckExistData(SourceDataTableMeter1, DateSelectList);
                CheckDataExistMeter2 = CheckExistData(SourceDataTableMeter2, DateSelectList);
                if (CheckDataExistMeter1 == false && CheckDataExistMeter2 == false)
                {
                    FillterDataTableResultForGraphRefMeter1 = null;
                    FillterDataTableResultForGraphRefMeter2 = null;
                    return false;
                }

                // Only the period view chooses between two builders. The choice is kept in the
                // ShowDataGraphAsInterval field, which this method sets nowhere else.
                ShowDataGraphAsInterval = CheckToShowGraphAsInterval(LoadprofileChannelSelected);

                // When the flag is true, each meter with data goes to
                // Filter_Data_Period_As_Interval; otherwise it goes to Filter_Data_Period. Both
                // builders receive the From date after any swap, together with the To date.
                if (ShowDataGraphAsInterval == true)
                {
                    if (CheckDataExistMeter1)
                    {
                        FillterDataTableResultForGraphRefMeter1 =
                            Filter_Data_Period_As_Interval(SourceDataTableMeter1, DateTimeFromShowGraphRef.Date, 
                            DateTimeToShowGraph.Date, Period_Setting, LoadprofileChannelSelected);
                    }
                    else
                    {
                        FillterDataTableResultForGraphRefMeter1 = null;
                    }

                    if (CheckDataExistMeter2)
                    {
                        FillterDataTableResultForGraphRefMeter2 =
                            Filter_Data_Period_As_Interval(SourceDataTableMeter2, DateTimeFromShowGraphRef.Date,
                            DateTimeToShowGraph.Date, Period_Setting, LoadprofileChannelSelected);
                    }
                    else
                    {
                        FillterDataTableResultForGraphRefMeter2 = null;
                    }
                }
                else
                {
                    if (CheckDataExistMeter1)
                    {
                        FillterDataTableResultForGraphRefMeter1 =
                            Filter_Data_Period(SourceDataTableMeter1, DateTimeFromShowGraphRef.Date, DateTimeToShowGraph.Date, Period_Setting, LoadprofileChannelSelected);
                    }
                    else
                    {
                        FillterDataTableResultForGraphRefMeter1 = null;
                    }

                    if (CheckDataExistMeter2)
                    {
                        FillterDataTableResultForGraphRefMeter2 =
                            Filter_Data_Period(SourceDataTableMeter2, DateTimeFromShowGraphRef.Date, DateTimeToShowGraph.Date, Period_Setting, LoadprofileChannelSelected);
                    }
                    else
                    {
                        FillterDataTableResultForGraphRefMeter2 = null;
                    }
                }

                return true;
            }
            #endregion

            // This point is reached only when no view flag is set; the ref tables are left
            // unchanged.
            return false;
        }//FilterData_For_DataGraph

        /// <summary>
        /// Returns one row per InterVal-minute slot of dtSelect, holding the selected channels'
        /// readings from the source rows whose datestamp and timestamp text match the slot exactly.
        /// InterVal must be positive, because 1440 is divided by it, and it must divide 1440 for
        /// the slots to end on midnight: 15 gives 96 slots, while 7 gives 205 slots with the last
        /// at 23:55. The caller's sourceTable itself is not changed.
        /// </summary>
        DataTable Filter_Data_Day(DataTable sourceTable, DateTime dtSelect,
            int InterVal, DataRow[] LoadProfileChannelSelected)
        {
            DataTable ResultTable;

            // Copy takes both schema and rows, so the column removals below affect only this copy.
            DataTable sourceTableClone = sourceTable.Copy();
            List<string> ColumnKeyList = new List<string>();
            List<string> RemoveColumnList = new List<string>();

            // The loadprofile_channel values of the selected rows name the columns to keep.
            foreach (DataRow row in LoadProfileChannelSelected)
            {
                string TempChannel = row["loadprofile_channel"].ToString();
                ColumnKeyList.Add(TempChannel);
            }

            // Names are gathered here and removed in a separate loop, because removing from
            // Columns while enumerating it would throw.
            foreach (DataColumn ColumnName in sourceTableClone.Columns)
            {
                string TempColumnName = ColumnName.ColumnName.ToString();
                if (!ColumnKeyList.Contains(TempColumnName))
                {
                    RemoveColumnList.Add(TempColumnName);
                }
            }

            foreach (string RemoveColumn in RemoveColumnList)
            {
                // The key and flag columns survive even though they are not channels, and every
                // other unselected column is dropped. For example, with channels A and B selected
                // from a table holding A, B and C, the copy keeps EntryNo., datestamp, timestamp,
                // FlagStatus, PEAFlagStatus, A and B.
                switch (RemoveColumn)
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
                        sourceTableClone.Columns.Remove(RemoveColumn);
                        break;
                }
            }
            sourceTableClone.AcceptChanges();




            // Clone copies the trimmed schema without any rows. ResultTable therefore has the same
            // columns in the same order as sourceTableClone, which the index-based copy below
            // relies on.
            ResultTable = sourceTableClone.Clone();
            DateTime ncount = dtSelect.Date;
            // The first slot is one interval after midnight, so each slot is labelled by its end
            // time. With InterVal 15 the rows run from 00:15:00 to 23:45:00, and the last row is
            // 00:00:00 on the next date.
            ncount = ncount.AddMinutes(InterVal);

            for (int irow = 0; irow < (1440 / InterVal); irow++)
            {
                // Values are placed by position, so the first three columns must be the entry
                // number, datestamp and timestamp. All other cells start as DBNull.
                ResultTable.Rows.Add(new object[] { irow, ncount.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")),
                    ncount.ToString("HH:mm:ss", new CultureInfo("en-US")) });
                ncount = ncount.AddMinutes(InterVal);
            }

            // With SetLPDataTabTo24HoursFlag set, the final next-day midnight slot is relabelled
            // as 24:00:00 of the selected date, using the row before it. For example, the last row
            // becomes 05/03/2024 24:00:00 instead of 06/03/2024 00:00:00. This needs at least two
            // rows, so InterVal must be 720 or less. A source reading then matches this slot only
            // if it is also stamped 24:00:00.
            if (SetLPDataTabTo24HoursFlag)
            {
                ResultTable.Rows[ResultTable.Rows.Count - 1]["datestamp"] = ResultTable.Rows[ResultTable.Rows.Count - 2]["datestamp"];
                ResultTable.Rows[ResultTable.Rows.Count - 1]["timestamp"] = "24:00:00";
            }

            for (int irow = 0; irow < ResultTable.Rows.Count; irow++)
            {
                DataRow[] TempResultRows;
                // The filter compares datestamp and timestamp as text, so source rows must use the
                // same dd/MM/yyyy and HH:mm:ss forms. When several rows match, only the first is
                // used.
                TempResultRows = sourceTableClone.Select("datestamp = '" + ResultTable.Rows[irow]["datestamp"] + "' AND timestamp ='" + ResultTable.Rows[irow]["timestamp"] + "'");
                if (TempResultRows.Length > 0)
                {
                    // Copying by column index works because both tables share one schema. The
                    // entry number and the two stamps keep the slot's own values, while the flag
                    // columns and channels are taken from the source row.
                    for (int icol = 0; icol < ResultTable.Columns.Count; icol++)
                    {
                        string column = ResultTable.Columns[icol].ColumnName;
                        switch (column)
                        {
                            case "EntryNo.":
                                break;
                            case "datestamp":
                                break;
                            case "timestamp":
                                break;
                            default:
                            ResultTable.Rows[irow][icol] = TempResultRows[0][icol];

                                break;
                        }
                    }
                }
                else
                {
                    // With AddZeroNoDataForGraphFlag set, a slot with no reading shows "0.000" on
                    // each channel and leaves the flags empty. Without it the channel cells stay
                    // DBNull, and the week, month and year builders skip such cells. Zero-filled
                    // slots do count in those builders and pull Avg and Min towards zero.
                    if (AddZeroNoDataForGraphFlag)
                    {
                        for (int icol = 0; icol < ResultTable.Columns.Count; icol++)
                        {
                            string column = ResultTable.Columns[icol].ColumnName;
                            switch (column)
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
                                    ResultTable.Rows[irow][icol] = "0.000";
                                    break;
                            }
                        }
                    }
                }
            }//for (int irow = 0; irow < ResultTable.Rows.Count; irow++)

            // Each channel caption gets its Daily aggregation name on a new line, found by looking
            // up the caption as an ObjectName in LoadProfile_All_Item_List; the lookup must return
            // a row, or TempROw[0] throws. Only the result's own columns are changed, so repeated
            // calls on the same source do not stack the suffix.
            foreach (DataColumn column in ResultTable.Columns)
            {
                string ColumnName = column.ColumnName;
                switch (ColumnName)
                {
                    case "datestamp":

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
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + column.Caption + "'");
                        column.Caption = column.Caption + Environment.NewLine + "(" +
                            TempROw[0]["Daily"].ToString() + ")";
                        break;
                }
            }


            return ResultTable;
        }//Filter_Data_Day

        /// <summary>
        /// Returns seven rows, one per day starting from FirstDayOfWeek(selectDate). In each row,
        /// every selected channel holds that day's slots from Filter_Data_Day, reduced by the
        /// channel's Weekly aggregation. A day with no source rows gets TruncateDecimal(0, 3) on
        /// every channel. A day that has rows but no non-empty value for a channel leaves that cell
        /// DBNull.
        /// </summary>
        DataTable Filter_Data_Week(DataTable sourceTable, DateTime selectDate, int  InterVal, DataRow[] LoadProfileChannelSelected   )
        {
            DataTable DaytableTemp;
            DataTable TempTable;
            // The copy is trimmed to the selected channels here, so each Filter_Data_Day call
            // below works on a table that already holds only these columns.
            DataTable sourceTableClone = sourceTable.Copy();

            List<string> ColumnKeyList = new List<string>();
            List<string> RemoveColumnList = new List<string>();

            foreach (DataRow row in LoadProfileChannelSelected)
            {
                string TempChannel = row["loadprofile_channel"].ToString();
                ColumnKeyList.Add(TempChannel);
            }

            foreach (DataColumn ColumnName in sourceTableClone.Columns)
            {
                string TempColumnName = ColumnName.ColumnName.ToString();
                if (!ColumnKeyList.Contains(TempColumnName))
                {
                    RemoveColumnList.Add(TempColumnName);
                }
            }

            foreach (string RemoveColumn in RemoveColumnList)
            {
                switch (RemoveColumn)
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
                        sourceTableClone.Columns.Remove(RemoveColumn);
                        break;
                }
            }
            sourceTableClone.AcceptChanges();





            // TempTable becomes the week result, and DaytableTemp is replaced in turn by each
            // day's slot table.
            TempTable = sourceTableClone.Clone();
            DaytableTemp = sourceTableClone.Clone();
            DateTime dtday = FirstDayOfWeek(selectDate.Date);

            for (int i = 0; i < 7; i++)
            {
                // Only the entry number and datestamp are filled. Timestamp stays DBNull because
                // each row stands for a whole day.
                TempTable.Rows.Add(new object[] { i, dtday.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) });
                dtday = dtday.AddDays(1);
            }

            foreach (DataRow row in TempTable.Rows)
            {
                // The date is read back by splitting the dd/MM/yyyy text, so "05/03/2024" gives
                // day 5, month 3, year 2024.
                string[] day = row["datestamp"].ToString().Split('/');
                int dd = int.Parse(day[0]); ;
                int mm = int.Parse(day[1]);
                int yy = int.Parse(day[2]);

                DateTime TempDate = new DateTime(yy, mm, dd);

                ArrayList DateSelectList = new ArrayList();
                DateSelectList.Add(TempDate.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                // Checking first skips building a full slot table for a day that has no rows at
                // all.
                if (!CheckExistData(sourceTableClone, DateSelectList))
                {
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                        string TempLPType = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'")[0]["LoadProfileType"].ToString();
                        // A day with no source rows is written as zero on every channel, so it
                        // plots as zero rather than as a gap.
                        row[LPName] = TruncateDecimal(0, 3);
                    }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                }
                else
                {
                     // Unless SetLPDataTabTo24HoursFlag is set, each day's slots run from one
                     // interval after midnight to the next date's 00:00:00. A reading stamped
                     // 00:00:00 therefore counts towards the day before it.
                     DaytableTemp = Filter_Data_Day(sourceTableClone, TempDate, InterVal, LoadProfileChannelSelected);
                    ArrayList TempData = new ArrayList();
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'");
                        string TempLPType = TempROw[0]["LoadProfileType"].ToString();
                        // The aggregation name comes from the Weekly column of the channel's
                        // LoadProfile_All_Item_List row; the lookup must find a matching
                        // ObjectName.
                        string CalType = TempROw[0]["Weekly"].ToString();

                        foreach (DataRow Daterow in DaytableTemp.Rows)
                        {
                            // Cells that read as empty text, as DBNull does, are skipped. The
                            // values are kept as strings for the aggregate helpers.
                            if (Daterow[LPName].ToString() != "")
                            {
                                TempData.Add(Daterow[LPName].ToString());
                            }
                        }

                        if (TempData.Count > 0)
                        {
                            // Sum, Avg, Max and Min choose the helper, and any other name falls
                            // back to Sumdata; for example, a Weekly value of "Total" would use
                            // Sumdata. The result always passes through TruncateDecimal with 3.
                            switch (CalType)
                            {
                                case "Sum":
                                    row[LPName] = TruncateDecimal(Sumdata(TempData),3);
                                    break;
                                case "Avg":
                                    row[LPName] = TruncateDecimal(AverageData(TempData), 3);
                                    break;
                                case "Max":
                                    row[LPName] = TruncateDecimal(MaxData(TempData), 3);
                                    break;
                                case "Min":
                                    row[LPName] = TruncateDecimal(MinData(TempData), 3);
                                    break;
                                default:
                                    row[LPName] = TruncateDecimal(Sumdata(TempData), 3);
                                    break;
                            }
                        }
                        // The list is cleared after each channel, so one channel's values never
                        // reach the next channel's aggregate.
                        TempData.Clear();
                    }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                }
            }


            // Captions gain the Weekly name, which matches the aggregation each cell was reduced
            // with.
            foreach (DataColumn column in TempTable.Columns)
            {
                string ColumnName = column.ColumnName;
                switch (ColumnName)
                {
                    case "datestamp":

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
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + column.Caption + "'");
                        column.Caption = column.Caption + Environment.NewLine + "(" +
                            TempROw[0]["Weekly"].ToString() + ")";
                        break;
                }
            }
            return TempTable;
        }//Filter_Data_Week


        /// <summary>
        /// Returns one row per day of selectDate's month, starting on day 1. Each channel is
        /// reduced from that day's slots with its Monthly aggregation, so any date in February 2024
        /// yields 29 rows. Days with no rows and channels with no values are handled as in
        /// Filter_Data_Week.
        /// </summary>
        DataTable Filter_Data_Month(DataTable sourceTable, DateTime selectDate, int InterVal, DataRow[] LoadProfileChannelSelected)
        {
            DataTable DaytableTemp;
            DataTable TempTable;
            DataTable sourceTableClone = sourceTable.Copy();
            List<string> ColumnKeyList = new List<string>();
            List<string> RemoveColumnList = new List<string>();

            foreach (DataRow row in LoadProfileChannelSelected)
            {
                string TempChannel = row["loadprofile_channel"].ToString();
                ColumnKeyList.Add(TempChannel);
            }

            foreach (DataColumn ColumnName in sourceTableClone.Columns)
            {
                string TempColumnName = ColumnName.ColumnName.ToString();
                if (!ColumnKeyList.Contains(TempColumnName))
                {
                    RemoveColumnList.Add(TempColumnName);
                }
            }

            foreach (string RemoveColumn in RemoveColumnList)
            {
                switch (RemoveColumn)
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
                        sourceTableClone.Columns.Remove(RemoveColumn);
                        break;
                }
            }
            sourceTableClone.AcceptChanges();



            TempTable = sourceTableClone.Clone();
            DaytableTemp = sourceTableClone.Clone();
            // Only the year and month of selectDate set the range; the picked day is ignored.
            DateTime dtday = new DateTime(selectDate.Year, selectDate.Month, 1);

            int Maxday = DateTime.DaysInMonth(selectDate.Year, selectDate.Month);
            for (int i = 0; i < Maxday; i++)
            {
                TempTable.Rows.Add(new object[] { i, dtday.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) });
                dtday = dtday.AddDays(1);
            }

            foreach (DataRow row in TempTable.Rows)
            {
                string[] day = row["datestamp"].ToString().Split('/');
                int dd = int.Parse(day[0]); ;
                int mm = int.Parse(day[1]);
                int yy = int.Parse(day[2]);

                DateTime TempDate = new DateTime(yy, mm, dd);

                ArrayList DateSelectList = new ArrayList();
                DateSelectList.Add(TempDate.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                if (!CheckExistData(sourceTableClone, DateSelectList))
                {
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                        string TempLPType = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'")[0]["LoadProfileType"].ToString();
                        row[LPName] = TruncateDecimal(0, 3);
                    }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                }
                else
                {
                     // The slot table is rebuilt for every day that has data. A 31-day month with
                     // 15-minute slots therefore runs 96 selects per day on the copied source,
                     // 2976 in all.
                     DaytableTemp = Filter_Data_Day(sourceTableClone, TempDate, InterVal, LoadProfileChannelSelected);
                    ArrayList TempData = new ArrayList();
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'");
                        string TempLPType = TempROw[0]["LoadProfileType"].ToString();
                        // The Monthly column names the aggregation, so the list can have a channel
                        // summed in the week view yet averaged in the month view.
                        string CalType = TempROw[0]["Monthly"].ToString();

                        foreach (DataRow Daterow in DaytableTemp.Rows)
                        {
                            if (Daterow[LPName].ToString() != "")
                            {
                                TempData.Add(Daterow[LPName].ToString());
                            }
                        }

                        // If no slot of the day held a value, the cell stays DBNull; a day with no
                        // rows at all gets a zero instead.
                        if (TempData.Count > 0)
                        {
                            switch (CalType)
                            {
                                case "Sum":
                                    row[LPName] = TruncateDecimal(Sumdata(TempData), 3);
                                    break;
                                case "Avg":
                                    row[LPName] = TruncateDecimal(AverageData(TempData), 3);
                                    break;
                                case "Max":
                                    row[LPName] = TruncateDecimal(MaxData(TempData), 3);
                                    break;
                                case "Min":
                                    row[LPName] = TruncateDecimal(MinData(TempData), 3);
                                    break;
                                default:
                                    row[LPName] = TruncateDecimal(Sumdata(TempData), 3);
                                    break;
                            }
                        }
                        TempData.Clear();
                    }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                }
            }


            foreach (DataColumn column in TempTable.Columns)
            {
                string ColumnName = column.ColumnName;
                switch (ColumnName)
                {
                    case "datestamp":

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
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + column.Caption + "'");
                        // Captions gain the Monthly name, which matches the aggregation used for
                        // the cells.
                        column.Caption = column.Caption + Environment.NewLine + "(" +
                            TempROw[0]["Monthly"].ToString() + ")";
                        break;
                }
            }
            return TempTable;
        }//Filter_Data_Month

        /// <summary>
        /// Returns twelve rows, one per month of selectDate's year, built in two stages. First,
        /// each day of the year is reduced from its slots with the channel's Yearly aggregation.
        /// Then each month's daily results are reduced again with the same aggregation. So Avg
        /// gives an average of daily averages and Max a maximum of daily maxima, and days without
        /// source rows enter the second stage as zero.
        /// </summary>
        DataTable Filter_Data_Year(DataTable sourceTable, DateTime selectDate,
            int InterVal, DataRow[] LoadProfileChannelSelected)
        {
            DataTable ResultTable;           
            DataTable sourceTableClone = sourceTable.Copy();
            List<string> ColumnKeyList = new List<string>();
            List<string> RemoveColumnList = new List<string>();

            foreach (DataRow row in LoadProfileChannelSelected)
            {
                string TempChannel = row["loadprofile_channel"].ToString();
                ColumnKeyList.Add(TempChannel);
            }

            foreach (DataColumn ColumnName in sourceTableClone.Columns)
            {
                string TempColumnName = ColumnName.ColumnName.ToString();
                if (!ColumnKeyList.Contains(TempColumnName))
                {
                    RemoveColumnList.Add(TempColumnName);
                }
            }

            foreach (string RemoveColumn in RemoveColumnList)
            {
                switch (RemoveColumn)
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
                        sourceTableClone.Columns.Remove(RemoveColumn);
                        break;
                }
            }
            sourceTableClone.AcceptChanges();





            ResultTable = sourceTableClone.Clone();
            
            DateTime dtmonth = new DateTime(selectDate.Year, 1, 1);
            for (int i = 0; i < 12; i++)
            {
                // Month rows are keyed as MM/yyyy, such as "03/2024", so they can match the end of
                // each day's dd/MM/yyyy text. They are turned into month names only at the end.
                ResultTable.Rows.Add(new object[] { i, dtmonth.ToString("MM'/'yyyy", new CultureInfo("en-US")) });
                dtmonth = dtmonth.AddMonths(1);
            }

            DataTable sourceTableClone_AllDay;
            // This table gets one row per day of the year and holds the daily results that the
            // monthly stage reads.
            sourceTableClone_AllDay = sourceTableClone.Clone();

            int maxddday = 0;
            for (int mmi = 1; mmi <= 12; mmi++)
            {
                // The twelve month lengths sum to 365, or to 366 in a leap year, and that sum
                // gives the number of day rows.
                maxddday = maxddday + DateTime.DaysInMonth(selectDate.Year, mmi);
            }

            DateTime dtday = new DateTime(selectDate.Year, 1, 1);
            for (int i = 0; i < maxddday; i++)
            {
                sourceTableClone_AllDay.Rows.Add(new object[] { i, dtday.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) });
                dtday = dtday.AddDays(1);
            }

            // TempDataForCalMonth is replaced in turn by each day's slot table.
            DataTable TempDataForCalMonth = sourceTableClone.Clone();
            foreach (DataRow row in sourceTableClone_AllDay.Rows)
            {
                string[] day = row["datestamp"].ToString().Split('/');
                int dd = int.Parse(day[0]); ;
                int mm = int.Parse(day[1]);
                int yy = int.Parse(day[2]);

                DateTime TempDate = new DateTime(yy, mm, dd);

                ArrayList DateSelectList = new ArrayList();
                DateSelectList.Add(TempDate.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                // A day with no rows gets zero on every channel here, and those zeros then take
                // part in the month's aggregate.
                if (!CheckExistData(sourceTableClone, DateSelectList))
                {
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                        string TempLPType = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'")[0]["LoadProfileType"].ToString();
                        row[LPName] = TruncateDecimal(0, 3);
                    }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                }
                else
                {
                    TempDataForCalMonth = Filter_Data_Day(sourceTableClone, TempDate, InterVal, LoadProfileChannelSelected);

                    ArrayList TempData = new ArrayList();
                    for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                    {
                        string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'");
                        string TempLPType = TempROw[0]["LoadProfileType"].ToString();
                        // The Yearly name is used both for this day stage and for the month stage
                        // below.
                        string CalType = TempROw[0]["Yearly"].ToString();

                        foreach (DataRow Daterow in TempDataForCalMonth.Rows)
                        {
                            if (Daterow[LPName].ToString() != "")
                            {
                                TempData.Add(Daterow[LPName].ToString());
                            }
                        }

                        if (TempData.Count > 0)
                        {
                            switch (CalType)
                            {
                                case "Sum":
                                    row[LPName] = TruncateDecimal(Sumdata(TempData), 3);
                                    break;
                                case "Avg":
                                    row[LPName] = TruncateDecimal(AverageData(TempData), 3);
                                    break;
                                case "Max":
                                    row[LPName] = TruncateDecimal(MaxData(TempData), 3);
                                    break;
                                case "Min":
                                    row[LPName] = TruncateDecimal(MinData(TempData), 3);
                                    break;
                                default:
                                    row[LPName] = TruncateDecimal(Sumdata(TempData), 3);
                                    break;
                            }
                        }
                        TempData.Clear();
                    }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                }
            }



            for (int irow = 0; irow < ResultTable.Rows.Count; irow++)
            {
                string TempMonthFindData = ResultTable.Rows[irow]["datestamp"].ToString();
                // The LIKE '%03/2024' pattern picks the day rows whose text ends in that month and
                // year, which are the days of March 2024.
                DataRow[] TempData = sourceTableClone_AllDay.Select("datestamp like '%" + TempMonthFindData + "'");
                ArrayList TempData2 = new ArrayList();

                for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
                {
                    string LPName = LoadProfileChannelSelected[i]["loadprofile_channel"].ToString();
                    DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + LPName + "'");
                    string TempLPType = TempROw[0]["LoadProfileType"].ToString();
                    string CalType = TempROw[0]["Yearly"].ToString();

                    foreach (DataRow Daterow in TempData)
                    {
                        // Channel cells left DBNull in the day stage read as empty text and are
                        // left out here.
                        if (Daterow[LPName].ToString() != "")
                        {
                            TempData2.Add(Daterow[LPName].ToString());
                        }
                    }
                    // If every day of the month was empty for a channel, the month cell stays
                    // DBNull.
                    if (TempData2.Count > 0)
                    {
                        switch (CalType)
                        {
                            case "Sum":
                                ResultTable.Rows[irow][LPName] = TruncateDecimal(Sumdata(TempData2), 3);
                                break;
                            case "Avg":
                                ResultTable.Rows[irow][LPName] = TruncateDecimal(AverageData(TempData2), 3);
                                break;
                            case "Max":
                                ResultTable.Rows[irow][LPName] = TruncateDecimal(MaxData(TempData2), 3);
                                break;
                            case "Min":
                                ResultTable.Rows[irow][LPName] = TruncateDecimal(MinData(TempData2), 3);
                                break;
                            default:
                                ResultTable.Rows[irow][LPName] = TruncateDecimal(Sumdata(TempData2), 3);
                                break;
                        }
                    }
                    TempData2.Clear();
                }//for (int i = 0; i < LoadProfileChannelSelected.Length; i++)
            }



            foreach (DataColumn column in ResultTable.Columns)
            {
                string ColumnName = column.ColumnName;
                switch (ColumnName)
                {
                    case "datestamp":
                        // The datestamp column is captioned Month because it will hold month
                        // names.
                        column.Caption = "Month";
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
                        DataRow[] TempROw = LoadProfile_All_Item_List.Select("ObjectName = '" + column.Caption + "'");
                        column.Caption = column.Caption + Environment.NewLine + "(" +
                            TempROw[0]["Yearly"].ToString() + ")";
                        break;
                }
            }

            // This runs after the monthly aggregation because the LIKE match above needs the
            // MM/yyyy text. For example, "03/2024" becomes month 3 of selectDate's year and is
            // written as "March" using en-US names.
            foreach (DataRow row in ResultTable.Rows)
            {
                string[] day = row["datestamp"].ToString().Split('/');

                int mm = int.Parse(day[0]);
                int yy = selectDate.Year;
                int dd = 1;

                DateTime TempDate = new DateTime(yy, mm, dd);
                row["datestamp"] = TempDate.ToString("MMMM", new CultureInfo("en-US"));
            }

            return ResultTable;
        }//Filter_Data_Year



        #endregion

          

    }//public partial class SC2740_LoadProfileMonitoringAndCompare : UserControl
}//namespace UX_EvaluationPro
