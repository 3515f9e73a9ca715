/*
 * Drives the program's meter reading and billing screens inside ProgramDomain.Run, against a
 * MeterStandInProcess started from a text description of DLMS objects (the Identity block, plus a
 * profile or register per test). Each body calls AfterLogin first, which sets the program's static
 * main state and hooks message boxes into Shown. It then writes a template, opens the screen,
 * ticks a tab's options and reads. What it sees comes back as a string array, because only that
 * crosses out of the program's domain, and the asserts run on it outside.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MEATH;
using UX_EvaluationPro;
using VellaDor.Tests;
using Xunit;
using static MEATH.SMTemplate;
using static Screens;

/// <summary>
/// The meter reading and billing jobs through their screens, in the program's domain as after a
/// login, against the meter stand-in (SX4: its reads need no setting behind the maker's cipher).
/// Message boxes are kept and answered.
/// </summary>
public class ReadingJobsTests
{
    /// <summary>
    /// Static, so the program's domain holds its own copy, which AnswerMessages fills with the text
    /// of each message box; Read clears it so only the current run's boxes count.
    /// </summary>
    static readonly List<string> Shown = new List<string>();
    // Made here: every test writes or reads its files in it, whichever runs first.
    static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "uxep-reading")).FullName;
    /// <summary>
    /// Fixed names in one temp folder, so each test deletes an export file before writing it, and a
    /// file's presence shows the current run wrote it.
    /// </summary>
    static readonly string Csv = Path.Combine(Dir, "reading.csv"), Saved = Path.Combine(Dir, "saved.prg"), Xlsx = Path.Combine(Dir, "reading.xlsx"), Pea = Path.Combine(Dir, "PEA Report.csv"), Bil = Path.Combine(Dir, "reports.bil");

    // A 1P2W SX4 meter: identity, clock, an energy register.
    const string Identity = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 8 0.0.1.0.0.255 2 dt:2024-01-02T01:00:00 3 i16:-420 4 u8:0 5 dt:2024-03-31T02:00:00 6 dt:2024-10-27T03:00:00 7 i8:60 8 b:0 9 e:1
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:0
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 3 1.0.1.8.0.255 2 u32:1234567 3 {i8:-3 e:30}
";

    /// <summary>Inside ProgramDomain.Run: an SX4 login at level 3 on the stand-in; message boxes answered Yes.</summary>
    static void AfterLogin(int port)
    {
        // Static settings the screens read: level 3 access and the SX4 model; they must be set
        // before any screen is built.
        SC2000_Main.AuthorizeLevel = 3;
        SC2000_Main.MeterModels = SC2000_Main.MeterModel.SX4;
        // Runs the main screen's private InitialConsoleLog through reflection, as it would run
        // after a login.
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
        SC2000_Main.Meter = new DLMSMeter();
        SC2000_Main.Meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
        SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", port, 1, 3, "12345678");
        Dialogs.AnswerMessages(Shown);
    }

    /// <summary>
    /// A composite value with an empty list, so every attribute starts with nothing read.
    /// </summary>
    static TemplateValue Empty() => new TemplateValue { CompositeValue = new List<TemplateValue>() };

    /// <summary>
    /// Attributes are numbered 1 to the given count; each is readable at all four access levels,
    /// and the item is supported on all three wirings. For example, a count of 9 gives attributes
    /// 1–9 at list indices 0–8.
    /// </summary>
    static TemplateItem Item(string screen, string group, string name, int ic, string obis, int attributes)
    {
        return new TemplateItem
        {
            Name = name, Screen = screen, Group = group, InterfaceClass = ic, Obis = obis, Active = true, Enabled = true,
            AttributeList = Enumerable.Range(1, attributes).Select(i => new TemplateAttribute { Index = (byte)i, AccessLn1 = "R", AccessLn2 = "R", AccessLn3 = "R", AccessLn4 = "R", Value = Empty() }).ToList(),
            MethodList = new List<TemplateMethod>(),
            SupportMeterList = new[] { "1P2W", "3P3W", "3P4W" }.Select(w => new SupportMeter { MeterPhaseWire = w, SupportStatus = "Y" }).ToList()
        };
    }

    /// <summary>A reading template written as the template tool writes it.</summary>
    static string Template(params TemplateItem[] items)
    {
        // Only the reading template sets MeterType to SX4; the billing template below leaves it
        // unset.
        var template = new SMTemplate { TemplateType = "reading", MeterType = "SX4", MeterPhaseWire = "1P2W", TemplateForSMVersion = "3.2.1", ItemList = items.ToList() };
        // Makes the folder again in case it was removed after the static field made it.
        Directory.CreateDirectory(Dir);
        string file = Path.Combine(Dir, "reading.prg");
        // Serialized, then compressed into reading.prg, which each call overwrites.
        DLMSMeter.DLMSUtil.CompressTemplate(file, DLMSMeter.DLMSUtil.SerializeObjectToFile(template));
        return file;
    }

    // The reading screen with the SX4 tabs.
    static SC2120_MeterReading Reading(string file) => Screens.Reading(file, true);

    /// <summary>A billing template in the program's billing template folder, as the config names it; deleted with the result.</summary>
    static string BillingTemplate(string wire, params TemplateItem[] items)
    {
        var template = new SMTemplate { TemplateType = "billing", MeterPhaseWire = wire, TemplateForSMVersion = "3.2.1", ItemList = items.ToList() };
        // The file name must match the BillingTemplateType that the billing tests set, "PEA Test",
        // for LoadBillingTemplate to find it.
        string folder = ProgramDomain.Directory + "Meter Template/Billing Data/";
        Directory.CreateDirectory(folder);
        DLMSMeter.DLMSUtil.CompressTemplate(folder + "PEA Test.prg", DLMSMeter.DLMSUtil.SerializeObjectToFile(template));
        return folder + "PEA Test.prg";
    }

    /// <summary>
    /// A tab's screen is the first child control of its named panel.
    /// </summary>
    static T Tab<T>(Control screen, string panel) where T : Control => (T)Find<Control>(screen, panel).Controls[0];

    /// <summary>
    /// Returns once the first message box after the click is kept, with 30 passed as WaitFor's
    /// limit. The grid may still be filling, so some tests wait again for btnRead.
    /// </summary>
    static void Read(SC2120_MeterReading screen)
    {
        WaitFor(() => Find<SimpleButton>(screen, "btnRead").Enabled);
        Shown.Clear();
        screen.ClickReadButton();
        WaitFor(() => Shown.Count > 0, 30);
    }

    /// <summary>
    /// Cells are joined with commas and rows with "|", so DBNull cells come out as empty text
    /// between commas.
    /// </summary>
    static string Rows(GridControl grid) => string.Join("|", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));

    /// <summary>
    /// Reads the Meter Data tab, exports it to CSV and XLSX, saves the template, and reopens it in
    /// a new screen.
    /// </summary>
    [Fact]
    public void AnSX4ReadingRunReadsTheTickedTabExportsItAndKeepsItInTheSavedTemplate()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity))
            {
                AfterLogin(standIn.Port);
                TemplateItem clock = Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255", 9);
                // List index 1 is attribute 2, the clock's time, because indices start at
                // attribute 1.
                clock.AttributeList[1].Value.OctetStringType = 25;
                var screen = Reading(Template(
                    Item("Meter Data", "Basic Meter Information", "Serial", 1, "0.0.96.1.0.255", 2), clock,
                    Item("Meter Data", "Energy", "Active energy import", 3, "1.0.1.8.0.255", 3)));
                var tab = Tab<UX_EvaluationPro.MeterReadingSC.SC2121_MeterDataSX4>(screen, "pnlMeterDataSX4");
                tab.checkBoxReadMeterDataEnabled = true;
                Read(screen);
                // After the split, index 0 is the box shown and index 1 is message 3019. The later
                // indices line up only if exactly one box was shown. The grid rows follow from
                // index 2, with the energy row at index 5.
                string read = string.Join("|", Shown) + "|" + Message("3019") + "|" + Rows(Find<GridControl>(tab, "dgcMeterData"));

                File.Delete(Csv);
                // Queues the answer for the next dialog titled "Save As" before the click that
                // opens it.
                Dialogs.File("Save As", Csv, "Save");
                screen.ClickExportCSVButton();
                // btnSave must be enabled again before the next dialog is queued and the next
                // export starts.
                WaitFor(() => Find<SimpleButton>(screen, "btnSave").Enabled);
                File.Delete(Xlsx);
                Dialogs.File("Save As", Xlsx, "Save");
                screen.ClickExportXLSXButton();
                WaitFor(() => Find<SimpleButton>(screen, "btnSave").Enabled);
                Dialogs.File("Save Reading Template", Saved, "Save");
                screen.ClickSaveButton();

                // The saved template is opened in a fresh reading screen, so the tick and rows
                // come only from the file.
                var again = Reading(Saved);
                var tabAgain = Tab<UX_EvaluationPro.MeterReadingSC.SC2121_MeterDataSX4>(again, "pnlMeterDataSX4");
                // Appended as index 6 (the tick) and then the reopened grid's rows, with the
                // energy row at index 9.
                return (read + "|" + tabAgain.checkBoxReadMeterDataEnabled + "|" + Rows(Find<GridControl>(tabAgain, "dgcMeterData"))).Split('|');
            }
        });
        Assert.Equal(result[0], result[1]);
        Assert.Equal("True,1,Serial,0.0.96.1.0.255,01272456789,,,Basic Meter Information", result[2]);
        Assert.StartsWith("True,2,Meter Date/Time,0.0.1.0.0.255,02/01/2024 01:00:", result[3]);
        // 1234567 with scaler -3 is 1234.567, in Wh (unit 30).
        Assert.Equal("True,4,Active energy import,1.0.1.8.0.255,1234.567,Wh,,Energy", result[5]);
        Assert.Contains("True,4,Active energy import,1.0.1.8.0.255,1234.567,Wh,,", File.ReadAllLines(Csv));
        using (var book = new ClosedXML.Excel.XLWorkbook(Xlsx))
        {
            // Row 7 of the "Meter Data" sheet holds the energy item, with its name in C, value in
            // E and unit in F.
            Assert.Equal(new[] { "Active energy import", "1234.567", "Wh" }, new[] { "C7", "E7", "F7" }.Select(c => book.Worksheet("Meter Data").Cell(c).GetString()));
        }
        // The saved template keeps the ticked tab and the values read.
        Assert.Equal(new[] { "True", "True,3,Active energy import,1.0.1.8.0.255,1234.567,Wh,,Energy" }, new[] { result[6], result[9] });
    }

    /// <summary>
    /// A class 7 profile with the clock and the energy register as capture objects, and three
    /// entries 15 minutes apart. Attribute 4, the capture period, is 900 s, and attribute 8, the
    /// entry count, is 1000.
    /// </summary>
    const string LoadProfile = @"
object 7 1.0.99.1.0.255
  3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:3 os:0100010800FF i8:2 u16:0} ]
  2 [ {dt:2024-01-02T00:15:00 u32:12000000} {dt:2024-01-02T00:30:00 u32:25000000} {dt:2024-01-02T00:45:00 u32:31000000} ]
  4 u32:900
  8 u32:1000
";

    /// <summary>
    /// Checks the grid's columns and rows, the interval shown from the capture period, and the
    /// graph's series for the day.
    /// </summary>
    [Fact]
    public void AnSX4LoadProfileIsReadIntoItsGrid()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + LoadProfile))
            {
                AfterLogin(standIn.Port);
                var screen = Reading(Template(
                    Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255", 9),
                    Item("Load Profile", "Load Profile", "Load Profile", 7, "1.0.99.1.0.255", 8),
                    Item("Load Profile", "Capture Object", "Clock", 8, "0.0.1.0.0.255", 9),
                    Item("Load Profile", "Capture Object", "Active energy import", 3, "1.0.1.8.0.255", 3)));
                var tab = Tab<UX_EvaluationPro.MeterReadingSC.SC2122_LoadProfileSX4>(screen, "pnlLoadProfileSX4");
                tab.checkBoxReadLoadProfileEnabled = true;
                // The daily graph of the profile's day.
                Find<CheckBox>(tab, "checkBoxShowGraph").Checked = true;
                // The graph's day is the same 2 Jan 2024 as the profile's entries.
                Find<DateEdit>(tab, "dateEditFromShowGraph").DateTime = new DateTime(2024, 1, 2);
                Read(screen);
                // Read returns at the first message; btnRead enabled again means the grid and
                // chart are filled.
                WaitFor(() => Find<SimpleButton>(screen, "btnRead").Enabled);
                DataTable grid = tab.GetDataFromDatagridAll.GetAllDatafromGrid();
                // Single fails the test unless the tab holds exactly one chart.
                var chart = Dialogs.Descendants(tab).OfType<UX_EvaluationPro.MeterReadingSC.MEATHCHART>().Single();
                // tab.interval_textbox shows 900 s as 15 minutes, and 12000000 × 10^-3 = 12000 Wh
                // is shown as 12 kWh.
                return new[] { string.Join("|", Shown), tab.interval_textbox, string.Join("|", grid.Columns.Cast<DataColumn>().Select(c => c.ColumnName)),
                    string.Join("|", grid.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))),
                    string.Join("|", chart.GetAllSeries().Cast<DevExpress.XtraCharts.Series>().Select(x => x.Name + ":" + x.Points.Count)) };
            }
        });
        // The clock column splits into date and time stamps; energy is scaled (-3) to kWh, newest first; the
        // chart draws the day in 96 quarter hours.
        Assert.Equal(new[] { "Reading completed.", "15", "EntryNo.|datestamp|timestamp|Active energy import",
            "3,02/01/2024,00:45:00,31|2,02/01/2024,00:30:00,25|1,02/01/2024,00:15:00,12", "Active energy import (Sum):96" }, result);
    }

    [Fact]
    public void AnSX4LoadProfileWithAMissingRecordIsShownWithTheGapLeftEmpty()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + LoadProfile.Replace("{dt:2024-01-02T00:30:00 u32:25000000} ", "")))
            {
                AfterLogin(standIn.Port);
                var screen = Reading(Template(
                    Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255", 9),
                    Item("Load Profile", "Load Profile", "Load Profile", 7, "1.0.99.1.0.255", 8),
                    Item("Load Profile", "Capture Object", "Clock", 8, "0.0.1.0.0.255", 9),
                    Item("Load Profile", "Capture Object", "Active energy import", 3, "1.0.1.8.0.255", 3)));
                var tab = Tab<UX_EvaluationPro.MeterReadingSC.SC2122_LoadProfileSX4>(screen, "pnlLoadProfileSX4");
                tab.checkBoxReadLoadProfileEnabled = true;
                Read(screen);
                WaitFor(() => Find<SimpleButton>(screen, "btnRead").Enabled);
                // Reads the filled table, EnegyDemandFillData, rather than the grid.
                return new[] { string.Join("|", Shown), string.Join("|", tab.EnegyDemandFillData.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))) };
            }
        });
        // The missing 00:30 record is filled in with its stamps and no value, the others scaled to kWh.
        Assert.Equal(new[] { "Reading completed.", "3,02/01/2024,00:45:00,31|2,02/01/2024,00:30:00,|1,02/01/2024,00:15:00,12" }, result);
    }

    [Fact]
    public void SX4InstantaneousValuesAreReadWithTheirScalerAndUnit()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            // Adds a class 3 register with value 2301, scaler -1 and unit 35 (V), so 2301 × 10^-1
            // = 230.1 V.
            using (var standIn = new MeterStandInProcess(Identity + "object 3 1.0.32.7.0.255 2 u16:2301 3 {i8:-1 e:35}\n"))
            {
                AfterLogin(standIn.Port);
                var screen = Reading(Template(
                    Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255", 9),
                    Item("Instantaneous Value", "Voltage", "Voltage L1", 3, "1.0.32.7.0.255", 3)));
                var tab = Tab<UX_EvaluationPro.MeterReadingSC.SC2124_InstantaneousDataSX4>(screen, "pnlInstantaneousData");
                tab.checkBoxReadInstantaneousValueEnabled = true;
                Read(screen);
                return new[] { string.Join("|", Shown), Rows(Find<GridControl>(tab, "dgcInstantaneousValue")) };
            }
        });
        Assert.Equal(new[] { "Reading completed.", "True,1,Voltage L1,1.0.32.7.0.255,230.1,V," }, result);
    }

    // The previous (billing period) data profile: its capture objects and two periods, the newest last.
    const string Previous = @"
object 7 1.0.98.1.0.255
  3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:3 os:0100010800FF i8:2 u16:0} ]
  2 [ {dt:2024-01-01T00:00:00 u32:1000000} {dt:2024-02-01T00:00:00 u32:2500000} ]
";

    /// <summary>
    /// Each period in the profile goes to its own grid, dgcPreviousData1 and dgcPreviousData2.
    /// </summary>
    [Fact]
    public void SX4PreviousDataShowsEachBillingPeriodOnItsOwnTab()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + Previous))
            {
                AfterLogin(standIn.Port);
                var screen = Reading(Template(
                    Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255", 9),
                    Item("Previous Data SX4", "Previous Data", "Previous Data", 7, "1.0.98.1.0.255", 8),
                    Item("Previous Data SX4", "Capture Object", "Clock", 8, "0.0.1.0.0.255", 9),
                    Item("Previous Data SX4", "Capture Object", "Active energy import", 3, "1.0.1.8.0.255", 3)));
                var tab = Tab<UX_EvaluationPro.MeterReadingSC.SC2125_PreviousDataSX4>(screen, "pnlPreviousDataSX4");
                tab.checkBoxReadPreviousDataEnabled = true;
                Read(screen);
                // 2500000 × 10^-3 = 2500 Wh, shown as 2.500000 kWh on tab 1 for 1 Feb; tab 2 shows
                // 1.000000 for 1 Jan.
                return new[] { string.Join("|", Shown), Rows(Find<GridControl>(tab, "dgcPreviousData1")), Rows(Find<GridControl>(tab, "dgcPreviousData2")) };
            }
        });
        // Tab 1 holds the newest period; energy is scaled (-3) and shown in kWh.
        Assert.Equal(new[] { "Reading completed.", "1,Clock,0.0.1.0.0.255,01/02/24 00:00:00,,,,,9|2,Active energy import,1.0.1.8.0.255,2.500000,,,,,6",
            "1,Clock,0.0.1.0.0.255,01/01/24 00:00:00,,,,,9|2,Active energy import,1.0.1.8.0.255,1.000000,,,,,6" }, result);
    }

    /// <summary>
    /// Two event log entries, each a clock and an event code, plus an alarm register holding 8 and
    /// a tamper register holding 16.
    /// </summary>
    const string Events = @"
object 7 0.0.99.98.4.255
  3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:1 os:0000600B00FF i8:2 u16:0} ]
  2 [ {dt:2024-01-01T10:00:00 u8:1} {dt:2024-01-01T11:30:00 u8:3} ]
object 1 0.0.97.98.0.255 2 u32:8
object 1 0.0.96.56.2.255 2 u16:16
";

    [Fact]
    public void SX4EventsAlarmsAndTamperAreReadAndNamedFromTheReadingConfig()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + Events))
            {
                AfterLogin(standIn.Port);
                var screen = Reading(Template(
                    Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255", 9),
                    Item("Event Data SX4", "Standard Event Log", "Standard Event Log", 7, "0.0.99.98.4.255", 8),
                    Item("Event Data SX4", "Alarm", "Alarm register 1", 1, "0.0.97.98.0.255", 2),
                    Item("Event Data SX4", "Tamper", "Tamper register", 1, "0.0.96.56.2.255", 2)));
                var tab = Tab<UX_EvaluationPro.MeterReadingSC.SC2123_EventDataSX4>(screen, "pnlEventDataSX4");
                // The tab, its standard event log with search-all, the alarm and the tamper reads
                // must all be ticked for all three to be read.
                tab.checkBoxReadEventDataEnabled = true;
                tab.checkBoxStandardEventLogEnabled = true;
                tab.radioButtonStandardEventSearchAllChecked = true;
                tab.checkBoxAlarmEnabled = true;
                tab.checkBoxTamperEnabled = true;
                Read(screen);
                // The shown category of the All page is chosen by its radio buttons.
                Func<string> all = () => Rows(Dialogs.Descendants(Find<Control>(tab, "xtraTabPage_All")).OfType<GridControl>().Single());
                var shown = new List<string> { string.Join("|", Shown), all() };
                // Each radio button replaces the category the All page shows, so the grid is read
                // again after each one.
                foreach (string radio in new[] { "rdoAlarm", "rdoTamper" })
                {
                    Find<RadioButton>(tab, radio).Checked = true;
                    shown.Add(all());
                }
                return shown.ToArray();
            }
        });
        // Names come from EventReadingConfigSX4.csv: event codes, then alarm and tamper bits set on the meter.
        Assert.Equal(new[] { "Reading completed.", "Standard Event Log,2,01/01/2024 11:30:00,3,Power failure,|Standard Event Log,1,01/01/2024 10:00:00,1,Voltage sag,",
            "Alarm 1,8,Clock invalid,1,0,Fraud", "16,Terminal cover open,1" }, result);
    }

    /// <summary>
    /// Two billing entries; the later one, 15 Jun 2024, is the one read and saved.
    /// </summary>
    const string BillingProfile = @"
object 7 0.0.98.1.0.255
  3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:3 os:0100010800FF i8:2 u16:0} ]
  2 [ {dt:2024-05-31T00:00:00 u32:5000000} {dt:2024-06-15T00:00:00 u32:7654321} ]
";

    /// <summary>
    /// Reads the billing profile, then saves, lists, shows, exports, removes and re-imports a
    /// report from the local store.
    /// </summary>
    [Fact]
    public void SX4BillingDataIsReadFromTheMeterSavedListedAndRemoved()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + BillingProfile))
            {
                AfterLogin(standIn.Port);
                string file = BillingTemplate("1P2W",
                    Item("Billing Data", "Billing Profile", "Billing Profile", 7, "0.0.98.1.0.255", 8),
                    Item("Billing Data", "Capture Object", "Clock", 8, "0.0.1.0.0.255", 9),
                    Item("Billing Data", "Capture Object", "Active energy import", 3, "1.0.1.8.0.255", 3));
                var screen = Hosted(new SC2110_BillingDataSX4());
                // Private fields the screen reads when it loads its template, set here through
                // reflection.
                foreach (var setting in new[] { new[] { "CustomerName", "PEA" }, new[] { "BillingTemplateType", "PEA Test" } })
                {
                    typeof(SC2110_BillingDataSX4).GetField(setting[0], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, setting[1]);
                }
                screen.LoadBillingTemplate();
                WaitFor(() => Find<SimpleButton>(screen, "btnRead").Enabled);
                Shown.Clear();
                Find<SimpleButton>(screen, "btnRead").PerformClick();
                // The message comes before the worker's end fills the grid.
                WaitFor(() => Shown.Count > 0 && Find<GridControl>(screen, "dgcBillingData").DataSource != null);
                var shown = new List<string> { string.Join("|", Shown), Rows(Find<GridControl>(screen, "dgcBillingData")) };

                // Saved under the prefix, serial and billing date; listed; then ticked and removed.
                GridControl list = Find<GridControl>(screen, "dgcBillingReport");
                Find<SimpleButton>(screen, "btnSave").PerformClick();
                // Built from the meter's serial and the newest entry's date, 2024-06-15 00:00:00,
                // as 20240615000000.
                string name = "Billing" + SC2000_Main.Meter.Communication.MeterSerialNo + "_20240615000000";
                // Matched on a prefix because stored names may carry more after it; only the
                // prefix is compared below, and Last takes the newest match.
                Func<DataRow[]> saved = () => list.DataSource is DataTable t ? t.Select("billing_report_name LIKE '" + name + "%'") : new DataRow[0];
                WaitFor(() => saved().Length > 0 && Find<SimpleButton>(screen, "btnRead").Enabled);
                DataRow report = saved().Last();
                shown.Add(report["billing_report_name"].ToString().Substring(0, name.Length) + "|" + report["billing_date"]);
                string reportName = report["billing_report_name"].ToString();

                // A click on the report shows its saved items and values.
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)list.MainView;
                // The table's row index serves as both the focused row handle and the clicked
                // cell's row.
                int row = ((DataTable)list.DataSource).Rows.IndexOf(report);
                view.FocusedRowHandle = row;
                // Invokes the protected OnCellMouseClick on the first DataGridView inside the
                // list, as a left click on column 1 would.
                DataGridView cells = Dialogs.Descendants(list).OfType<DataGridView>().First();
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(cells, new object[] { new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                shown.Add(Rows(Find<GridControl>(screen, "dgcBillingData")));
                // Exported to a .bil file, removed, then imported back from it; then removed again.
                Func<int> stored = () => new DBCommunication().GetBillingReportListDuplicateNameSX4(reportName).Rows.Count;
                Action remove = () =>
                {
                    // Ticks the report's select column so the remove acts on it alone.
                    saved().Single(r => r["billing_report_name"].ToString() == reportName)["select"] = 1;
                    Find<SimpleButton>(screen, "btnRemoveReport").PerformClick();
                    // Done only when the screen is idle and the database no longer holds the name.
                    WaitFor(() => Find<SimpleButton>(screen, "btnRead").Enabled && stored() == 0);
                };
                // Ticks the report so that btnExport writes it to the .bil file.
                report["select"] = 1;
                File.Delete(Bil);
                Dialogs.File("Export Billing Report", Bil, "Save");
                Find<SimpleButton>(screen, "btnExport").PerformClick();
                WaitFor(() => File.Exists(Bil) && Find<SimpleButton>(screen, "btnRead").Enabled);
                remove();
                // Expected "0": the removal left nothing stored under the name.
                shown.Add(stored().ToString());
                Dialogs.File("Import Billing Report", Bil, "Open");
                Find<SimpleButton>(screen, "btnImport").PerformClick();
                // The import must both store the report once and list it again before the next
                // step.
                WaitFor(() => stored() == 1 && saved().Any(r => r["billing_report_name"].ToString() == reportName) && Find<SimpleButton>(screen, "btnRead").Enabled);
                shown.Add(stored() + "|" + saved().Count(r => r["billing_report_name"].ToString() == reportName));
                // Removed again and the template deleted, so a later run starts without either.
                remove();
                File.Delete(file);
                return shown.ToArray();
            }
        });
        // The newest billing period (entry in use) with the formats of Billing Capture Object Lists SX4.csv.
        Assert.Equal(new[] { "Reading completed.", "1,Clock,0.0.1.0.0.255,150624,,,,,9|2,Active energy import,1.0.1.8.0.255,000007,,,,,6",
            "Billing01272456789_20240615000000|20240615000000", "1,Clock,0.0.1.0.0.255,150624,,,,,|2,Active energy import,1.0.1.8.0.255,000007,,,,,", "0", "1|1" }, result);
    }

    [Fact]
    public void AnSMW110PEAReportIsImportedListedAndRemoved()
    {
        // One PEA record of the header's 70 fields (483 characters): meter, reading date (field 5), billing date (field 8).
        int[] widths = new[] { 7, 3, 6, 10, 8, 5, 2, 8, 7 }.Concat(Enumerable.Repeat(7, 61)).ToArray();
        // The widths sum to 483: 7+3+6+10+8+5+2+8+7 = 56 for the first nine fields, plus 61 × 7 =
        // 427.
        string[] fields = widths.Select(w => new string('0', w)).ToArray();
        fields[0] = "1234567";
        // Field 5 (index 4) holds the reading date and field 8 (index 7) the billing date, each 8
        // characters wide, the width of dd/MM/yy.
        fields[4] = "15/06/24";
        fields[7] = "31/05/24";
        Directory.CreateDirectory(Dir);
        // Written in the test's domain before Run; Dir is the same path inside the program's
        // domain.
        File.WriteAllText(Pea, string.Concat(fields) + Environment.NewLine);
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(0);
            var screen = Hosted(new SC2110_BillingDataSM());
            foreach (var setting in new[] { new[] { "CustomerName", "PEA" }, new[] { "BillingTemplateType", "PEA Test" } })
            {
                typeof(SC2110_BillingDataSM).GetField(setting[0], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, setting[1]);
            }
            // As the login loads it: the PEA template's scale and profile items.
            string file = BillingTemplate("3P4W", Item("Billing Data", "Scale Read", "Scale", 3, "1.0.1.8.0.255", 3), Item("Billing Data", "Billing Profile", "Billing Profile", 7, "0.0.98.1.0.255", 8));
            screen.LoadBillingTemplate();
            // Deleted right after loading, since the import below does not need it.
            File.Delete(file);
            GridControl list = Find<GridControl>(screen, "dgcBillingReport");
            // The imported report is named after the file without its .csv extension.
            Func<DataRow[]> imported = () => list.DataSource is DataTable t ? t.Select("reportname = 'PEA Report'") : new DataRow[0];
            Dialogs.File("Import Billing Report", Pea, "Open");
            Find<SimpleButton>(screen, "btnImport").PerformClick();
            WaitFor(() => imported().Length > 0);
            // Expected "31/05/2024|15/06/2024 00:00:00|483": both dates come back with four-digit
            // years, and the value is the whole 483-character record.
            var shown = new List<string> { string.Join("|", imported().Select(r => r["billingdate"] + "|" + r["readingdate"] + "|" + r["value"].ToString().Length)) };
            // The SM list's select column takes true, where the SX4 list above took 1.
            imported().Single()["select"] = true;
            Find<SimpleButton>(screen, "btnRemoveReport").PerformClick();
            // Counts the report in the screen's list and in SMDatabase; both should be 0 after the
            // remove.
            shown.Add(imported().Length + "|" + new SMDatabase().LoadBillingReportList().Count(r => r.billing_report_name == "PEA Report"));
            return shown.ToArray();
        });
        // Billing date from field 8, reading date from field 5; the record kept whole in SMDB.sdf until removed.
        Assert.Equal(new[] { "31/05/2024|15/06/2024 00:00:00|483", "0|0" }, result);
    }
}
