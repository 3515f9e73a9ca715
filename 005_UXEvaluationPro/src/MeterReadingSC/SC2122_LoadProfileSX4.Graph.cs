/*
 * Checks and filters demand/energy or PQM meter data for the chart window the user picked (day,
 * week, month, year or a from–to period), then turns the filtered table into chart series.
 * FilterData_For_DataGraph has to run before LoadGraph and ShowDataGraph. It builds the list of
 * date strings the window covers and hands it to CheckExistData. It then stores its result in
 * Fillter_Data_Table_DemandEnergy_PQM, the table the other two read. In period mode it also sets
 * ShowDataGraphAsInterval, which LoadGraph reads to choose the X-axis arguments. The rest handles
 * the unit and decimal-place combo boxes, truncates decimals to text, and copies a fixed-layout
 * basic-information table into fields.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraSpreadsheet.Services;
using System;
using System.Collections;
using System.Data;
using System.Dynamic;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using UX_EvaluationPro;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using System.Data.OleDb;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSX4 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns true only after a filtered table has been stored in
        /// Fillter_Data_Table_DemandEnergy_PQM. It returns false when CheckExistData rejects the
        /// date list, when no window radio option is set, or when PrimaryOrSecondary is neither 0
        /// nor 1. In each false case the previously stored table is left as it was. Case 0 reads
        /// _DtbDemandEnergyDisplayFillMissingData and case 1 reads _DtbPQMFillMissingData.
        /// </summary>
        private bool FilterData_For_DataGraph(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0: //Show Primary Data in PQM grid
                    // With the load-profile graph type, each window uses its own
                    // Day/Week/Month/Year/Period filter. The else branch uses
                    // Filter_Data_for_Load_Duration for every window and passes only the start
                    // date, so there the window only changes which dates must pass CheckExistData.
                    if (RadioGraphTypeLoadProfile)
                    {
                        if (RadioDailyChecked)
                        {
                            ArrayList arrDateFilterInLoadDurationDaily = new ArrayList();
                            // The quoted slashes in the format string make '/' a literal
                            // separator, so the string is always a two-digit day, a two-digit
                            // month and a four-digit year joined by '/', whatever the culture's
                            // date separator is.
                            arrDateFilterInLoadDurationDaily.Add(DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationDaily))
                            {
                                return false;
                            }

                            // Called on the same table that is about to be filtered, so any column
                            // positions it records match the source table the result is built
                            // from.
                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Day_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioWeeklyChecked)
                        {
                            // The week list is seven consecutive dates starting from the date
                            // FirstDayOfWeek returns for the chosen day, not from the chosen day
                            // itself.
                            DateTime FirstDateOfWeek = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                            ArrayList arrDateFilterInLoadDurationWeekly = new ArrayList();
                            for (int i = 0; i < 7; i++)
                            {
                                arrDateFilterInLoadDurationWeekly.Add(FirstDateOfWeek.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationWeekly))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Week_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioMonthlyChecked)
                        {
                            // The month list starts on day 1 of the chosen date's month and has
                            // DaysInMonth entries. For example, February in a leap year gives 29
                            // strings, whichever day in that month was picked.
                            DateTime FirstDateOfMothly = new DateTime(DateTimeFromShowGraph.Year, DateTimeFromShowGraph.Month, 1);
                            int DaysInMonth = DateTime.DaysInMonth(DateTimeFromShowGraph.Year, DateTimeFromShowGraph.Month);
                            ArrayList arrDateFilterInLoadDurationMountly = new ArrayList();
                            for (int i = 0; i < DaysInMonth; i++)
                            {
                                arrDateFilterInLoadDurationMountly.Add(FirstDateOfMothly.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationMountly))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Month_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioYearlyChecked)
                        {
                            // The yearly list covers every day of the chosen year. Summing
                            // DaysInMonth over months 1 to 12 gives 365, or 366 in a leap year,
                            // and the loop adds that many consecutive dates from January 1.
                            DateTime BeginFirstDate = new DateTime(DateTimeFromShowGraph.Date.Year, 1, 1);
                            int AmountDayNotCheck = 0;
                            for (int i = 1; i <= 12; i++)
                            {
                                AmountDayNotCheck += DateTime.DaysInMonth(BeginFirstDate.Year, i);
                            }

                            ArrayList arrDateFilterInLoadDurationYearly = new ArrayList();
                            for (int i = 0; i < AmountDayNotCheck; i++)
                            {
                                arrDateFilterInLoadDurationYearly.Add(BeginFirstDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationYearly))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Year_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioPeriodChecked)
                        {
                            // If the from date is after the to date, both date edits and both
                            // fields are swapped so the range runs forward. The swap goes through
                            // Invoke so the controls are changed on the thread that owns them,
                            // which matters when this method runs on another thread. The fields
                            // are re-read from the edits afterwards so they match what is shown.
                            if (DateTime.Compare(DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date) > 0)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                    DateTime DateTimeFromSwitch = DateTimeFromShowGraph.Date;
                                    dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                                    dateEditToShowGraph.DateTime = DateTimeFromSwitch;
                                    DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                                    DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                                });
                            }

                            DateTime RoundDate = DateTimeFromShowGraph.Date;
                            // The count is inclusive. A range from day 10 to day 12 has TotalDays
                            // 2, plus 1 gives 3 dates. Both ends are already .Date, so TotalDays
                            // is a whole number and the conversion does no rounding.
                            int AmountRoundDate = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraph.Date).TotalDays) + 1;
                            ArrayList arrDateFilterInLoadDurationPeriod = new ArrayList();
                            for (int i = 0; i < AmountRoundDate; i++)
                            {
                                arrDateFilterInLoadDurationPeriod.Add(RoundDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationPeriod))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            // The result decides both which filter runs here and, through
                            // ShowDataGraphAsInterval, whether LoadGraph plots each point by date
                            // and time or by date alone.
                            ShowDataGraphAsInterval = CheckToShowGraphAsInterval(_DtbDemandEnergyDisplayFillMissingData, "Period");

                            if (ShowDataGraphAsInterval)
                            {
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_DemandEnergy_As_Interval_For_Period(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                            }
                            else
                            {
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Period_DemandEnergy(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                            }

                            return true;
                        }

                    }
                    else
                    {
                        // In the load-duration branch, every window that passes the date check
                        // builds its result with Filter_Data_for_Load_Duration, except the
                        // interval period case. The date list only gates whether any result is
                        // stored.
                        if (RadioDailyChecked)
                        {
                            ArrayList arrDateFilterInLoadDurationDaily = new ArrayList();
                            arrDateFilterInLoadDurationDaily.Add(DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationDaily))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioWeeklyChecked)
                        {
                            ArrayList arrDateFilterInLoadDurationWeekly = new ArrayList();
                            DateTime FirstDateOfWeek = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                            for (int i = 0; i < 7; i++)
                            {
                                arrDateFilterInLoadDurationWeekly.Add(FirstDateOfWeek.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationWeekly))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioMonthlyChecked)
                        {
                            DateTime FirstDateOfMothly = new DateTime(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month, 1);
                            int DaysInMonth = DateTime.DaysInMonth(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month);
                            ArrayList arrDateFilterInLoadDurationMonthly = new ArrayList();
                            for (int i = 0; i < DaysInMonth; i++)
                            {
                                arrDateFilterInLoadDurationMonthly.Add(FirstDateOfMothly.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationMonthly))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioYearlyChecked)
                        {
                            DateTime BeginFirstDate = new DateTime(DateTimeFromShowGraph.Date.Year, 1, 1);
                            int AmountDayNotCheck = 0;
                            for (int i = 1; i <= 12; i++)
                            {
                                AmountDayNotCheck += DateTime.DaysInMonth(BeginFirstDate.Year, i);
                            }

                            ArrayList arrDateFilterInLoadDurationYearly = new ArrayList();
                            for (int i = 0; i < AmountDayNotCheck; i++)
                            {
                                arrDateFilterInLoadDurationYearly.Add(BeginFirstDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationYearly))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            return true;
                        }
                        else if (RadioPeriodChecked)
                        {
                            if (DateTime.Compare(DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date) > 0)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                    DateTime DateTimeFromSwitch = DateTimeFromShowGraph.Date;
                                    dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                                    dateEditToShowGraph.DateTime = DateTimeFromSwitch;
                                    DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                                    DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                                });
                            }

                            DateTime RoundDate = DateTimeFromShowGraph.Date;
                            int AmountRoundDate = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraph.Date).TotalDays) + 1;
                            ArrayList arrDateFilterInLoadDurationPeriod = new ArrayList();
                            for (int i = 0; i < AmountRoundDate; i++)
                            {
                                arrDateFilterInLoadDurationPeriod.Add(RoundDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                            }

                            if (!CheckExistData(_DtbDemandEnergyDisplayFillMissingData, arrDateFilterInLoadDurationPeriod))
                            {
                                return false;
                            }

                            SetColumnIndex_DemandEnergy_PQM(_DtbDemandEnergyDisplayFillMissingData);
                            ShowDataGraphAsInterval = CheckToShowGraphAsInterval(_DtbDemandEnergyDisplayFillMissingData, "Period");

                            if (ShowDataGraphAsInterval)
                            {
                                // The interval variant for load duration is given only the table
                                // and Period_Setting, not the from and to dates.
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration_As_Interval_For_Period(_DtbDemandEnergyDisplayFillMissingData, Period_Setting);
                            }
                            else
                            {
                                Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_for_Load_Duration(_DtbDemandEnergyDisplayFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                            }

                            return true;
                        }
                    }
                    // Reached only when no window radio option is set; control falls through to
                    // the final return false.
                    break;
                // Secondary data has no load-profile/load-duration split: every window uses the
                // PQM-specific filters on _DtbPQMFillMissingData. The result still goes into the
                // same Fillter_Data_Table_DemandEnergy_PQM field the primary path uses.
                case 1: //Show Secondary Data in PQM grid
                    if (RadioDailyChecked)
                    {
                        ArrayList arrDateFilterInLoadDurationDaily = new ArrayList();
                        arrDateFilterInLoadDurationDaily.Add(DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                        if (!CheckExistData(_DtbPQMFillMissingData, arrDateFilterInLoadDurationDaily))
                        {
                            return false;
                        }

                        SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                        Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Day_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                        return true;
                    }
                    else if (RadioWeeklyChecked)
                    {
                        ArrayList arrDateFilterInLoadDurationWeekly = new ArrayList();
                        DateTime FirstDateOfWeek = FirstDayOfWeek(DateTimeFromShowGraph.Date);
                        for (int i = 0; i < 7; i++)
                        {
                            arrDateFilterInLoadDurationWeekly.Add(FirstDateOfWeek.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                        }

                        if (!CheckExistData(_DtbPQMFillMissingData, arrDateFilterInLoadDurationWeekly))
                        {
                            return false;
                        }

                        SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                        Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Week_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                        return true;
                    }
                    else if (RadioMonthlyChecked)
                    {
                        DateTime FirstDateOfMothly = new DateTime(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month, 1);
                        int DaysInMonth = DateTime.DaysInMonth(DateTimeFromShowGraph.Date.Year, DateTimeFromShowGraph.Date.Month);
                        ArrayList arrDateFilterInLoadDurationMountly = new ArrayList();
                        for (int i = 0; i < DaysInMonth; i++)
                        {
                            arrDateFilterInLoadDurationMountly.Add(FirstDateOfMothly.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                        }

                        if (!CheckExistData(_DtbPQMFillMissingData, arrDateFilterInLoadDurationMountly))
                        {
                            return false;
                        }

                        SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                        Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Month_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                        return true;
                    }
                    else if (RadioYearlyChecked)
                    {
                        DateTime BeginFirstDate = new DateTime(DateTimeFromShowGraph.Date.Year, 1, 1);
                        int AmountDayNotCheck = 0;
                        for (int i = 1; i <= 12; i++)
                        {
                            AmountDayNotCheck += DateTime.DaysInMonth(BeginFirstDate.Year, i);
                        }

                        ArrayList arrDateFilterInLoadDurationYearly = new ArrayList();
                        for (int i = 0; i < AmountDayNotCheck; i++)
                        {
                            arrDateFilterInLoadDurationYearly.Add(BeginFirstDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                        }

                        if (!CheckExistData(_DtbPQMFillMissingData, arrDateFilterInLoadDurationYearly))
                        {
                            return false;
                        }

                        SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                        Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Year_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, Period_Setting);
                        return true;
                    }
                    else if (RadioPeriodChecked)
                    {
                        // Same ascending-range swap as in the primary branches, done on the owning
                        // thread through Invoke before the date list is built.
                        if (DateTime.Compare(DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date) > 0)
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                DateTime DateTimeFromSwitch = DateTimeFromShowGraph.Date;
                                dateEditFromShowGraph.DateTime = DateTimeToShowGraph.Date;
                                dateEditToShowGraph.DateTime = DateTimeFromSwitch;
                                DateTimeFromShowGraph = dateEditFromShowGraph.DateTime.Date;
                                DateTimeToShowGraph = dateEditToShowGraph.DateTime.Date;
                            });
                        }

                        DateTime RoundDate = DateTimeFromShowGraph.Date;
                        int AmountRoundDate = Convert.ToInt32((DateTimeToShowGraph.Date - DateTimeFromShowGraph.Date).TotalDays) + 1;
                        ArrayList arrDateFilterInLoadDurationPeriod = new ArrayList();
                        for (int i = 0; i < AmountRoundDate; i++)
                        {
                            arrDateFilterInLoadDurationPeriod.Add(RoundDate.AddDays(i).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")));
                        }

                        if (!CheckExistData(_DtbPQMFillMissingData, arrDateFilterInLoadDurationPeriod))
                        {
                            return false;
                        }

                        SetColumnIndex_DemandEnergy_PQM(_DtbPQMFillMissingData);
                        // As in the primary path, this flag is saved for LoadGraph, so a later
                        // chart build uses the layout chosen here.
                        ShowDataGraphAsInterval = CheckToShowGraphAsInterval(_DtbPQMFillMissingData, "Period");

                        if (ShowDataGraphAsInterval)
                        {
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_PQM_As_Interval_For_Period(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                        }
                        else
                        {
                            Fillter_Data_Table_DemandEnergy_PQM = Filter_Data_Period_PQM(_DtbPQMFillMissingData, DateTimeFromShowGraph.Date, DateTimeToShowGraph.Date, Period_Setting);
                        }

                        return true;
                    }
                    break;
            }

            // Catches an unknown PrimaryOrSecondary value and any case whose break was reached
            // without a matching radio option.
            return false;
        }

        /// <summary>
        /// Rebuilds the chart from the table FilterData_For_DataGraph stored, so it must run after
        /// a call that returned true. The series on the current meathchart are cleared first; then
        /// a new MEATHCHART is created on xyDiagram and the series are added to it. If neither the
        /// line nor the column pattern is selected, viewType keeps whatever value it had before.
        /// </summary>
        private void LoadGraph(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0: //Show Primary Data in PQM grid
                case 1: //Show Secondary Data in PQM grid
                    SetXYdiaGram();
                    meathchart.ClearSerie();
                    if (RadioGraphPatternLine)
                    {
                        viewType = ViewType.Line;
                    }
                    else if (RadioGraphPatternColumn)
                    {
                        viewType = ViewType.Bar;
                    }

                    meathchart = new MEATHCHART(xyDiagram);
                    // Each column from Column_Index_Of_First_DemandEnergy_PQM to the last one
                    // becomes its own series, so every value column after the leading key columns
                    // is plotted.
                    for (int i = Column_Index_Of_First_DemandEnergy_PQM; i < Fillter_Data_Table_DemandEnergy_PQM.Columns.Count; i++)
                    {
                        String Series_Name = Fillter_Data_Table_DemandEnergy_PQM.Columns[i].Caption;
                        // Column captions can hold line breaks. They are flattened to spaces so
                        // the series name, and any legend text built from it, stays on one line.
                        Series_Name = Series_Name.Replace('\n', ' ');
                        SERIE = new Series(Series_Name, viewType);
                        SERIE.Label.Font = new Font("Tahoma", 8);
                        SERIE.Label.Antialiasing = false;
                        // Qualitative scale treats each argument as a category label rather than a
                        // number or date, so points are placed by their argument text instead of
                        // on a continuous axis.
                        SERIE.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
                        // The argument column is chosen by mode. A daily load profile plots
                        // against the time column, and a daily load duration against the date
                        // column. An interval period with a load profile passes both the date and
                        // time columns. Every other case plots against the date column.
                        if (RadioDailyChecked)
                        {
                            if (RadioGraphTypeLoadProfile)
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Time, i, SERIE);
                            }
                            else
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, i, SERIE);
                            }
                        }
                        else if (ShowDataGraphAsInterval && RadioPeriodChecked)
                        {
                            if (RadioGraphTypeLoadProfile)
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, Column_Index_Of_Time, i, SERIE);
                            }
                            else
                            {
                                meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, i, SERIE);
                            }
                        }
                        else
                        {
                            meathchart.AddSeriesToChart(Fillter_Data_Table_DemandEnergy_PQM, Column_Index_Of_Date, i, SERIE);
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Fills the peak combo box for the given data set, then selects its first item so a peak
        /// choice is always set after refilling.
        /// </summary>
        private void ShowItemInComboboxPeaek(int PrimaryOrSecondary)
        {
            addItemToComboboxEditPeak(PrimaryOrSecondary);
            comboBoxEditPeak.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the table from the last successful filter call. A PrimaryOrSecondary value other
        /// than 0 or 1 does nothing.
        /// </summary>
        private void ShowDataGraph(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0: //Show Primary Data in PQM grid
                case 1: //Show Secondary Data in PQM grid
                    Show_Filter_Data(Fillter_Data_Table_DemandEnergy_PQM);
                    break;
            }
        }

        /// <summary>
        /// Changing the unit clears OKButtonClicked and enables the energy and demand decimal-place
        /// boxes only for the first unit entry, index 0. It then starts the background data
        /// preparation again so the grid reflects the new unit.
        /// </summary>
        private void cboUnitPrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            OKButtonClicked = false;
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
        /// <summary>
        /// When unit index 1 or load-profile index 1 is selected, both decimal-place boxes are
        /// reset to index 0. Their SelectedIndexChanged handlers are detached before the reset and
        /// reattached after, so setting the index does not run those handlers. The order matters:
        /// attaching before the assignment would let the handlers fire.
        /// </summary>
        private void ShowDefaultDecimalPlaceDemandEnergyWhUnit()
        {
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
        /// Cuts the value to the given number of decimal places toward zero rather than rounding,
        /// then formats it with exactly that many places. For 12.3456 with precision 2, step is
        /// 100, 1234.56 truncates to 1234, and 1234 / 100 gives "12.34". For -1.239 with precision
        /// 2 the result is "-1.23". ToString uses the current culture's decimal separator.
        /// </summary>
        public string TruncateDecimal(decimal value, int precision)
        {
            // Math.Pow returns a double that is cast to decimal. For precisions 0 to 3 this gives
            // the exact powers 1, 10, 100 and 1000.
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);
            string decimalFormatter = "{0:00}";
            // Only precisions 0 to 3 get a fixed pattern with that many zero digits after the
            // point, so trailing zeros are kept, for example 5 with precision 3 gives "5.000".
            switch (precision)
            {
                case 0:
                    decimalFormatter = "0";
                    break;
                case 1:
                    decimalFormatter = "0.0";
                    break;
                case 2:
                    decimalFormatter = "0.00";
                    break;
                case 3:
                    decimalFormatter = "0.000";
                    break;
            }
            return (tmp / step).ToString(decimalFormatter);
        }

        /// <summary>
        /// Reads a fixed layout: rows 0 to 9 each hold one item, with its label in column 1, value
        /// in column 3 and unit in column 4. Rows 3 and 6 to 9 have no unit read. The table needs
        /// at least 10 rows and 5 columns, or the row or column indexer throws. A DBNull cell
        /// becomes an empty string through ToString.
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

            // Rows 6 and 7 identify the meter and the customer. Only their label and value columns
            // are read, so any text in column 4 of these rows is ignored.
            MeterId = dtbBasicInfo.Rows[6][1].ToString();
            MeterIdValue = dtbBasicInfo.Rows[6][3].ToString();

            CustomerId = dtbBasicInfo.Rows[7][1].ToString();
            CustomerIdValue = dtbBasicInfo.Rows[7][3].ToString();

            // Rows 8 and 9 give the read time from the meter and from the PC. They are stored as
            // text exactly as in the table, with no date parsing.
            MeterDateTimeRead = dtbBasicInfo.Rows[8][1].ToString();
            MeterDateTimeReadValue = dtbBasicInfo.Rows[8][3].ToString();

            PCDateTimeRead = dtbBasicInfo.Rows[9][1].ToString();
            PCDateTimeReadValue = dtbBasicInfo.Rows[9][3].ToString();
        }
    }
}
