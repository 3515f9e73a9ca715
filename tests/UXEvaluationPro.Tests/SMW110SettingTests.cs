/*
 * Drives the SMW110 setting tabs end to end inside the program's domain, each test starting from a
 * level 3 login. Every run starts a local meter process from the sample table, optionally preceded
 * by objects that replace the table's own, and points the meter link's TCP settings at its port.
 * The screen then reads the meter, a delegate edits one tab, the meter is programmed, and fresh
 * items are read back to show what reached the meter. Each domain body returns plain strings, and
 * the assertions run outside the domain. The report tests rewrite MeterSetting.xml and put the
 * shipped text back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MEATH;
using UX_EvaluationPro;
using UX_EvaluationPro.MeterSettingSC;
using VellaDor.Tests;
using Xunit;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using static Screens;
using static SettingJobsTests;

/// <summary>
/// SMW110 meter setting jobs through SC2140_MeterSetting and its SMW110 tabs, in the program's domain as after a
/// level 3 login, against the meter stand-in with the setting objects of its SMW110 sample table. Run with
/// MONO_IOMAP=all: the code joins paths with backslashes.
/// </summary>
public class SMW110SettingTests
{
    /// <summary>
    /// Scratch folder for the report tests, which delete and recreate it before each run so no file
    /// from an earlier run is read.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "uxep-smw110-setting");

    /// <summary>
    /// Read again on every call; ReadEditProgram appends it after any replacement objects, so those
    /// objects take precedence.
    /// </summary>
    static string Table() => File.ReadAllText(Path.Combine(ProgramDomain.Directory, "smw110-meter.txt"));

    // A setting template: the General tab's clock with its sync tolerance (not programmed here), and the items.
    static SMTemplate Template(params TemplateItem[] items)
    {
        // The clock is always the template's first item, ahead of whatever items the caller
        // passes.
        TemplateItem clock = Item("General", 8, "0.0.1.0.0.255", 2);
        clock.AttributeList[1].Remark = "1-60";
        // MultiProcessItemList holds one entry whose flags (MeterSettingEvent,
        // MeterSettingCalendar and so on) each test sets to pick the job to program; the calendar
        // tests overwrite MeterPhaseWire afterwards.
        return new SMTemplate
        {
            TemplateType = "setting", MeterType = "SMW110", MeterPhaseWire = "3P4W", TemplateForSMVersion = "3.2.1",
            ItemList = new[] { clock }.Concat(items).ToList(), MultiProcessItemList = new List<MultiProcessItems> { new MultiProcessItems() }
        };
    }

    /// <summary>
    /// Browses the template in the setting screen and reads the meter, edits a tab, programs the meter, and reads the
    /// items back with the meter link's own get; objects given before the table take the place of its own. Gives what edit
    /// saw, the messages shown and those expected.
    /// </summary>
    static string[] ReadEditProgram(SMTemplate template, Func<SC2140_MeterSetting, string> edit, TemplateItem[] readBack, string before, params string[] messages)
    {
        // Everything that talks to the meter stays inside this using block, because the meter
        // process is disposed on return.
        using (var standIn = new MeterStandInProcess(before + Table()))
        {
            // This must come before the first ReadBack, since ReadBack and the setting screen both
            // go through this link.
            SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
            // The template holds the values of an earlier read, as one saved from the screen does.
            ReadBack(template.ItemList.ToArray());
            // Gives back whatever the edit delegate returned, which was captured before the edit
            // changed the tab.
            string read = SettingJobsTests.ReadEditProgram(template, edit);
            // Fills the given items from the meter after programming; callers pass fresh items so
            // their values come only from the meter.
            ReadBack(readBack);
            // Element 0 is what the edit saw, element 1 the shown messages, element 2 the expected
            // codes mapped through Message; tests assert that elements 1 and 2 are equal.
            return new[] { read, string.Join("|", Shown), string.Join("|", messages.Select(Message)) };
        }
    }

    // The tab, with its page shown as a click on its header shows it.
    static T Tab<T>(Control screen) where T : Control
    {
        // Single throws when the screen has none or more than one tab of this type, which fails
        // the test.
        T tab = Dialogs.Descendants(screen).OfType<T>().Single();
        // Walks up the parent chain to the page that hosts the tab, then selects that page in its
        // tab control.
        Control page = tab;
        while (!(page is DevExpress.XtraTab.XtraTabPage)) page = page.Parent;
        ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)page;
        // Pumps the message queue a few times so work queued by the page change runs before the
        // test reads controls.
        for (int i = 0; i < 5; i++) Application.DoEvents();
        return tab;
    }

    // A click on the check box of a grid's row, as a user ticks it.
    static void Tick(Control grid, string item)
    {
        // Rows are looked up through the DevExpress view, but the click is raised on the
        // DataGridView inside the grid.
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)grid).MainView;
        DataGridView cells = Dialogs.Descendants(grid).OfType<DataGridView>().First();
        // Scans visible rows, skips negative handles (which are not data rows), and matches the
        // "item" cell; First throws if no row matches.
        int row = Enumerable.Range(0, view.RowCount).First(i => view.GetVisibleRowHandle(i) >= 0 && Equals(view.GetRowCellValue(view.GetVisibleRowHandle(i), "item"), item));
        // The check column is found through the GridColumn kept in each DataGridView column's Tag,
        // by its field name "check".
        int column = cells.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "check").Index;
        // Calls the protected OnCellMouseClick through reflection to raise a single left click on
        // that cell, the same path a user's tick takes.
        typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(cells, new object[] { new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
    }

    [Fact]
    public void EventsTickedOnTheTabAreProgrammedIntoTheMeterFlags()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SMW110);
            // The tests set the setting flag for the tab under test, here the event tab.
            SC2000_Main.vEventSetting = true;
            SMTemplate template = Template(Item("Event", 1, "0.0.96.56.0.255", 2), Item("Event", 1, "0.0.96.56.1.255", 2));
            template.MultiProcessItemList[0].MeterSettingEvent = true;
            // Separate read-back items, so their values can come only from the meter after
            // programming.
            TemplateItem back = Item("Event", 1, "0.0.96.56.0.255", 2);
            TemplateItem alarms = Item("Event", 1, "0.0.96.56.1.255", 2);
            string[] run = ReadEditProgram(template, screen =>
            {
                var tab = Tab<SC2145_EventSettingSMW110>(screen);
                // Captured before any tick; the meter's table starts with only "Voltage sag"
                // enabled.
                string read = Checked(tab, "dgcEventEnabled");
                Tick(Find<Control>(tab, "dgcEventEnabled"), "Voltage swell");
                Tick(Find<Control>(tab, "dgcEventEnabled"), "Magnetic field");
                Tick(Find<Control>(tab, "dgcEventAlarm"), "Over current");
                return read;
            }, new[] { back, alarms }, "", "3019", "3020");
            // Joins the display values of attribute 2's composite entries, one number per entry.
            Func<TemplateItem, string> flags = i => string.Join(" ", i.AttributeList[1].Value.CompositeValue.Select(v => v.DisplayValue));
            return run.Concat(new[] { flags(back), flags(alarms) }).ToArray();
        });
        // After the ticks and the already enabled "Voltage sag", the enabled object reads back as
        // 3 0 0 2 0 0 and the alarm object as 0 1 0 0 0 0.
        Assert.Equal(new[] { "Voltage sag", result[2], result[2], "3 0 0 2 0 0", "0 1 0 0 0 0" }, result);
    }

    // The item with only this attribute readable and writable at level 3.
    static TemplateItem Only(TemplateItem item, int attribute)
    {
        // Matches on the attribute's Index rather than its list position; every other attribute
        // gets "N", so only this one is programmed.
        item.AttributeList.ForEach(a => a.AccessLn3 = a.Index == attribute ? "R/W" : "N");
        return item;
    }

    // The interval may be written at level 3, or only read.
    [Theory]
    [InlineData("R/W")]
    [InlineData("R")]
    public void LoadProfileChannelsSetOnTheTabAreProgrammedAsCaptureObjects(string intervalAccess)
    {
        // Two fixed lambdas are used instead of one that captures intervalAccess, so the delegate
        // passed across the domain carries no closure.
        string[] result = ProgramDomain.Run(intervalAccess == "R/W" ? (Func<string[]>)(() => LoadProfileChannels("R/W")) : () => LoadProfileChannels("R"));
        // The channels read (the meter's first two: clock, energy), those set, and the capture objects read back.
        Assert.StartsWith("DateTimeStamp,Active energy import", result[0]);
        // Compares only the edited half after '|': "Remove all" still leaves DateTimeStamp, and
        // "Voltage L1" is added after it.
        Assert.Equal(new[] { "|DateTimeStamp,Voltage L1", result[2], result[2], "8/0000010000FF/2/0 3/0100200700FF/2/0" },
            new[] { result[0].Substring(result[0].IndexOf('|')), result[1], result[2], result[3] });
    }

    static string[] LoadProfileChannels(string intervalAccess)
    {
        AfterLogin(SC2000_Main.MeterModel.SMW110);
        SC2000_Main.vLoadProfileSetting = true;
        // Attribute list entry 1, the interval, gets the theory's access, and both access cases
        // must give the same result.
        TemplateItem interval = Item("Load Profile", 3, "1.0.0.8.4.255", 3);
        interval.AttributeList[1].AccessLn3 = intervalAccess;
        // The profile object is class 7 with 8 attributes, and only attribute 3 (its capture
        // objects) may be written.
        SMTemplate template = Template(interval, Only(Item("Load Profile", 7, "1.0.99.1.0.255", 8), 3));
        template.MultiProcessItemList[0].MeterSettingLoadProfile = true;
        TemplateItem back = Only(Item("Load Profile", 7, "1.0.99.1.0.255", 8), 3);
        string[] run = ReadEditProgram(template, screen =>
        {
            var tab = Tab<SC2147_LoadProfileSettingSMW110>(screen);
            // Reads the "item" column of the channel grid's DataTable, in row order.
            Func<string> channels = () => string.Join(",", ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcLoadProfileChannelSetting").DataSource).Rows.Cast<DataRow>().Select(r => r["item"]));
            string read = channels();
            Find<SimpleButton>(tab, "btnRemoveAll").PerformClick();
            var list = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcLoadProfileChannelList").MainView;
            // First throws if the channel list has no "Voltage L1" row.
            list.FocusedRowHandle = Enumerable.Range(0, list.DataRowCount).First(h => Equals(list.GetRowCellValue(h, "item"), "Voltage L1"));
            Find<SimpleButton>(tab, "btnAdd").PerformClick();
            return read + "|" + channels();
        }, new[] { back }, "", "3019", "4004", "4015", "3020");
        // AttributeList[2] is attribute 3. Each capture object's parts are joined with '/', so the
        // clock comes out as 8/0000010000FF/2/0.
        return run.Concat(new[] { string.Join(" ", back.AttributeList[2].Value.CompositeValue.Select(c => string.Join("/", c.CompositeValue.Select(v => v.DisplayValue)))) }).ToArray();
    }

    /// <summary>
    /// Eleven class 1 display objects, built fresh on each call so the template and the read-back
    /// items never share instances; index 0 and index 3 are read back below.
    /// </summary>
    static TemplateItem[] DisplayItems() => new[] { "0.0.96.50.0.255", "0.0.96.50.1.255", "0.0.96.50.2.255", "0.0.21.0.0.255", "0.0.21.0.1.255", "0.0.21.0.2.255",
        "0.0.96.50.3.255", "0.0.96.50.4.255", "0.0.96.50.5.255", "0.0.96.52.5.255", "0.0.96.51.1.255" }.Select(o => Item("Display Setting", 1, o, 2)).ToArray();

    [Fact]
    public void DisplayItemsAndScrollingTimeSetOnTheUtilityTabAreProgrammedAfterTheCTDefault()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SMW110);
            SC2000_Main.vDisplaySetting = true;
            SMTemplate template = Template(DisplayItems());
            template.MultiProcessItemList[0].MeterSettingDisplaySetting = true;
            TemplateItem[] back = DisplayItems();
            // Read back with the display items to see its value after display programming.
            TemplateItem ct = Item("Other", 3, "1.0.0.4.2.255", 2);
            string[] run = ReadEditProgram(template, screen =>
            {
                var tab = Tab<SC2144_DisplaySettingUtilitySMW110>(screen);
                Func<string> shown = () => string.Join(",", ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcDisplayItem").DataSource).Rows.Cast<DataRow>().Select(r => r["item"]));
                // The meter shows scrolling time 5 and the items Date and Active energy import.
                string read = Find<ComboBoxEdit>(tab, "cboScrollingTime").Text + " " + shown();
                Find<ComboBoxEdit>(tab, "cboScrollingTime").EditValue = 10;
                var list = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcDisplayItemList").MainView;
                // Focusing "Voltage L1" in the item list and clicking Add appends it after the two
                // read items.
                list.FocusedRowHandle = Enumerable.Range(0, list.DataRowCount).First(h => Equals(list.GetRowCellValue(h, "item"), "Voltage L1"));
                Find<SimpleButton>(tab, "btnAdd").PerformClick();
                return read + "|" + shown();
            }, back.Concat(new[] { ct }).ToArray(), "", "3019", "3020");
            // back[0] holds the scrolling time, back[3] the display list, and ct the value checked
            // as "1".
            return run.Concat(new[] { back[0].AttributeList[1].Value.DisplayValue, string.Join(" ", back[3].AttributeList[1].Value.CompositeValue.Select(v => v.DisplayValue)), ct.AttributeList[1].Value.DisplayValue }).ToArray();
        });
        Assert.Equal(new[] { "5 Date,Active energy import|Date,Active energy import,Voltage L1", result[2], result[2],
            "10", "0000010000FF0201 0100010800FF0200 0100200700FF0200", "1" }, result);
    }

    [Fact]
    public void DisplayIdsReadOnTheUtilityTabStayWithTheirItemsAfterAnUnlistedOne()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SMW110);
            SC2000_Main.vDisplaySetting = true;
            SMTemplate template = Template(DisplayItems());
            template.MultiProcessItemList[0].MeterSettingDisplaySetting = true;
            // A fresh item for reading back the display ids object after programming.
            TemplateItem ids = Item("Display Setting", 1, "0.0.96.50.3.255", 2);
            // The normal list starts with an object the item list doesn't hold (voltage L2), then date and energy, ids 1234, 5678, 1111.
            string before = "object 1 0.0.21.0.0.255\n  2 [ os:0100150700FF0200 os:0000010000FF0201 os:0100010800FF0200 ]\n"
                + "object 1 0.0.96.50.3.255\n  2 [ os:81828384 os:85868788 os:81818181 ]\n";
            string[] run = ReadEditProgram(template, screen =>
            {
                var tab = Tab<SC2144_DisplaySettingUtilitySMW110>(screen);
                // No edit here; the delegate only reports each row's item with its display id.
                return string.Join(",", ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcDisplayItem").DataSource).Rows.Cast<DataRow>().Select(r => r["item"] + " " + r["displayid"]));
            }, new[] { ids }, before, "3019", "3020");
            return run.Concat(new[] { string.Join(" ", ids.AttributeList[1].Value.CompositeValue.Select(v => v.DisplayValue)) }).ToArray();
        });
        // The leading voltage L2 entry is dropped along with its id, so Date keeps 85868788 and
        // energy keeps 81818181. When programmed, the two ids move to the front and the third slot
        // holds FFFFFFFF.
        Assert.Equal(new[] { "Date 5678,Active energy import 1111", result[2], result[2], "85868788 81818181 FFFFFFFF" }, result);
    }

    // A day schedule as read back: start time bytes and script selector, slot by slot.
    static string Schedule(TemplateValue day) =>
        string.Join(" ", day.CompositeValue[1].CompositeValue.Select(s => s.CompositeValue[0].DisplayValue + "/" + s.CompositeValue[2].DisplayValue));

    // Both models' calendar tabs, the SX4 one with its template on a 1P2W meter.
    [Theory]
    [InlineData(SC2000_Main.MeterModel.SMW110)]
    [InlineData(SC2000_Main.MeterModel.SX4)]
    public void ASwitchTimeAddedOnThePassiveCalendarIsStoredWithItsRateAndTime(SC2000_Main.MeterModel model)
    {
        // The body crosses into the program's domain: it captures nothing.
        string[] result = ProgramDomain.Run(model == SC2000_Main.MeterModel.SX4 ? (Func<string[]>)(() => Calendar(true)) : () => Calendar(false));
        // Only the first three results are compared here; the fourth, the schedule, is checked
        // below.
        Assert.Equal(new[] { "00:00 Rate 1,07:30 Rate 3", result[2], result[2] }, result.Take(3));
        // Start times as 4-byte times, rates as long-unsigned numbers: 3 is stored as 3.
        Assert.Equal("0000FFFF/1 071EFFFF/3 FFFFFFFF/65535", result[3]);
    }

    // Both models' calendar tabs at a level that may not see the passive calendar: the tab stays unloaded, and
    // programming leaves the meter's passive day profiles as they were.
    [Theory]
    [InlineData(SC2000_Main.MeterModel.SMW110)]
    [InlineData(SC2000_Main.MeterModel.SX4)]
    public void APassiveCalendarHiddenFromTheLevelIsProgrammedUnchanged(SC2000_Main.MeterModel model)
    {
        // The same two-fixed-lambda form keeps the delegate free of captured state.
        string[] result = ProgramDomain.Run(model == SC2000_Main.MeterModel.SX4 ? (Func<string[]>)(() => HiddenCalendar(true)) : () => HiddenCalendar(false));
        // "False" is the tab's Enabled state. The schedule is the meter's own first passive day
        // profile, which differs from what an edited run stores.
        Assert.Equal(new[] { "False", result[2], result[2], "00000000/1 FFFFFFFF/65535 FFFFFFFF/65535" }, result);
    }

    static string[] HiddenCalendar(bool sx4)
    {
        AfterLogin(SC2000_Main.MeterModel.SMW110);
        // The login uses SMW110, and MeterModels is switched afterwards for the SX4 case.
        SC2000_Main.MeterModels = sx4 ? SC2000_Main.MeterModel.SX4 : SC2000_Main.MeterModel.SMW110;
        SC2000_Main.vCalendarSetting = true;
        // The screen name selects which calendar tab's items the template holds.
        string screenName = sx4 ? "Calendar SX4" : "Calendar";
        Func<TemplateItem[]> items = () =>
        {
            TemplateItem calendar = Item(screenName, 20, "0.0.13.0.0.255", 10);
            // The sixth attribute entry is made inaccessible at level 3, which is what hides the
            // passive calendar.
            calendar.AttributeList[5].AccessLn3 = "N";
            return new[] { calendar, Item(screenName, 11, "0.0.11.0.0.255", 2), Item(screenName, 11, "0.0.11.0.1.255", 2),
                Item(screenName, 3, "1.0.0.8.0.255", 3), Item(screenName, 1, "1.0.0.8.128.255", 2) };
        };
        SMTemplate template = Template(items());
        template.MeterPhaseWire = sx4 ? "1P2W" : "3P4W";
        template.MultiProcessItemList[0].MeterSettingCalendar = true;
        // items() runs again to get a calendar item separate from the template's.
        TemplateItem back = items()[0];
        string[] run = ReadEditProgram(template, screen =>
            (sx4 ? (Control)Tab<SC2142_CalendarSettingSX4>(screen) : Tab<SC2142_CalendarSettingSMW110>(screen)).Enabled.ToString(),
            new[] { back }, sx4 ? "object 1 0.0.96.1.3.255 2 u8:0\n" : "", "3019", "3020");
        // AttributeList[8] is attribute 9, and CompositeValue[0] is its first day profile.
        return run.Concat(new[] { Schedule(back.AttributeList[8].Value.CompositeValue[0]) }).ToArray();
    }

    static string[] Calendar(bool sx4)
    {
        AfterLogin(SC2000_Main.MeterModel.SMW110);
        SC2000_Main.MeterModels = sx4 ? SC2000_Main.MeterModel.SX4 : SC2000_Main.MeterModel.SMW110;
        SC2000_Main.vCalendarSetting = true;
        string screenName = sx4 ? "Calendar SX4" : "Calendar";
        Func<TemplateItem[]> items = () => new[]
        {
            Item(screenName, 20, "0.0.13.0.0.255", 10), Item(screenName, 11, "0.0.11.0.0.255", 2), Item(screenName, 11, "0.0.11.0.1.255", 2),
            Item(screenName, 3, "1.0.0.8.0.255", 3), Item(screenName, 1, "1.0.0.8.128.255", 2)
        };
        SMTemplate template = Template(items());
        template.MeterPhaseWire = sx4 ? "1P2W" : "3P4W";
        template.MultiProcessItemList[0].MeterSettingCalendar = true;
        TemplateItem back = items()[0];
        string[] run = ReadEditProgram(template, screen =>
        {
            Control tab = sx4 ? (Control)Tab<SC2142_CalendarSettingSX4>(screen) : Tab<SC2142_CalendarSettingSMW110>(screen);
            // Picks the second calendar type and the first day profile before entering a switch
            // time.
            Find<ComboBoxEdit>(tab, "cboCalendarType").SelectedIndex = 1;
            Find<ComboBoxEdit>(tab, "cboDayProfile").SelectedIndex = 0;
            Find<ComboBoxEdit>(tab, "cboHour").EditValue = "07";
            Find<ComboBoxEdit>(tab, "cboMinute").EditValue = "30";
            Find<ComboBoxEdit>(tab, "cboRate").EditValue = "Rate 3";
            // Adds 07:30 at Rate 3 after the day's existing 00:00 Rate 1 row.
            Find<SimpleButton>(tab, "btnAddSwitchTime").PerformClick();
            return string.Join(",", ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcDayTypeSetting").DataSource).Rows.Cast<DataRow>().Select(r => r["starttime"] + " " + r["rate"]));
        }, new[] { back }, sx4 ? "object 1 0.0.96.1.3.255 2 u8:0\n" : "", "3019", "3020");
        // The added time is stored as 071EFFFF: hour 0x07, minute 0x1E (30), then two FF bytes.
        return run.Concat(new[] { Schedule(back.AttributeList[8].Value.CompositeValue[0]) }).ToArray();
    }

    [Fact]
    public void TheProgramReportReadsTheShippedItemsAndExportsThem()
    {
        // The shipped text is kept so the finally block can write it back even when the test
        // fails.
        string config = Path.Combine(ProgramDomain.Directory, "MeterSetting.xml"), shipped = File.ReadAllText(config);
        try
        {
            // The report group is shown at level 3 when the setting file asks for it.
            File.WriteAllText(config, shipped.Replace("<show_read_and_export_group>False<", "<show_read_and_export_group>True<"));
            string[] result = ProgramDomain.Run(() =>
            {
                AfterLogin(SC2000_Main.MeterModel.SMW110);
                // The reading screen, as the main menu builds it: its event names name the log's events.
                new SC2120_MeterReading();
                using (var standIn = new MeterStandInProcess(Table()))
                {
                    SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
                    // Clears the scratch folder so the CSV and workbook read below can only come
                    // from this run.
                    if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
                    Directory.CreateDirectory(Dir);
                    string template = Path.Combine(Dir, "setting.prg"), csv = Path.Combine(Dir, "report.csv"), xlsx = Path.Combine(Dir, "report.xlsx");
                    // The setting template in use, saved after a read, names the display items the report looks up.
                    SMTemplate setting = Template(DisplayItems());
                    // Fills the template with meter values before it is serialized and compressed
                    // to the .prg file the screen browses.
                    ReadBack(setting.ItemList.ToArray());
                    DLMSUtil.CompressTemplate(template, DLMSUtil.SerializeObjectToFile(setting));
                    var screen = SettingScreen();
                    // F6 with no setting template browses one first, then reads and exports.
                    Dialogs.File("Browse Setting Template", template, "Open");
                    screen.ClickExportCSVReportProgramButton();
                    Dialogs.File("Export Program Report", csv, "Save");
                    // The second click reads and exports now that a template is loaded, and
                    // WaitIdle holds until the screen is idle.
                    screen.ClickExportCSVReportProgramButton();
                    WaitIdle(screen);
                    // F7: the same report as a workbook.
                    Dialogs.File("Export Program Report", xlsx, "Save");
                    screen.ClickExportXLSXReportprogramButton();
                    WaitIdle(screen);
                    var sheet = new ClosedXML.Excel.XLWorkbook(xlsx).Worksheet(1);
                    // Returns the CSV lines, then a marker and two workbook cells (A1 and D2), so
                    // the last three entries are the workbook's.
                    return File.ReadAllLines(csv).Concat(new[] { "XLSX", sheet.Cell(1, 1).GetString(), sheet.Cell(2, 4).GetString() }).ToArray();
                }
            });
            // The meter's values in each section, down to the display list at its end, and the workbook's first rows.
            string[] lines = { "Active energy import (previous billing),1200000 Wh,1.0.1.8.0.101", "Active energy import,1234567 Wh,1.0.1.8.0.255",
                "DT1,00:00 Rate 1,", "02/01/2024 00:30:00,2,Clock adjusted", "Energy,2,6,kWh/kvarh", "Active energy import,,1.0.1.8.0.255" };
            // Filtering the expected lines by membership and comparing keeps order and checks that
            // every expected line appears somewhere in the CSV.
            Assert.Equal(lines, lines.Where(result.Contains));
            // The seventh CSV line carries the CT ratio read from the meter.
            Assert.EndsWith(",CT ratio :,200", result[6]);
            Assert.Equal(new[] { "XLSX", "METER PROGRAMMING REPORT", "PRG-0012" }, result.Skip(result.Length - 3));
        }
        finally
        {
            // Restores the shipped setting file, so later tests see it unchanged.
            File.WriteAllText(config, shipped);
        }
    }

    [Fact]
    public void TheProgramReportKeepsADisplayedObjectThatTheDisplayItemListLacks()
    {
        string config = Path.Combine(ProgramDomain.Directory, "MeterSetting.xml"), shipped = File.ReadAllText(config);
        try
        {
            File.WriteAllText(config, shipped.Replace("<show_read_and_export_group>False<", "<show_read_and_export_group>True<"));
            string[] result = ProgramDomain.Run(() =>
            {
                AfterLogin(SC2000_Main.MeterModel.SMW110);
                new SC2120_MeterReading();
                // The normal display list shows, after the energy, an object the display item list does not name.
                using (var standIn = new MeterStandInProcess("object 1 0.0.21.0.0.255\n  2 [ os:0100010800FF0200 os:0000606309FF0200 os:FFFFFFFFFFFFFFFF ]\n" + Table()))
                {
                    SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
                    if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
                    Directory.CreateDirectory(Dir);
                    string template = Path.Combine(Dir, "setting.prg"), csv = Path.Combine(Dir, "report.csv");
                    SMTemplate setting = Template(DisplayItems());
                    ReadBack(setting.ItemList.ToArray());
                    DLMSUtil.CompressTemplate(template, DLMSUtil.SerializeObjectToFile(setting));
                    var screen = SettingScreen();
                    Dialogs.File("Browse Setting Template", template, "Open");
                    screen.ClickExportCSVReportProgramButton();
                    Dialogs.File("Export Program Report", csv, "Save");
                    screen.ClickExportCSVReportProgramButton();
                    WaitIdle(screen);
                    // The whole CSV is returned so the assertion can find the display section by
                    // its header.
                    return File.ReadAllLines(csv);
                }
            });
            // The object is listed with no item name.
            Assert.Equal(new[] { "Active energy import,,1.0.1.8.0.255", ",,0.0.96.99.9.255" }, result.SkipWhile(l => !l.StartsWith("Display Item,")).Skip(1).Take(2));
        }
        finally
        {
            // Restores the shipped setting file whatever the outcome.
            File.WriteAllText(config, shipped);
        }
    }
}
