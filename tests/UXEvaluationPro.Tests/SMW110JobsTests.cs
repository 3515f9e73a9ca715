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
using UX_EvaluationPro.MeterOptionSC;
using VellaDor.Tests;
using Xunit;
using static MEATH.SMTemplate;
using static Screens;

/// <summary>
/// The SMW110 jobs (reading, demand reset, calibration, billing) through their screens, in the program's
/// domain as after an SMW110 login at level 3, against the meter stand-in with its shipped SMW110 table
/// (smw110-meter.txt). Message boxes are kept and answered Yes (Dialogs).
/// </summary>
public class SMW110JobsTests
{
    /// <summary>
    /// Statics belong to an AppDomain, so each Run's domain has its own list. Tests clear it just
    /// before a click, so it then holds only that job's messages.
    /// </summary>
    static readonly List<string> Shown = new List<string>();
    /// <summary>
    /// The imported report takes the export file's name, which is why the billing test looks for
    /// reports named "PEA export".
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "uxep-smw110"), Export = Path.Combine(Dir, "PEA export.csv");

    static MeterStandInProcess Meter() => new MeterStandInProcess(File.ReadAllText(ProgramDomain.Directory + "smw110-meter.txt"));

    /// <summary>Inside ProgramDomain.Run: an SMW110 login at level 3 with the link on the stand-in.</summary>
    static void AfterLogin(int port)
    {
        SC2000_Main.AuthorizeLevel = 3;
        SC2000_Main.MeterModels = SC2000_Main.MeterModel.SMW110;
        SC2000_Main.UserName = "tester";
        // InitialConsoleLog is non-public, so it is found by reflection and invoked on the MainSC
        // instance.
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
        SC2000_Main.Meter = new DLMSMeter();
        SC2000_Main.Meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
        SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", port, 1, 3, "12345678");
        // This comes last, so each message box shown from here on is answered with the default Yes
        // and its text is added to Shown.
        Dialogs.AnswerMessages(Shown);
    }

    /// <summary>A template item as the template tool makes it, ticked for the 3P4W meter.</summary>
    static TemplateItem Item(string screen, string group, string name, int ic, string obis)
    {
        // The generator method is looked up by name, so ic picks it: Item(..., 3, ...) calls the
        // static GenerateIC3 with a null target.
        var item = (TemplateItem)typeof(SMTemplateGenerator.CosemInterfaceClass).GetMethod("GenerateIC" + ic).Invoke(null, new object[] { name, obis, (byte)0, screen, group });
        item.Active = item.Enabled = true;
        // Index 2 is the entry the summary calls the 3P4W meter, so SupportMeterList must hold at
        // least three entries.
        item.SupportMeterList[2].SupportStatus = "Y";
        return item;
    }

    /// <summary>A reading template written as the template tool writes it.</summary>
    static string Template(IEnumerable<TemplateItem> items)
    {
        var template = new SMTemplate { TemplateType = "reading", MeterType = "SMW110", MeterPhaseWire = "3P4W", TemplateForSMVersion = "3.2.1", ItemList = items.ToList() };
        Directory.CreateDirectory(Dir);
        string file = Path.Combine(Dir, "reading.prg");
        // Every call writes the same reading.prg, so each test's template replaces the last one.
        DLMSMeter.DLMSUtil.CompressTemplate(file, DLMSMeter.DLMSUtil.SerializeObjectToFile(template));
        return file;
    }

    static void WaitFor(Func<bool> done) => Screens.WaitFor(done, 60);

    /// <summary>
    /// The named panel is found on the screen and its first child is cast to the tab type. The cast
    /// throws if another control comes first.
    /// </summary>
    static T Tab<T>(Control screen, string panel) where T : Control => (T)Find<Control>(screen, panel).Controls[0];

    /// <summary>
    /// Rows are joined by '|' and cells by ','. DBNull and null cells give empty text, so a row (2,
    /// "02/01/2024", "00:30:00", DBNull, DBNull, DBNull) becomes "2,02/01/2024,00:30:00,,,".
    /// </summary>
    static string Rows(DataTable table) => string.Join("|", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));

    /// <summary>
    /// The grid must be bound to a DataTable, or the cast throws.
    /// </summary>
    static string Rows(GridControl grid) => Rows((DataTable)grid.DataSource);

    /// <summary>
    /// ItemArray holds objects, so Contains compares by Equals and only a string cell equal to the
    /// text matches. First throws when no row has it.
    /// </summary>
    static string Row(DataTable table, string cell) => string.Join(",", table.Rows.Cast<DataRow>().First(r => r.ItemArray.Contains(cell)).ItemArray);

    /// <summary>An SMW110 reading template as made in the template tool: the items each reading tab reads.</summary>
    static IEnumerable<TemplateItem> ReadingItems()
    {
        // The items are yielded lazily, so each enumeration calls Item again and builds new
        // TemplateItem objects.
        yield return Item("Meter Data", "Basic Meter Information", "Meter Serial Number", 1, "0.0.96.1.0.255");
        yield return Item("Meter Data", "Basic Meter Information", "Meter Date/Time", 8, "0.0.1.0.0.255");
        yield return Item("Meter Data", "Basic Meter Information", "Meter Phase Wire", 1, "0.0.96.1.3.255");
        yield return Item("Meter Data", "Present Energy Register", "Active Energy Import", 3, "1.0.1.8.0.255");
        yield return Item("Meter Data", "Present Energy Register", "Active Energy Export", 3, "1.0.2.8.0.255");
        yield return Item("Meter Data", "Maximum Demand Register", "Maximum Demand Active Import", 4, "1.0.1.6.0.255");
        yield return Item("Meter Data", "Demand Register", "Demand Active Import", 5, "1.0.1.4.0.255");
        yield return Item("Load Profile", "Load Profile", "Load Profile", 7, "1.0.99.1.0.255");
        yield return Item("Event Data", "Alarm", "Alarm Log", 7, "0.0.99.98.0.255");
        // Each triple holds a group name, its event profile OBIS and the number that completes the
        // counter and newest OBIS. Voltage Related, for example, gives 0.0.96.128.2.255 and
        // 0.0.96.56.2.255.
        foreach (var group in new[] { new[] { "Voltage Related", "0.0.99.98.1.255", "2" }, new[] { "Power Failure Related", "0.0.99.97.0.255", "4" } })
        {
            yield return Item("Event Data", group[0], "Event " + group[0], 7, group[1]);
            yield return Item("Event Data", group[0], "Counter " + group[0], 1, "0.0.96.128." + group[2] + ".255");
            yield return Item("Event Data", group[0], "Newest " + group[0], 1, "0.0.96.56." + group[2] + ".255");
        }
        // These are eleven phasor values, each named by its fragment and read from
        // 1.0.<fragment>.255. For example, 81.7.26 becomes 1.0.81.7.26.255, the item the hardware
        // version test edits.
        foreach (string obis in new[] { "32.7.0", "52.7.0", "72.7.0", "31.7.0", "51.7.0", "71.7.0", "81.7.4", "81.7.15", "81.7.26", "81.7.1", "81.7.20" })
        {
            yield return Item("PQM Data", "Phasor", obis, 3, "1.0." + obis + ".255");
        }
        yield return Item("Previous Data", "Previous Data", "Previous Entry In Use", 7, "0.0.98.1.0.255");
        yield return Item("Previous Data", "Previous Data", "Energy and Demand Scaler", 1, "0.0.96.52.5.255");
        // Previous 1 and Previous 2 share the profile's OBIS prefix and differ only in the last
        // group, 101 and 102.
        yield return Item("Previous Data", "Previous Data", "Previous 1", 7, "1.0.98.1.0.101");
        yield return Item("Previous Data", "Previous Data", "Previous 2", 7, "1.0.98.1.0.102");
        yield return Item("Program Information", "Program Information", "Program Information Log", 1, "0.0.96.2.11.255");
    }

    [Fact]
    public void AnSMW110ReadingFillsEveryTab()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = Meter())
            {
                AfterLogin(standIn.Port);
                string file = Template(ReadingItems());
                var screen = Reading(file, false);
                var meterData = Tab<UX_EvaluationPro.MeterReadingSC.SC2121_MeterDataSMW110>(screen, "pnlMeterData");
                var loadProfile = Tab<UX_EvaluationPro.MeterReadingSC.SC2122_LoadProfileSMW110>(screen, "pnlLoadProfile");
                var events = Tab<UX_EvaluationPro.MeterReadingSC.SC2123_EventDataSMW110>(screen, "pnlEventData");
                var pqm = Tab<UX_EvaluationPro.MeterReadingSC.SC2240_PQMDataSMW110>(screen, "pnlPQMData");
                var previous = Tab<UX_EvaluationPro.MeterReadingSC.SC2125_PreviousDataSMW110>(screen, "pnlPreviousData");
                var programInfo = Tab<UX_EvaluationPro.MeterReadingSC.SC2260_ProgramInfoSMW110>(screen, "pnlProgramInfo");
                // The chained assignment sets all six tabs' read flags true.
                meterData.checkBoxReadMeterDataEnabled = loadProfile.checkBoxReadLoadProfileEnabled = events.checkBoxReadEventDataEnabled = pqm.checkBoxReadPQMEnabled
                    = previous.checkBoxReadPreviousDataEnabled = programInfo.checkBoxReadProgramInfoLogEnabled = true;
                loadProfile.radio_button_read_all = loadProfile.show_graph_checkbox = loadProfile.radio_Button_LoadProfile = loadProfile.radio_Button_graph_line = loadProfile.radio_Button_Daily = true;
                loadProfile.ReadLoadProfileConditionIndex = loadProfile.load_profile_combobox_index = 0;
                // The graph starts on 2 January 2024, the day of the meter's load profile records
                // (02/01/2024 in the rows).
                loadProfile.dateFromShowGraph = new DateTime(2024, 1, 2);
                events.checkBoxVoltageRelatedEnabled = events.radioButtonVoltageRelatedSearchAllChecked = true;
                events.checkBoxPowerFailureRelatedEnabled = events.radioButtonPowerFailureRelatedSearchAllChecked = true;
                Func<bool> idle = () => Find<SimpleButton>(screen, "btnRead").Enabled;
                // Waiting for idle before clearing Shown keeps any message from the screen's start
                // out of the job's list.
                WaitFor(idle);
                Shown.Clear();
                screen.ClickReadButton();
                // Both conditions are needed: the message alone can come before the worker ends,
                // and an enabled button alone could be the state from before the read began.
                WaitFor(() => Shown.Count > 0 && idle());
                // Single throws unless the load profile tab holds exactly one chart.
                var chart = Dialogs.Descendants(loadProfile).OfType<UX_EvaluationPro.MeterReadingSC.MEATHCHART>().Single();
                DataTable voltages = (DataTable)Find<GridControl>(pqm, "dgcPqmData").DataSource;
                // The order matches the expected array. Split('|')[0] keeps only the first row;
                // the previous data grid takes its second row with [1].
                return new[] { string.Join("|", Shown), Row((DataTable)Find<GridControl>(meterData, "dgcMeterData").DataSource, "1.0.1.8.0.255"),
                    Rows(loadProfile.EnegyDemandAllData).Split('|')[0], string.Join("|", chart.GetAllSeries().Cast<DevExpress.XtraCharts.Series>().Select(x => x.Name + ":" + x.Points.Count)),
                    Rows(events.EventLog_Dtb_AllData), Rows(events.Alarm_Dtb_AllData), Rows(events.CounterNewestDate_Dtb_AllData).Split('|')[0],
                    string.Join(",", voltages.Rows[6].ItemArray), Rows(Find<GridControl>(previous, "dgcPreviousData1")).Split('|')[1], Rows(programInfo.dtbProgramInfoLog),
                    events.EvenLogDataGrid.GetColumnCaption("field_lastest_event_name") };
            }
        });
        // Values as the meter's table holds them: energy in Wh (the load profile's shown in kWh), voltages scaled
        // (-1), events named from EventReadingConfig.csv, Previous 1 the newest closed billing period, the latest event name column headed by its own text.
        Assert.Equal(new[] { "Reading completed.", "True,7,Active Energy Import,1.0.1.8.0.255,1234567,Wh,,Present Energy Register",
            "4,02/01/2024,01:00:00,1234,2,2", "Active energy import (Sum):96|Active energy export (Sum):96|Active demand import (Max):96",
            "Voltage Related,2,01/01/2024 12:00:00,1,Voltage swell,265.000,231.000,230.000,|Voltage Related,1,01/01/2024 10:00:00,1,Voltage sag,180.000,230.000,231.000,|"
            + "Power Failure Related,1,01/01/2024 11:30:00,1,Power failure,0.000,0.000,0.000,420",
            "01/01/2024 11:30:00,Power Failure Related,Power failure,2|01/01/2024 10:00:00,Voltage Related,Voltage sag,1",
            "Voltage Related,Voltage sag,1,01/01/2024 10:00:00,Y,Y,Y", "Instant. Voltage (V),230.1,229.8,230.5,,",
            "2,Active energy import,1.0.1.8.0.255,1100000,,Y,Y,Y,6", "23/12/01 09:30:00,installer|24/01/01 00:05:00,tester", "Latest Event Name" }, result);
    }

    [Fact]
    public void AnSMW110PhasorAngleNotReadableOnHardwareVersion1IsShownAsNA()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(File.ReadAllText(ProgramDomain.Directory + "smw110-meter.txt").Replace("0.0.96.1.2.255 2 u8:0", "0.0.96.1.2.255 2 u8:1")))
            {
                AfterLogin(standIn.Port);
                // The flag is static, so setting it affects only this Run's domain.
                MEATH.DLMSMeter.DLMSCommunication.support_switch_read_multiple_model = true;
                var items = ReadingItems().ToList();
                // AttributeList[1] is attribute 2 of the 81.7.26 phasor. Single throws unless
                // exactly one item has that OBIS, and the expected row shows N/A in that phase's
                // column.
                items.Single(i => i.Obis == "1.0.81.7.26.255").AttributeList[1].AccessLn4 = "N";
                var screen = Reading(Template(items), false);
                var pqm = Tab<UX_EvaluationPro.MeterReadingSC.SC2240_PQMDataSMW110>(screen, "pnlPQMData");
                pqm.checkBoxReadPQMEnabled = true;
                Func<bool> idle = () => Find<SimpleButton>(screen, "btnRead").Enabled;
                WaitFor(idle);
                Shown.Clear();
                screen.ClickReadButton();
                WaitFor(() => Shown.Count > 0 && idle());
                return new[] { string.Join("|", Shown), Row((DataTable)Find<GridControl>(pqm, "dgcPqmData").DataSource, "N/A") };
            }
        });
        // The phasor is drawn only from angles that are numbers; the reading ends as usual.
        Assert.Equal(new[] { "Reading completed.", "Phase Angle I (Vn-In)(°),15.0,135.0,N/A,," }, result);
    }

    [Fact]
    public void AnSMW110LoadProfileWithAMissingRecordIsShownWithTheGapLeftEmpty()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            // The meter's table without its 00:30 load profile record.
            string table = File.ReadAllText(ProgramDomain.Directory + "smw110-meter.txt");
            int gap = table.IndexOf("{dt:2024-01-02T00:30:00");
            // This removes the text from the 00:30 record up to the 00:45 record. If either record
            // is missing, IndexOf returns -1 and Remove throws.
            using (var standIn = new MeterStandInProcess(table.Remove(gap, table.IndexOf("{dt:2024-01-02T00:45:00") - gap)))
            {
                AfterLogin(standIn.Port);
                var screen = Reading(Template(ReadingItems()), false);
                var loadProfile = Tab<UX_EvaluationPro.MeterReadingSC.SC2122_LoadProfileSMW110>(screen, "pnlLoadProfile");
                loadProfile.checkBoxReadLoadProfileEnabled = loadProfile.radio_button_read_all = true;
                loadProfile.ReadLoadProfileConditionIndex = loadProfile.load_profile_combobox_index = 0;
                Func<bool> idle = () => Find<SimpleButton>(screen, "btnRead").Enabled;
                WaitFor(idle);
                Shown.Clear();
                screen.ClickReadButton();
                WaitFor(() => Shown.Count > 0 && idle());
                return new[] { string.Join("|", Shown), Rows(loadProfile.EnegyDemandFillData) };
            }
        });
        // The missing 00:30 record is filled in with its stamps and no values, the others shown in kWh.
        Assert.Equal(new[] { "Reading completed.", "4,02/01/2024,01:00:00,1234,2,2|3,02/01/2024,00:45:00,1233,2,2|2,02/01/2024,00:30:00,,,|1,02/01/2024,00:15:00,1233,2,1" }, result);
    }

    [Theory]
    [InlineData(false, "1,02/01/2024,01:00:00,1234")]
    [InlineData(true, "1,02/01/2024,01:00:00,1234,2,2")]
    public void AnSMW110LoadProfileReadByDateStartsAtTheNextPeriodWhenTheStartFallsInTheHoursLast(bool withEnergy, string row)
    {
        // The body crosses into the program's domain: it captures nothing.
        string[] result = ProgramDomain.Run(withEnergy ? (Func<string[]>)(() => LoadProfileByDate(true)) : () => LoadProfileByDate(false));
        // The record of 01:00 only.
        Assert.Equal(new[] { "Reading completed.", row }, result);
    }

    // Demand (with energy or not) read from 00:50, in the last 15-minute period of the hour, to 01:30 on the day of the
    // meter's records.
    static string[] LoadProfileByDate(bool withEnergy)
    {
        using (var standIn = Meter())
        {
            AfterLogin(standIn.Port);
            var screen = Reading(Template(ReadingItems()), false);
            var loadProfile = Tab<UX_EvaluationPro.MeterReadingSC.SC2122_LoadProfileSMW110>(screen, "pnlLoadProfile");
            loadProfile.checkBoxReadLoadProfileEnabled = true;
            loadProfile.radio_button_read_demand = !withEnergy;
            loadProfile.radio_button_read_demand_energy = withEnergy;
            // Condition index 2 is the read-by-date choice used by LoadProfileByDate.
            loadProfile.ReadLoadProfileConditionIndex = 2;
            loadProfile.dateTimeStartReadProfile = loadProfile.dateTimeEndReadProfile = new DateTime(2024, 1, 2);
            // The date goes on both ends and the times on TimeStart and TimeEnd. Of the records at
            // 00:15, 00:30, 00:45 and 01:00, only 01:00 lies after 00:50, so it is the one row
            // expected. That row has four columns for demand only and six with energy.
            loadProfile.TimeStart.Time = new DateTime(2024, 1, 2, 0, 50, 0);
            loadProfile.TimeEnd.Time = new DateTime(2024, 1, 2, 1, 30, 0);
            Func<bool> idle = () => Find<SimpleButton>(screen, "btnRead").Enabled;
            WaitFor(idle);
            Shown.Clear();
            screen.ClickReadButton();
            WaitFor(() => Shown.Count > 0 && idle());
            return new[] { string.Join("|", Shown), Rows(loadProfile.EnegyDemandAllData) };
        }
    }

    /// <summary>An attribute of a meter object as the program's link reads it.</summary>
    static string MeterValue(int ic, string obis, int attribute)
    {
        // The list holds attributes 1 up to the one asked for, and only the last is marked
        // readable. MeterValue(4, "1.0.1.6.0.255", 2), for example, reads attribute 2 only.
        var item = new TemplateItem
        {
            InterfaceClass = ic, Obis = obis,
            AttributeList = Enumerable.Range(1, attribute).Select(i => new TemplateAttribute { Index = (byte)i, AccessLn3 = i == attribute ? "R" : "N" }).ToList()
        };
        // && skips GetData when Connect fails, and Disconnect runs either way, so every call is
        // its own session.
        bool read = SC2000_Main.Meter.Communication.Connect() && SC2000_Main.Meter.Service.GetData(item);
        SC2000_Main.Meter.Communication.Disconnect();
        TemplateValue value = item.AttributeList[attribute - 1].Value;
        // DLMS data types 1 and 2 are array and structure, so for those the element count is
        // returned and for other types the displayed value.
        return !read ? "not read" : value.DataType == 1 || value.DataType == 2 ? value.CompositeValue.Count.ToString() : value.DisplayValue;
    }

    /// <summary>
    /// The messages are joined with '|' like Shown, so equal strings mean the same messages
    /// appeared in the same order.
    /// </summary>
    static string Messages(params string[] numbers) => string.Join("|", numbers.Select(Message));

    [Fact]
    public void AnSMW110DemandResetClearsTheMaximumDemandAndClosesTheBillingPeriod()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = Meter())
            {
                AfterLogin(standIn.Port);
                var tab = OptionTab<SC2132_ManualDemandResetSMW110>();
                // Each of the three reads opens and closes its own session. The before-and-after
                // strings are expected as "5000 3 0" and "0 4 1".
                Func<string> state = () => MeterValue(4, "1.0.1.6.0.255", 2) + " " + MeterValue(7, "0.0.98.1.0.255", 7) + " " + MeterValue(7, "0.0.99.98.5.255", 7);
                string before = state();
                Click(tab, "btnManualDemandReset");
                // The third value is expected to be "tester", the UserName set in AfterLogin.
                return new[] { before, state(), MeterValue(1, "0.0.96.2.10.255", 2), string.Join("|", Shown), Messages("4006", "3003") };
            }
        });
        Assert.Equal(new[] { "5000 3 0", "0 4 1", "tester" }, result.Take(3));
        Assert.Equal(result[4], result[3]);
    }

    [Fact]
    public void AnSMW110CalibrationWritesANegativeAndAPositiveCompensation()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = Meter())
            {
                AfterLogin(standIn.Port);
                var tab = OptionTab<SC2133_MeterCalibrationSMW110>();
                var box = Find<TextEdit>(tab, "txtEnergyCompensation");
                var shown = new List<string>();
                Click(tab, "btnReadEnergyCompensation");
                shown.Add(box.Text);
                foreach (string value in new[] { "-1.50", "2.25" })
                {
                    // With the -2 scaler, -1.50 is stored as -150, which in two bytes is 0x10000 -
                    // 150 = 0xFF6A. 2.25 becomes 225, which is 0x00E1.
                    box.Text = value;
                    Click(tab, "btnSetEnergyCompensation");
                    shown.Add(MeterValue(3, "0.0.96.52.3.255", 2));
                    // The box is cleared before reading back, so the text that follows comes from
                    // the meter and not from what was typed.
                    box.Text = "";
                    Click(tab, "btnReadEnergyCompensation");
                    shown.Add(box.Text);
                }
                shown.Add(string.Join("|", Shown));
                // Each of the two writes shows 4007 and then 3004.
                shown.Add(Messages("4007", "3004", "4007", "3004"));
                return shown.ToArray();
            }
        });
        // The meter keeps the value without its scaler (-2) in a 2-byte octet string, big-endian.
        Assert.Equal(new[] { "0.25", "FF6A", "-1.50", "00E1", "2.25" }, result.Take(5));
        Assert.Equal(result[6], result[5]);
    }

    [Fact]
    public void SMW110BillingIsReadSavedExportedAndImported()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = Meter())
            {
                AfterLogin(standIn.Port);
                // As the login loads it: the customer and template named in BillingData.xml (PEA, PEA Billing.prg).
                var screen = Hosted(new SC2110_BillingDataSM());
                // The template is loaded before reading, as the login would load it.
                screen.LoadBillingTemplate();
                Func<bool> idle = () => Find<SimpleButton>(screen, "btnRead").Enabled;
                Shown.Clear();
                Click(screen, "btnRead");
                // The values are filled when the worker completes, after its message.
                Func<DataRow[]> rows = () => (Find<GridControl>(screen, "dgcBillingData").DataSource as DataTable)?.Rows.Cast<DataRow>().ToArray() ?? new DataRow[0];
                // Values count only once one is non-empty, because the grid can be bound before
                // the worker fills it.
                WaitFor(() => rows().Any(r => r["value"].ToString() != "") && idle());
                // Rows 0 to 69 are the 70 fields of the record, and these six are spot checks.
                // rows() rebuilds the array on each lookup.
                var shown = new List<string> { string.Join("|", Shown), string.Join("|", new[] { 0, 4, 7, 8, 28, 69 }.Select(i => rows()[i]["item"] + "=" + rows()[i]["value"])) };

                // Saved to SMDB.sdf under the prefix, serial and PC time, listed; exported as CSV; imported under the file's name.
                GridControl list = Find<GridControl>(screen, "dgcBillingReport");
                // The LIKE filter with a trailing % matches report names that start with the given
                // text. Until the list is bound to a table, no rows are returned.
                Func<string, DataRow[]> reports = name => list.DataSource is DataTable t ? t.Select("reportname LIKE '" + name + "%'") : new DataRow[0];
                string saved = "Billing" + SC2000_Main.Meter.Communication.MeterSerialNo + "_";
                Click(screen, "btnSave");
                WaitFor(() => reports(saved).Length > 0 && idle());
                // Last picks the newest report with the prefix, which is the one just saved.
                DataRow report = reports(saved).Last();
                shown.Add(report["billingdate"] + "|" + report["value"]);
                // Only selected reports are exported, so this one is ticked before the export and
                // unticked before the import.
                report["select"] = true;
                Directory.CreateDirectory(Dir);
                // Deleting the export first means File.Exists proves this run wrote it.
                File.Delete(Export);
                // The dialog is registered before the click, so Dialogs answers it once it is up:
                // the path goes into the file name box and Save is pressed.
                Dialogs.File("Export Billing Report", Export, "Save");
                Click(screen, "btnExport");
                WaitFor(() => File.Exists(Export) && idle());
                report["select"] = false;
                Dialogs.File("Import Billing Report", Export, "Open");
                Click(screen, "btnImport");
                WaitFor(() => reports("PEA export").Length > 0 && idle());
                shown.Add(string.Join("|", reports("PEA export").Select(r => r["billingdate"] + "|" + r["value"])));
                foreach (DataRow r in reports(saved).Concat(reports("PEA export")))
                {
                    r["select"] = true;
                }
                // The saved and imported reports are all selected, then removed together.
                Click(screen, "btnRemoveReport");
                // The database is read directly, so the count of 0 shows the removal reached
                // SMDB.sdf and not just the list.
                shown.Add(new SMDatabase().LoadBillingReportList().Count(r => r.billing_report_name.StartsWith(saved) || r.billing_report_name == "PEA export").ToString());
                return shown.ToArray();
            }
        });
        // The PEA record of the previous billing period (entry in use - 1 of the billing profile): the meter's identity, meter
        // date and time, the period's date, energy (kWh) and demand (kW) registers, 70 fields in 483 characters.
        Assert.Equal(new[] { "Reading completed.", "Meter Number=1234567|Meter Date=02/01/24|Billing Date=01/12/23|Active import energy total=0987.65|"
            + "Maximum demand active import total=005.000|Maximum demand active import rate 4=000.000" }, result.Take(2));
        // The value starts with the billing date and '|' before the PEA record.
        Assert.StartsWith("01/12/2023|12345673P4000123PEA001234502/01/24", result[2]);
        // "01/12/2023|" is 11 characters, added to the record's 483.
        Assert.Equal(483 + 11, result[2].Length);
        // The imported report must equal the saved one, and no report with either name may remain.
        Assert.Equal(new[] { result[2], "0" }, result.Skip(3));
    }
}
