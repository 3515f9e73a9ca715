/*
 * Filters stored meter readings for the chosen date range and draws them as chart series, with a
 * data grid and a peak list built from the same result. ShowGraph is the entry point: it first
 * resets the decimal places, then calls FilterData_For_DataGraph, then ShowDataGraph, LoadGraph,
 * the grid header, the peak combo and the legend, in that order. FilterData_For_DataGraph picks
 * the demand/energy table (0) or the PQM table (1), checks that every day of the range is present,
 * and stores the filtered table in Fillter_Data_Table_DemandEnergy_PQM. The later steps all read
 * that shared field and ShowDataGraphAsInterval, so they must not run before filtering succeeds.
 * The file also holds a decimal-truncating formatter and a reader that unpacks a fixed-layout
 * basic-information table into fields.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.LookAndFeel;

using System.Net.NetworkInformation;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon.Handler;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class  SC2122_LoadProfileSMW110 : System.Windows.Forms.UserControl
    {
        #region Mext
        #region Method Private To Check, Prepare and Filter Data

        
        /// <summary>
        /// Returns true only after a date check passes and Fillter_Data_Table_DemandEnergy_PQM has
        /// been replaced with a freshly filtered table. It returns false, and leaves that field
        /// unchanged, when CheckExistData rejects the dates, when PrimaryOrSecondary is neither 0
        /// nor 1, or when no range radio flag is set. Every branch follows the same steps: build a
        /// list of day strings for the range, check it against the source table, call
        /// SetColumnIndex_DemandEnergy_PQM, then run the range-specific filter.
        /// </summary>
        private bool FilterData_For_DataGraph(int PrimaryOrSecondary)
        {
            // Case 0 reads _DtbDemandEnergyDisplayFillMissingData and case 1 reads
            // _DtbPQMFillMissingData. Both cases write to the same output field, so only the
            // source that ran last is kept.
            switch (PrimaryOrSecondary)
            {
                case 0:
                    // RadioGraphTypeLoadProfile chooses time-ordered profile filters here. The
                    // else branch uses the load-duration filters and applies only to the
                    // demand/energy source.
                    if (RadioGraphTypeLoadProfile)
                    {
                        if (RadioDailyChecked)
                        {
                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            // The slashes are quoted, so they are literal and the culture's date
                            // separator is ignored; each day becomes two-digit day, two-digit
                            // month and four-digit year. Every range branch uses this exact
                            // format, so CheckExistData always receives keys shaped the same way.
                            ListofDataToCheckExistDtb.Add(DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                            // If any listed day fails CheckExistData, nothing is filtered and the
                            // caller clears the display.
                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb)== false)
                                return false;
                            else
                            {
                                // This call runs on the unfiltered source table just before
                                // filtering, in every successful branch of both cases.
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Day_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }
                        }
                        else if (RadioWeeklyChecked)
                        {
                            // FirstDayOfWeek supplies the week's start, and seven consecutive days
                            // from it are checked. The filter itself receives the selected date,
                            // not the week start.
                            DateTime WeekStartDate = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < 7; i++)
                            {
                                ListofDataToCheckExistDtb.Add(WeekStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData,ListofDataToCheckExistDtb)== false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Week_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }

                        }
                        else if (RadioMonthlyChecked)
                        {
                            // The list covers the whole calendar month of the selected date, not
                            // just the days from it onward. For example, February of a leap year
                            // gives 29 keys.
                            DateTime MonthStartDate = new DateTime(DateTimeFromShowGraph.Year, DateTimeFromShowGraph.Month, 1);
                            // DaysInMonth gives the loop bound, so short months never produce a
                            // key for a day that does not exist.
                            int DayCountOfMonth = DateTime.DaysInMonth(DateTimeFromShowGraph.Year, DateTimeFromShowGraph.Month);

                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < DayCountOfMonth; i++)
                            {
                                ListofDataToCheckExistDtb.Add(MonthStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Month_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }

                        }
                        else if (RadioYearlyChecked)
                        {
                            DateTime YearStartDate = new DateTime(DateTimeFromShowGraph.Date.Year, 1, 1);
                            // Summing DaysInMonth over the twelve months gives 365, or 366 in a
                            // leap year. The loop below then walks from 1 January to 31 December
                            // inclusive.
                            int DayCountOfYear = 0;
                            for (int i = 1; i <= 12; i++)
                            {
                                DayCountOfYear += DateTime.DaysInMonth(YearStartDate.Year, i);
                            }

                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < DayCountOfYear; i++)
                            {
                                ListofDataToCheckExistDtb.Add(YearStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Year_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }
                        }
                        else if (RadioPeriodChecked)
                        {
                            // Reversed bounds are swapped rather than rejected. The swap runs
                            // through Invoke because it writes to the two date editors, which
                            // belong to the UI thread; Invoke blocks until the delegate finishes,
                            // so the code below sees the swapped values.
                            if (DateTime.Compare(DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date) > 0)
                            {
                                this.Invoke(new MethodInvoker(
                                    delegate ()
                                    {
                                        DateTime temp = DateTimeFromShowGraph.Date;
                                        dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                                        dateEditToShowGraph.DateTime = temp;

                                        // Both fields are read back from the editors, so the
                                        // fields and the on-screen dates agree after the swap.
                                        DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                                        DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                                    }
                               ));
                            }
                            DateTime d1 = DateTimeFromShowGraph.Date;
                            // Both bounds are whole dates, so TotalDays is a whole number and the
                            // conversion loses nothing. For example, from the 1st to the 10th
                            // gives datediff 9, and the loop then adds 10 keys, both ends
                            // included.
                            int datediff = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraph.Date).TotalDays);
                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < (datediff) + 1; i++)
                            {
                                ListofDataToCheckExistDtb.Add(d1.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);

                                // Only the period branches assign ShowDataGraphAsInterval; other
                                // ranges keep whatever an earlier period run left. LoadGraph
                                // therefore checks RadioPeriodChecked alongside this flag.
                                ShowDataGraphAsInterval = CheckToShowGraphAsInterval(_DtbDemandEnergyDisplayFillMissingData, "Period");
                                if (ShowDataGraphAsInterval == true)
                                {
                                    // The interval variant receives both bounds; the other variant
                                    // below also receives both bounds, and only the filter
                                    // function differs.
                                    Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_DemandEnergy_As_Interval_For_Period(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                                }
                                else
                                {
                                    Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Period_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                                }
                                return true;
                            }
                        }
                    }
                    else //Load Duration
                    {
                        // For load duration, the daily, weekly, monthly and yearly branches differ
                        // only in which days they check. All of them call
                        // Filter_Data_for_Load_Duration with the selected date and Period_Setting.
                        if (RadioDailyChecked)
                        {
                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            ListofDataToCheckExistDtb.Add(DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }
                        }
                        else if (RadioWeeklyChecked)
                        {
                            DateTime WeekStartDate = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < 7; i++)
                            {
                                ListofDataToCheckExistDtb.Add(WeekStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                // Same call as the daily branch: the week range only widens the
                                // existence check.
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }

                        }
                        else if (RadioMonthlyChecked)
                        {
                            DateTime MonthStartDate = new DateTime(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month, 1);
                            int DayCountOfMonth = DateTime.DaysInMonth(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month);

                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < DayCountOfMonth; i++)
                            {
                                ListofDataToCheckExistDtb.Add(MonthStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }
                        }
                        else if (RadioYearlyChecked)
                        {
                            // Builds the full-year key list exactly as the load-profile yearly
                            // branch does.
                            DateTime YearStartDate = new DateTime(DateTimeFromShowGraph.Date.Year, 1, 1);
                            int DayCountOfYear = 0;
                            for (int i = 1; i <= 12; i++)
                            {
                                DayCountOfYear += DateTime.DaysInMonth(YearStartDate.Year, i);
                            }

                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < DayCountOfYear; i++)
                            {
                                ListofDataToCheckExistDtb.Add(YearStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                return true;
                            }
                        }
                        else if (RadioPeriodChecked)
                        {
                            // Applies the same reversed-bound swap as the load-profile period
                            // branch, again on the UI thread through Invoke.
                            if (DateTime.Compare(DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date) > 0)
                            {
                                this.Invoke(new MethodInvoker(
                                    delegate ()
                                    {
                                        DateTime temp = DateTimeFromShowGraph.Date;
                                        dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                                        dateEditToShowGraph.DateTime = temp;

                                        DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                                        DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                                    }
                               ));
                            }
                            DateTime d1 = DateTimeFromShowGraph.Date;
                            int datediff = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraph.Date).TotalDays);
                            ArrayList ListofDataToCheckExistDtb = new ArrayList();
                            for (int i = 0; i < (datediff) + 1; i++)
                            {
                                ListofDataToCheckExistDtb.Add(d1.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                            }

                            if (CheckExistData(_DtbDemandEnergyDisplayFillMissingData, ListofDataToCheckExistDtb) == false)
                                return false;
                            else
                            {
                                SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);

                                ShowDataGraphAsInterval = CheckToShowGraphAsInterval(_DtbDemandEnergyDisplayFillMissingData, "Period");
                                if (ShowDataGraphAsInterval == true)
                                {
                                    // The interval load-duration filter receives only the table
                                    // and Period_Setting, with no date bounds.
                                    Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration_As_Interval_For_Period(_DtbDemandEnergyDisplayFillMissingData, Period_Setting);
                                }
                                else
                                {
                                    // When the period is not shown as intervals, only the start
                                    // date is passed to the load-duration filter; the end date
                                    // affects only the existence check.
                                    Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                                }
                                return true;
                            }
                        }
                    }
                    // Reached only when no range radio flag matched in case 0; control then falls
                    // to the final return false.
                    break;

                // The PQM source has no load-duration split, so RadioGraphTypeLoadProfile is not
                // consulted here. Its filtered result goes into the same shared field as case 0.
                case 1:
                    if (RadioDailyChecked)
                    {
                        ArrayList ListofDataToCheckExistDtb = new ArrayList();
                        ListofDataToCheckExistDtb.Add(DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                        if (CheckExistData(_DtbPQMFillMissingData, ListofDataToCheckExistDtb) == false)
                            return false;
                        else
                        {
                            SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Day_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                    }
                    else if (RadioWeeklyChecked)
                    {
                        // Checks the seven days starting at FirstDayOfWeek, but passes the
                        // selected date to Filter_Data_Week_PQM.
                        DateTime WeekStartDate = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                        ArrayList ListofDataToCheckExistDtb = new ArrayList();
                        for (int i = 0; i < 7; i++)
                        {
                            ListofDataToCheckExistDtb.Add(WeekStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                        }

                        if (CheckExistData(_DtbPQMFillMissingData, ListofDataToCheckExistDtb) == false)
                            return false;
                        else
                        {
                            SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Week_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }

                    }
                    else if (RadioMonthlyChecked)
                    {
                        // Builds one key per day of the selected month from its first day, using
                        // the same format as every other branch.
                        DateTime MonthStartDate = new DateTime(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month, 1);
                        int DayCountOfMonth = DateTime.DaysInMonth(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month);

                        ArrayList ListofDataToCheckExistDtb = new ArrayList();
                        for (int i = 0; i < DayCountOfMonth; i++)
                        {
                            ListofDataToCheckExistDtb.Add(MonthStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));

                        }

                        if (CheckExistData(_DtbPQMFillMissingData, ListofDataToCheckExistDtb) == false)
                            return false;
                        else
                        {
                            SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Month_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }

                    }
                    else if (RadioYearlyChecked)
                    {
                        // Builds the 365- or 366-day key list for the selected date's year.
                        DateTime YearStartDate = new DateTime(DateTimeFromShowGraph.Date.Year, 1, 1);
                        int DayCountOfYear = 0;
                        for (int i = 1; i <= 12; i++)
                        {
                            DayCountOfYear += DateTime.DaysInMonth(YearStartDate.Year, i);
                        }

                        ArrayList ListofDataToCheckExistDtb = new ArrayList();
                        for (int i = 0; i < DayCountOfYear; i++)
                        {
                            ListofDataToCheckExistDtb.Add(YearStartDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                        }

                        if (CheckExistData(_DtbPQMFillMissingData, ListofDataToCheckExistDtb) == false)
                            return false;
                        else
                        {
                            SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Year_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                    }
                    else if (RadioPeriodChecked)
                    {
                        // Swaps reversed period bounds on the UI thread before the day list is
                        // built, as case 0 does.
                        if (DateTime.Compare(DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date) > 0)
                        {
                            this.Invoke(new MethodInvoker(
                                delegate ()
                                {
                                    DateTime temp = DateTimeFromShowGraph.Date;
                                    dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                                    dateEditToShowGraph.DateTime = temp;

                                    DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                                    DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                                }
                           ));
                        }
                        DateTime d1 = DateTimeFromShowGraph.Date;
                        int datediff = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraph.Date).TotalDays);
                        ArrayList ListofDataToCheckExistDtb = new ArrayList();
                        for (int i = 0; i < (datediff) + 1; i++)
                        {
                            ListofDataToCheckExistDtb.Add(d1.AddDays(i).ToString("dd'/'MM'/'yyyy", new System.Globalization.CultureInfo("en-US")));
                        }

                        if (CheckExistData(_DtbPQMFillMissingData, ListofDataToCheckExistDtb) == false)
                            return false;
                        else
                        {
                            SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);

                            // Sets the shared interval flag from the PQM table; LoadGraph reads it
                            // to decide whether x values pair date with time.
                            ShowDataGraphAsInterval = CheckToShowGraphAsInterval(_DtbPQMFillMissingData, "Period");
                            if (ShowDataGraphAsInterval == true)
                            {
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_PQM_As_Interval_For_Period(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                            }
                            else
                            {
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Period_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                            }

                            return true;
                        }
                    }
                    break;
            }

            // Reached for any PrimaryOrSecondary other than 0 or 1, and when case 1 finds no range
            // flag set.
            return false;

        }

        /// <summary>
        /// Rebuilds the chart from Fillter_Data_Table_DemandEnergy_PQM, so it must run only after
        /// FilterData_For_DataGraph has returned true. Any value other than 0 or 1 leaves the chart
        /// untouched.
        /// </summary>
        private void LoadGraph(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0:
                case 1:

                    SetXYdiaGram();
                    // The old series are cleared on the current chart helper before it is replaced
                    // by a new MEATHCHART bound to the freshly set diagram.
                    meathchart.ClearSerie();

                    // If neither pattern flag is set, viewType keeps its previous value and the
                    // series are drawn with the last chosen type.
                    if (RadioGraphPatternLine)
                    {
                        viewType = DevExpress.XtraCharts.ViewType.Line;
                    }
                    else if (RadioGraphPatternColumn)
                    {
                        viewType = DevExpress.XtraCharts.ViewType.Bar;
                    }
                    meathchart = new MEATHCHART(xyDiagram);

                    // Each column from Column_Index_Of_First_DemandEnergy_PQM to the end becomes
                    // one series. Columns before that index, such as the date and time columns
                    // used as arguments, are not plotted.
                    for (Int32 c = Column_Index_Of_First_DemandEnergy_PQM; c < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; c++)
                    {
                        string series = Fillter_Data_Table_DemandEnergy_PQM.Columns[c].Caption;
                        // Newlines in a column caption become spaces, so a two-line grid header
                        // turns into a one-line series name.
                        series = series.Replace('\n', ' ');
                        SERIE = new Series(series, viewType);
                        SERIE.Label.Font = new System.Drawing.Font("Tahoma", 8);
                        SERIE.Label.Antialiasing = false;
                        // A qualitative argument scale treats each x value as a category label, so
                        // points follow table order rather than numeric or date spacing.
                        SERIE.ArgumentScaleType = ScaleType.Qualitative;

                        // The x argument is chosen this way. Daily load profile plots against
                        // time, and daily load duration plots against date. An interval period
                        // with load profile uses the date-plus-time overload, and every other
                        // combination uses date.
                        if (RadioDailyChecked)
                        {
                            if (RadioGraphTypeLoadProfile == true)
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Time, c, SERIE);
                            }
                            else
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, c, SERIE);
                            }
                        }
                        else
                        {
                            // RadioPeriodChecked is tested as well, because
                            // ShowDataGraphAsInterval can be left over from an earlier period run
                            // while another range is now selected.
                            if (ShowDataGraphAsInterval == true && RadioPeriodChecked)
                            {
                                if (RadioGraphTypeLoadProfile == true)
                                {
                                    meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, Column_Index_Of_Time, c, SERIE);
                                }
                                else
                                {
                                    meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, c, SERIE);
                                }
                            }
                            else
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, c, SERIE);
                            }
                        }


                    }
                    break;
            }
        }

        private void ShowItemInComboboxPeaek(int PrimaryOrSecondary)
        {
            // Fills the peak combo for the chosen source and then selects its first entry.
            addItemToComboboxEditPeak(PrimaryOrSecondary);
            comboBoxEditPeak.SelectedIndex = 0;
        }
        private void ShowDataGraph(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0:
                case 1:
                    // Both sources pass the same shared filtered table to Show_Filter_Data; other
                    // values do nothing.
                    Show_Filter_Data(Fillter_Data_Table_DemandEnergy_PQM);
                    break;
            }
         }
        #endregion

        /// <summary>
        /// When the show-graph checkbox is off, only the decimal-place reset runs and the current
        /// display is left as it is.
        /// </summary>
        public void ShowGraph(int PrimaryOrSecondary)
        {
            //จัดการเรื่อง Decimal Place
            ShowDefaultDecimalPlaceDemandEnergyWhUnit();
            if (checkBoxShowGraph.Checked)
            {
                //Filter data for graph and data grid
                if(FilterData_For_DataGraph(PrimaryOrSecondary )== false)
                {
                    // On failed filtering, the graph panel, grid, graph-data tab, peak combo text
                    // and items, and peak grid columns are all cleared, so no data from an earlier
                    // range stays on screen.
                    splitContainerControl1.Panel1.Controls.Clear();

                    LoadProfileDataGrid_GraphData.ClearAllData();

                    //clear เวลาไม่มีข้อมูล
                    xtraTabGraphData.Controls.Clear();
                    comboBoxEditPeak.Properties.Items.Clear();
                    comboBoxEditPeak.Text = "";
                    gridViewPeak.Columns.Clear();

                    // The no-data message 3012 appears only when OKButtonClicked is set; handlers
                    // that clear that flag first, such as cboUnitPrimary_SelectedIndexChanged, get
                    // a silent clear.
                    if (OKButtonClicked)
                        SMEvaProMessageBox.ShowMessage("3012");

                    return ;
                }

                // The grid is filled from the filtered table before LoadGraph rebuilds the chart
                // from that same table.
                ShowDataGraph( PrimaryOrSecondary);
                LoadGraph( PrimaryOrSecondary);

                // LoadDurationFlag is set before SetHeaderCaption, so the captions match the graph
                // type just drawn.
                LoadProfileDataGrid_GraphData.LoadDurationFlag = radioButtonLoadDuration.Checked;
                LoadProfileDataGrid_GraphData.SetHeaderCaption();
                ShowItemInComboboxPeaek( PrimaryOrSecondary);
                CheckBoxSeriesInLegend( PrimaryOrSecondary);
                // LoadStatus is set to 1 only at the end of a fully successful pass, never on the
                // early return above.
                LoadStatus = 1;
           }
        }

        private void cboUnitPrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the flag keeps ShowGraph from showing its no-data message while data is
            // prepared for this unit change.
            OKButtonClicked = false;
            // Only unit index 0 lets the user pick energy and demand decimal places; other units
            // lock both combos.
            if (cboUnitPrimary.SelectedIndex == 0)
            {
                comboBoxEditEnergyDecimalPlace.Enabled = true;
                comboBoxEditDemandDecimalPlace.Enabled = true;
            }
            else
            {
                comboBoxEditEnergyDecimalPlace.Enabled = false;
                comboBoxEditDemandDecimalPlace.Enabled = false;
            }

            PrepareDataForDatagridBackgroundOperation();
        }
        private void ShowDefaultDecimalPlaceDemandEnergyWhUnit()
        {
            // When either combo is at index 1, both decimal-place combos are forced to their first
            // entry. Their handlers are detached during the change so that setting SelectedIndex
            // does not fire comboBoxEditEnergyDecimalPlace_SelectedIndexChanged or
            // comboBoxEditDemandDecimalPlace_SelectedIndexChanged; they are re-added right after.
            if (cboUnitPrimary.SelectedIndex == 1 || cboLoadProfile.SelectedIndex == 1)
            {
                comboBoxEditEnergyDecimalPlace.SelectedIndexChanged -= new System.EventHandler(this.comboBoxEditEnergyDecimalPlace_SelectedIndexChanged);
                comboBoxEditDemandDecimalPlace.SelectedIndexChanged -= new System.EventHandler(this.comboBoxEditDemandDecimalPlace_SelectedIndexChanged);

                comboBoxEditEnergyDecimalPlace.SelectedIndex = 0;
                comboBoxEditDemandDecimalPlace.SelectedIndex = 0;

                comboBoxEditEnergyDecimalPlace.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditEnergyDecimalPlace_SelectedIndexChanged);
                comboBoxEditDemandDecimalPlace.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDemandDecimalPlace_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Cuts digits instead of rounding, then formats with exactly precision decimals for
        /// precision 0 to 3. For example, 12.3456 with precision 2 gives step 100,
        /// Truncate(1234.56) is 1234, and the result is "12.34". Math.Truncate goes toward zero, so
        /// -1.239 gives "-1.23". ToString has no provider, so the decimal separator follows the
        /// current culture.
        /// </summary>
        public string TruncateDecimal(decimal value, int precision)
        {
            // Math.Pow returns a double; for precisions 0 to 3 the powers 1, 10, 100 and 1000
            // convert to decimal exactly.
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);

            string strPrescision = "{0:00}";

            switch (precision)
            {
                case 0:
                    strPrescision = "0";
                    break;
                case 1:
                    strPrescision = "0.0";
                    break;

                case 2:
                    strPrescision = "0.00";
                    break;

                case 3:
                    strPrescision = "0.000";
                    break;
            }


            // Dividing back by step restores the scale; the fixed format then pads short values,
            // so 5 with precision 3 gives "5.000".
            return (tmp / step).ToString(strPrescision);
        }

        /// <summary>
        /// Unpacks a fixed layout of at least ten rows and five columns; fewer of either makes the
        /// indexers throw. Each of rows 0 to 9 feeds one item: column 1 goes to the plain-named
        /// field, column 3 to its Value field, and column 4 to its Unit field. Rows 3, 6, 7, 8 and
        /// 9 have no unit read. DBNull cells become empty strings through ToString.
        /// </summary>
        public void GetBasicInformationTable(DataTable dtbBasicInfo)
        {
            RateBasicCurrent = dtbBasicInfo.Rows[0][1].ToString();
            RateBasicCurrentValue = dtbBasicInfo.Rows[0][3].ToString();
            RateBasicCurrentUnit = dtbBasicInfo.Rows[0][4].ToString();

            MaximumCurrent = dtbBasicInfo.Rows[1][1].ToString();
            MaximumCurrentValue = dtbBasicInfo.Rows[1][3].ToString();
            MaximumCurrentUnit = dtbBasicInfo.Rows[1][4].ToString();

            ReferenceVoltage = dtbBasicInfo.Rows[2][1].ToString();
            ReferenceVoltageValue = dtbBasicInfo.Rows[2][3].ToString();
            ReferenceVoltageUnit = dtbBasicInfo.Rows[2][4].ToString();

            MeterPhaseWire = dtbBasicInfo.Rows[3][1].ToString();
            MeterPhaseWireValue = dtbBasicInfo.Rows[3][3].ToString();

            ReferenceFrequency = dtbBasicInfo.Rows[4][1].ToString();
            ReferenceFrequencyValue = dtbBasicInfo.Rows[4][3].ToString();
            ReferenceFrequencyUnit = dtbBasicInfo.Rows[4][4].ToString();

            MeterConstant = dtbBasicInfo.Rows[5][1].ToString();
            MeterConstantValue = dtbBasicInfo.Rows[5][3].ToString();
            MeterConstantUnit = dtbBasicInfo.Rows[5][4].ToString();

            MeterId = dtbBasicInfo.Rows[6][1].ToString();
            MeterIdValue = dtbBasicInfo.Rows[6][3].ToString();

            CustomerId = dtbBasicInfo.Rows[7][1].ToString();
            CustomerIdValue = dtbBasicInfo.Rows[7][3].ToString();

            MeterDateTimeRead = dtbBasicInfo.Rows[8][1].ToString();
            MeterDateTimeReadValue = dtbBasicInfo.Rows[8][3].ToString();

            PCDateTimeRead = dtbBasicInfo.Rows[9][1].ToString();
            PCDateTimeReadValue = dtbBasicInfo.Rows[9][3].ToString();

        }
        #endregion Mext
    }
}
