/*
 * Drives screens that work from the program's data files, each inside ProgramDomain after
 * AfterLogin has set the login level, the console log and the message answers. The Meter Record
 * test types into a grid cell with Type and checks which values the screen keeps. The other two
 * connect a DLMSMeter over TCP to a local meter process described by a text block, fill template
 * items from it, and check what the display setting tab and the load profile compare screen show.
 * Those two also return the joined Shown texts and expect them empty.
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
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MEATH;
using UX_EvaluationPro;
using UX_EvaluationPro.MeterSettingSC;
using VellaDor.Tests;
using Xunit;
using static MEATH.SMTemplate;
using static Screens;

/// <summary>
/// Screens that work from 005's shipped data files (HHUConfig.xml, Display Item List SX4.csv, Load
/// Profile Item Lists.csv), each through its screen in the program's domain as after a login. The
/// Meter Record test needs the project's MariaDB; the others run the meter stand-in.
/// </summary>
public class DataFilesTests
{
    /// <summary>
    /// Each message box text raised inside the domain, in order. The meter tests expect it to stay
    /// empty.
    /// </summary>
    static readonly List<string> Shown = new List<string>();

    /// <summary>Inside ProgramDomain.Run: the level and log of a login; message boxes are kept and answered Yes.</summary>
    static void AfterLogin()
    {
        // The level a login would set, given before any screen is built.
        SC2000_Main.AuthorizeLevel = 3;
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
        Dialogs.AnswerMessages(Shown);
    }

    /// <summary>
    /// Types text into a cell as a user does: the cell is focused, a key opens its editor, the text is
    /// entered and the editor closed. Gives the cell's value afterwards.
    /// </summary>
    internal static object Type(GridControl grid, int rowHandle, string field, string text)
    {
        var view = (GridView)grid.MainView;
        // The GridControl here hosts a single WinForms DataGridView child, and the typing goes
        // through that control.
        DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
        view.FocusedRowHandle = rowHandle;
        // The column is the one whose Tag GridColumn has this field name. The row index is read
        // back from the current cell, which the focused-handle change above has moved.
        cells.CurrentCell = cells[cells.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == field).Index, cells.CurrentCell.RowIndex];
        // OnKeyPress is protected, so it is invoked by reflection with the text's first character,
        // the key that opens the cell's editor. An empty text would fail on text[0].
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells, new object[] { new KeyPressEventArgs(text[0]) });
        // The key press leaves one BaseEdit child open, and its value is replaced by the whole
        // text.
        cells.Controls.OfType<BaseEdit>().Single().EditValue = text;
        // Closing the editor posts the value to the row, where the screen accepts or refuses it.
        // The value read next shows which happened.
        view.CloseEditor();
        return view.GetRowCellValue(rowHandle, field);
    }

    [Fact]
    public void ABeginValueTypedOnMeterRecordIsKeptAndANonNumberRefused()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            var db = new DBCommunication();
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DataTable areas = db.GetAreaList();
            // An empty database has no area, and the meter below takes the first area's id.
            if (areas.Rows.Count == 0)
            {
                DataRow area = areas.NewRow();
                area["are_name"] = "Area 1";
                area["are_detail"] = "";
                db.InsertArea(new[] { area });
            }
            DataTable list = db.GetMeterListForMeterInfoScreenRev1();
            // Positional values in the column order of the info screen's table: the random name in
            // the name-based fields, the first area's id, and group and HHU -1.
            db.InsertMeter(new[] { list.Rows.Add(0, 0, "", null, name, "SX4", name + "S", name + "B", db.GetAreaList().Rows[0]["are_id"], -1, -1, "", "", "", 1, "", 0, 0) });
            // The finally block removes the meter even if the screen throws or a wait fails.
            try
            {
                var screen = Hosted(new SC2410_MeterRecord());
                // The test waits for Edit to become enabled, because clicking it sooner would do
                // nothing.
                WaitFor(() => Find<SimpleButton>(screen, "btnEdit").Enabled);
                Click(screen, "btnEdit");
                GridControl grid = Find<GridControl>(screen, "dgcMeterRecord");
                var view = (GridView)grid.MainView;
                // Exactly one row handle between 0 and RowCount-1 carries this run's meter name;
                // Single throws otherwise.
                int row = Enumerable.Range(0, view.RowCount).Single(h => view.GetDataRow(h)["meter_name"].ToString() == name);
                // The current value before any typing, kept to compare against the value after a
                // refused entry.
                object before = view.GetRowCellValue(row, "current");
                // "555" is a number and should be kept in previous. "5x5" is not, so current
                // should still hold its earlier value.
                return new[] { Convert.ToString(Type(grid, row, "previous", "555")), Convert.ToString(Type(grid, row, "current", "5x5")), Convert.ToString(before) };
            }
            finally
            {
                db.DeleteMeter(db.GetMeterListForMeterInfoScreenRev1().Select("meter_name = '" + name + "'"));
            }
        });
        // Only the first two results are checked: the typed previous value, then the current
        // value, which must equal the value it had before typing.
        Assert.Equal(new[] { "555", result[2] }, result.Take(2));
    }

    // An SX4 meter's display settings: scrolling time, configuration, indicators, and the normal mode's
    // three item slots (active energy import shown as 1.8.0, two free) with their display IDs.
    const string DisplayMeter = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:0
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 1 0.0.96.50.0.255 2 u8:10
object 1 0.0.96.50.1.255 2 os:060300050303050303000000
object 1 0.0.96.50.2.255 2 os:0000
object 1 0.0.21.0.0.255 2 [ os:0100010800FF0200 os:FFFFFFFFFFFFFFFF os:FFFFFFFFFFFFFFFF ]
object 1 0.0.96.50.3.255 2 [ os:0000C1C880 os:FFFFFFFFFF os:FFFFFFFFFF ]
";

    /// <summary>
    /// Five display setting items, one per display OBIS of DisplayMeter. Each has two attributes
    /// that are read-only under AccessLn1 and AccessLn2 and read/write under AccessLn3 and
    /// AccessLn4. Every call builds a new list, so a later read starts from empty values rather
    /// than from an edited list.
    /// </summary>
    static List<TemplateItem> DisplayItems() => new[] { "0.0.96.50.0.255", "0.0.96.50.1.255", "0.0.96.50.2.255", "0.0.21.0.0.255", "0.0.96.50.3.255" }.Select(obis => new TemplateItem
    {
        Name = obis, Screen = "Display Setting", InterfaceClass = 1, Obis = obis, Active = true, Enabled = true, MethodList = new List<TemplateMethod>(),
        AttributeList = Enumerable.Range(1, 2).Select(i => new TemplateAttribute { Index = (byte)i, AccessLn1 = "R", AccessLn2 = "R", AccessLn3 = "R/W", AccessLn4 = "R/W", Value = new TemplateValue() }).ToList(),
        SupportMeterList = new List<SupportMeter> { new SupportMeter { MeterPhaseWire = "1P2W", SupportStatus = "Y" } }
    }).ToList();

    /// <summary>The display tab filled from the meter's settings, as the setting screen's Read fills it.</summary>
    static SC2144_DisplaySettingSX4 DisplayTab(List<TemplateItem> items)
    {
        // Each item is read from the connected meter first; the tab then builds its grids from the
        // filled items.
        items.ForEach(i => SC2000_Main.Meter.Service.GetData(i));
        var tab = Hosted(new SC2144_DisplaySettingSX4());
        tab.SetDisplaySettingList(items);
        return tab;
    }

    /// <summary>
    /// The tab's display rows as "item displayid", joined by "|" in grid order, so both content and
    /// order changes show up.
    /// </summary>
    static string DisplayRows(Control tab) => string.Join("|", ((DataTable)Find<GridControl>(tab, "dgcDisplayItem").DataSource).Rows.Cast<DataRow>().Select(r => r["item"] + " " + r["displayid"]));

    [Fact]
    public void SX4DisplayItemsAddedAndInsertedAreProgrammedWithTheirDisplayIDs()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            AfterLogin();
            using (var standIn = new MeterStandInProcess(DisplayMeter))
            {
                // The tab and GetData work through the program's static meter. It is replaced here
                // by a new DLMSMeter aimed at the local process.
                SC2000_Main.MeterModels = SC2000_Main.MeterModel.SX4;
                SC2000_Main.Meter = new DLMSMeter();
                SC2000_Main.Meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
                // Points the connection at the local port the meter process listens on.
                SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
                // An empty setting template for an SX4 1P2W meter, in the static the setting
                // screen uses.
                SC2140_MeterSetting.SettingTemplate = new SMTemplate { TemplateType = "setting", MeterType = "SX4", MeterPhaseWire = "1P2W", ItemList = new List<TemplateItem>() };
                SC2000_Main.Meter.Communication.Connect();
                List<TemplateItem> items = DisplayItems();
                var tab = DisplayTab(items);
                string read = DisplayRows(tab);
                var list = (GridView)Find<GridControl>(tab, "dgcDisplayItemList").MainView;
                // Scans handles 0 to 99 of the available-item list for the data row with this item
                // name; First throws if there is none.
                Func<string, int> handle = item => Enumerable.Range(0, 100).First(h => list.IsDataRow(h) && list.GetDataRow(h)["item"].ToString() == item);
                // Voltage L1 is added at the end, then Date is inserted before the focused first
                // row. With the one item read, that gives Date, Active energy import, Voltage L1.
                list.FocusedRowHandle = handle("Voltage L1");
                Click(tab, "btnAdd");
                list.FocusedRowHandle = handle("Date");
                ((GridView)Find<GridControl>(tab, "dgcDisplayItem").MainView).FocusedRowHandle = 0;
                Click(tab, "btnInsert");
                string edited = DisplayRows(tab);
                // Writes the grid back into the items. SetData then programs each item, and every
                // write must succeed.
                tab.UpdateDisplaySettingList();
                bool programmed = items.All(i => SC2000_Main.Meter.Service.SetData(i));
                // A fresh list read back from the meter should show the same three rows with the
                // same display IDs, so the writes were stored.
                string back = DisplayRows(DisplayTab(DisplayItems()));
                SC2000_Main.Meter.Communication.Disconnect();
                return new[] { read, edited, programmed.ToString(), back, string.Join("|", Shown) };
            }
        });
        Assert.Equal(new[] { "Active energy import 1.8.0", "Date 0.9.2|Active energy import 1.8.0|Voltage L1 32.7.0", "True", "Date 0.9.2|Active energy import 1.8.0|Voltage L1 32.7.0", "" }, result);
    }

    // A meter's load profile of one day: active demand each quarter hour, its peak 1400 W at 01:00.
    const string ProfileMeter = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:2
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 1 0.0.96.52.5.255 2 i8:0
object 7 1.0.99.1.0.255
  3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:5 os:0100010400FF i8:2 u16:0} ]
  2 [ {dt:2024-01-02T00:15:00 u32:1200} {dt:2024-01-02T00:30:00 u32:1300} {dt:2024-01-02T00:45:00 u32:1250} {dt:2024-01-02T01:00:00 u32:1400} ]
  4 u32:900
";

    /// <summary>
    /// A reading-template item for the given screen, interface class and OBIS, with attributes 1 to
    /// the given count, all read-only.
    /// </summary>
    static TemplateItem ReadingItem(string screen, int ic, string obis, int attributes) => new TemplateItem
    {
        Name = obis, Screen = screen, Group = screen, InterfaceClass = ic, Obis = obis, Active = true, Enabled = true, MethodList = new List<TemplateMethod>(),
        AttributeList = Enumerable.Range(1, attributes).Select(i => new TemplateAttribute { Index = (byte)i, AccessLn1 = "R", AccessLn2 = "R", AccessLn3 = "R", AccessLn4 = "R", Value = new TemplateValue() }).ToList(),
        SupportMeterList = new List<SupportMeter>()
    };

    // The screen reads its settings from the program's folder (Application.StartupPath): it runs as the program.
    [Fact]
    public void TheComparePeakReportShowsTheDaysPeakDemand()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            AfterLogin();
            // The template file this test writes, which the browse dialog hands to the screen
            // below.
            string file = Path.Combine(Path.GetTempPath(), "uxep-data-files", "reading.prg");
            using (var standIn = new MeterStandInProcess(ProfileMeter))
            {
                // The reading template a load-profile reading saves: the meter's serial, scaler and profile as read.
                var meter = new DLMSMeter();
                meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
                meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
                meter.Communication.Connect();
                var items = new List<TemplateItem> { ReadingItem("Meter Data", 1, "0.0.96.1.0.255", 2), ReadingItem("Load Profile", 1, "0.0.96.52.5.255", 2),
                    ReadingItem("Load Profile", 7, "1.0.99.1.0.255", 4), ReadingItem("Load Profile", 8, "0.0.1.0.0.255", 2), ReadingItem("Load Profile", 5, "1.0.1.4.0.255", 2) };
                // Only the first three items are read: serial, the 0.0.96.52.5.255 value and the
                // profile. The last two items go into the template unread.
                items.Take(3).ToList().ForEach(i => meter.Service.GetData(i));
                // The meter is disconnected before the screen opens, so the screen works from the
                // saved template file alone.
                meter.Communication.Disconnect();
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // The template is serialized and compressed into the .prg file at this path.
                DLMSMeter.DLMSUtil.CompressTemplate(file, DLMSMeter.DLMSUtil.SerializeObjectToFile(new SMTemplate { TemplateType = "reading", MeterType = "SMW110", MeterPhaseWire = "3P4W", TemplateForSMVersion = "3.2.1", ItemList = items }));
            }
            var screen = Hosted(new SC2740_LoadProfileMonitoringAndCompare());
            // Queued before Browse, so the screen's open dialog gets the file written above.
            Dialogs.File("Browse Reading Template", file, "Open");
            Click(screen, "btnBrowseTemplate1");
            Find<Button>(screen, "btnGenerateLoadProfile").PerformClick();
            GridControl channels = Find<GridControl>(screen, "dgcLoadProfileChannel");
            // The channel grid is filled after Generate, so the wait holds until it is bound.
            WaitFor(() => channels.DataSource != null);
            ((DataTable)channels.DataSource).Select("loadprofile_channel = 'Active demand import'").Single()["select"] = 1;
            Find<RadioButton>(screen, "radioButtonPeriod").Checked = true;
            // The graph period is a single day: the from and to dates are the same.
            Find<DateEdit>(screen, "dateEditFromShowGraph").DateTime = Find<DateEdit>(screen, "dateEditToShowGraph").DateTime = new DateTime(2024, 1, 2);
            Find<Button>(screen, "buttonOK").PerformClick();
            GridControl peak = Find<GridControl>(screen, "dgcPeakReportMeter1");
            WaitFor(() => peak.DataSource != null);
            DataTable report = (DataTable)peak.DataSource;
            return new[] { string.Join("|", report?.Rows.Cast<DataRow>().Select(r => r["datestamp"] + " " + r["Active demand import"]) ?? new string[0]), string.Join("|", Shown) };
        });
        // 1400 is the largest of the four quarter-hour values (1200, 1300, 1250, 1400), and the
        // report shows it as 1.400. No message box is expected.
        Assert.Equal(new[] { "02/01/2024 1.400", "" }, result);
    }
}
