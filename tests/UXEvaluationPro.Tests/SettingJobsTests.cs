/*
 * Runs the meter setting jobs inside ProgramDomain.Run. AfterLogin puts the main form's static
 * state where a level-3 login leaves it. Item and Template build SMTemplate objects in memory, and
 * WriteTemplate compresses one into a fresh folder under the temp path. ReadEditProgram browses
 * that file in a hosted SC2140_MeterSetting, reads the meter, lets the test edit a tab, and
 * programs it. Other tests skip the screen, fill a single tab from items, and use the meter link's
 * own GetData and SetData. Expected messages are looked up by number through Message, and every
 * result returns as strings compared after the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MEATH;
using UX_EvaluationPro;
using UX_EvaluationPro.MeterSettingSC;
using VellaDor.Tests;
using Xunit;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using static Screens;

/// <summary>
/// The meter setting jobs (Meter Management, Meter Setting) through SC2140_MeterSetting and its tabs, in the
/// program's domain as after a login; file dialogs are answered as a user does, the meter is the stand-in.
/// The batch calendar test needs the project's MariaDB (db/start.sh). Run with MONO_IOMAP=all: the code joins
/// paths with backslashes.
/// </summary>
public class SettingJobsTests
{
    /// <summary>
    /// A single folder, wiped and recreated by each WriteTemplate call.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "uxep-setting");
    /// <summary>
    /// Every message box answered during the run, in order, so tests can compare Shown to the
    /// message numbers they expect.
    /// </summary>
    internal static readonly List<string> Shown = new List<string>();

    internal static void AfterLogin(SC2000_Main.MeterModel model)
    {
        // Level 3 is the level whose access the AccessLn3 values below control.
        SC2000_Main.AuthorizeLevel = 3;
        SC2000_Main.MeterModels = model;
        SC2000_Main.Meter = new DLMSMeter();
        // Matches the project name object in SX4Table.
        SC2000_Main.Meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
        Dialogs.AnswerMessages(Shown);
        // The main screen's log, as InitializeMain sets it up.
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
    }

    internal static void WaitIdle(Control screen)
    {
        // Messages are pumped once before polling. The condition is then polled for up to 30 s:
        // Browse enabled again and the progress control hidden.
        Application.DoEvents();
        WaitFor(() => Find<SimpleButton>(screen, "btnBrowse").Enabled && !Find<ProgressControl>(screen, "pgbSettingControl").Visible, 30);
    }

    /// <summary>
    /// Attribute 1 is read-only at every level. The others are read at levels 1 and 2 and take
    /// `write` at levels 3 and 4. For example, Attributes(2, "N") gives index 1 R/R/R/N and index 2
    /// R/R/N/N.
    /// </summary>
    static List<TemplateAttribute> Attributes(int count, string write) => Enumerable.Range(1, count).Select(i => new TemplateAttribute
    {
        Index = (byte)i, AccessLn1 = "R", AccessLn2 = "R", AccessLn3 = i == 1 ? "R" : write, AccessLn4 = write, Value = new TemplateValue()
    }).ToList();

    /// <summary>
    /// Name is set to the OBIS code, so grid rows and read-backs can be picked out by it. Each item
    /// is supported with "Y" on all three phase wires.
    /// </summary>
    internal static TemplateItem Item(string screen, int ic, string obis, int attributes, string write = "R/W")
    {
        return new TemplateItem
        {
            Name = obis, Screen = screen, Group = screen, InterfaceClass = ic, Obis = obis, Active = true, Enabled = true,
            AttributeList = Attributes(attributes, write), MethodList = new List<TemplateMethod>(),
            SupportMeterList = new[] { "1P2W", "3P3W", "3P4W" }.Select(w => new SupportMeter { MeterPhaseWire = w, SupportStatus = "Y" }).ToList()
        };
    }

    /// <summary>
    /// Only the general and self-reading tabs are on here; a test turns on its own tab through the
    /// other MeterSetting flags on MultiProcessItemList[0].
    /// </summary>
    static SMTemplate Template(string wire, params TemplateItem[] items)
    {
        return new SMTemplate
        {
            TemplateType = "setting", MeterType = "SX4", MeterPhaseWire = wire, TemplateForSMVersion = "3.2.1", ItemList = items.ToList(),
            MultiProcessItemList = new List<MultiProcessItems> { new MultiProcessItems { MeterSettingGeneral = true, MeterSettingSelfReading = true } }
        };
    }

    static string WriteTemplate(SMTemplate template, string name)
    {
        // The recursive delete removes anything an earlier test left, including subfolders.
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        Directory.CreateDirectory(Dir);
        string path = Path.Combine(Dir, name);
        // Serializes the template, then compresses it into the file.
        DLMSUtil.CompressTemplate(path, DLMSUtil.SerializeObjectToFile(template));
        return path;
    }

    /// <summary>
    /// The SX4 meter most tests use: its association, a clock, the serial, the project name, and at
    /// 0.0.96.50.0.255 the value 7 that the general test changes.
    /// </summary>
    const string SX4Table = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 8 0.0.1.0.0.255 2 dt:2024-01-02T01:00:00
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:0
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 1 0.0.96.50.0.255 2 u16:7
";

    // The first items of an SX4 setting template: the serial, a setting, and at index 3 the program id.
    static List<TemplateItem> GeneralItems()
    {
        TemplateItem serial = Item("General", 1, "0.0.96.1.0.255", 2, "R");
        // Attribute 2 is the one read; the serial's is given a four-byte value of type 6 to fill,
        // and the item is disabled so it is not programmed.
        serial.AttributeList[1].Value = new TemplateValue { DataType = 6, DataLength = 4, ByteValue = new byte[4] };
        serial.Enabled = false;
        // The one writable general item, a two-byte value of type 18.
        TemplateItem value = Item("General", 1, "0.0.96.50.0.255", 2, "R/W");
        value.AttributeList[1].Value = new TemplateValue { DataType = 18, DataLength = 2, ByteValue = new byte[2] };
        TemplateItem programId = Item("General", 1, "1.0.0.0.9.255", 2, "R");
        programId.Enabled = false;
        programId.AttributeList[1].Value = new TemplateValue { DataType = 18, DataLength = 2, ByteValue = new byte[] { 12, 0 }, DisplayValue = "12" };
        // The same programId object fills both last places, so the list has four entries with the
        // program id at index 3.
        return new List<TemplateItem> { serial, value, programId, programId };
    }

    /// <summary>
    /// Opens the template in the setting screen and reads the meter; edit changes a tab, then the screen programs the
    /// meter. Gives what edit saw.
    /// </summary>
    internal static string ReadEditProgram(SMTemplate template, Func<SC2140_MeterSetting, string> edit)
    {
        string file = WriteTemplate(template, "setting.prg");
        SC2140_MeterSetting screen = SettingScreen();
        // The file answer is queued before the click, so the open dialog with this title gets the
        // path.
        Dialogs.File("Browse Setting Template", file, "Open");
        screen.ClickBrowseButton();
        // The read is started right after the browse and must finish before the tab is edited.
        screen.ClickReadButton();
        WaitIdle(screen);
        string read = edit(screen);
        // The edited values are only sent once edit has returned and the program job runs.
        screen.ClickProgramButton();
        WaitIdle(screen);
        return read;
    }

    // The setting screen as the main form shows it.
    internal static SC2140_MeterSetting SettingScreen()
    {
        var screen = Hosted(new SC2140_MeterSetting { Dock = DockStyle.Fill });
        // Called after hosting, as the main form does, so the sub-screens match the model set by
        // AfterLogin.
        screen.VisibleSubScreen();
        return screen;
    }

    /// <summary>
    /// As ReadEditProgram, on the stand-in, and the item is read back. Gives what edit saw, the item's value on the meter,
    /// the messages shown and those expected.
    /// </summary>
    static string[] ReadEditProgram(MeterStandInProcess standIn, SMTemplate template, Func<SC2140_MeterSetting, string> edit, TemplateItem readBack, int attribute, params string[] messages)
    {
        // The link is pointed at this MeterStandInProcess before the read, and the same settings
        // serve the later ReadBack.
        SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
        string read = ReadEditProgram(template, edit);
        ReadBack(readBack);
        TemplateValue back = readBack.AttributeList[attribute - 1].Value;
        // A simple value gives its DisplayValue. A composite one joins each element's parts with
        // "/" and the elements with spaces, e.g. "8/0000010000FF/2/0 3/0100010800FF/2/0".
        string value = (back.CompositeValue?.Count ?? 0) == 0 ? back.DisplayValue : string.Join(" ", back.CompositeValue.Select(v => string.Join("/", v.CompositeValue.Select(c => c.DisplayValue))));
        // The messages expected are looked up in the same order the screen is meant to show them.
        return new[] { read, value, string.Join("|", Shown), string.Join("|", messages.Select(Message)) };
    }

    /// <summary>
    /// Single requires exactly one control of type T under the screen.
    /// </summary>
    static T Tab<T>(Control screen) => Dialogs.Descendants(screen).OfType<T>().Single();

    [Fact]
    public void ASettingTemplateIsBrowsedReadProgrammedSavedAndExported()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            using (var standIn = new MeterStandInProcess(SX4Table))
            {
                SC2140_MeterSetting shown = null;
                string[] run = ReadEditProgram(standIn, Template("1P2W", GeneralItems().ToArray()), screen =>
                {
                    // The screen is kept so that save and export can run on it after programming.
                    shown = screen;
                    DataTable general = (DataTable)Find<DevExpress.XtraGrid.GridControl>(screen, "dgcGeneralSetting").DataSource;
                    string read = string.Join(" ", general.Rows.Cast<DataRow>().Select(r => r["value"]));
                    // Changes the writable item from the meter's 7 to 9 in the grid.
                    general.Select("obis = '0.0.96.50.0.255'").Single()["value"] = "9";
                    return read;
                }, GeneralItems()[1], 2, "3019", "3020");

                string saved = Path.Combine(Dir, "saved.prg"), report = Path.Combine(Dir, "report.csv");
                Dialogs.File("Save Setting Template", saved, "Save");
                shown.ClickSaveButton();
                Dialogs.File("Export Setting Report", report, "Save");
                shown.ClickExportCSVButton();
                // ItemList[1] of the saved file is the value item, which must also hold 9.
                TemplateItem kept = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.ExtractTemplate(saved)).ItemList[1];
                return run.Concat(new[] { kept.AttributeList[1].Value.DisplayValue, File.ReadAllText(report) }).ToArray();
            }
        });
        // The grid's read values come first, then 9 on the meter, then the shown messages equal to
        // the expected ones, then 9 in the saved template.
        Assert.Equal(new[] { "00200000000 7 0012 0012", "9", result[3], result[3], "9" }, result.Take(5));
        // The exported CSV has the OBIS code with its new value.
        Assert.Contains("0.0.96.50.0.255,9,", result[5]);
    }

    [Fact]
    public void ASettingTemplateIsBrowsedAgainFromTheLastFolderWhenItsNameHasABrace()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            // The folder name holds braces, which the path and the expected messages must survive.
            string site = Path.Combine(Dir, "site {1}"), file = Path.Combine(site, "setting.prg");
            string written = WriteTemplate(Template("1P2W", GeneralItems().ToArray()), "setting.prg");
            Directory.CreateDirectory(site);
            // WriteTemplate wiped Dir before the folder was made, so the file is moved into it
            // afterwards.
            File.Move(written, file);
            SC2140_MeterSetting screen = SettingScreen();
            Shown.Clear();
            // The second browse starts in the folder of the first.
            for (int i = 0; i < 2; i++)
            {
                Dialogs.File("Browse Setting Template", file, "Open");
                screen.ClickBrowseButton();
            }
            // Both browses must show message 4002 and leave the Read button enabled.
            return new[] { string.Join("|", Shown), Message("4002"), Find<SimpleButton>(screen, "btnRead").Enabled.ToString() };
        });
        Assert.Equal(new[] { result[1], result[1], "True" }, result);
    }

    [Fact]
    public void AnImpulseConstantShownWithItsFixedScalarIsProgrammedUnchanged()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            using (var standIn = new MeterStandInProcess(SX4Table + "object 3 1.0.0.3.0.255 2 u32:1 3 {i8:0 e:255}\n"))
            {
                // The template holds the values of an earlier read, as one saved from the screen does.
                Func<TemplateItem> constant = () => Item("General", 3, "1.0.0.3.0.255", 3, "R/W");
                // constant makes a new item each time, so the read-back below does not reuse the
                // item the template holds.
                TemplateItem item = constant();
                SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
                // The item is filled from the meter before it goes into the template.
                ReadBack(item);
                return ReadEditProgram(standIn, Template("1P2W", GeneralItems().Concat(new[] { item }).ToArray()), screen =>
                {
                    DataTable general = (DataTable)Find<DevExpress.XtraGrid.GridControl>(screen, "dgcGeneralSetting").DataSource;
                    return general.Select("obis = '1.0.0.3.0.255'").Single()["value"].ToString();
                }, constant(), 2, "3019", "3020");
            }
        });
        // Shown as 1 x 10^3 imp/kWh, and the meter keeps its 1.
        Assert.Equal(new[] { "1000", "1", result[3], result[3] }, result);
    }

    // A profile generic whose capture objects (attribute 3) the level may write.
    static TemplateItem Profile(string screen, string obis)
    {
        // Level 3 may write none of the eight attributes except the capture objects.
        TemplateItem item = Item(screen, 7, obis, 8, "N");
        item.AttributeList[2].AccessLn3 = "R/W";
        // An empty list that the read fills with capture objects.
        item.AttributeList[2].Value = new TemplateValue { CompositeValue = new List<TemplateValue>() };
        return item;
    }

    [Fact]
    public void ABillingChannelAddedOnTheTabIsProgrammedIntoTheBillingProfile()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            // The static flag is set along with the template's MeterSettingBillingProfile below,
            // before the screen is built.
            SC2000_Main.vBillingProfileSetting = true;
            using (var standIn = new MeterStandInProcess(SX4Table + "object 7 1.0.98.1.0.255 3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:3 os:0100010800FF i8:2 u16:0} ]\n"))
            {
                SMTemplate template = Template("1P2W", GeneralItems().Concat(new[] { Profile("Billing SX4", "1.0.98.1.0.255") }).ToArray());
                template.MultiProcessItemList[0].MeterSettingBillingProfile = true;
                return ReadEditProgram(standIn, template, screen =>
                {
                    var tab = Tab<SC2148_BillingSettingSX4>(screen);
                    // The capture objects read: the clock and active energy import.
                    string read = string.Join(",", tab.DtbBillingProfileCaptureObject.Rows.Cast<DataRow>().Select(r => r["item"]));
                    var list = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcBillingProfileChannelList").MainView;
                    // Row 3 of the available channel list is focused, so Add appends that channel
                    // as the third capture object.
                    list.FocusedRowHandle = 3;
                    Find<SimpleButton>(tab, "btnAdd").PerformClick();
                    return read;
                }, Profile("Billing SX4", "1.0.98.1.0.255"), 3, "3019", "4034", "3020");
            }
        });
        // The first two capture objects stay as read, and the added channel is third. Messages
        // 3019, 4034 and 3020 must appear in that order.
        Assert.Equal(new[] { "Clock,Active energy import", "8/0000010000FF/2/0 3/0100010800FF/2/0 3/0100030800FF/2/0", result[3] }, result.Take(3));
    }

    [Fact]
    public void LoadProfileChannelsResetAndAddedOnTheTabAreProgrammedKeepingClockAndStatus()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            SC2000_Main.vLoadProfileSetting = true;
            using (var standIn = new MeterStandInProcess(SX4Table + "object 7 1.0.99.1.0.255 3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:1 os:0000600A01FF i8:2 u16:0} {u16:3 os:0100010800FF i8:2 u16:0} ]\n"))
            {
                SMTemplate template = Template("1P2W", GeneralItems().Concat(new[] { Profile("Load Profile SX4", "1.0.99.1.0.255") }).ToArray());
                template.MultiProcessItemList[0].MeterSettingLoadProfile = true;
                return ReadEditProgram(standIn, template, screen =>
                {
                    var tab = Tab<SC2147_LoadProfileSettingSX4>(screen);
                    DataTable channels = (DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcLoadProfileChannelSetting").DataSource;
                    // The channels read: timestamp, status and active energy import.
                    string read = string.Join(",", channels.Rows.Cast<DataRow>().Select(r => r["item"]));
                    // After Remove All the list is refilled from the available channels, starting
                    // with list row 2.
                    Find<SimpleButton>(tab, "btnRemoveAll").PerformClick();
                    ((DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcLoadProfileChannelList").MainView).FocusedRowHandle = 2;
                    Find<SimpleButton>(tab, "btnAdd").PerformClick();
                    // The clock stays.
                    ((DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcLoadProfileChannelSetting").MainView).FocusedRowHandle = 0;
                    Find<SimpleButton>(tab, "btnRemove").PerformClick();
                    return read;
                }, Profile("Load Profile SX4", "1.0.99.1.0.255"), 3, "3019", "4004", "4033", "3020");
            }
        });
        // Clock and status remain, and the added channel replaces energy import as the third one.
        // Messages 3019, 4004, 4033 and 3020 must appear in that order.
        Assert.Equal(new[] { "DateTimeStamp,Status,Active energy import", "8/0000010000FF/2/0 1/0000600A01FF/2/0 3/0100020800FF/2/0", result[3] }, result.Take(3));
    }

    static TemplateItem Flags(string obis)
    {
        TemplateItem item = Item("Event SX4", 1, obis, 2, "R/W");
        // A four-byte flag word of type 6, with an empty list the tab uses for its flags.
        item.AttributeList[1].Value = new TemplateValue { DataType = 6, DataLength = 4, ByteValue = new byte[4], CompositeValue = new List<TemplateValue>() };
        return item;
    }

    /// <summary>
    /// Only rows whose check column is true, by item name, comma-separated.
    /// </summary>
    internal static string Checked(Control tab, string grid) =>
        string.Join(",", ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, grid).DataSource).Rows.Cast<DataRow>().Where(r => (bool)r["check"]).Select(r => r["item"]));

    [Fact]
    public void EventsTickedOnTheTabAreProgrammedAndReadBackTicked()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            SC2000_Main.vEventSetting = true;
            string table = SX4Table + "object 1 0.0.96.56.0.255 2 {u32:0 u32:0 u32:0 u32:0 u32:0 u32:0 u32:0 u32:0}\n"
                + "object 1 0.0.97.98.10.255 2 u32:0\nobject 1 0.0.97.98.11.255 2 u32:0\nobject 1 0.0.96.56.4.255 2 u32:0\n";
            using (var standIn = new MeterStandInProcess(table))
            {
                // All four flag objects start at 0 on the meter, so nothing is ticked when read.
                TemplateItem[] events = new[] { "0.0.96.56.0.255", "0.0.97.98.10.255", "0.0.97.98.11.255", "0.0.96.56.4.255" }.Select(o => Flags(o)).ToArray();
                SMTemplate template = Template("1P2W", GeneralItems().Concat(events).ToArray());
                template.MultiProcessItemList[0].MeterSettingEvent = true;
                SC2140_MeterSetting screen = null;
                string[] run = ReadEditProgram(standIn, template, s =>
                {
                    screen = s;
                    var tab = Tab<SC2145_EventSettingSX4>(s);
                    // Both grids empty gives "|".
                    string read = Checked(tab, "dgcEventEnabled") + "|" + Checked(tab, "dgcEventTamper");
                    foreach (var tick in new[] { new[] { "dgcEventEnabled", "Voltage swell" }, new[] { "dgcEventAlarm", "Clock invalid" }, new[] { "dgcEventTamper", "Magnetic field" } })
                    {
                        ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, tick[0]).DataSource).Select("item = '" + tick[1] + "'").Single()["check"] = true;
                    }
                    return read;
                }, Flags("0.0.96.56.4.255"), 2, "3019", "3020");
                // A second read on the same screen reloads the tab from the meter, so the ticks
                // must have been programmed.
                screen.ClickReadButton();
                WaitIdle(screen);
                var again = Tab<SC2145_EventSettingSX4>(screen);
                return run.Concat(new[] { Checked(again, "dgcEventEnabled") + "|" + Checked(again, "dgcEventAlarm") + "|" + Checked(again, "dgcEventTamper") }).ToArray();
            }
        });
        // The read-back value (result[1]) is not compared. The messages must match, and each grid
        // must show only the one item ticked.
        Assert.Equal(new[] { "|", result[3], result[3], "Voltage swell|Clock invalid|Magnetic field" }, new[] { result[0], result[2], result[3], result[4] });
    }

    // The flag items on the event tab at level 3, with this access to the enable flags, loaded and written back as a
    // read and an export do; gives whether the tab can be used.
    static bool EventTabLoaded(string access, params string[] obis)
    {
        AfterLogin(SC2000_Main.MeterModel.SX4);
        List<TemplateItem> events = obis.Select(o => Flags(o)).ToList();
        // Only the first flag item's level-3 access changes.
        events[0].AttributeList[1].AccessLn3 = access;
        // The template is set on the static SettingTemplate before the tab is created.
        SC2140_MeterSetting.SettingTemplate = Template("1P2W", events.ToArray());
        var tab = new SC2145_EventSettingSX4();
        tab.SetEventSettingList(events);
        // Writing the values back, as a read and an export do, must also work when filter items
        // are missing.
        tab.UpdateEventSettingList();
        return tab.Enabled;
    }

    // The enable flags alone (no alarm or tamper filter items); all four flag items at a level without access to them.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AnEventTemplateWithoutFilterItemsOrAccessLoadsAndIsWrittenBack(bool access)
    {
        // With "R/W" only the enable flags are given and the tab must stay enabled. With "N" all
        // four items come, and the tab must be disabled.
        bool shown = ProgramDomain.Run(access ? (Func<bool>)(() => EventTabLoaded("R/W", "0.0.96.56.0.255"))
            : () => EventTabLoaded("N", "0.0.96.56.0.255", "0.0.97.98.10.255", "0.0.97.98.11.255", "0.0.96.56.4.255"));
        Assert.Equal(access, shown);
    }

    [Fact]
    public void ALowLevelPasswordChangedOnTheSecurityTabIsTheOneTheMeterTakesNext()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            SC2000_Main.vSecuritySetting = true;
            using (var standIn = new MeterStandInProcess(SX4Table))
            {
                // The association's secret (attribute 7), the only attribute the level reads and writes.
                TemplateItem association = Item("Security", 15, "0.0.40.0.1.255", 9, "N");
                // Index 6 is attribute 7.
                association.AttributeList[6].AccessLn3 = "R/W";
                SMTemplate template = Template("1P2W", GeneralItems().Concat(new[] { association }).ToArray());
                template.MultiProcessItemList[0].MeterSettingSecurity = true;
                string[] run = ReadEditProgram(standIn, template, screen =>
                {
                    DataTable rows = (DataTable)Find<DevExpress.XtraGrid.GridControl>(Tab<SC2146_SecuritySetting>(screen), "dgcSecuritySetting").DataSource;
                    string read = string.Join(",", rows.Rows.Cast<DataRow>().Select(r => r["value"]));
                    // The first row, the secret read as "12345678", is given the new value.
                    rows.Rows[0]["value"] = "87654321";
                    return read;
                }, Item("Security", 15, "0.0.40.0.1.255", 9, "N"), 7, "3019", "3020");
                // The link still carries the old password from ReadEditProgram, so a refused
                // connect shows the meter no longer takes it.
                bool oldRefused = !SC2000_Main.Meter.Communication.Connect();
                SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "87654321");
                bool newTaken = SC2000_Main.Meter.Communication.Connect();
                SC2000_Main.Meter.Communication.Disconnect();
                // The read value, then the shown and expected messages, then both connect results.
                return new[] { run[0], run[2], run[3], oldRefused.ToString(), newTaken.ToString() };
            }
        });
        Assert.Equal(new[] { "12345678", result[2], result[2], "True", "True" }, result);
    }

    [Fact]
    public void SecurityRowsSelectedTogetherInASortedGridAreTheOnesSwitched()
    {
        string enabled = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SX4);
            // Three associations, all enabled, as the grid shows them before any selection.
            List<TemplateItem> associations = new[] { "0.0.40.0.1.255", "0.0.40.0.2.255", "0.0.40.0.3.255" }.Select(o => Item("Security", 15, o, 9, "R/W")).ToList();
            SC2140_MeterSetting.SettingTemplate = Template("1P2W", associations.ToArray());
            var tab = new SC2146_SecuritySetting();
            tab.SetSecuritySettingList(associations);
            // The user sorts by name, last first, and selects the first two rows shown: all on, so both go off.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcSecuritySetting").MainView;
            view.Columns["name"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            // The rows are picked by visible handle after the sort, so the switch must act on the
            // rows as shown and not on their data order.
            view.SelectRows(view.GetVisibleRowHandle(1), view.GetVisibleRowHandle(2));
            return string.Join(",", associations.Where(a => a.Enabled).Select(a => a.Name));
        });
        // Only the association outside the selection is left enabled.
        Assert.Equal("0.0.40.0.1.255", enabled);
    }

    [Fact]
    public void TheBatchCalendarPopupProgramsTheSelectedTCPMeterAndRecordsThePass()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SMW110);
            // The popup's own link: client 5 at level 3, when the licence names no user.
            string table = SX4Table + "object 15 0.0.40.0.2.255 3 {i8:5 u16:1} 7 os:3030303030303030303030303030303030303033\n"
                + "object 20 0.0.13.0.0.255 6 os:4F4C44\n";
            using (var standIn = new MeterStandInProcess(table))
            {
                var db = new DBCommunication();
                // A unique name, so rows from other runs do not match and the finally removes only
                // this row.
                string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
                var rows = new DataTable();
                foreach (string column in new[] { "meter_name", "meter_serial", "location_info", "ip_address", "ip_port", "commu_port", "meter_ct" }) rows.Columns.Add(column);
                rows.Rows.Add(name, "123456789", "", "127.0.0.1", standIn.Port.ToString(), "TCP/IP", "1");
                // The meter row is inserted into the database the popup lists from.
                db.InsertBatchSettingTOUCalendar(rows.Select());
                try
                {
                    TemplateItem calendar = Item("Calendar", 20, "0.0.13.0.0.255", 10, "N");
                    calendar.AttributeList[5].AccessLn3 = "R/W";
                    // Attribute 6 (index 5), writable at level 3, with the three ASCII bytes
                    // "NEW".
                    calendar.AttributeList[5].Value = new TemplateValue { DataType = 9, DataLength = 3, ByteValue = System.Text.Encoding.ASCII.GetBytes("NEW") };
                    var popup = new PopupCalendarBatchSettingSMW110(new List<TemplateItem> { calendar });
                    popup.Show();
                    // The popup loads its list in the background, so the test waits until the grid
                    // has a data source.
                    WaitFor(() => Find<DevExpress.XtraGrid.GridControl>(popup, "dgcMeterList").DataSource != null);
                    DataTable list = (DataTable)Find<DevExpress.XtraGrid.GridControl>(popup, "dgcMeterList").DataSource;
                    list.Select("meter_name = '" + name + "'").Single()["select"] = 1;
                    Find<SimpleButton>(popup, "btnProgramAllSelect").PerformClick();
                    // The button is enabled again once programming ends; the wait is up to 30 s.
                    WaitFor(() => Find<SimpleButton>(popup, "btnProgramAllSelect").Enabled, 30);

                    TemplateItem back = Item("Calendar", 20, "0.0.13.0.0.255", 10, "N");
                    back.AttributeList[5].AccessLn3 = "R";
                    SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
                    ReadBack(back);
                    DataRow stored = db.GetMeterListBatchSettingTOUCalendar().Select("meter_name = '" + name + "'").Single();
                    // A missing byte value reads as an empty string, so the assert fails on the
                    // value rather than throwing. The stored status must be "Pass".
                    return new[] { System.Text.Encoding.ASCII.GetString(back.AttributeList[5].Value.ByteValue ?? new byte[0]), stored["program_status"].ToString() };
                }
                finally
                {
                    // Runs even when the popup fails, so the inserted row never stays in the
                    // database.
                    db.DeleteBatchSettingTOUCalendar(db.GetMeterListBatchSettingTOUCalendar().Select("meter_name = '" + name + "'"));
                }
            }
        });
        Assert.Equal(new[] { "NEW", "Pass" }, result);
    }

    // SMW110 tabs: filled and emptied as the screen does, with the meter link's own get and set.
    static string ThroughTab(string table, TemplateItem item, Func<TemplateItem, Control> load, Action<Control> edit, Func<Control, string> shown)
    {
        using (var standIn = new MeterStandInProcess(table))
        {
            SC2140_MeterSetting.SettingTemplate = Template("3P4W", item);
            SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
            // One connection serves the first read, the set and the second read.
            SC2000_Main.Meter.Communication.Connect();
            SC2000_Main.Meter.Service.GetData(item);
            // The tab is filled from the item just read, and edit's update writes the changed
            // values back into that same item.
            edit(load(item));
            bool set = SC2000_Main.Meter.Service.SetData(item);
            // A serialize/deserialize round trip gives a new item with none of the tab's edits. It
            // replaces the template's item before being read, so the second tab shows only what
            // the meter holds.
            TemplateItem again = SC2140_MeterSetting.SettingTemplate.ItemList[0] = DLMSUtil.DeserializeObjectFromFile(DLMSUtil.SerializeObjectToFile(Template("3P4W", item))).ItemList[0];
            SC2000_Main.Meter.Service.GetData(again);
            SC2000_Main.Meter.Communication.Disconnect();
            // SetData's result comes first, e.g. "True", then what a tab loaded from the re-read
            // item shows.
            return set + " " + shown(load(again));
        }
    }

    [Fact]
    public void RelayCausesTickedOnTheRelayTabAreProgrammedAndReadBack()
    {
        string shown = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SMW110);
            TemplateItem relay = Item("Relay Control", 1, "0.0.96.57.0.255", 2, "R/W");
            relay.AttributeList[1].Value = new TemplateValue { DataType = 18, DataLength = 2 };
            return ThroughTab(SX4Table + "object 1 0.0.96.57.0.255 2 u16:0\n", relay, item =>
            {
                var tab = new SC24A0_RelayControlSettingSMW110();
                tab.SetRelayControlSettingList(new List<TemplateItem> { item });
                return tab;
            }, tab =>
            {
                DataTable causes = (DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcRelayControl").DataSource;
                // Rows 2 and 9 of the cause list are the two named in the expected result.
                causes.Rows[2]["enabled"] = true;
                causes.Rows[9]["enabled"] = true;
                ((SC24A0_RelayControlSettingSMW110)tab).UpdateRelayControlSettingList();
            }, tab => string.Join(",", ((DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcRelayControl").DataSource).Select("enabled").Select(r => r["relay_control"])));
        });
        // DataTable.Select("enabled") keeps rows whose boolean enabled column is true.
        Assert.Equal("True Over Current Disconnection(g),Reactive Demand Overload Disconnection(g)", shown);
    }

    [Fact]
    public void RatiosEnteredOnTheOtherSettingTabAreProgrammedAndReadBack()
    {
        string shown = ProgramDomain.Run(() =>
        {
            AfterLogin(SC2000_Main.MeterModel.SMW110);
            TemplateItem ratios = Item("Other", 1, "1.0.199.128.130.255", 2, "R/W");
            ratios.AttributeList[1].Value = new TemplateValue { CompositeValue = new List<TemplateValue>() };
            // EditValue can be a number or text, so it is converted to string before joining.
            string Text(Control tab, string box) => Convert.ToString(Find<TextEdit>(tab, box).EditValue);
            return ThroughTab(SX4Table + "object 1 1.0.199.128.130.255 2 {vs:200 vs:1 vs:1}\n", ratios, item =>
            {
                var tab = new SC24B0_OtherSettingSMW110();
                tab.SetOtherSettingList(new List<TemplateItem> { item });
                return tab;
            }, tab =>
            {
                Find<TextEdit>(tab, "txtCTRatio").EditValue = "400";
                // The VT ratio is left alone, so it must read back as the meter's 1.
                Find<TextEdit>(tab, "txtMultipier").EditValue = "2.5";
                ((SC24B0_OtherSettingSMW110)tab).UpdateOtherSettingList();
            }, tab => Text(tab, "txtCTRatio") + "/" + Text(tab, "txtVTRatio") + "/" + Text(tab, "txtMultipier"));
        });
        Assert.Equal("True 400/1/2.5", shown);
    }

    // The prepayment tab filled from the meter, edited, written back and programmed, with the non-disconnection script
    // supported by the meter type or not: only the items it supports are read and programmed, as the setting screen does.
    static string Prepayment(string scriptSupport)
    {
        AfterLogin(SC2000_Main.MeterModel.SMW110);
        TemplateItem threshold = Item("Prepayment", 3, "1.0.96.52.1.255", 3, "R/W");
        // Attribute 3, the scaler and unit, is read-only at level 3.
        threshold.AttributeList[2].AccessLn3 = "R";
        TemplateItem script = Item("Prepayment", 1, "1.0.96.52.17.255", 2, "R/W");
        script.SupportMeterList.Single(m => m.MeterPhaseWire == "3P4W").SupportStatus = scriptSupport;
        // Three four-byte elements of type 9, matching the meter's three octet strings.
        script.AttributeList[1].Value = new TemplateValue { DataType = 2, DataLength = 3, CompositeValue = Enumerable.Range(0, 3).Select(i => new TemplateValue { DataType = 9, DataLength = 4 }).ToList() };
        TemplateItem week = Item("Prepayment", 1, "1.0.96.52.18.255", 2, "R/W");
        var items = new List<TemplateItem> { threshold, script, week };
        // Only items marked "Y" for 3P4W are read and programmed.
        List<TemplateItem> supported = items.Where(i => i.SupportMeterList.Single(m => m.MeterPhaseWire == "3P4W").SupportStatus == "Y").ToList();
        string table = SX4Table + "object 3 1.0.96.52.1.255 2 u32:1000 3 {i8:-2 e:33}\n"
            + "object 1 1.0.96.52.17.255 2 {os:00000000 os:00000000 os:00000000}\n"
            + "object 1 1.0.96.52.18.255 2 {u8:1 u8:1 u8:1 u8:1 u8:1 u8:1 u8:1}\n";
        using (var standIn = new MeterStandInProcess(table))
        {
            SC2140_MeterSetting.SettingTemplate = Template("3P4W", items.ToArray());
            SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
            SC2000_Main.Meter.Communication.Connect();
            supported.ForEach(i => SC2000_Main.Meter.Service.GetData(i));
            var tab = new SC2460_PrePaymentSettingSMW110();
            tab.SetPrepaymentSettingList(items);
            DataTable rows = (DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcPrepaymentSetting").DataSource;
            // The grid shows 10 for the meter's raw 1000 with scaler -2.
            string read = string.Join(",", rows.Rows.Cast<DataRow>().Select(r => r["value"]));
            // 12.5 entered with scaler -2 goes to the meter as 1250.
            rows.Rows[0]["value"] = "12.5";
            Find<DevExpress.XtraEditors.ComboBoxEdit>(tab, "cboMonday").SelectedIndex = 1;
            tab.UpdatePrepaymentSettingList();
            // All stops at the first SetData that returns false.
            bool set = supported.All(i => SC2000_Main.Meter.Service.SetData(i));
            supported.ForEach(i => SC2000_Main.Meter.Service.GetData(i));
            SC2000_Main.Meter.Communication.Disconnect();
            return read + " " + set + " " + threshold.AttributeList[1].Value.DisplayValue + " " + week.AttributeList[1].Value.CompositeValue[0].DisplayValue;
        }
    }

    [Theory]
    [InlineData("Y")]
    [InlineData("N")]
    public void APrepaymentThresholdAndWeekPatternEditedOnTheTabAreProgrammed(string scriptSupport)
    {
        // The script's support is passed as Y or N, and both must give the same result.
        string shown = ProgramDomain.Run(scriptSupport == "Y" ? (Func<string>)(() => Prepayment("Y")) : () => Prepayment("N"));
        Assert.Equal("10 True 1250 2", shown);
    }
}
