/*
 * Turns raw load-profile readings into the tables shown by the peak grid, the interval views and
 * the load-duration views. The day and period builders lay out one row per interval slot, then
 * fill each slot from the source row with the same date and time strings. Slots with no data can
 * be zero-filled, and channel captions get a label from LoadProfile_All_Item_List. The weekly
 * builder runs the day builder once per day and folds each channel into one value per day using
 * the item's Weekly operator. The load-duration builders sort each channel on its own, from
 * highest to lowest. Several steps read Column_Index_Of_First_DemandEnergy_PQM, which
 * SetColumnIndex_DemandEnergy_PQM must have set first.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Globalization;
using DevExpress.XtraGrid.Views.Grid;
using static UX_EvaluationPro.SC2000_Main;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Linq;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Rebuilds the peak grid from Fillter_Data_Table_DemandEnergy_PQM. It shows the date
        /// column, shows the time column only in some modes, and shows only the one channel picked
        /// in comboBoxEditPeak. The argument is only checked to be 0 or 1; it does not otherwise
        /// change the result.
        /// </summary>
        private void Show_Peak_Datagrid(int PrimaryOrSecondary)
        {
            if (PrimaryOrSecondary != 0  && PrimaryOrSecondary != 1) return;
            if (_DtbDemandEnergy == null) return;

            // The data source and columns are cleared before rebinding, so the grid builds a fresh
            // column set from the new table's schema.
            gridControlPeak.DataSource = null;
            gridViewPeak.Columns.Clear();
            // CHECK COLUMN'S EXIT || SUM , AVG , MAX , MIN DEMAND || FLAG(FFFF, 00)
            DataTable dtbPeakTemp = Filter_Peak_Data(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_First_DemandEnergy_PQM + comboBoxEditPeak.SelectedIndex);
            // The table passed to Filter_Peak_Data sets the column order. The grid columns are
            // then reached by the same index as the source table's columns.
            gridControlPeak.DataSource = dtbPeakTemp;
            if (gridControlPeak.DataSource != null)
            {
                // Every column is made read-only and fixed in place: no editing, focus, grouping,
                // moving, sorting or filtering. This keeps the report layout and the row order
                // exactly as the filter produced them.
                for (int index = 0; index < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; index++)
                {
                    gridViewPeak.Columns[index].OptionsColumn.AllowEdit = false;
                    gridViewPeak.Columns[index].OptionsColumn.AllowFocus = false;
                    gridViewPeak.Columns[index].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                    gridViewPeak.Columns[index].OptionsColumn.AllowIncrementalSearch = false;
                    gridViewPeak.Columns[index].OptionsColumn.AllowMove = false;
                    gridViewPeak.Columns[index].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    gridViewPeak.Columns[index].OptionsFilter.AllowFilter = false;
                    gridViewPeak.Columns[index].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // Date and time cells are centred; all value columns are right-aligned so
                    // their digits line up.
                    switch (gridViewPeak.Columns[index].FieldName)
                    {
                        case "datestamp":
                        case "timestamp":
                            gridViewPeak.Columns[index].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            break;

                        default:
                            gridViewPeak.Columns[index].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            break;
                    }
                }

                // In daily mode the time column is shown for load-profile data. In load-duration
                // mode each row is a rank, not a time, so the time column is hidden.
                if (radioButtonDaily.Checked)
                {
                    for (int i = 0; i < dtbPeakTemp.Columns.Count; i++)
                    {
                        switch (dtbPeakTemp.Columns[i].ColumnName)
                        {
                            case "datestamp":
                                gridViewPeak.Columns[i].Visible = true;
                                break;
                            case "timestamp":
                                if (radio_Button_LoadProfile)
                                    gridViewPeak.Columns[i].Visible = true;
                                else
                                    gridViewPeak.Columns[i].Visible = false;
                                break;

                            default:
                                // The selected channel's column index is the combo box position
                                // plus the first channel index. For example, first channel at 4
                                // with SelectedIndex 2 shows column 6 only.
                                if (i == comboBoxEditPeak.SelectedIndex + Column_Index_Of_First_DemandEnergy_PQM)
                                    gridViewPeak.Columns[i].Visible = true;
                                else
                                    gridViewPeak.Columns[i].Visible = false;
                                break;
                        }
                    }
                }
                else
                {
                    // Outside daily mode the rows are mostly per-day totals, so the time column
                    // stays hidden. The one exception is period load-profile data, where
                    // ShowDataGraphAsInterval decides.
                    for (int i = 0; i < dtbPeakTemp.Columns.Count; i++)
                    {
                        switch (dtbPeakTemp.Columns[i].ColumnName)
                        {
                            case "datestamp":
                                gridViewPeak.Columns[i].Visible = true;
                                break;
                            case "timestamp":
                                if (radio_Button_Period)
                                {
                                    if (radio_Button_LoadProfile)
                                        gridViewPeak.Columns[i].Visible = ShowDataGraphAsInterval;
                                    else
                                        gridViewPeak.Columns[i].Visible = false;
                                }
                                else
                                    gridViewPeak.Columns[i].Visible = false;
                                break;
                            default:
                                if (i == comboBoxEditPeak.SelectedIndex + Column_Index_Of_First_DemandEnergy_PQM)
                                    gridViewPeak.Columns[i].Visible = true;
                                else
                                    gridViewPeak.Columns[i].Visible = false;
                                break;
                        }
                    }
                }

                // Captions are set after visibility is decided. Best-fit runs last so the column
                // widths are measured against the final caption text.
                SetHeaderCaptionPeakReport();
                gridViewPeak.BestFitColumns();
            }
        }
        /// <summary>
        /// The date column's caption depends on the mode. It reads as a date stamp for load-profile
        /// data and as an order caption for load-duration data, where the column holds ranks 1..n.
        /// </summary>
        private void SetHeaderCaptionPeakReport()   //---- 7/06/2015
        {
            for (int index = 0; index < gridViewPeak.Columns.Count; index++)
            {
                if (gridViewPeak.Columns[index].FieldName == "datestamp")
                {
                    if (radio_Button_LoadProfile)
                        gridViewPeak.Columns[index].Caption = MainSC.Langauge.GetLang("srd_load_profile_data_date_stamp_gridview_column", MainSC.CountryCode);
                    else
                        gridViewPeak.Columns[index].Caption = MainSC.Langauge.GetLang("srd_load_profile_data_order_gridview_column", MainSC.CountryCode);
                }
                if (gridViewPeak.Columns[index].FieldName == "timestamp") gridViewPeak.Columns[index].Caption = MainSC.Langauge.GetLang("srd_load_profile_data_time_stamp_gridview_column", MainSC.CountryCode);
            }
        }

        /// <summary>
        /// Finds the date column, the time column and the first channel column by their names.
        /// Scanning stops once the first channel index is nonzero, so columns after it are never
        /// examined. For example, EntryNo.(0), datestamp(1), timestamp(2), FlagStatus(3), kW(4)
        /// gives date 1, time 2, first channel 4. If the index is already nonzero on entry, nothing
        /// is updated.
        /// </summary>
        private void SetColumnIndex_DemandEnergy_PQM(DataTable data)   //---- 7/06/2015
        {
            for (int i = 0; i < data.Columns.Count; i++)
            {
                if (Column_Index_Of_First_DemandEnergy_PQM == 0)
                {
                    switch (data.Columns[i].ColumnName)
                    {
                        // Entry number and status columns are skipped, so they are never taken as
                        // the first channel.
                        case "EntryNo.":
                        case "FlagStatus":
                        case "PEAFlagStatus":
                        case "WrongOBIS":
                            break;
                        case "datestamp":
                            Column_Index_Of_Date = i;
                            break;
                        case "timestamp":
                            Column_Index_Of_Time = i;
                            break;
                            
                        default:
                            Column_Index_Of_First_DemandEnergy_PQM = i;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one row per interval slot from the start date to the end of the end date, filling
        /// each slot from the source. It returns null when the source is empty or lacks a channel
        /// in DemandEnergyChannelList.
        /// </summary>
        private DataTable Filter_Data_DemandEnergy_As_Interval_For_Period(DataTable sourceTable, DateTime dtSelectStart, DateTime dtSelectEnd, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList)) return null;

            // Clone copies only the schema. Caption changes made below therefore land on the new
            // table and never on the source table.
            DataTable toReturnData = sourceTable.Clone();
            
            // Slots end at interval ends. For example, start and end on the same day with 15
            // minutes gives 00:15 first and next day 00:00 last, which is 96 rows, because the
            // bound is the next day plus one interval, exclusive.
            DateTime timeStamp = dtSelectStart.Date;
            timeStamp = timeStamp.AddMinutes(InterVal);
            DateTime timeStampTo = dtSelectEnd.Date;
            timeStampTo = timeStampTo.AddDays(1);
            timeStampTo = timeStampTo.AddMinutes(InterVal);

            int RowNumber = 0;
            while (timeStamp < timeStampTo)
            {
                // The values are added by position, so the first three columns must be entry
                // number, date and time, in that order. Dates are written as dd/MM/yyyy with the
                // slashes quoted, so the separator does not depend on culture. The source's date
                // and time strings must use the same format, or the lookup below finds nothing.
                toReturnData.Rows.Add(RowNumber, timeStamp.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")), timeStamp.ToString("HH:mm:ss", new CultureInfo("en-US")));
                timeStamp = timeStamp.AddMinutes(InterVal);
                RowNumber += 1;
            }

            // In 24-hour mode, a midnight slot is relabelled as 24:00:00 on the day before. So day
            // D at 00:00:00 becomes day D-1 at 24:00:00, which is how the source labels the last
            // slot of a day.
            if (SetLPDataTabTo24HoursFlag)
            {
                string filterData = string.Format("timestamp='00:00:00'");

                foreach (var row in toReturnData.Select(filterData))
                {
                    string[] dmy = row["datestamp"].ToString().Split('/');
                    int year = int.Parse(dmy[2]);
                    int month = int.Parse(dmy[1]);
                    int day = int.Parse(dmy[0]);
                    // The date string is split back into day, month and year so the calendar can
                    // step back one day. This handles month and year boundaries correctly.
                    DateTime date = new DateTime(year, month, day).AddDays(-1);

                    row["datestamp"] = date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                    row["timestamp"] = "24:00:00";
                }
                // Accepting changes commits the relabelled cells, so the rows carry no pending
                // edits.
                toReturnData.AcceptChanges();
            }
            
            for (int j = 0; j < toReturnData.Rows.Count; j++)
            {
                DataRow[] dr;                
                // The match is an exact string comparison on date and time. If several source rows
                // share a slot, only the first is used.
                dr = sourceTable.Select("datestamp = '" + toReturnData.Rows[j]["datestamp"] + "' AND timestamp ='" + toReturnData.Rows[j]["timestamp"] + "'");
                                
                if (dr.Length > 0)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                break;
                            default:
                                // Every column except entry number, date and time is copied,
                                // status flags included.
                                toReturnData.Rows[j][i] = dr[0][i];
                                break;
                        }
                    }
                }
                else if (AddZeroNoDataForGraphFlag)
                {
                    // A slot with no source row is zero-filled only when AddZeroNoDataForGraphFlag
                    // is set. Otherwise its value cells stay empty.
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                            case "FlagStatus":
                            case "PEAFlagStatus":
                            
                                break;
                            default:
                                // The product is a decimal zero with scale 3 (0.000).
                                // TruncateDecimal then sets the number of decimal places.
                                decimal zero = decimal.Parse("0") * new decimal(1, 0, 0, false, 3);

                                // The column's Namespace decides whether demand or energy decimal
                                // places apply. A column whose Namespace contains neither word
                                // stays empty.
                                if (toReturnData.Columns[i].Namespace.Contains("Demand"))
                                {
                                    toReturnData.Rows[j][i] = TruncateDecimal(zero, DemandDecimalPlace);
                                }
                                else if (toReturnData.Columns[i].Namespace.Contains("Energy"))
                                {
                                    toReturnData.Rows[j][i] = TruncateDecimal(zero, EnergyDecimalPlace);
                                }
                                break;
                        }
                    }
                }
            }

            // Each channel caption gets a new line and the item's Daily label in brackets, found
            // by matching the caption against ObjectName. If a caption has no matching item row,
            // indexing [0] throws.
            foreach (DataColumn dc in toReturnData.Columns)    //---- 7/06/2015
            {
                switch (dc.ColumnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        
                        break;
                    default:
                        DataRow[] drObjectName = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + drObjectName[0]["Daily"].ToString() + ")";
                        break;
                }
            }

            return toReturnData;
        }

        /// <summary>
        /// Same slot layout and fill as the demand/energy period builder, but it checks for
        /// PQMChannelList. Zero-fill decimal places come from the data itself, not from settings.
        /// </summary>
        private DataTable Filter_Data_PQM_As_Interval_For_Period(DataTable sourceTable, DateTime dtSelectStart, DateTime dtSelectEnd, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList)) return null;

            DataTable toReturnData = sourceTable.Clone();

            DateTime timeStamp = dtSelectStart.Date;
            timeStamp = timeStamp.AddMinutes(InterVal);
            DateTime timeStampTo = dtSelectEnd.Date;
            timeStampTo = timeStampTo.AddDays(1);
            timeStampTo = timeStampTo.AddMinutes(InterVal);

            int RowNumber = 0;
            while (timeStamp < timeStampTo)
            {
                toReturnData.Rows.Add(RowNumber, timeStamp.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")), timeStamp.ToString("HH:mm:ss", new CultureInfo("en-US")));
                timeStamp = timeStamp.AddMinutes(InterVal);
                RowNumber += 1;
            }

            if (SetLPDataTabTo24HoursFlag)
            {
                string filterData = string.Format("timestamp='00:00:00'");

                foreach (var row in toReturnData.Select(filterData))
                {
                    string[] dmy = row["datestamp"].ToString().Split('/');
                    int year = int.Parse(dmy[2]);
                    int month = int.Parse(dmy[1]);
                    int day = int.Parse(dmy[0]);
                    DateTime date = new DateTime(year, month, day).AddDays(-1);

                    row["datestamp"] = date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                    row["timestamp"] = "24:00:00";
                }
                toReturnData.AcceptChanges();
            }

            // The first source row serves as the sample that sets each column's decimal places for
            // zero-filled slots.
            DataRow dataSourceRow = sourceTable.Rows[0];
            for (int j = 0; j < toReturnData.Rows.Count; j++)
            {
                DataRow[] dr;
                dr = sourceTable.Select("datestamp = '" + toReturnData.Rows[j]["datestamp"] + "' AND timestamp ='" + toReturnData.Rows[j]["timestamp"] + "'");

                if (dr.Length > 0)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)//---- 7/06/2015
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                break;
                            default:
                                toReturnData.Rows[j][i] = dr[0][i];
                                break;
                        }
                    }
                }
                else if (AddZeroNoDataForGraphFlag)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                            case "FlagStatus":
                            case "PEAFlagStatus":

                                break;
                            default:                                
                                // Decimal places are counted from the sample value's text after
                                // the first '.'. For example, "12.345" gives 3, while "7" or an
                                // empty value gives 0.
                                string[] checkFloat = dataSourceRow[i].ToString().Split('.');
                                int floatSize = 0;
                                if(checkFloat.Length >= 2)
                                {
                                    floatSize = checkFloat[1].Length;
                                }
                                decimal zero = decimal.Parse("0") * new decimal(1, 0, 0, false, 3);
                                toReturnData.Rows[j][i] = TruncateDecimal(zero, floatSize);
                                break;
                        }
                    }
                }
            }

            foreach (DataColumn dc in toReturnData.Columns)    //---- 7/06/2015
            {
                switch (dc.ColumnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] drObjectName = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + drObjectName[0]["Daily"].ToString() + ")";
                        break;
                }
            }

            return toReturnData;
        }

        /// <summary>
        /// Builds one day of interval slots for the demand and energy channels. It returns null
        /// when the source is empty or lacks a required channel. InterVal must be a positive number
        /// of minutes.
        /// </summary>
        private DataTable Filter_Data_Day_DemandEnergy(DataTable sourceTable, DateTime dtSelect, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList)) return null;

            DataTable toReturnData = sourceTable.Clone();

            DateTime timeStamp = dtSelect.Date;
            timeStamp = timeStamp.AddMinutes(InterVal);

            // The slot count is 1440 / InterVal, using integer division. For example, 30 gives 48
            // rows from 00:30 to next-day 00:00. A value such as 7 gives 205 rows, ending at 23:55
            // on the same day.
            for (int i = 0; i < 1440 / InterVal; i++)
            {
                toReturnData.Rows.Add(i, timeStamp.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")), timeStamp.ToString("HH:mm:ss", new CultureInfo("en-US")));
                timeStamp = timeStamp.AddMinutes(InterVal);
            }

            if (SetLPDataTabTo24HoursFlag)
            {
                // Only the last row is relabelled: it takes the previous row's date, and its time
                // becomes 24:00:00. This needs at least two slots, so InterVal must be at most
                // 720. It also assumes the last slot falls on the next day's midnight.
                toReturnData.Rows[toReturnData.Rows.Count - 1]["datestamp"] = toReturnData.Rows[toReturnData.Rows.Count - 2]["datestamp"];
                toReturnData.Rows[toReturnData.Rows.Count - 1]["timestamp"] = "24:00:00";
            }

            for (int j = 0; j < toReturnData.Rows.Count; j++)
            {
                DataRow[] dr;

                // Slots are matched to source rows by exact date and time strings, as in the
                // period builders.
                dr = sourceTable.Select("datestamp = '" + toReturnData.Rows[j]["datestamp"] + "' AND timestamp ='" + toReturnData.Rows[j]["timestamp"] + "'");

                if (dr.Length > 0)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                break;
                            default:
                                toReturnData.Rows[j][i] = dr[0][i];
                                break;
                        }
                    }
                }
                else if (AddZeroNoDataForGraphFlag)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                            case "FlagStatus":
                            case "PEAFlagStatus":

                                break;
                            default:
                                // Zero-fill uses the configured demand or energy decimal places,
                                // chosen by the column's Namespace.
                                decimal zero = decimal.Parse("0") * new decimal(1, 0, 0, false, 3);

                                if (toReturnData.Columns[i].Namespace.Contains("Demand"))
                                {
                                    toReturnData.Rows[j][i] = TruncateDecimal(zero, DemandDecimalPlace);
                                }
                                else if (toReturnData.Columns[i].Namespace.Contains("Energy"))
                                {
                                    toReturnData.Rows[j][i] = TruncateDecimal(zero, EnergyDecimalPlace);
                                }
                                break;
                        }
                    }
                }
            }

            // Channel captions get the item's Daily label, because each row here is one interval
            // reading.
            foreach (DataColumn dc in toReturnData.Columns)    //---- 7/06/2015
            {
                switch (dc.ColumnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":

                        break;
                    default:
                        DataRow[] drObjectName = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + drObjectName[0]["Daily"].ToString() + ")";
                        break;
                }
            }

            return toReturnData;
        }
        /// <summary>
        /// Builds seven rows, one per day of the week containing selectDate. Each channel cell
        /// holds that day's interval values folded by the item's Weekly operator. It returns null
        /// when the source is empty or lacks a required channel.
        /// </summary>
        private DataTable Filter_Data_Week_DemandEnergy(DataTable sourceTable, DateTime selectDate, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, DemandEnergyChannelList)) return null;

            // dataday holds the result. dtbday is replaced by each day's interval table inside the
            // loop.
            DataTable dataday = sourceTable.Clone();
            DataTable dtbday = sourceTable.Clone();

            // The week starts at whatever date FirstDayOfWeek returns, followed by six more
            // consecutive days.
            DateTime date = FirstDayOfWeek(selectDate.Date);

            for (int i = 0; i < 7; i++)
            {
                // Only the entry number and date are set, so the time cell stays empty in weekly
                // rows.
                dataday.Rows.Add(i, date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                date = date.AddDays(1);
            }

            foreach (DataRow dr in dataday.Rows)
            {
                // The date is read back from its dd/MM/yyyy string to get a DateTime for the day
                // builder.
                string[] dmy = dr["datestamp"].ToString().Split('/');
                int day = int.Parse(dmy[0]);
                int month = int.Parse(dmy[1]);
                int year = int.Parse(dmy[2]);
                DateTime date1 = new DateTime(year, month, day);
                
                // Each day goes through the full day builder. That means the day table gets the
                // same 24-hour relabelling and zero-fill rules before it is aggregated.
                dtbday = Filter_Data_Day_DemandEnergy(sourceTable, date1, InterVal);

                ArrayList Value_Array = new ArrayList();
                // Channel columns start at Column_Index_Of_First_DemandEnergy_PQM. The loop
                // assumes every column from there on is a channel listed in
                // LoadProfile_All_Item_List; a missing item makes the [0] lookup throw.
                for (int j = Column_Index_Of_First_DemandEnergy_PQM; j < dtbday.Columns.Count; j++)
                {
                    string ColumnName = dtbday.Columns[j].ColumnName;
                    string OperatorWeekly = LoadProfile_All_Item_List.Select("ObjectName = '" + ColumnName + "'")[0]["Weekly"].ToString();
                    foreach (DataRow row in dtbday.Rows)
                    {
                        // Empty cells are left out. With zero-fill on, missing slots take part as
                        // zeros; with it off, they are ignored.
                        if (row[j].ToString() != "")
                            Value_Array.Add(row[j].ToString());
                    }

                    // If a channel has no values for the day, its cell in the weekly row stays
                    // empty.
                    if (Value_Array.Count > 0)
                    {
                        switch (OperatorWeekly)
                        {
                            case "Sum":
                                // When cboUnitPrimary is at index 0, the decimal places come from
                                // the demand or energy combo box text. Any other index truncates
                                // to 0 places. Combo box text that is not a number makes int.Parse
                                // throw.
                                if (dtbday.Columns[j].Namespace.Contains("Demand"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), 0);
                                // Both Namespace checks run in turn. A Namespace containing both
                                // words is written twice, and the energy places win.
                                if (dtbday.Columns[j].Namespace.Contains("Energy"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), 0);
                                break;
                            case "Avg":
                                if (dtbday.Columns[j].Namespace.Contains("Demand"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(AverageData(Value_Array), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(AverageData(Value_Array), 0);
                                if (dtbday.Columns[j].Namespace.Contains("Energy"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(AverageData(Value_Array), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(AverageData(Value_Array), 0);

                                break;
                            case "Max":
                                if (dtbday.Columns[j].Namespace.Contains("Demand"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(MaxData(Value_Array), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(MaxData(Value_Array), 0);
                                if (dtbday.Columns[j].Namespace.Contains("Energy"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(MaxData(Value_Array), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(MaxData(Value_Array), 0);
                                break;
                            case "Min":
                                if (dtbday.Columns[j].Namespace.Contains("Demand"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(MinData(Value_Array), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(MinData(Value_Array), 0);
                                if (dtbday.Columns[j].Namespace.Contains("Energy"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(MinData(Value_Array), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(MinData(Value_Array), 0);
                                break;
                            // An operator label other than Sum, Avg, Max or Min falls back to
                            // summing.
                            default:
                                if (dtbday.Columns[j].Namespace.Contains("Demand"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), int.Parse(comboBoxEditDemandDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), 0);
                                if (dtbday.Columns[j].Namespace.Contains("Energy"))
                                    if (cboUnitPrimary.SelectedIndex == 0)
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), int.Parse(comboBoxEditEnergyDecimalPlace.Text));
                                    else
                                        dr[j] = TruncateDecimal(Sumdata(Value_Array), 0);
                                break;
                        }
                    }
                    // The value list is cleared for each channel, so one channel's values never
                    // mix into the next.
                    Value_Array.Clear();
                }
            }

            // Weekly captions use the item's Weekly label, since each cell is a per-day result and
            // not a single reading.
            foreach (DataColumn dc in dataday.Columns)    //---- 7/06/2015
            {
                switch (dc.ColumnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":
                        break;
                    default:
                        DataRow[] drObjectName = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + drObjectName[0]["Weekly"].ToString() + ")";
                        break;
                }
            }

            return dataday;
        }
        /// <summary>
        /// Builds one day of interval slots for the PQM channels, with the same slot count, 24-hour
        /// relabelling and matching as the demand/energy day builder. It returns null when the
        /// source is empty or lacks a PQM channel.
        /// </summary>
        private DataTable Filter_Data_Day_PQM(DataTable sourceTable, DateTime dtSelect, int InterVal)
        {
            if (sourceTable.Rows.Count < 1 || !CheckColumnExits(sourceTable, PQMChannelList)) return null;

            DataTable toReturnData = sourceTable.Clone();

            DateTime timeStamp = dtSelect.Date;
            timeStamp = timeStamp.AddMinutes(InterVal);
            for (int i = 0; i < 1440 / InterVal; i++)
            {
                toReturnData.Rows.Add(i, timeStamp.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")), timeStamp.ToString("HH:mm:ss", new CultureInfo("en-US")));
                timeStamp = timeStamp.AddMinutes(InterVal);
            }

            if (SetLPDataTabTo24HoursFlag)
            {
                // As in the demand/energy day builder, this needs at least two slots, so InterVal
                // must be at most 720.
                toReturnData.Rows[toReturnData.Rows.Count - 1]["datestamp"] = toReturnData.Rows[toReturnData.Rows.Count - 2]["datestamp"];
                toReturnData.Rows[toReturnData.Rows.Count - 1]["timestamp"] = "24:00:00";
            }


            // The first source row is the sample whose value text sets each column's decimal
            // places for zero-fill.
            DataRow dataSourceRow = sourceTable.Rows[0];

            for (int j = 0; j < toReturnData.Rows.Count; j++)
            {
                DataRow[] dr;
                dr = sourceTable.Select("datestamp = '" + toReturnData.Rows[j]["datestamp"] + "' AND timestamp ='" + toReturnData.Rows[j]["timestamp"] + "'");

                if (dr.Length > 0)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                                break;
                            default:
                                toReturnData.Rows[j][i] = dr[0][i];
                                break;
                        }
                    }
                }
                else if (AddZeroNoDataForGraphFlag)
                {
                    for (int i = 0; i < toReturnData.Columns.Count; i++)
                    {
                        switch (toReturnData.Columns[i].ColumnName)
                        {
                            case "EntryNo.":
                            case "datestamp":
                            case "timestamp":
                            case "FlagStatus":
                            case "PEAFlagStatus":

                                break;
                            default:
                                // Zero-fill places come from the sample row. For example, a sample
                                // of "230.5" gives a zero with 1 place.
                                string[] checkFloat = dataSourceRow[i].ToString().Split('.');
                                int floatSize = 0;
                                if (checkFloat.Length >= 2)
                                {
                                    floatSize = checkFloat[1].Length;
                                }
                                decimal zero = decimal.Parse("0") * new decimal(1, 0, 0, false, 3);
                                toReturnData.Rows[j][i] = TruncateDecimal(zero, floatSize);
                                break;
                        }
                    }
                }
            }

            // PQM captions get the item's Daily label, matched by ObjectName; a caption with no
            // matching item makes [0] throw.
            foreach (DataColumn dc in toReturnData.Columns)    //---- 7/06/2015
            {
                switch (dc.ColumnName)
                {
                    case "EntryNo.":
                    case "datestamp":
                    case "timestamp":
                    case "FlagStatus":
                    case "PEAFlagStatus":

                        break;
                    default:
                        DataRow[] drObjectName = LoadProfile_All_Item_List.Select("ObjectName = '" + dc.Caption + "'");
                        dc.Caption = dc.Caption + Environment.NewLine + "(" + drObjectName[0]["Daily"].ToString() + ")";
                        break;
                }
            }



            return toReturnData;
        }

        /// <summary>
        /// Builds a load-duration table over the graph's from/to period. Each channel is sorted
        /// from highest to lowest on its own, and the date column holds ranks 1..n. If the period
        /// builder returns null, the Copy call throws.
        /// </summary>
        private DataTable Filter_Data_for_Load_Duration_As_Interval_For_Period(DataTable sourceTable, int InterVal)      //---- 7/06/2015
        {
            DataTable data = new DataTable();
            data = Filter_Data_DemandEnergy_As_Interval_For_Period(sourceTable, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, InterVal);
            // O_Date keeps the slot layout and captions, while data is re-sorted once per channel.
            // Because each channel column is overwritten with its own sorted values, a row no
            // longer stands for one moment in time.
            DataTable O_Date = data.Copy();


            for (int i = 0; i < O_Date.Rows.Count; i++)
            {
                // The date column is turned into a rank. For example, 96 slots give ranks 1 to 96,
                // with 1 holding each channel's largest value.
                O_Date.Rows[i]["datestamp"] = i + 1;
            }
            for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < O_Date.Columns.Count; i++)
            {
                string ColumnName = O_Date.Columns[i].ColumnName;
                // Sorting uses the column name, not the caption with the added label. The order
                // follows the column's data type, so numeric columns sort by value.
                data.DefaultView.Sort = ColumnName + " DESC";
                data = data.DefaultView.ToTable();
                for (int j = 0; j < O_Date.Rows.Count; j++)
                {
                    // Only column i is taken from this sort. The other columns in O_Date are left
                    // alone and take their own order in their own pass.
                    O_Date.Rows[j][i] = data.Rows[j][i];
                }
            }
            // The caption "Order" replaces the date caption, matching the rank values put into
            // that column.
            O_Date.Columns["datestamp"].Caption = "Order";
            return O_Date;
        }
        /// <summary>
        /// Builds a load-duration table for the mode picked by the radio flags. It ranks each
        /// channel from highest to lowest, as in the period version. One of the five flags is
        /// expected to be set: otherwise the empty fallback table has no datestamp column, and the
        /// caption step throws.
        /// </summary>
        private DataTable Filter_Data_for_Load_Duration(DataTable sourceTable, DateTime selectDate, int InterVal)      //---- 7/06/2015
        {
            DataTable Data = new DataTable();

            // The flags are checked in order daily, weekly, monthly, yearly, then period, so the
            // first one set wins. The period mode takes its range from DateTimeFromShowGraph and
            // DateTimeToShowGraph instead of selectDate.
            if (RadioDailyChecked)
                Data = Filter_Data_Day_DemandEnergy(sourceTable, selectDate, InterVal);
            else if (RadioWeeklyChecked)
                Data = Filter_Data_Week_DemandEnergy(sourceTable, selectDate, InterVal);
            else if (RadioMonthlyChecked)
                Data = Filter_Data_Month_DemandEnergy(sourceTable, selectDate, InterVal);
            else if (RadioYearlyChecked)
                Data = Filter_Data_Year_DemandEnergy(sourceTable, selectDate, InterVal);
            else if (RadioPeriodChecked)
                Data = Filter_Data_Period_DemandEnergy(sourceTable, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, InterVal);

            // The copy keeps the chosen table's rows and captions. The rank and sorted values then
            // overwrite the date and channel columns in place.
            DataTable O_Date = Data.Copy();


            for (int i = 0; i < O_Date.Rows.Count; i++)
            {
                O_Date.Rows[i]["datestamp"] = i + 1;
            }
            // Each channel is sorted on its own, highest first. For example, weekly values 5, 9, 2
            // come out as 9, 5, 2 next to ranks 1, 2, 3.
            for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < O_Date.Columns.Count; i++)
            {
                string ColumnName = O_Date.Columns[i].ColumnName;
                Data.DefaultView.Sort = ColumnName + " DESC";
                Data = Data.DefaultView.ToTable();
                for (int j = 0; j < O_Date.Rows.Count; j++)
                {
                    O_Date.Rows[j][i] = Data.Rows[j][i];
                }
            }
            // The date column now holds ranks, so its caption is replaced with "Order".
            O_Date.Columns["datestamp"].Caption = "Order";
            return O_Date;
        }
    }
}
