/*
 * Builds the X-axis and title text for the load profile chart, and supplies helpers for week
 * dates, numbers, legend state and captions. SetXYdiaGram replaces xyDiagram with a fresh diagram
 * and labels it from the graph-type flags (load profile or load duration) and the daily, weekly,
 * monthly, yearly or period range flags, using FirstDayOfWeek for weekly ranges. The numeric
 * helpers turn ArrayList entries into decimals for sums, averages, minimums and maximums. The
 * legend helpers save series check states from meathchart into the _Primary/_Secondary fields and
 * later push them back, chosen by a primary (0) or secondary (1) selector. ColumnCaption_Primary
 * and ColumnCaption_Secondary build captions from the Configuration tables, and CheckExistData
 * tests whether a DataTable holds readings for any listed day.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Drawing.Text;
using System.Data.OleDb;
using System.Globalization;

namespace UX_EvaluationPro.MeterReadingSC
{
    public partial class SC2122_LoadProfileSMW110 : UserControl
    {
        private void SetXYdiaGram()
        {
            // A new diagram is created on each call, so axis settings from an earlier call are not
            // carried over, while chartTitle is reused and only its text and style are
            // overwritten.
            this.xyDiagram = new XYDiagram();
            // The load profile flag is tested first, so the load-duration branch runs only when it
            // is false. If neither graph-type flag nor any range flag is true, the axis title
            // stays empty and chartTitle keeps its earlier text.
            if (RadioGraphTypeLoadProfile)
            {
                if (RadioDailyChecked == true)
                {
                    // Dates are formatted with the en-US culture and quoted slashes, so the
                    // day/month/year text is the same whatever the current culture is.
                    this.xyDiagram.AxisX.Title.Text = "(Hour(" + DateTimeFromShowGraph.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + "))";
                    this.chartTitle.Text = "Daily Load Profile Report" + Environment.NewLine +
                            "[" + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + "]";
                }
                else if (RadioWeeklyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Day of Week)";
                    // The weekly range runs from Monday to the following Sunday: FirstDayOfWeek
                    // steps back to Monday and AddDays(6) gives the last day.
                    var firstDayOfweek = FirstDayOfWeek(this.DateTimeFromShowGraph.Date);
                    this.chartTitle.Text = "Weekly Load Profile Report" + Environment.NewLine +
                            "[ Between " + firstDayOfweek.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) +
                            " - " + firstDayOfweek.AddDays(6).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                }
                else if (RadioMonthlyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(" + DateTimeFromShowGraph.Date.ToString("MMMM", new CultureInfo("en-US")) + "," + DateTimeFromShowGraph.Date.ToString("yyyy", new CultureInfo("en-US")) + ")";
                    this.chartTitle.Text = "Monthly Load Profile Report" + Environment.NewLine +
                            "[" + this.DateTimeFromShowGraph.Date.ToString("MMMM yyyy", new CultureInfo("en-US")) + "]";
                }
                else if (RadioYearlyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Month)";
                    this.chartTitle.Text = "Yearly Load Profile Report" + Environment.NewLine + "[" + this.DateTimeFromShowGraph.Date.ToString("yyyy", new CultureInfo("en-US")) + "]";
                }
                else if (RadioPeriodChecked == true)
                {
                    // ShowDataGraphAsInterval changes only the axis and title wording; both
                    // branches show the same From–To date range.
                    if (ShowDataGraphAsInterval == true)
                    {
                        this.xyDiagram.AxisX.Title.Text = "(Period Interval)";
                        this.chartTitle.Text = "Period Interval Load Profile Report" + Environment.NewLine +
                            "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) +
                            " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                    }
                    else
                    {
                        this.xyDiagram.AxisX.Title.Text = "(Date)";
                        this.chartTitle.Text = "Period Load Profile Report" + Environment.NewLine +
                        "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) +
                        " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                    }
                }
            }
            else if (RadioGraphTypeLoadDuration)
            {
                if (RadioDailyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Order of Day)";
                    this.chartTitle.Text = "Daily Load Duration Report" + Environment.NewLine +
                            "[" + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + "]";
                }
                else if (RadioWeeklyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Order of Week)";
                    var firstDayOfweek = FirstDayOfWeek(this.DateTimeFromShowGraph.Date);
                    this.chartTitle.Text = "Weekly Load Duration Report" + Environment.NewLine +
                            "[ Between " + firstDayOfweek.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) +
                            " - " + firstDayOfweek.AddDays(6).ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                }
                else if (RadioMonthlyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Order of Month)";
                    this.chartTitle.Text = "Monthly Load Duration Report" + Environment.NewLine +
                            "[" + DateTimeFromShowGraph.Date.ToString("MMMM yyyy", new CultureInfo("en-US")) + "]";
                }
                else if (RadioYearlyChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Order of Year)";
                    this.chartTitle.Text = "Yearly Load Duration Report" + Environment.NewLine +
                            "[" + DateTimeFromShowGraph.Date.ToString("yyyy", new CultureInfo("en-US")) + "]";
                }
                else if (RadioPeriodChecked == true)
                {
                    this.xyDiagram.AxisX.Title.Text = "(Order of Period)";
                    this.chartTitle.Text = "Period Load Duration Report" + Environment.NewLine +
                        "[ Between " + DateTimeFromShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) +
                        " - " + DateTimeToShowGraph.Date.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US")) + " ]";
                }
                
            }
            // The styling below is applied after every branch, including the case where no branch
            // matched.
            this.chartTitle.Alignment = StringAlignment.Center;
            this.chartTitle.Antialiasing = false;
            this.chartTitle.Font = new Font("Tahoma", 8F);

            this.xyDiagram.AxisX.Title.Visible = true;
            this.xyDiagram.AxisX.Title.Font = new Font("Tahoma", 8F);
            this.xyDiagram.AxisX.Title.Antialiasing = false;
            this.xyDiagram.AxisX.Title.Alignment = StringAlignment.Center;
        }

        /// <summary>
        /// Returns the Monday on or before dt, with the time part dropped. DayOfWeek counts Sunday
        /// as 0 and Monday as 1, so diff is the number of days to step back: Wednesday gives 3 - 1
        /// = 2 and Monday gives 0. Sunday gives -1, which the wrap below turns into 6, landing on
        /// the previous Monday.
        /// </summary>
        private System.DateTime FirstDayOfWeek(System.DateTime dt)
        {
            // This culture object is used only to hold Monday as the week start; nothing is
            // formatted with it here.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            int diff = dt.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }
            return dt.AddDays(-diff).Date;
        }
        /// <summary>
        /// Adds six days without truncating the time, so passing FirstDayOfWeek's result gives the
        /// Sunday at midnight that closes the same week.
        /// </summary>
        private System.DateTime LastDayOfWeek(System.DateTime firstDayofWeek)
        {
            return firstDayofWeek.AddDays(6);
        }

        /// <summary>
        /// Each element is converted through ToString and decimal.Parse under the current culture,
        /// so entries can be numbers or numeric strings. A non-numeric entry throws
        /// FormatException, and an empty list returns 0.
        /// </summary>
        private decimal Sumdata(ArrayList ar)
        {
            decimal sumData = 0;
            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    sumData = sumData + decimal.Parse(ar[i].ToString());
                }
            }
            return sumData;
        }
        /// <summary>
        /// Returns the mean of the parsed entries; for example, 2, 4 and 9 sum to 15 and give 5.
        /// The count check returns 0 for an empty list instead of dividing by zero.
        /// </summary>
        private decimal AverageData(ArrayList ar)
        {
            decimal averageData = 0;
            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    averageData = averageData + decimal.Parse(ar[i].ToString());
                }
                return averageData / ar.Count;
            }
            return averageData;
        }
        /// <summary>
        /// Unlike Sumdata and AverageData, an empty list is not handled here: Enumerable.Min throws
        /// InvalidOperationException on an empty sequence.
        /// </summary>
        private decimal MinData(ArrayList ar)
        {
            List<Decimal> list = new List<Decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                list.Add(decimal.Parse(ar[i].ToString()));
            }
            return list.Min();
        }
        private decimal MinData(ArrayList ar, int scalerUnit)
        {
            List<Decimal> list = new List<Decimal>();
            decimal MinData;
            for (int i = 0; i < ar.Count; i++)
            {
                list.Add(decimal.Parse(ar[i].ToString()));
            }
            MinData = list.Min();
            // When scalerUnit is 0, the minimum is multiplied by 0.001, so 2500 becomes 2.5; any
            // other scalerUnit returns the raw minimum. Scaling after choosing the minimum gives
            // the same result as scaling every entry, because the factor is positive.
            if (scalerUnit == 0)
            {
                MinData = MinData * (decimal).001;
            }

            return MinData;
        }
        /// <summary>
        /// Like MinData, this throws InvalidOperationException when the list is empty.
        /// </summary>
        private decimal MaxData(ArrayList ar)
        {
            List<Decimal> list = new List<Decimal>();
            for (int i = 0; i < ar.Count; i++)
            {
                list.Add(decimal.Parse(ar[i].ToString()));
            }
            return list.Max();
        }
        private decimal MaxData(ArrayList ar,int scalerUnit)
        {
            List<Decimal> list = new List<Decimal>();
            decimal MaxData;
            for (int i = 0; i < ar.Count; i++)
            {
                list.Add(decimal.Parse(ar[i].ToString()));
            }
            MaxData = list.Max();
            // Applies the same scalerUnit rule as the MinData overload: 0 gives one thousandth of
            // the maximum, and any other value gives the maximum unchanged.
            if (scalerUnit == 0)
            {
                MaxData = MaxData * (decimal).001;
            }

            return MaxData;
        }

        /// <summary>
        /// The entry at position i is applied to series index i on meathchart. Each entry is read
        /// with bool.Parse from its text, so only True or False in any case is accepted, and any
        /// other text throws FormatException.
        /// </summary>
        private void SetCheckSeriesInLegend(ArrayList SeriesLegendCheckBoxStatus)
        {
            for (int i = 0; i < SeriesLegendCheckBoxStatus.Count; i++)
            {
                this.meathchart.CheckSerieInLegend(i, bool.Parse(SeriesLegendCheckBoxStatus[i].ToString()));
            }
        }

        /// <summary>
        /// Restores legend check states that MemLastSeriesCheckBoxStatusFromLegend or
        /// MemSeriesStatusBeforeClosed saved. Selector 0 applies the primary state, using the
        /// load-profile list or the single load-duration value depending on which graph-type radio
        /// is checked. Selector 1 always applies the secondary load-profile list, and any other
        /// value does nothing.
        /// </summary>
        private void CheckBoxSeriesInLegend(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0:
                    if (this.radioButtonLoadProfile.Checked == true)
                    {
                        SetCheckSeriesInLegend(_PrimaryLoadProfileSeriesCheckBox);
                    }
                    if (this.radioButtonLoadDuration.Checked == true)
                    {
                        // For load duration, the stored value itself is passed as the series
                        // argument and is always set to checked.
                        meathchart.CheckSerieInLegend(_PrimaryLoadDurationSerieCheckBox, true);
                    }
                    break;
                case 1:
                    SetCheckSeriesInLegend(_SecondaryLoadProfileSeriesCheckBox);
                    break;
            }
        }
        /// <summary>
        /// Copies the current legend check states from meathchart into the field that
        /// CheckBoxSeriesInLegend later reads for the same selector. Nothing is copied while
        /// LoadStatus is 0, so states stored earlier are kept in that case.
        /// </summary>
        private void MemLastSeriesCheckBoxStatusFromLegend(int PrimaryOrSecondary)
        {
            switch (PrimaryOrSecondary)
            {
                case 0:
                    if (LoadStatus != 0)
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
                    break;
                case 1:
                    if (LoadStatus != 0)
                    {
                        _SecondaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();
                    }
                    break;
            }
        }
        /// <summary>
        /// Public form of the capture step: it picks primary or secondary from
        /// load_profile_combobox_index and skips the LoadStatus check, so for index 0 or 1 it
        /// always reads from meathchart.
        /// </summary>
        public void MemSeriesStatusBeforeClosed()
        {
            switch (load_profile_combobox_index)
            {
                case 0:
                    if (this.radioButtonLoadProfile.Checked == true)
                    {
                        _PrimaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();
                    }
                    if (this.radioButtonLoadDuration.Checked == true)
                    {
                        _PrimaryLoadDurationSerieCheckBox = meathchart.GetSeriesStatusInLegendForLoadDuration();
                    }
                    break;
                case 1:
                    _SecondaryLoadProfileSeriesCheckBox = meathchart.GetAllSeriesStatusFromLegend();
                    break;
            }
        }

        /// <summary>
        /// Builds a two-line caption for row RowData of Configuration_Primary: the Data column, a
        /// line break, then the column named after the checked range radio. The radios are tested
        /// in the order Daily, Weekly, Monthly, Yearly, Period and the first checked one is used;
        /// if none is checked, an empty string is returned.
        /// </summary>
        private string ColumnCaption_Primary(int RowData)
        {
            if (this.radioButtonDaily.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Primary.Rows[RowData]["Daily"].ToString();
            }
            else if (this.radioButtonWeekly.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Primary.Rows[RowData]["Weekly"].ToString();
            }
            else if (this.radioButtonMonthly.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Primary.Rows[RowData]["Monthly"].ToString();
            }
            else if (this.radioButtonYearly.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Primary.Rows[RowData]["Yearly"].ToString();
            }
            else if (this.radioButtonPeriod.Checked == true)
            {
                return Configuration_Primary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Primary.Rows[RowData]["Period"].ToString();
            }
            return "";
        }
        /// <summary>
        /// Uses the same rule as ColumnCaption_Primary but reads Configuration_Secondary, so that
        /// table also needs a Data column plus the five range columns.
        /// </summary>
        private string ColumnCaption_Secondary(int RowData)
        {
            if (this.radioButtonDaily.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Secondary.Rows[RowData]["Daily"].ToString();
            }
            else if (this.radioButtonWeekly.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Secondary.Rows[RowData]["Weekly"].ToString();
            }
            else if (this.radioButtonMonthly.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Secondary.Rows[RowData]["Monthly"].ToString();
            }
            else if (this.radioButtonYearly.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Secondary.Rows[RowData]["Yearly"].ToString();
            }
            else if (this.radioButtonPeriod.Checked == true)
            {
                return Configuration_Secondary.Rows[RowData]["Data"].ToString() + Environment.NewLine + Configuration_Secondary.Rows[RowData]["Period"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns true as soon as any date in TotalsDays has a reading in DtForCheck, and false if
        /// none does or if TotalsDays is empty. A day counts as having data through a row on that
        /// datestamp with a time other than 00:00:00, or through a 00:00:00 row on the next day, so
        /// a midnight reading is counted for the day it closes.
        /// </summary>
        private bool CheckExistData(DataTable DtForCheck, ArrayList TotalsDays)
        {


            foreach (Object objDate in TotalsDays)
            {
                // The entry text goes into the filter as it stands, so it has to match the way
                // datestamp values are written in the table.
                if (DtForCheck.Select("datestamp = '" + objDate.ToString() + "' AND timestamp <> '00:00:00' ").Length > 0)
                {
                    return true;
                }
                // The entry is split on '/' into three integers; a non-numeric segment throws
                // FormatException, and fewer than three segments throw IndexOutOfRangeException.
                string[] objDateSplit = objDate.ToString().Split('/');
                int Yearint = System.Int32.Parse(objDateSplit[0]);
                int Mounthint = System.Int32.Parse(objDateSplit[1]);
                int Dayint = System.Int32.Parse(objDateSplit[2]);

                // The DateTime constructor takes year, month and day, so the first segment is used
                // as the day and the third as the year. An entry in dd/MM/yyyy form therefore
                // gives that same calendar day, whatever the variable names say.
                System.DateTime nextDayOfdateTime = new System.DateTime(Dayint, Mounthint, Yearint);
                // AddDays rolls over month and year ends, so 31/12 becomes 01/01 of the next year.
                // The result is then formatted as dd/MM/yyyy for the second filter.
                nextDayOfdateTime = nextDayOfdateTime.AddDays(1);
                string stringnextDayOfdateTime = nextDayOfdateTime.ToString("dd'/'MM'/'yyyy", new CultureInfo("en-US"));
                if (DtForCheck.Select("datestamp = '" + stringnextDayOfdateTime + "' AND timestamp = '00:00:00' ").Length > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
