/*
 * Runs the TOU report forms in-process against the project database. Each test creates a
 * load-profile table named by a random serial, rows in meter_value_info and special days in its
 * own copy of TouReport.xml. It then drives the forms through their private fields by reflection
 * and checks the grids, the exported workbooks or the saved config. The constructor puts the copy
 * in a per-test folder and makes that folder the working directory, so MakeMeter and the forms
 * read and write the copy. Dialog answers are registered through Dialogs.On before the click that
 * opens the dialog. Dispose undoes the folder, table, event and meter rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;
using DBConnect;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySqlConnector;
using TOU_Report;
using Xunit;

// Needs the project's MariaDB (db/start.sh) on 127.0.0.1:53309. One class, so the tests run one at a
// time: each works in its own folder, the working directory from which 002 reads TouReport.xml.
public class TouReportTests : IDisposable
{
    /// <summary>
    /// "t" plus ten hex digits names the table, the folder and the meter. Cleanup's LIKE on this
    /// prefix also removes the "A" and "B" meters.
    /// </summary>
    private readonly string serial = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
    private readonly string dir;

    public TouReportTests()
    {
        dir = Path.Combine(Path.GetTempPath(), serial);
        Directory.CreateDirectory(dir);
        // The template TouReport.xml comes from the test assembly's folder.
        File.Copy(Path.Combine(Path.GetDirectoryName(typeof(TouReportTests).Assembly.Location), "TouReport.xml"), Path.Combine(dir, "TouReport.xml"));
        Environment.CurrentDirectory = dir;
    }

    public void Dispose()
    {
        // The folder is left first so that it can be deleted.
        Environment.CurrentDirectory = Path.GetTempPath();
        Directory.Delete(dir, true);
        Sql("DROP TABLE IF EXISTS amr_fenvitia_meter.`" + serial + "`", "DROP EVENT IF EXISTS amr_fenvitia_meter.`Event_" + serial + "`",
            "DELETE FROM ux_evaluation_pro.meter_value_info WHERE meter_serial LIKE '" + serial + "%'");
        Dialogs.Check();
    }

    // Fri 9 to Tue 13 Jan 2026 with Mon 12/01/2026 a day type 3 special day and 13/01 every year a day
    // type 2 one: weekday stamps after 09:00 up to 22:00 are peak, Saturday off-peak, Sunday holiday.
    [Fact]
    public void ShowReportSplitsTheRangeByRateAndSumsEachDay()
    {
        MakeMeter();
        using (TouReportMain form = OpenReport())
        {
            DataTable meters = (DataTable)Field(form, "DtbMeterList");
            // The last reading is the newest stamp, 14/01 00:15, and the Advance meter is left out
            // of the list.
            Assert.Equal("14/01/2026 00:15", meters.Select("meter_serial = '" + serial + "'").Single()["last_lp_record"]);
            Assert.Empty(meters.Select("meter_serial = '" + serial + "A'"));
            ((SimpleButton)Field(form, "btnShowReport")).PerformClick();

            DataTable lp = (DataTable)((GridControl)Field(form, "dgcLoadProfile")).DataSource;
            // The row stamped 09 00:00 is left out and the report starts at 08:45, while 14 00:00
            // is kept as the end of 13/01. This gives 14 rows, one letter each below.
            Assert.Equal("09/01/2026 08:45", lp.Rows[0]["datetime_txt"]);
            // A stamp closes its interval: 09:00 is off-peak, 09:15 to 22:00 are peak, and a 00:00
            // stamp counts toward the day before. So 12 00:00 and 13 00:00 are holiday, and 14
            // 00:00 is off-peak under day type 2.
            Assert.Equal("OOPPOOOOHHHHOO", string.Concat(lp.Rows.Cast<DataRow>().Select(r =>
                r["peak"] != DBNull.Value ? 'P' : r["offpeak"] != DBNull.Value ? 'O' : r["holiday"] != DBNull.Value ? 'H' : '-')));
            // Values are per-interval Wh shown in kWh: 300 Wh at 09:15 is 0.3.
            Assert.Equal(0.3, (double)lp.Rows[2]["peak"], 9);

            DataTable tou = (DataTable)((GridControl)Field(form, "dgcTouReport")).DataSource;
            Assert.Equal(new[] { "09/01/2026", "10/01/2026", "11/01/2026", "12/01/2026", "13/01/2026" }, tou.Rows.Cast<DataRow>().Select(r => (string)r["datetime_text"]));
            // For 09/01, peak is 300 + 400 = 0.7 kWh and off-peak is 100 + 200 + 500 + 600 = 1.4
            // kWh, which includes the 10 00:00 stamp.
            Assert.Equal(TouTable, tou.Rows.Cast<DataRow>().Select(r => new[] { "peak", "offpeak", "holiday", "total" }.Select(c => Math.Round((double)r[c], 9)).ToArray()));
        }
    }

    // A meter added in 005 has no model and no table yet: the list still drops the "Advance" one and
    // shows the last reading of the meter after it, and the new meter's report has no records.
    [Fact]
    public void MeterWithNoModelOrTableKeepsTheListAndShowsNoRecords()
    {
        // A row with no model, added before MakeMeter, so it stays in the list.
        Sql("INSERT INTO ux_evaluation_pro.meter_value_info (meter_name, meter_serial) VALUES ('New', '" + serial + "B')");
        MakeMeter();
        using (TouReportMain form = OpenReport())
        {
            DataTable meters = (DataTable)Field(form, "DtbMeterList");
            Assert.Equal("14/01/2026 00:15", meters.Select("meter_serial = '" + serial + "'").Single()["last_lp_record"]);
            Assert.Empty(meters.Select("meter_serial = '" + serial + "A'"));

            GridView view = (GridView)Field(form, "dgvMeterList");
            // Focuses the new meter, which has no table of its own.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetDataRow(h)["meter_serial"] == serial + "B");
            // The message is registered before the click that shows it.
            Message("No load-profile record.");
            ((SimpleButton)Field(form, "btnShowReport")).PerformClick();
            Assert.Null(((GridControl)Field(form, "dgcLoadProfile")).DataSource);
        }
    }

    // Export (folder dialog, worker, progress dialog) writes the meter's .xlsx with both sheets.
    [Fact]
    public void ExportWritesTheLoadProfileAndTouSheets()
    {
        MakeMeter();
        // BackgroundWorker takes SynchronizationContext.Current when it starts, so the export's
        // progress and completion are posted through a Windows Forms context.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        DateTime now = DateTime.Now;
        string sub = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), now.ToString("'TOU_'yyyy_MM"));
        // The name is "[date] " + meter_name + "_" + serial, with meter_name being "Meter " +
        // serial.
        string file = Path.Combine(sub, now.ToString("'['yyyy-MM-dd'] Meter '") + serial + "_" + serial + ".xlsx");
        try
        {
            using (TouReportMain form = OpenReport())
            {
                ((DataTable)Field(form, "DtbMeterList")).Select("meter_serial = '" + serial + "'").Single()["select"] = true;
                // One OK for the folder dialog and one for the completion message.
                Answer("OK", "OK");
                ((SimpleButton)Field(form, "btnExport")).PerformClick();
            }

            using (XLWorkbook book = new XLWorkbook(file))
            {
                Assert.Equal(new[] { "Load-Profile", "TOU" }, book.Worksheets.Select(w => w.Name));
                IXLWorksheet lp = book.Worksheet("Load-Profile");
                Assert.Equal("Unit: kWh", lp.Cell("A2").GetText());
                Assert.Equal("09/01/2026 09:15", lp.Cell("A6").GetText());
                Assert.Equal(0.3, lp.Cell("D6").GetDouble(), 9);
                // The data runs from row 4, so the 14 rows end at 17 and the sums are in row 18.
                // "Sumary" is spelled as the export writes it.
                Assert.Equal("Sumary", lp.Cell("B18").GetText());
                // Total 10.5 = 2.1 + 1.5 + 1.9 + 2.3 + 2.7, then peak 0.7, off-peak 5.6 and
                // holiday 4.2.
                Assert.Equal(new[] { 10.5, 0.7, 5.6, 4.2 }, Enumerable.Range(3, 4).Select(c => Math.Round(lp.Cell(18, c).GetDouble(), 9)));

                IXLWorksheet tou = book.Worksheet("TOU");
                Assert.Equal("13/01/2026", tou.Cell("A8").GetText());
                Assert.Equal(TouTable, Enumerable.Range(4, 5).Select(r => Enumerable.Range(2, 4).Select(c => Math.Round(tou.Cell(r, c).GetDouble(), 9)).ToArray()));
                Assert.Equal(10.5, tou.Cell("E9").GetDouble(), 9);
            }
        }
        finally
        {
            File.Delete(file);
            // The month folder is removed only if it is empty, so other files in it stay.
            if (Directory.Exists(sub) && !Directory.EnumerateFileSystemEntries(sub).Any()) Directory.Delete(sub);
        }
    }

    // A workbook that can't be written (here a folder holds its name, as a file kept open in Excel
    // would on Windows) is reported instead of "Export completed.".
    [Fact]
    public void ExportReportsAWorkbookItCouldNotSave()
    {
        MakeMeter();
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        DateTime now = DateTime.Now;
        string sub = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), now.ToString("'TOU_'yyyy_MM"));
        string file = Path.Combine(sub, now.ToString("'['yyyy-MM-dd'] Meter '") + serial + "_" + serial + ".xlsx");
        // A folder already holds the workbook's path, so the save fails.
        Directory.CreateDirectory(file);
        try
        {
            using (TouReportMain form = OpenReport())
            {
                ((DataTable)Field(form, "DtbMeterList")).Select("meter_serial = '" + serial + "'").Single()["select"] = true;
                // Only the folder dialog gets an OK; the failure message below takes the place of
                // the completion message.
                Answer("OK");
                Message("Save unsuccessful. [" + serial + "] Meter " + serial + ": ");
                ((SimpleButton)Field(form, "btnExport")).PerformClick();
            }
        }
        finally
        {
            Directory.Delete(file);
            if (!Directory.EnumerateFileSystemEntries(sub).Any()) Directory.Delete(sub);
        }
    }

    // The calendar's Save writes a new yearly special day and the day type 2 rate to TouReport.xml;
    // a reload and a new calendar show them.
    [Fact]
    public void CalendarSaveKeepsANewSpecialDay()
    {
        using (new TouReportMain())
        using (TouCalendar calendar = new TouCalendar())
        {
            ((SimpleButton)Field(calendar, "btnEdit")).PerformClick();
            ((DateEdit)Field(calendar, "dpkDate")).DateTime = new DateTime(2026, 5, 1);
            ((CheckEdit)Field(calendar, "chkEveryYear")).Checked = true;
            ((ComboBoxEdit)Field(calendar, "cboDayTypeSpecialDay")).SelectedIndex = 0;
            ((ComboBoxEdit)Field(calendar, "cboDayType2")).SelectedIndex = 1;
            ((SimpleButton)Field(calendar, "btnAdd")).PerformClick();
            // Answers the dialog that the Save opens.
            Answer("OK");
            ((SimpleButton)Field(calendar, "btnSave")).PerformClick();
        }

        TouReportConfig config = new TouReportConfig();
        config.Load("TouReport.xml");
        DataRow day = config.DtbSpecialDay.Rows.Cast<DataRow>().Single();
        // Special-day index 0 is stored as day type 2. Single() holds because this test never
        // calls MakeMeter, so the new day is the only one in the copied file.
        Assert.Equal(new object[] { 1, "01/05/yyyy", true, 2, "Day Type 2" }, day.ItemArray);
        Assert.Equal(TouRate.Rate_3, config.DayTypeList.Single(d => d.Id == 2).SwitchTimeList[0].Rate);
        // Day type 3, which is not edited here, is expected at Rate_3 as well.
        Assert.Equal(TouRate.Rate_3, config.DayTypeList.Single(d => d.Id == 3).SwitchTimeList[0].Rate);
        using (new TouReportMain())
        using (TouCalendar calendar = new TouCalendar())
        {
            // New forms read the saved file, so the yearly date and the day type 2 rate index come
            // back.
            Assert.Equal("01/05/yyyy", calendar.dgvSpecialDay.GetRowCellValue(0, "date_text"));
            Assert.Equal(1, ((ComboBoxEdit)Field(calendar, "cboDayType2")).SelectedIndex);
        }
    }

    // Peak, off-peak, holiday and total of each day, in kWh.
    private static readonly double[][] TouTable =
    {
        new[] { 0.7, 1.4, 0, 2.1 }, new[] { 0, 1.5, 0, 1.5 }, new[] { 0, 0, 1.9, 1.9 }, new[] { 0, 0, 2.3, 2.3 }, new[] { 0, 2.7, 0, 2.7 }
    };

    // The meter's table as 001 makes and fills it, the meter in meter_value_info beside an "Advance"
    // one, and the special days in TouReport.xml.
    private void MakeMeter()
    {
        DBCommunication db = new DBCommunication("127.0.0.1", 53309);
        // The table is created as the import code makes it.
        Assert.True(db.CreateTableRev05(serial, "3650", "EVERY 1 DAY", "15:00:00").OperationResult);
        string[] rows =
        {
            "09 00:00','',5000", "09 08:45','',100", "09 09:00','',200", "09 09:15','P',300", "09 22:00','',400", "09 22:15','',500",
            "10 00:00','',600", "10 12:00','',700", "11 00:00','',800", "11 12:00','',900", "12 00:00','',1000", "12 10:00','',1100",
            "13 00:00','',1200", "13 10:00','',1300", "14 00:00','',1400", "14 00:15','',6000"
        };
        // Each entry completes a tuple: "09 08:45','',100" becomes ('2026-01-09 08:45','',100).
        string sql = "INSERT INTO `" + serial + "` (DateTimeStamp, FlagStatus, `EnergyWh(imp)`) VALUES " + string.Join(",", rows.Select(r => "('2026-01-" + r + ")"));
        Assert.True(db.InsertDataToTableRev01(rows.Length, sql).OperationResult);
        // The Advance meter exists so the list can be shown to drop it.
        Sql("INSERT INTO ux_evaluation_pro.meter_value_info (meter_name, meter_serial, meter_model) VALUES ('Meter " + serial + "', '" + serial + "', 'SX4'), ('Old', '" + serial + "A', 'Advance')");

        XDocument xml = XDocument.Load("TouReport.xml");
        // 12/01/2026 is a one-off day type 3 day and 13/01 a yearly day type 2 day, written into
        // the working copy.
        xml.Root.Element("specialday").Add(new XElement("day", new XAttribute("date", "12/01/2026"), new XAttribute("every_year", false), new XAttribute("day_type", 3)),
            new XElement("day", new XAttribute("date", "13/01/yyyy"), new XAttribute("every_year", true), new XAttribute("day_type", 2)));
        xml.Save("TouReport.xml");
    }

    // The main form with the report range picked and the test's meter focused.
    private TouReportMain OpenReport()
    {
        TouReportMain form = new TouReportMain();
        ((DateEdit)Field(form, "dpkFrom")).DateTime = new DateTime(2026, 1, 9);
        ((DateEdit)Field(form, "dpkTo")).DateTime = new DateTime(2026, 1, 13);
        GridView view = (GridView)Field(form, "dgvMeterList");
        // Single() fails if the test's meter is missing or listed twice.
        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetDataRow(h)["meter_serial"] == serial);
        return form;
    }

    // Clicks the button with each text in turn on the dialogs the code opens next.
    private static void Answer(params string[] texts)
    {
        foreach (string text in texts)
        {
            // Matches only visible buttons with exactly this text, searched through nested
            // controls.
            Func<Form, Button> button = f => Buttons(f).FirstOrDefault(x => x.Text == text && x.Visible);
            // Each text becomes its own handler, in the order given.
            Dialogs.On("a dialog with " + text, f => button(f) != null, f => button(f).PerformClick());
        }
    }

    // Presses OK on the message box whose text starts so.
    private static void Message(string start) => Dialogs.On("a message " + start,
        f => f.GetType().Name == "MessageBoxForm" && Dialogs.MessageText(f).StartsWith(start),
        f => Buttons(f).First(x => x.Text == "OK").PerformClick());

    private static System.Collections.Generic.IEnumerable<Button> Buttons(Control c) =>
        c.Controls.Cast<Control>().SelectMany(x => x is Button b ? new[] { b } : Buttons(x));

    /// <summary>
    /// GetField returns null for a missing name, so a renamed field makes GetValue throw.
    /// </summary>
    private static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    private static void Sql(params string[] commands)
    {
        using (MySqlConnection c = new MySqlConnection("server=127.0.0.1;port=53309;uid=root;pwd=YOUR_DB_PASSWORD"))
        {
            c.Open();
            // The commands run in order on one connection.
            foreach (string s in commands) new MySqlCommand(s, c).ExecuteNonQuery();
        }
    }
}
