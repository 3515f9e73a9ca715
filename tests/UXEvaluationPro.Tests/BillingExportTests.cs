/*
 * Drives the flat-rate, progressive and SX4 billing exports through their screens inside
 * ProgramDomain, then checks the files they leave on disk once Run has returned. IssueBilling
 * queues the folder choice and the message answers, clicks the screen's issue button and waits for
 * the success text that Dialogs collects into Shown. Both tests share the Dir temp folder and the
 * static Shown list. Each test therefore deletes Dir first, and IssueBilling empties Shown after
 * every wait so one screen's message cannot satisfy the next wait.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using UX_EvaluationPro;
using Xunit;
using static Screens;

/// <summary>
/// The billing exports that the first commit left empty, through their screens' buttons in the
/// program's domain; file and folder dialogs are answered as a user does. The SX4 export needs the
/// project's MariaDB (db/start.sh). Run with MONO_IOMAP=all: the code joins paths with backslashes.
/// </summary>
public class BillingExportTests
{
    /// <summary>
    /// Shared by both tests and wiped at the start of each one, so files from an earlier run never
    /// count.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "uxep-billing-export");
    /// <summary>
    /// AnswerMessages fills this with each message box text. It is read only inside the domain
    /// callbacks, where the clicks happen.
    /// </summary>
    static readonly List<string> Shown = new List<string>();

    static void IssueBilling(Control screen, string folder)
    {
        Directory.CreateDirectory(folder);
        // Queued before the click: the button opens a folder dialog, and Dialogs answers it with
        // this folder.
        Dialogs.Folder(folder);
        Dialogs.AnswerMessages(Shown, DialogResult.OK);
        Find<SimpleButton>(Hosted(screen), "btnIssueBilling").PerformClick();
        // Waits for the success text, with 60 as the limit passed to WaitFor. Clearing Shown
        // afterwards keeps this message from ending the wait for the next screen.
        WaitFor(() => Shown.Contains("Issue Billing Success"), 60);
        Shown.Clear();
    }

    [Fact]
    public void IssueBillingWritesOneWorkbookPerMeterOfTheList()
    {
        // Removing the earlier run's workbooks makes the count of ten below a count of this run's
        // files only.
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        ProgramDomain.Run(() =>
        {
            IssueBilling(new SC2770_FlatRateBilling(), Path.Combine(Dir, "flat"));
            IssueBilling(new SC2780_ProgressiveBilling(), Path.Combine(Dir, "progressive"));
            // Run needs a result. The real checks are made outside the domain, on the files it
            // wrote.
            return true;
        });
        foreach (var screen in new[] { new[] { "flat", "Flat Rate Billing Form" }, new[] { "progressive", "Progressive Rate Billing Form" } })
        {
            string[] files = Directory.GetFiles(Path.Combine(Dir, screen[0])).Select(Path.GetFileName).ToArray();
            // Ten workbooks per folder, one per meter of the screen's list, each named after its
            // meter, as the Meter 6-5 check shows.
            Assert.Equal(10, files.Length);
            Assert.Contains("Meter 6-5.xlsx", files);
            using (var book = new XLWorkbook(Path.Combine(Dir, screen[0], "Meter 6-5.xlsx")))
            {
                Assert.Equal("Meter 6-5", book.Worksheet(1).Name);
                // Cell A1 holds the form title, which differs between the two screens, so a file
                // written to the wrong folder fails here.
                Assert.Equal(screen[1], book.Worksheet(1).Cell(1, 1).GetString());
            }
        }
    }

    [Fact]
    public void MEAExportWritesTheTickedSX4ReportsDelimitedToAFileOrOneFileEach()
    {
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        Directory.CreateDirectory(Dir);
        string name = ProgramDomain.Run(() =>
        {
            // Every message box the export raises is answered OK and its text kept.
            Dialogs.AnswerMessages(Shown, DialogResult.OK);
            // The main screen's log, as InitializeMain sets it up after a login.
            typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
            // A random report name keeps this run's rows apart from others in the shared database.
            // It also names the one-file-each outputs, which is why the callback returns it.
            string report = "MEA" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var db = new DBCommunication();
            var rows = new DataTable();
            foreach (string column in new[] { "billing_report_name", "billing_date", "reading_bill_date", "user_login", "billing_data_item", "billing_data_obis", "billing_data_value", "company" })
            {
                rows.Columns.Add(column);
            }
            // A 155-character MEA record: serial, reading date, then sevens.
            string value = "000000000009123456" + "150624" + new string('7', 131);
            rows.Rows.Add(report + "_1", "", "", "", "", "", value, "MEA");
            rows.Rows.Add(report + "_2", "", "", "", "", "", value, "MEA");
            // Both rows go in through the same bulk insert the import path uses, so the screen
            // lists them like imported reports.
            db.InsertBillingReportSX4(rows.Select());

            var screen = (SC2110_BillingDataSX4)Hosted(new SC2110_BillingDataSX4());
            // The field is private, so reflection sets it to the same value the rows carry in
            // their company column.
            typeof(SC2110_BillingDataSX4).GetField("CustomerName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, "MEA");
            // The report list loads as after the billing template: in the background, then bound.
            typeof(SC2110_BillingDataSX4).GetMethod("LoadBillingReportList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
            GridControl grid = Find<GridControl>(screen, "dgcBillingReport");
            // The list loads in the background, so the grid's DataSource stays null until that
            // load has bound it.
            WaitFor(() => grid.DataSource != null);
            DataTable list = (DataTable)grid.DataSource;
            SimpleButton export = Find<SimpleButton>(screen, "btnExportCustomer");

            // Only the first report is ticked here. With the header option on and the save dialog
            // answered, this export writes a single file, one.csv.
            list.Select("billing_report_name = '" + report + "_1'")[0]["select"] = 1;
            Find<CheckEdit>(screen, "chkAddReportHeader").Checked = true;
            Dialogs.File("Export Billing Report", Path.Combine(Dir, "one.csv"), "Save");
            export.PerformClick();

            // The second report is now ticked as well, so this export covers both. Single file is
            // off, so each report gets its own file in Dir, named after the report.
            list.Select("billing_report_name = '" + report + "_2'")[0]["select"] = 1;
            Find<CheckEdit>(screen, "chkAddReportHeader").Checked = false;
            Find<CheckEdit>(screen, "chkSingleFile").Checked = false;
            Dialogs.Folder(Dir);
            export.PerformClick();
            // Removes both ticked reports from the database after the exports, so later runs do
            // not list them.
            db.DeleteBillingReportListSX4(list.Select("select='1'"));
            return report;
        });

        string[] one = File.ReadAllLines(Path.Combine(Dir, "one.csv"));
        // One header line and one record line: the first export held only the first report.
        Assert.Equal(2, one.Length);
        Assert.EndsWith("--21--|--22--|", one[0]);
        Assert.StartsWith("\"000000000009123456\",\"150624\",\"777777\",", one[1]);
        // The record is split into 22 comma-separated fields: the two leading fields, then the
        // rest of the value.
        Assert.Equal(22, one[1].Split(',').Length);
        foreach (string each in new[] { "_1", "_2" })
        {
            // Each per-report file holds only the record line, identical to the single file's,
            // because the header was off for this export.
            Assert.Equal(new[] { one[1] }, File.ReadAllLines(Path.Combine(Dir, name + each + ".csv")));
        }
    }
}
