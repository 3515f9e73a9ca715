/*
 * Drives the main screen's session and connection jobs inside ProgramDomain.RunAsProgram. LogIn
 * sets the private UserInformation fields by reflection, then replays the main form's start-up
 * calls in order and removes its Shown handler so start-up does not run twice. Each test then
 * edits a connection panel or dialog, connects to a MeterStandInProcess and returns strings, which
 * the asserts compare after the run. Message boxes are answered Yes and recorded in the static
 * Shown list, so a test counts Shown before an action and waits until the count grows. Saving a
 * connection rewrites the program's config, so the constructor keeps its text and Dispose writes
 * it back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using UX_EvaluationPro;
using VellaDor.Tests;
using Xunit;
using static Screens;

/// <summary>
/// The session and connection jobs of the main screen, in the program's domain after what a login
/// leaves behind (the licence itself stays closed), against the meter stand-in over TCP/IP.
/// </summary>
public class SessionJobsTests : IDisposable
{
    /// <summary>
    /// Tests that compare the whole list need it to hold only that run's messages. The others count
    /// it first and skip what was already there.
    /// </summary>
    static readonly List<string> Shown = new List<string>();

    // The connection a test saves goes back to the shipped one afterwards, for the other tests.
    readonly string config = File.ReadAllText(ProgramDomain.Program + ".config");

    /// <summary>
    /// Puts back the text read at construction, so a port or serial saved by one test is gone
    /// before the next.
    /// </summary>
    public void Dispose() => File.WriteAllText(ProgramDomain.Program + ".config", config);

    // Level 1 (client 3) and level 3 (client 5) associations, the identity a connect checks.
    const string Meter = @"physical 7381
object 15 0.0.40.0.1.255 3 {i8:3 u16:1} 7 os:3131313131313131
object 15 0.0.40.0.3.255 3 {i8:5 u16:1} 7 os:3333333333333333
object 1 0.0.96.1.0.255 2 u32:16381
object 1 0.0.96.1.3.255 2 u8:2
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
";

    /// <summary>
    /// GetField returns null for an unknown name, so a mistyped field name ends in a
    /// NullReferenceException, not a wrong value.
    /// </summary>
    static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    /// <summary>
    /// Invokes a private instance method, passing the arguments as they are given, and returns its
    /// result as object.
    /// </summary>
    static object Call(object owner, string name, params object[] args) =>
        owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

    /// <summary>
    /// Writes the static fields a login fills, which UserInformation's public members such as
    /// MeterPassword then return.
    /// </summary>
    static void SetUser(string name, object value) =>
        typeof(UserInformation).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);

    /// <summary>Inside ProgramDomain.RunAsProgram: the main screen as the login's OK leaves it, message boxes answered Yes.</summary>
    static SC2000_Main LogIn(string model, int level, bool mfg = false)
    {
        // Installed before anything can show a message box, so every answered message is recorded
        // in Shown.
        Dialogs.AnswerMessages(Shown);
        // The timer ticks on the UI thread every 50 ms, including during WaitFor's DoEvents loop.
        // So a scan that opens its result form is not left waiting for a user.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // An MFG result is answered as the next scan does.
            foreach (SC5100_MFGResultNew result in Application.OpenForms.OfType<SC5100_MFGResultNew>().ToArray())
            {
                // The summary, such as "OK" or "NG", is recorded so a test can wait on Shown for a
                // scan's result as it does for messages.
                Shown.Add(result.MFGSummaryResult);
                result.CloseForm();
            }
        };
        timer.Start();
        // The level sets the rest: level 1 gives client 3 and password "11111111", level 3 gives
        // client 5 and "33333333", matching the two associations in Meter.
        SetUser("_AccessLevel", "Level_" + level);
        SetUser("_ClientId", (byte)(level + 2));
        SetUser("_MeterPassword", new string((char)('0' + level), 8));
        // Both lists name PROJECT-A, the project name object the Meter table holds.
        SetUser("_ProjectNameListSX4", new List<string> { "PROJECT-A" });
        SetUser("_ProjectNameListSMW110", new List<string> { "PROJECT-A" });
        SC2000_Main main = SC2000_Main.MainSC;
        // The initial screen builds the menu screens while the login shows.
        main.InitMainMenu();
        SC2000_Main.AuthorizeLevel = (byte)level;
        SC2000_Main.MeterPassword = UserInformation.MeterPassword;
        Call(main, "InitailCommunicationSupport");
        Call(main, "SetLang"); // The start sets the captions from LanguageSetting.xlsx.
        // Takes "SX4" or "SMW110", which decides the billing screen loaded below and the ribbon
        // checked in LoggedIn.
        main.SetSelectedMeterModel(model);
        // What the start (Shown) reads before it stops at the licence.
        MEATH.DLMSMeter.DLMSCommunication.operate_as_mfg = mfg;
        // Later saves go to the configuration that the tests read back with OpenExeConfiguration
        // and that Dispose restores.
        typeof(SC2000_Main).GetField("Config", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
        main.InitializeMain();
        // The start already ran.
        main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "SC2000_Main_Shown");
        main.Show();
        main.SetLastCommunicationType();
        main.SetInitialParameter();
        // Only the billing screen of the chosen model loads its template.
        if (model == "SX4")
            main.BillingDataSCSX4.LoadBillingTemplate();
        else
            main.BillingDataSC.LoadBillingTemplate();
        main.MeterReadingSC.LoadLastReadingTemplate();
        // The screen the login opens reads its list in a worker, with the port selection locked.
        WaitFor(() => Field<Panel>(main, "panelTCP").Enabled);
        return main;
    }

    /// <summary>The TCP/IP fields' Edit then Save, with the stand-in's port.</summary>
    static void SaveTCP(SC2000_Main main, int port)
    {
        // Choosing TCP/IP first makes that panel the one the Edit/Save button acts on.
        Field<ComboBoxEdit>(main, "comboBoxEditCommunication").EditValue = "TCP/IP";
        var edit = Field<SimpleButton>(main, "simpleButtonRefreshTCPandPort");
        // The same button is clicked twice: the first click opens the fields for editing and the
        // second saves them, so the port must be typed in between.
        edit.PerformClick();
        Field<TextEdit>(main, "textEditServicePort").Text = port.ToString();
        edit.PerformClick();
    }

    /// <summary>Inside ProgramDomain.RunAsProgram: the screens InitMainMenu leaves unbuilt, the ribbon and the screen the login opens.</summary>
    static string[] LoggedIn(string model, int level)
    {
        SC2000_Main main = LogIn(model, level);
        // Public instance fields whose type name starts with "SC" and are still null name the
        // screens left unbuilt. An empty join means every such screen was built.
        var unbuilt = typeof(SC2000_Main).GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => f.FieldType.Name.StartsWith("SC") && f.GetValue(main) == null).Select(f => f.Name);
        var pages = new[] { "ribPageMeterManagement", "ribPageHHUManagement", "ribPageDataCollection", "ribPageMeterDataForBilling" }
            .Select(p => Field<DevExpress.XtraBars.Ribbon.RibbonPage>(main, p).Visible);
        // Five strings: the unbuilt screens, the form's visibility followed by the four pages',
        // the user caption, the RS485 protocol item's visibility, and the type of the one screen
        // in the scrollable panel.
        return new[] { string.Join(" ", unbuilt), main.Visible + " " + string.Join(" ", pages),
            Field<DevExpress.XtraBars.BarStaticItem>(main, "txtUserInUse").Caption,
            Field<DevExpress.XtraBars.BarStaticItem>(main, "barStaticChangeRS485Protocol").Visibility.ToString(),
            Field<Control>(main, "pnlScrollableMain").Controls.Cast<Control>().Single().GetType().Name };
    }

    [Fact]
    public void ALoginOfEitherModelBuildsEveryScreenAndShowsTheRibbonOfItsLevel()
    {
        // SX4 has no meter-data-for-billing page.
        Assert.Equal(new[] { "", "True True True True False", " [Level 1]", "Never", nameof(SC2110_BillingDataSX4) },
            ProgramDomain.RunAsProgram(() => LoggedIn("SX4", 1)));
        // The SMW110 HHU, data collection and billing-data pages are the licence's to open.
        Assert.Equal(new[] { "", "True True False False False", " [Level 3]", "Always", nameof(SC2110_BillingDataSM) },
            ProgramDomain.RunAsProgram(() => LoggedIn("SMW110", 3)));
    }

    [Fact]
    public void TheTCPAddressEditedAndSavedConnectsAndIsKept()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            using (var standIn = new MeterStandInProcess(Meter))
            {
                SC2000_Main main = LogIn("SX4", 1);
                // Choosing Optical Probe must show the COM port panel, which is recorded before
                // TCP/IP is saved.
                Field<ComboBoxEdit>(main, "comboBoxEditCommunication").EditValue = "Optical Probe";
                bool comPanel = Field<Panel>(main, "panelCOMPORT").Visible;
                SaveTCP(main, standIn.Port);
                // Connect uses the saved TCP/IP settings, so true means the saved port reached the
                // MeterStandInProcess.
                bool connected = SC2000_Main.Meter.Communication.Connect();
                SC2000_Main.Meter.Communication.Disconnect();
                return new[] { comPanel.ToString(), Field<Panel>(main, "panelTCP").Visible.ToString(), Field<Panel>(main, "panelCOMPORT").Visible.ToString(), connected.ToString(),
                    ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["service_port"].Value, standIn.Port.ToString() };
            }
        });
        // The saved service_port (fifth string) must equal the MeterStandInProcess's port (sixth),
        // so the port is both used and written to the config.
        Assert.Equal(new[] { "True", "True", "False", "True", result[5] }, result.Take(5));
    }

    [Fact]
    public void AnRS485MeterBehindTCPIsReachedByItsSerialNumberOnly()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            using (var standIn = new MeterStandInProcess(Meter))
            {
                SC2000_Main main = LogIn("SMW110", 1);
                Field<ComboBoxEdit>(main, "comboBoxEditCommunication").EditValue = "RS485 TCP/IP";
                var connected = new List<string>();
                // The table's serial object holds 16381, so only the second eleven-digit serial,
                // which ends in 16381, is meant to connect.
                foreach (string serial in new[] { "00000026381", "00000016381" })
                {
                    var edit = Field<SimpleButton>(main, "btnEditRS485TCP");
                    // As with SaveTCP, the first click opens the RS485 fields and the second saves
                    // them.
                    edit.PerformClick();
                    Field<TextEdit>(main, "txtRS485TCPPort").Text = standIn.Port.ToString();
                    Field<TextEdit>(main, "txtRS485TCPMeterSerialNumber").Text = serial;
                    edit.PerformClick();
                    connected.Add(SC2000_Main.Meter.Communication.Connect().ToString());
                    SC2000_Main.Meter.Communication.Disconnect();
                }
                // The config keeps the last serial saved, the one that connected.
                connected.Add(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["rs485_physical_device_address"].Value);
                return connected.ToArray();
            }
        });
        Assert.Equal(new[] { "False", "True", "00000016381" }, result);
    }

    [Fact]
    public void ALevelThreeUserConnectsWithATemporaryLevelAndPassword()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            using (var standIn = new MeterStandInProcess(Meter))
            {
                SC2000_Main main = LogIn("SX4", 3);
                SaveTCP(main, standIn.Port);
                var connected = new List<string>();
                // Both tries ask for level 1: the wrong password first, then the one that matches
                // the level-1 association.
                foreach (string password in new[] { "22222222", "11111111" })
                {
                    var edit = Field<SimpleButton>(main, "simpleButtonEditTemporary");
                    edit.PerformClick();
                    // The check box must be ticked for the temporary level and password to be used
                    // instead of the login's.
                    Field<CheckBox>(main, "checkBoxTemporaryTestConnect").Checked = true;
                    Field<ComboBoxEdit>(main, "comboBoxEditLevelTemporary").EditValue = "1";
                    Field<TextEdit>(main, "textEditTemporaryMeterPassword").Text = password;
                    edit.PerformClick();
                    // Records the connect result with the level in effect, such as "False 1": the
                    // temporary level holds even when the password is refused.
                    connected.Add(SC2000_Main.Meter.Communication.Connect() + " " + SC2000_Main.AuthorizeLevel);
                    SC2000_Main.Meter.Communication.Disconnect();
                }
                return new[] { Field<Panel>(main, "panelTemporaryTestConnect").Visible.ToString() }.Concat(connected).ToArray();
            }
        });
        // The panel for temporary connections must be visible to a level 3 user.
        Assert.Equal(new[] { "True", "False 1", "True 1" }, result);
    }

    [Fact]
    public void TheLogShowsTheMeterLinkHidesAndIsSavedWhenCleared()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            using (var standIn = new MeterStandInProcess(Meter))
            {
                SC2000_Main main = LogIn("SX4", 1);
                SaveTCP(main, standIn.Port);
                var log = Field<SimpleButton>(main, "btnLog");
                var split = Field<SplitContainer>(main, "sptBackGround");
                // The first click opens the log pane, so Panel2Collapsed turns false and the
                // button text changes to "Hide Log".
                log.PerformClick();
                string shown = split.Panel2Collapsed + " " + log.Text;
                SC2000_Main.Meter.Communication.Connect();
                SC2000_Main.Meter.Communication.Disconnect();
                // The console is a private static control, read after the connect so it holds the
                // connect's log lines.
                string console = ((Control)typeof(SC2000_Main).GetField("txtConsole", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Text;
                // ClearLog saves into Log under a folder named for the year and month, e.g. 202405
                // for May 2024.
                string folder = ProgramDomain.Directory + "Log" + Path.DirectorySeparatorChar + DateTime.Now.ToString("yyyyMM");
                // One second earlier, so a write time rounded down still picks out the file
                // ClearLog writes.
                DateTime before = DateTime.Now.AddSeconds(-1);
                SC2000_Main.ClearLog();
                // Single requires exactly one file written since then in that folder.
                string saved = Directory.GetFiles(folder).Where(f => File.GetLastWriteTime(f) >= before).Select(File.ReadAllText).Single();
                log.PerformClick();
                // The saved file must equal the console text plus one line break; when it doesn't,
                // both are returned so the assert shows the difference.
                return new[] { shown, console.Contains("Association OK").ToString(), saved == console + Environment.NewLine ? "saved" : saved + "/" + console, split.Panel2Collapsed + " " + log.Text };
            }
        });
        Assert.Equal(new[] { "False Hide Log", "True", "saved", "True Show Log" }, result);
    }

    [Fact]
    public void TheRS485ProtocolDialogSwitchesTheMeterToModbusRTUAndBack()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            // Adds the protocol object at 0 to the meter's table, so the first change has a value
            // to switch.
            using (var standIn = new MeterStandInProcess(Meter + "object 1 0.0.96.63.10.255 2 e:0\n"))
            {
                LogIn("SMW110", 3);
                var dialog = new ChangeRS485Protocol();
                dialog.Show();
                Field<TextEdit>(dialog, "txtRS485TCPIPAddress").Text = "127.0.0.1";
                Field<TextEdit>(dialog, "txtRS485TCPPort").Text = standIn.Port.ToString();
                var protocols = new List<string>();
                // DLMS to RTU first, then back, so the value read after each change is expected to
                // be 1 and then 0.
                foreach (string radio in new[] { "radioChangeDLMStoRTU", "radioChangeRTUtoDLMS" })
                {
                    Field<RadioButton>(dialog, radio).Checked = true;
                    int messages = Shown.Count;
                    Field<SimpleButton>(dialog, "btnChangeRS485").PerformClick();
                    // The change runs in the background, so the test waits until a new message is
                    // shown and the button is enabled again.
                    WaitFor(() => Shown.Count > messages && Field<SimpleButton>(dialog, "btnChangeRS485").Enabled);
                    var meter = new MEATH.DLMSMeter();
                    // A separate link, made with the level-3 association's client 5 and password
                    // and the serial, reads the protocol object after each change.
                    meter.Communication.SetInitializeParameterRS485TCP("127.0.0.1", standIn.Port, 5, 3, "33333333", "00000016381");
                    meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                    var reply = new Gurux.DLMS.GXReplyData();
                    meter.Communication.ReadData(new Gurux.DLMS.Objects.GXDLMSData { LogicalName = "0.0.96.63.10.255" }, Gurux.DLMS.Enums.ObjectType.Data, 2, reply);
                    meter.Communication.Disconnect();
                    protocols.Add(Convert.ToString(reply.Value));
                }
                // The two changes must show 1046, then 3032 twice, and nothing else.
                return new[] { string.Join("|", Shown), string.Join("|", Message("1046"), Message("3032"), Message("3032")), string.Join(" ", protocols) };
            }
        });
        Assert.Equal(result[1], result[0]);
        Assert.Equal("1 0", result[2]);
    }

    // A change over TCP with the port box left empty asks for the values, and the dialog stays usable.
    [Fact]
    public void TheRS485ProtocolDialogAsksForAnEmptyTCPPort()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            LogIn("SMW110", 3);
            var dialog = new ChangeRS485Protocol();
            dialog.Show();
            Field<TextEdit>(dialog, "txtRS485TCPPort").Text = "";
            Field<RadioButton>(dialog, "radioChangeRTUtoDLMS").Checked = true;
            Field<SimpleButton>(dialog, "btnChangeRS485").PerformClick();
            // Only message 1001 may appear, and the change button must still be enabled.
            return new[] { string.Join("|", Shown), Message("1001"), Field<SimpleButton>(dialog, "btnChangeRS485").Enabled.ToString() };
        });
        Assert.Equal(result[1], result[0]);
        Assert.Equal("True", result[2]);
    }

    [Fact]
    public void AnMFGStructureWithAnElementTypeItCannotWriteIsNotSent()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            // The structure object starts with both elements at 0.
            using (var standIn = new MeterStandInProcess(Meter + "object 1 0.0.96.128.0.255 2 {u8:0 u8:0}\n"))
            {
                SC2000_Main main = LogIn("SX4", 3, true);
                SaveTCP(main, standIn.Port);
                // The template's one row sets a structure of an unsigned byte and a boolean.
                DataTable template = Field<DataTable>(main, "dTMFGTemplateSetting");
                template.Rows.Clear();
                // A single Set row for the structure object, with the element types it describes
                // in the seventh column.
                template.Rows.Add("Relay Setting", "0.0.96.128.0.255", "1", "0", "2", "2", "17:05|3:01", "", "", "Set", "");
                // Sets the serial as if the scanner had read it, then calls the private handler
                // the scanner's event would raise.
                typeof(SC2000_Main).GetField("MeterSerialFromScan", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, "00000016381");
                int results = Shown.Count;
                Call(main, "SC2000_Main_ExistNewMeterSerial", null, EventArgs.Empty);
                // The scan result goes into Shown through the LogIn timer, and Busy must clear
                // before the meter is read back.
                WaitFor(() => Shown.Count > results && !Field<bool>(main, "Busy"));
                var meter = new MEATH.DLMSMeter();
                meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 3, 1, "11111111");
                meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                var reply = new Gurux.DLMS.GXReplyData();
                // Read back over a level-1 link. "NG" and "0 0" mean the scan failed and the
                // structure was left unchanged on the meter.
                meter.Communication.ReadData(new Gurux.DLMS.Objects.GXDLMSData { LogicalName = "0.0.96.128.0.255" }, Gurux.DLMS.Enums.ObjectType.Data, 2, reply);
                meter.Communication.Disconnect();
                // Skip keeps only what this scan added to Shown.
                return new[] { string.Join("|", Shown.Skip(results)), string.Join(" ", ((System.Collections.IEnumerable)reply.Value).Cast<object>()) };
            }
        });
        Assert.Equal(new[] { "NG", "0 0" }, result);
    }

    [Fact]
    public void AnMFGBaudRateReadOnAPortThatFailsToOpenIsReportedAndCanBeTriedAgain()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            SC2000_Main main = LogIn("SX4", 3, true);
            // COM99 is a port name that fails to open, which is the case this test needs.
            Field<ComboBoxEdit>(main, "cboComportMFGForRS485").Text = "COM99";
            Field<TextEdit>(main, "txtMeterSerialNumber").Text = "00000016381";
            int messages = Shown.Count;
            var read = Field<SimpleButton>(main, "btnReadMeterBaudRate");
            read.PerformClick();
            return new[] { (Shown.Count - messages).ToString(), read.Enabled.ToString(), Field<TextEdit>(main, "txtReadBaudRateStatus").Text };
        });
        // Exactly one message, the read button enabled again for another try, and the status shown
        // as "N/A".
        Assert.Equal(new[] { "1", "True", "N/A" }, result);
    }

    [Fact]
    public void EachScannedMeterIsSetUpAndLoggedOKOrNG()
    {
        string[] result = ProgramDomain.RunAsProgram(() =>
        {
            // The meter's long serial, clock and energy; clear script 2 resets the energy, 1 and 3 clear logs and alarms.
            using (var standIn = new MeterStandInProcess(Meter + @"object 1 1.0.199.128.134.255 2 u32:16381
object 8 0.0.1.0.0.255 2 dt:2020-01-01T00:00:00
object 3 1.0.1.8.0.255 2 u32:1234567 3 {i8:0 e:30}
object 9 0.0.10.128.0.255 2 [ {u16:1 []} {u16:2 [ {e:2 u16:3 os:0100010800FF i8:1 i8:0} ]} ]
object 9 0.0.10.129.0.255 2 [ {u16:3 []} ]
"))
            {
                SC2000_Main main = LogIn("SX4", 3, true);
                SaveTCP(main, standIn.Port);
                // The daily SX4 result log under MFG Log, in a folder named for the year and
                // month.
                string log = ProgramDomain.Directory + string.Format("MFG Log{0}{1:yyyyMM}{0}MFG_Result_Log_SX4_{1:yyyyMMdd}.csv", Path.DirectorySeparatorChar, DateTime.Today);
                // Deleted first so the file holds only this run's scans.
                File.Delete(log);
                // The first serial matches the meter and the second does not, so the expected
                // results are OK then NG.
                foreach (string scanned in new[] { "00000016381", "00000099999" })
                {
                    // What the scanner's port raises for each code read.
                    typeof(SC2000_Main).GetField("MeterSerialFromScan", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, scanned);
                    int results = Shown.Count;
                    Call(main, "SC2000_Main_ExistNewMeterSerial", null, EventArgs.Empty);
                    // Each scan must finish before the next serial is set, since both use the same
                    // field.
                    WaitFor(() => Shown.Count > results && !Field<bool>(main, "Busy"));
                }
                var meter = new MEATH.DLMSMeter();
                meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 3, 1, "11111111");
                meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                var clock = new Gurux.DLMS.GXReplyData();
                var energy = new Gurux.DLMS.GXReplyData();
                meter.Communication.ReadData(new Gurux.DLMS.Objects.GXDLMSData { LogicalName = "0.0.1.0.0.255" }, Gurux.DLMS.Enums.ObjectType.Clock, 2, clock);
                meter.Communication.ReadData(new Gurux.DLMS.Objects.GXDLMSData { LogicalName = "1.0.1.8.0.255" }, Gurux.DLMS.Enums.ObjectType.Register, 2, energy);
                meter.Communication.Disconnect();
                // The clock's 12-byte value is turned into a DateTime. The expected current year
                // and energy 0 show that the OK scan set the clock and cleared the energy.
                string set = MEATH.DLMSMeter.DLMSConvert.ByteValue12ToDateTime((byte[])clock.Value).Year + " " + energy.Value;
                // The log's header is skipped, and the first 20 characters of each line are cut
                // off so the compare does not depend on them.
                return new[] { string.Join("|", Shown), set }.Concat(File.ReadAllLines(log).Skip(1).Select(l => l.Substring(20))).ToArray();
            }
        });
        Assert.Equal(new[] { "OK|NG", DateTime.Now.Year + " 0", "00000016381,OK,", "00000099999,NG,Meter serial number not match" }, result);
    }
}
