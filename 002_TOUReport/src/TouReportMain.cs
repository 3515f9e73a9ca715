/*
 * Shows a time-of-use energy report for meters read from a database. For the focused meter, it
 * reads interval load-profile records in the picked date range and puts each interval's energy
 * into a peak, off-peak or holiday bucket using a rate lookup built from the loaded config's day
 * types and special-day table. It then sums those buckets per calendar day into a TOU table, and
 * binds both tables to the grids on the two tabs. Export runs the same pipeline on a background
 * worker for every checked meter and writes one workbook per meter with Load-Profile and TOU
 * sheets. Config must be loaded before any report is built, because the rate lookup, the unit and
 * the date pickers all read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;

namespace TOU_Report
{
    public partial class TouReportMain : Form
    {
        private const string APP_VERSION = "1.0.0";
        public TouReportConfig Config { get; private set; }
        private static TouReportMain _TouReportMain;
        private DBConnection db;
        private DataTable DtbMeterList;
        private DevExpress.Utils.ToolTipController tooltipControllerFlag;
        private BackgroundWorker bgwExportXlsx;
        /// <summary>
        /// Returns the most recently constructed form, which the constructor assigns. It is null
        /// until a form has been built.
        /// </summary>
        public static TouReportMain Instance
        {
            get { return _TouReportMain; }
        }
        public string APP_NAME;
        /// <summary>
        /// Excel number format applied by CreateReport. btnExport_Click overwrites it from the
        /// power unit before each export starts.
        /// </summary>
        private string numFormat = "{0:n0}";
        /// <summary>
        /// Snapshot of the checked meter rows, taken on the UI thread before the worker starts.
        /// CreateReport iterates this list rather than the live table.
        /// </summary>
        private List<DataRow> checkedRows;
        private ProgressDialog dProgress;
        private int pCal; // current progress value
        /// <summary>
        /// Each meter counts two steps, one for gathering its data and one for saving its workbook.
        /// For example, 3 meters give a total of 6.
        /// </summary>
        private int pAll; // total progress value
        /// <summary>
        /// Recreated at the start of each CreateReport run and read by
        /// BgwExportXlsx_RunWorkerCompleted to choose the final message.
        /// </summary>
        private List<string> saveFailures; // workbooks that could not be saved


        public TouReportMain()
        {
            InitializeComponent();
            TouReportMain._TouReportMain = this;

            // The footers stay hidden until ShowReport binds a load profile that has rows, and
            // every empty or failed path hides them again.
            this.dgvLoadProfile.OptionsView.ShowFooter = false;
            this.dgvTouReport.OptionsView.ShowFooter = false;

            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            APP_NAME = myFileVersionInfo.ProductName;
            this.Text = APP_NAME + " 1.0.0";
            this.lblCopyRight.Text = myFileVersionInfo.LegalCopyright;

            // The connection must exist before LoadMeters, which queries the meter list through
            // it.
            db = new DBConnection("localhost", "53309", "root", "YOUR_DB_PASSWORD"); // init connection

            LoadMeters();
            // Config is read after the meter list is bound. Everything that builds a report
            // depends on Config, so it must be loaded before the user can click Show Report or
            // Export.
            ReadConfigFile();

            InitFlagToolTip();
            lblSelectMeter.Text = "-";
        }

        /// <summary>
        /// Loads TouReport.xml into a fresh config object, then applies it to the unit label, the
        /// date pickers and the grid formats. Those three steps read Config, so they must follow
        /// the Load call.
        /// </summary>
        private void ReadConfigFile()
        {
            Config = new TouReportConfig();
            Config.Load("TouReport.xml");

            // Any unit other than kW is labelled and shown as Wh.
            string uText = Config.PowerUnit == PowerUnitType.kW ? "kWh" : "Wh";
            lblUnit.Text = string.Format("Unit: {0}", uText);

            InitDateTimePicker();

            InitDisplayFormatForGridView();
        }

        /// <summary>
        /// The kW branch uses three decimals because CreateLoadProfile scales raw Wh values by
        /// 0.001, so 1234 Wh shows as 1.234. The Wh branch shows whole numbers with separators, so
        /// 1234 shows as 1,234. Both the cell format and the footer summary format are set for
        /// every energy column on both tabs.
        /// </summary>
        private void InitDisplayFormatForGridView()
        {
            if (Config.PowerUnit == PowerUnitType.kW)
            {
                this.col_display_val.Caption = "Energy kWh (imp)";

                this.col_display_val.DisplayFormat.FormatString = "n3";
                this.col_display_val.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_lp_peak.DisplayFormat.FormatString = "n3";
                this.col_lp_peak.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_lp_offpeak.DisplayFormat.FormatString = "n3";
                this.col_lp_offpeak.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_lp_holiday.DisplayFormat.FormatString = "n3";
                this.col_lp_holiday.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_tou_peak.DisplayFormat.FormatString = "n3";
                this.col_tou_peak.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_tou_offpeak.DisplayFormat.FormatString = "n3";
                this.col_tou_offpeak.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_tou_holiday.DisplayFormat.FormatString = "n3";
                this.col_tou_holiday.SummaryItem.DisplayFormat = "{0:n3}";

                this.col_tou_total.DisplayFormat.FormatString = "n3";
                this.col_tou_total.SummaryItem.DisplayFormat = "{0:n3}";
            }
            else
            {
                this.col_display_val.Caption = "Energy Wh (imp)";

                this.col_display_val.DisplayFormat.FormatString = "n0";
                this.col_display_val.SummaryItem.DisplayFormat = "{0:n0}";

                this.col_lp_peak.DisplayFormat.FormatString = "n0";
                this.col_lp_peak.SummaryItem.DisplayFormat = "{0:n0}";

                this.col_lp_offpeak.DisplayFormat.FormatString = "n0";
                this.col_lp_offpeak.SummaryItem.DisplayFormat = "{0:n0}";

                this.col_lp_holiday.DisplayFormat.FormatString = "n0";
                this.col_lp_holiday.SummaryItem.DisplayFormat = "{0:n0}";


                this.col_tou_peak.DisplayFormat.FormatString = "n0";
                this.col_tou_peak.SummaryItem.DisplayFormat = "{0:n0}";

                this.col_tou_offpeak.DisplayFormat.FormatString = "n0";
                this.col_tou_offpeak.SummaryItem.DisplayFormat = "{0:n0}";

                this.col_tou_holiday.DisplayFormat.FormatString = "n0";
                this.col_tou_holiday.SummaryItem.DisplayFormat = "{0:n0}";

                this.col_tou_total.DisplayFormat.FormatString = "n0";
                this.col_tou_total.SummaryItem.DisplayFormat = "{0:n0}";
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Asks for confirmation before closing. On Yes, the current date range is saved to the
        /// config so InitDateTimePicker restores it at the next start. On No, e.Cancel keeps the
        /// form open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            DialogResult ok = UxMessageBox.Show(MSG.U4001, APP_NAME, MessageBoxIcon.Question, MessageBoxButtons.YesNo);
            if (ok == DialogResult.Yes)
            {
                Config.SaveReportPeriod(this.dpkFrom.DateTime, dpkTo.DateTime);
            }
            else
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Restores the report period that was saved when the form last closed.
        /// </summary>
        private void InitDateTimePicker()
        {
            this.dpkFrom.DateTime = Config.DateFrom;
            this.dpkTo.DateTime = Config.DateTo;
        }

        /// <summary>
        /// The controller is attached only to the load-profile grid. The maximal AutoPopDelay keeps
        /// the tip open while the cursor rests on a cell, and the 1 ms delays make it show almost
        /// at once.
        /// </summary>
        private void InitFlagToolTip()
        {
            // ToolTipController holds settings for tooltip
            tooltipControllerFlag = new DevExpress.Utils.ToolTipController();
            tooltipControllerFlag.AutoPopDelay = int.MaxValue;
            tooltipControllerFlag.InitialDelay = 1;
            tooltipControllerFlag.ReshowDelay = 1;
            tooltipControllerFlag.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Default;
            tooltipControllerFlag.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            tooltipControllerFlag.GetActiveObjectInfo += TooltipControllerFlag_GetActiveObjectInfo;

            dgcLoadProfile.ToolTipController = tooltipControllerFlag;
        }

        /// <summary>
        /// Supplies tooltip info only when no other source has already filled e.Info and the cursor
        /// is over the load-profile grid.
        /// </summary>
        private void TooltipControllerFlag_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Trying to display the tooltip when the cursor is over a non-blank area.
            if (e.Info == null && e.SelectedControl == dgcLoadProfile)
            {
                GridView view = dgcLoadProfile.FocusedView as GridView;
                // Hit-tests the mouse position so that only data cells produce a tip. Headers, the
                // footer and the empty area produce nothing.
                GridHitInfo hInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hInfo.InRowCell)
                {
                    string tooltipString = "";

                    // Only the flag column gets descriptive text. Other data cells get an empty
                    // string.
                    if (hInfo.Column.FieldName == "flag")
                    {
                        tooltipString = "Flag Status Description\r\nT\tTime Change\r\nP\tPower Failure\r\nR\tRTC Reset\r\nC\tClock No Setting\r\nS\tSelf Reading\r\nL\tLoad Profile Clear\r\nD\tManual Demand Reset\r\n";
                    }


                    // The object key combines the row handle and the column, so each cell is a
                    // distinct tooltip object and moving to another cell refreshes the tip.
                    object myObj = (hInfo.RowHandle.ToString() + " - " + hInfo.Column.ToString());
                    e.Info = new ToolTipControlInfo(myObj, tooltipString);
                }
            }
        }

        /// <summary>
        /// The "select" column is not part of the database result. It is added here and bound by
        /// the check-box column. Each row is set to false because a newly added column holds
        /// DBNull, and r.Field&lt;bool&gt;("select") in btnExport_Click would throw on DBNull.
        /// </summary>
        private void LoadMeters()
        {
            DtbMeterList = null;
            DtbMeterList = db.GetMeterList();
            this.DtbMeterList.Columns.Add("select", typeof(bool));

            foreach (DataRow nr in this.DtbMeterList.Rows)
            {
                nr["select"] = false;
            }

            this.dgcMeterList.DataSource = this.DtbMeterList;
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            TouCalendar frmTou = new TouCalendar();
            // Opens the TOU calendar modally; its dialog result is not used.
            var dial = frmTou.ShowDialog(this);
        }

        private void btnShowReport_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void dgcMeterList_DoubleClick(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Shared by the button and by a double-click on the meter list. Every early exit clears
        /// both grids and hides the footers, so an earlier meter's data is never left on screen.
        /// Only the focused meter is reported.
        /// </summary>
        private void ShowReport()
        {
            if (this.DtbMeterList.Rows.Count <= 0)
            {
                this.dgcLoadProfile.DataSource = null;
                this.dgcTouReport.DataSource = null;

                this.dgvLoadProfile.OptionsView.ShowFooter = false;
                this.dgvTouReport.OptionsView.ShowFooter = false;

                UxMessageBox.Show(MSG.U3001, icon: MessageBoxIcon.Asterisk);
                return;
            }

            // When several rows are selected, the method returns after clearing, with no message.
            // dgvMeterList_SelectionChanged normally collapses a multi-selection back to one row.
            if (this.dgvMeterList.SelectedRowsCount > 1)
            {
                this.dgcLoadProfile.DataSource = null;
                this.dgcTouReport.DataSource = null;

                this.dgvLoadProfile.OptionsView.ShowFooter = false;
                this.dgvTouReport.OptionsView.ShowFooter = false;
                return;
            }

            DataRow meterInfo = dgvMeterList.GetFocusedDataRow();
            string ser = meterInfo["meter_serial"].ToString();
            string nam = meterInfo["meter_name"].ToString();
            lblSelectMeter.Text = string.Format("[{0}] {1}", ser, nam);

            DataTable dtbLoadProfile;
            // Database or parsing errors from CreateLoadProfile are shown to the user instead of
            // being raised, and the grids are cleared.
            try
            {
                dtbLoadProfile = CreateLoadProfile(ser);
            }
            catch (Exception ex)
            {
                this.dgcLoadProfile.DataSource = null;
                this.dgcTouReport.DataSource = null;

                this.dgvLoadProfile.OptionsView.ShowFooter = false;
                this.dgvTouReport.OptionsView.ShowFooter = false;

                UxMessageBox.Show(ex.Message, icon: MessageBoxIcon.Error);
                return;
            }
            this.dgcLoadProfile.DataSource = dtbLoadProfile;

            this.dgvLoadProfile.OptionsHint.ShowCellHints = false; //Tooltip โชว์ทุกเซล กวนๆ ใช้ของใหม่ TooltipController
            this.dgvLoadProfile.Columns["flag"].ToolTip = "Flag Status Description\r\nT\t Time Change\r\nP\tPower Failure\r\nR\tRTC Reset\r\nC\tClockNo Setting\r\nS\tSelf Reading\r\nD\tManual DM Reset\r\nL\tLoad Profile Clear";

            // The TOU table is built only when the load profile has rows, and the footers are
            // turned on only in that case.
            if (dtbLoadProfile.Rows.Count <= 0)
            {
                this.dgcLoadProfile.DataSource = null;
                this.dgcTouReport.DataSource = null;

                this.dgvLoadProfile.OptionsView.ShowFooter = false;
                this.dgvTouReport.OptionsView.ShowFooter = false;

                UxMessageBox.Show(MSG.U3002, icon: MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                DataTable dtbTou = CreateTou(dtbLoadProfile);
                this.dgcTouReport.DataSource = dtbTou;

                this.dgvLoadProfile.OptionsView.ShowFooter = true;
                this.dgvTouReport.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Reads the records for the meter between the two picker dates and adds the display
        /// columns. For each row it formats the time text, converts the unit, and copies the value
        /// into exactly one rate bucket chosen by GetRateByDateTime. The other two bucket columns
        /// stay DBNull, so grid sums ignore them and export parsing reads them as 0.
        /// </summary>
        public DataTable CreateLoadProfile(string meterSerial)
        {
            DataTable dtb = db.GetLoadProfile(meterSerial, this.dpkFrom.DateTime, this.dpkTo.DateTime);
            dtb.TableName = "LOAD_PROFILE";

            dtb.Columns.Add("datetime_txt", typeof(string));
            dtb.Columns.Add("daytype", typeof(DateTime));
            dtb.Columns.Add("display_val", typeof(double));
            dtb.Columns.Add("peak", typeof(double));
            dtb.Columns.Add("offpeak", typeof(double));
            dtb.Columns.Add("holiday", typeof(double));

            foreach (DataRow row in dtb.Rows)
            {
                DateTime dt;
                // If the stored value cannot be parsed, dt stays DateTime.MinValue and the row is
                // still processed with that time.
                DateTime.TryParse(row["datetime"].ToString(), out dt);

                if (Config.Is24thHour)
                {
                    // With the 24th-hour option on, a midnight record is labelled as the end of
                    // the previous day. For example, 02/01/2024 00:00 becomes "01/01/2024 24:00".
                    if (dt.TimeOfDay == new TimeSpan(0, 0, 0))
                    {
                        row["datetime_txt"] = dt.AddDays(-1).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Trim() + " 24:00";
                    }
                    else
                    {
                        row["datetime_txt"] = dt.ToString(@"dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture).Trim();
                    }
                }
                else
                {
                    row["datetime_txt"] = dt.ToString(@"dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture).Trim();
                }

                double v;
                double.TryParse(row["energy_wh_imp"].ToString(), out v);
                if (Config.PowerUnit == PowerUnitType.kW)
                {
                    // Converts Wh to kWh, so 1500 becomes 1.5.
                    row["display_val"] = v * 0.001;
                }
                else
                {
                    row["display_val"] = v;
                }

                // Rate 1 and any value other than 2 or 3 fall to the default case and count as
                // peak.
                int rateType = GetRateByDateTime(dt);
                switch (rateType)
                {
                    case 2: // Off-peak
                        row["offpeak"] = row["display_val"];
                        break;
                    case 3: // Holiday type 3
                        row["holiday"] = row["display_val"];
                        break;
                    default:
                        row["peak"] = row["display_val"];
                        break;
                }
            }
            return dtb;
        }

        /// <summary>
        /// Builds one TOU row per calendar day present in the load profile, in first-seen order.
        /// The datetime column must be typed DateTime, because Field&lt;DateTime&gt; throws
        /// otherwise. Last() and RemoveAt assume the rows are in ascending time order.
        /// </summary>
        public DataTable CreateTou(DataTable dtbLoadProfile)
        {
            DataTable touDt = new DataTable("TOU");
            touDt.Columns.Add("datetime", typeof(DateTime));
            touDt.Columns.Add("datetime_text", typeof(string));
            touDt.Columns.Add("peak", typeof(double));
            touDt.Columns.Add("offpeak", typeof(double));
            touDt.Columns.Add("holiday", typeof(double));
            touDt.Columns.Add("total", typeof(double));

            if (dtbLoadProfile.Rows.Count > 0)
            {
                List<DateTime> dateList = new List<DateTime>();

                IEnumerable<DateTime> dtbDates = dtbLoadProfile.AsEnumerable()
                                                .Select(r => r.Field<DateTime>("datetime").Date).Distinct<DateTime>();
                dateList.AddRange(dtbDates);

                DateTime endDatetime = dtbLoadProfile.AsEnumerable()
                                                .Select(r => r.Field<DateTime>("datetime")).Last();

                // A final record at exactly 00:00 closes the previous day's last interval, so its
                // date would have no intervals of its own and is dropped. For example, records up
                // to 03/01 00:00 give the dates 01/01, 02/01 and 03/01; 03/01 is removed.
                if (endDatetime.Hour == 0 && endDatetime.Minute == 0)
                {
                    dateList.RemoveAt(dateList.Count - 1);
                }

                foreach (DateTime dt in dateList)
                {
                    GetTouRecordByDate(dt, dtbLoadProfile, touDt);
                }
            }

            return touDt;
        }

        /// <summary>
        /// Sums one day's intervals per rate and appends a row to dtbTou; null tables are ignored.
        /// The rows taken are every record on the date plus the next day's 00:00 record, which ends
        /// the day's last interval.
        /// </summary>
        public void GetTouRecordByDate(DateTime date, DataTable dtbLoadProfile, DataTable dtbTou)
        {
            if (dtbLoadProfile == null || dtbTou == null)
            {
                return;
            }

            // The date's own 00:00 record comes first while currentRateType is still 0, so it
            // falls into no bucket because it belongs to the previous day. The next day's 00:00
            // record keeps the rate of the row before it, such as 23:45.
            var currentRow = dtbLoadProfile.AsEnumerable().Where(r => r.Field<DateTime>("datetime").Date == date.Date || r.Field<DateTime>("datetime") == date.Date.AddDays(1));
            double sum1 = 0;
            double sum2 = 0;
            double sum3 = 0;
            int currentRateType = 0;

            foreach (DataRow row in currentRow)
            {
                DateTime rowDateTime = (DateTime)row["datetime"];

                // In case of 00:00, display value is from midnight of the date to 00:00,
                // For 11 -> 12, display value of 00:00 must be ratetype of previous row
                if (rowDateTime.TimeOfDay != new TimeSpan(0, 0, 0))
                {
                    currentRateType = GetRateByDateTime(rowDateTime);
                }

                // Rates outside 1 to 3 are left out of all sums and so also out of the total.
                if (currentRateType == 1)
                {
                    sum1 = sum1 + double.Parse(row["display_val"].ToString());
                }
                else if (currentRateType == 2)
                {
                    sum2 = sum2 + double.Parse(row["display_val"].ToString());
                }
                else if (currentRateType == 3)
                {
                    sum3 = sum3 + double.Parse(row["display_val"].ToString());
                }
            }

            string dtTxt = date.ToString(@"dd/MM/yyyy", CultureInfo.InvariantCulture);
            double total = sum1 + sum2 + sum3;

            // Columns in the order datetime, datetime_text, peak, offpeak, holiday, total. The
            // total is the sum of the three buckets.
            dtbTou.Rows.Add(new Object[] { date, dtTxt, sum1, sum2, sum3, total });
        }

        /// <summary>
        /// Maps an interval's end time to a rate number. Midnight is shifted back 15 minutes so it
        /// is rated as the previous day's last interval; Monday 00:00 becomes Sunday 23:45 and
        /// takes the Sunday rate. The config must contain day types 2 and 3 with at least one
        /// switch time each, and day type 1 with three on weekdays. Otherwise an exception is
        /// thrown.
        /// </summary>
        private int GetRateByDateTime(DateTime dateTime)
        {
            if (dateTime.TimeOfDay == new TimeSpan(0, 0, 0))
            {
                dateTime = dateTime.AddMinutes(-15);
            }

            var dayType2 = Config.DayTypeList.Where(d => d.Id == 2).FirstOrDefault();
            var switchTime2 = dayType2.SwitchTimeList[0];
            int day2Rate = (int)switchTime2.Rate;

            var dayType3 = Config.DayTypeList.Where(d => d.Id == 3).FirstOrDefault();
            var switchTime3 = dayType3.SwitchTimeList[0];
            int day3Rate = (int)switchTime3.Rate;

            int result = 1;

            // Sunday uses the first switch rate of day type 3 and Saturday that of day type 2.
            // Weekdays compare against day type 1's three start times.
            switch (dateTime.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    result = day3Rate;
                    break;
                case DayOfWeek.Saturday:
                    result = day2Rate;
                    break;
                default:
                    var dayType1 = Config.DayTypeList.Where(d => d.Id == 1).FirstOrDefault();
                    var switchTime1 = dayType1.SwitchTimeList[0];
                    var switchTime2_1 = dayType1.SwitchTimeList[1];
                    var switchTime3_1 = dayType1.SwitchTimeList[2];  // nextdayRow

                    // The ranges exclude the lower bound and include the upper one, matching
                    // interval end times. With starts 00:00, 09:00 and 22:00: 09:00 takes the
                    // first rate, 09:15 the second, and 22:15 falls to the third.
                    if (dateTime.TimeOfDay > switchTime1.Start && dateTime.TimeOfDay <= switchTime2_1.Start)
                    {
                        result = (int)switchTime1.Rate;
                    }
                    else if (dateTime.TimeOfDay > switchTime2_1.Start && dateTime.TimeOfDay <= switchTime3_1.Start)  // Compare with start time of next day
                    {
                        result = (int)switchTime2_1.Rate;
                    }
                    else
                    {
                        result = (int)switchTime3_1.Rate;
                    }
                    break;
            }

            // A special-day row for the exact date overrides the weekday result. Day type 3 gives
            // the day-3 rate; any other value, including unparsable text, gives the day-2 rate.
            DataRow specialDayRow = Config.DtbSpecialDay.Select(string.Format("date_text = '{0}'", dateTime.ToString(@"dd/MM/yyyy", CultureInfo.InvariantCulture))).FirstOrDefault();
            if (specialDayRow != null)
            {
                int currentDayType = -1;
                int.TryParse(specialDayRow["day_type"].ToString().Trim(), out currentDayType);
                result = currentDayType == 3 ? day3Rate : day2Rate;
            }

            // A yearly entry is stored with the literal year text "yyyy", for example
            // "25/12/yyyy", and matches that day in every year. It is checked after the exact-date
            // entry, so it wins when both exist.
            DataRow specialDayYearRow = Config.DtbSpecialDay.Select(string.Format("date_text = '{0}/yyyy'", dateTime.ToString("dd/MM", CultureInfo.InvariantCulture))).FirstOrDefault();
            if (specialDayYearRow != null)
            {
                int currentDayType = -1;
                int.TryParse(specialDayYearRow["day_type"].ToString().Trim(), out currentDayType);
                result = currentDayType == 3 ? day3Rate : day2Rate;
            }

            return result;
        }

        /// <summary>
        /// RowCount counts only the rows visible in the view, so with find-panel text applied only
        /// matching meters are checked or unchecked. Each view row is mapped to its index in the
        /// data table before it is written.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvMeterList.RowCount; i++)
            {
                int meterRowIdx = dgvMeterList.GetDataSourceRowIndex(i);
                this.DtbMeterList.Rows[meterRowIdx]["select"] = this.chkSelectAll.Checked;
            }
        }

        /// <summary>
        /// A multi-row selection acts as a bulk toggle: every selected meter's check box is set to
        /// the opposite of the first selected row's value. For example, three rows selected with
        /// the first unchecked all become checked. The selection then shrinks to that first row,
        /// and the second event raised by ClearSelection sees at most one row and does nothing.
        /// </summary>
        private void dgvMeterList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.dgvMeterList.SelectedRowsCount > 1)
            {
                int[] selectedRowIdxes = this.dgvMeterList.GetSelectedRows();
                bool newValue = !(bool)(this.dgvMeterList.GetDataRow(selectedRowIdxes[0])["select"]);

                foreach (int rowIdx in selectedRowIdxes)
                {
                    int meterRowIdx = dgvMeterList.GetDataSourceRowIndex(rowIdx);
                    this.DtbMeterList.Rows[meterRowIdx]["select"] = newValue;
                }

                this.dgvMeterList.ClearSelection();
                this.dgvMeterList.SelectRow(selectedRowIdxes[0]);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Clears the find-panel text before gathering checked meters.
            this.dgvMeterList.ApplyFindFilter("");
            // In Excel, "#,#0.000" shows 1234.5 as 1,234.500. "#" shows whole numbers without
            // separators and shows zero as an empty cell.
            numFormat = Config.PowerUnit == PowerUnitType.kW ? "#,#0.000" : "#";

            // Field<bool> relies on LoadMeters having set every "select" value to false or true.
            checkedRows = DtbMeterList.AsEnumerable().Where<DataRow>(r => r.Field<bool>("select")).ToList();
            // Two progress steps per meter, so 4 meters give 8, and after the first meter is
            // gathered the bar reads 1/8, that is 12%.
            pAll = checkedRows.Count * 2;

            if (checkedRows.Count() <= 0)
            {
                UxMessageBox.Show(MSG.U1001, icon: MessageBoxIcon.Exclamation, buttons: MessageBoxButtons.OK);
                return;
            }

            FolderBrowserDialog dial = new FolderBrowserDialog();
            dial.ShowNewFolderButton = true;
            dial.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            // A new worker and handler set is created per export and disposed on completion. The
            // worker starts before the modal progress dialog opens. Its completion event is
            // delivered on the UI thread through the dialog's message loop and closes the dialog.
            if (dial.ShowDialog() == DialogResult.OK)
            {
                dProgress = new ProgressDialog();
                dProgress.SetProgressMinMax(0, checkedRows.Count() * 2);
                dProgress.SetMessage("Gethering Data..");

                bgwExportXlsx = new BackgroundWorker();
                bgwExportXlsx.WorkerReportsProgress = true;

                this.bgwExportXlsx.DoWork += new DoWorkEventHandler(this.BgwExportXlsx_DoWork);
                this.bgwExportXlsx.ProgressChanged += new ProgressChangedEventHandler(this.BgwExportXlsx_ProgressChanged);
                this.bgwExportXlsx.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BgwExportXlsx_RunWorkerCompleted);

                bgwExportXlsx.RunWorkerAsync(dial.SelectedPath);
                dProgress.ShowDialog(this);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The first phase builds the load-profile and TOU tables for
        /// each checked meter; the second writes and saves one workbook per meter. Each phase
        /// advances progress once per meter. A save error is recorded and the next meter continues.
        /// Any other exception ends the run and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void CreateReport(string saveDir, DateTime saveDt)
        {
            // The value -1 tells BgwExportXlsx_ProgressChanged to show the message text without
            // moving the bar.
            bgwExportXlsx.ReportProgress(-1, "Gethering Data..");
            pCal = 0;
            saveFailures = new List<string>();

            List<DataSet> dataSetList = new List<DataSet>();
            foreach (DataRow selectedRow in this.checkedRows)
            {
                DataSet ds = new DataSet();
                string mSerial = selectedRow.Field<string>("meter_serial");
                ds.DataSetName = mSerial;

                DataTable lp = CreateLoadProfile(mSerial);
                ds.Tables.Add(lp);

                if (lp != null)
                {
                    DataTable tou = CreateTou(lp);
                    ds.Tables.Add(tou);
                }

                dataSetList.Add(ds);

                pCal += 1;
                // Integer truncation: 1 of 6 steps reports 16.
                int p = (int)(((double)pCal / (double)pAll) * 100);
                bgwExportXlsx.ReportProgress(p);
            }

            foreach (DataSet ds in dataSetList)
            {
                string mSerial = ds.DataSetName;
                // The meter name is looked up by serial; the first matching row is used.
                string mName = DtbMeterList.Rows.Cast<DataRow>()
                                    .Where(r => r.Field<string>("meter_serial") == mSerial)
                                    .FirstOrDefault().Field<string>("meter_name");
                string unitValue = Config.PowerUnit == PowerUnitType.kW ? "kWh" : "Wh";

                DataTable dtbLoadProfile = ds.Tables[0];
                DataTable dtbTou = ds.Tables[1];

                if (dtbLoadProfile == null)
                {
                    Console.WriteLine(string.Format("Load-Profile of {0} was invalid", mSerial));
                    continue;
                }

                // The control serves only as a workbook container. The new document starts with a
                // default sheet, which is removed further down once the two named sheets exist.
                SpreadsheetControl spreadSheetControl = new SpreadsheetControl();
                IWorkbook workbook = spreadSheetControl.Document;
                workbook.BeginUpdate();

                string sheetName = "Load-Profile";
                workbook.Worksheets.Add(sheetName);

                Worksheet worksheet = workbook.Worksheets[sheetName];
                // Layout: row 1 holds the meter title merged over A–F, row 2 the unit, row 3 the
                // grid captions, and data starts at row 4. The captions come from the grid
                // columns, so the energy caption follows the unit chosen in
                // InitDisplayFormatForGridView.
                worksheet.Cells[0, 0].Value = string.Format("[{0}] {1}", mSerial, mName);
                worksheet.MergeCells(worksheet.Range["A1:F1"]);
                worksheet.Cells[1, 0].Value = "Unit: " + unitValue;
                worksheet.MergeCells(worksheet.Range["A2:F2"]);

                worksheet.Cells[2, 0].Value = this.col_lp_datetime.Caption;
                worksheet.Cells[2, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                worksheet.Cells[2, 1].Value = this.col_flag.Caption;
                worksheet.Cells[2, 1].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                worksheet.Cells[2, 2].Value = this.col_display_val.Caption;
                worksheet.Cells[2, 2].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                worksheet.Cells[2, 3].Value = this.col_lp_peak.Caption;
                worksheet.Cells[2, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                worksheet.Cells[2, 4].Value = this.col_lp_offpeak.Caption;
                worksheet.Cells[2, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                worksheet.Cells[2, 5].Value = this.col_lp_holiday.Caption;

                int rowIdx = 3;
                double valSum = 0;
                double peakSum = 0;
                double offpeakSum = 0;
                double holidaySum = 0;
                // Empty bucket cells parse as 0, so each exported row shows its value in one
                // bucket column and zeros in the other two.
                foreach (DataRow row in dtbLoadProfile.Rows)
                {
                    worksheet.Cells[rowIdx, 0].Value = row["datetime_txt"].ToString();
                    worksheet.Cells[rowIdx, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    worksheet.Cells[rowIdx, 1].Value = row["flag"].ToString();
                    worksheet.Cells[rowIdx, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;

                    double dispVal;
                    double.TryParse(row["display_val"].ToString(), out dispVal);
                    valSum += dispVal;
                    worksheet.Cells[rowIdx, 2].Value = dispVal;
                    worksheet.Cells[rowIdx, 2].NumberFormat = numFormat;
                    worksheet.Cells[rowIdx, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    double peak;
                    double.TryParse(row["peak"].ToString(), out peak);
                    peakSum += peak;
                    worksheet.Cells[rowIdx, 3].Value = peak;
                    worksheet.Cells[rowIdx, 3].NumberFormat = numFormat;
                    worksheet.Cells[rowIdx, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    double offpeak;
                    double.TryParse(row["offpeak"].ToString(), out offpeak);
                    offpeakSum += offpeak;
                    worksheet.Cells[rowIdx, 4].Value = offpeak;
                    worksheet.Cells[rowIdx, 4].NumberFormat = numFormat;
                    worksheet.Cells[rowIdx, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    double holiday;
                    double.TryParse(row["holiday"].ToString(), out holiday);
                    holidaySum += holiday;
                    worksheet.Cells[rowIdx, 5].Value = holiday;
                    worksheet.Cells[rowIdx, 5].NumberFormat = numFormat;
                    worksheet.Cells[rowIdx, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    rowIdx++;
                }

                // The summary row goes directly below the last data row and holds the totals
                // gathered in the loop.
                worksheet.Cells[rowIdx, 1].Value = "Sumary";
                worksheet.Cells[rowIdx, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                worksheet.Cells[rowIdx, 2].Value = valSum;
                worksheet.Cells[rowIdx, 2].NumberFormat = numFormat;
                worksheet.Cells[rowIdx, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet.Cells[rowIdx, 3].Value = peakSum;
                worksheet.Cells[rowIdx, 3].NumberFormat = numFormat;
                worksheet.Cells[rowIdx, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet.Cells[rowIdx, 4].Value = offpeakSum;
                worksheet.Cells[rowIdx, 4].NumberFormat = numFormat;
                worksheet.Cells[rowIdx, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet.Cells[rowIdx, 5].Value = holidaySum;
                worksheet.Cells[rowIdx, 5].NumberFormat = numFormat;
                worksheet.Cells[rowIdx, 5].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                // load profile - done

                sheetName = "TOU";
                workbook.Worksheets.Add(sheetName);

                Worksheet worksheet2 = workbook.Worksheets[sheetName];
                // The TOU sheet uses the same header layout over A–E, with one row per day.
                worksheet2.Cells[0, 0].Value = string.Format("[{0}] {1}", mSerial, mName);
                worksheet2.MergeCells(worksheet2.Range["A1:E1"]);
                worksheet2.Cells[1, 0].Value = "Unit: " + unitValue;
                worksheet2.MergeCells(worksheet2.Range["A2:E2"]);

                worksheet2.Cells[2, 0].Value = this.col_tou_date.Caption;
                worksheet2.Cells[2, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet2.Cells[2, 1].Value = this.col_tou_peak.Caption;
                worksheet2.Cells[2, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet2.Cells[2, 2].Value = this.col_tou_offpeak.Caption;
                worksheet2.Cells[2, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet2.Cells[2, 3].Value = this.col_tou_holiday.Caption;
                worksheet2.Cells[2, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet2.Cells[2, 4].Value = this.col_tou_total.Caption;
                worksheet2.Cells[2, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                rowIdx = 3;
                double peakSum2 = 0;
                double offpeakSum2 = 0;
                double holidaySum2 = 0;
                double totalSum2 = 0;
                foreach (DataRow row in dtbTou.Rows)
                {
                    worksheet2.Cells[rowIdx, 0].Value = row["datetime_text"].ToString();
                    worksheet2.Cells[rowIdx, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

                    double peak2;
                    double.TryParse(row["peak"].ToString(), out peak2);
                    peakSum2 += peak2;
                    worksheet2.Cells[rowIdx, 1].Value = peak2;
                    worksheet2.Cells[rowIdx, 1].NumberFormat = numFormat;
                    worksheet2.Cells[rowIdx, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    double offpeak2;
                    double.TryParse(row["offpeak"].ToString(), out offpeak2);
                    offpeakSum2 += offpeak2;
                    worksheet2.Cells[rowIdx, 2].Value = offpeak2;
                    worksheet2.Cells[rowIdx, 2].NumberFormat = numFormat;
                    worksheet2.Cells[rowIdx, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    double holiday2;
                    double.TryParse(row["holiday"].ToString(), out holiday2);
                    holidaySum2 += holiday2;
                    worksheet2.Cells[rowIdx, 3].Value = holiday2;
                    worksheet2.Cells[rowIdx, 3].NumberFormat = numFormat;
                    worksheet2.Cells[rowIdx, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    double total;
                    double.TryParse(row["total"].ToString(), out total);
                    totalSum2 += total;
                    worksheet2.Cells[rowIdx, 4].Value = total;
                    worksheet2.Cells[rowIdx, 4].NumberFormat = numFormat;
                    worksheet2.Cells[rowIdx, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                    rowIdx++;
                }

                worksheet2.Cells[rowIdx, 0].Value = "Sumary";
                worksheet2.Cells[rowIdx, 0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet2.Cells[rowIdx, 1].Value = peakSum2;
                worksheet2.Cells[rowIdx, 1].NumberFormat = numFormat;
                worksheet2.Cells[rowIdx, 1].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet2.Cells[rowIdx, 2].Value = offpeakSum2;
                worksheet2.Cells[rowIdx, 2].NumberFormat = numFormat;
                worksheet2.Cells[rowIdx, 2].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet2.Cells[rowIdx, 3].Value = holidaySum2;
                worksheet2.Cells[rowIdx, 3].NumberFormat = numFormat;
                worksheet2.Cells[rowIdx, 3].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet2.Cells[rowIdx, 4].Value = totalSum2;
                worksheet2.Cells[rowIdx, 4].NumberFormat = numFormat;
                worksheet2.Cells[rowIdx, 4].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;

                // Removing the default sheet only after both named sheets exist keeps the workbook
                // from ever being left with no sheets.
                if (workbook.Worksheets[0].Name == "Sheet1")
                {
                    workbook.Worksheets.RemoveAt(0);
                }

                foreach (Worksheet w in workbook.Worksheets)
                {
                    // LastUsedIndex is negative for a sheet with no used columns, and such sheets
                    // are skipped.
                    if (w.Columns.LastUsedIndex >= 0)
                    {
                        w.Columns.AutoFit(0, w.Columns.LastUsedIndex);
                    }
                }

                try
                {
                    // Files go into a TOU_yyyy_MM subfolder of the chosen folder, named
                    // "[yyyy-MM-dd] name_serial.xlsx" with the export time filled in. Re-exporting
                    // on the same day writes to the same path.
                    string saveSubDir = Path.Combine(saveDir, "TOU_" + saveDt.ToString("yyyy_MM", System.Globalization.CultureInfo.InvariantCulture));
                    Directory.CreateDirectory(saveSubDir);

                    string savePath = Path.Combine(saveSubDir, string.Format("[{0}] {1}_{2}.xlsx", saveDt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), mName, mSerial));
                    spreadSheetControl.SaveDocument(savePath);
                }
                catch (Exception e)
                {
                    Console.WriteLine(string.Format("Save unsuccessful. {0}", e.Message));
                    saveFailures.Add(string.Format("Save unsuccessful. [{0}] {1}: {2}", mSerial, mName, e.Message));
                }

                pCal += 1;
                int p = (int)(((double)pCal / (double)pAll) * 100);
                bgwExportXlsx.ReportProgress(p);

            }

        }

        /// <summary>
        /// The final message is chosen in order of priority: an exception from the worker, then the
        /// list of failed saves, then the success message.
        /// </summary>
        private void BgwExportXlsx_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.dProgress != null)
            {
                this.dProgress.Close();
            }
            if (e.Error != null)
            {
                UxMessageBox.Show(e.Error.Message, icon: MessageBoxIcon.Error);
            }
            else if (saveFailures != null && saveFailures.Count > 0)
            {
                UxMessageBox.Show(string.Join(Environment.NewLine, saveFailures), icon: MessageBoxIcon.Error);
            }
            else
            {
                UxMessageBox.Show(MSG.U3003, icon: MessageBoxIcon.Asterisk);
            }
            this.bgwExportXlsx.Dispose();
        }

        private void BgwExportXlsx_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (dProgress != null)
            {
                // -1 is the text-only update sent at the start of CreateReport. Any other value is
                // a percentage shown as "Export n%".
                if (e.ProgressPercentage == -1)
                {
                    this.dProgress.UpdateProgress(e.UserState.ToString(), false);
                }
                else
                {
                    this.dProgress.UpdateProgress(string.Format("Export {0}%", e.ProgressPercentage), true);
                }
            }
        }

        private void BgwExportXlsx_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the folder chosen in btnExport_Click. DateTime.Now stamps both the
            // subfolder and the file names.
            string a = Convert.ToString(e.Argument);
            CreateReport(a, DateTime.Now);
        }
    }
}
