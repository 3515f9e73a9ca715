/*
 * Exercises the Meter Option tabs against a MeterStandInProcess loaded from an object table. Each
 * test joins Identity with the objects its tab uses. Tab<T> sets the login and TCP link state on
 * SC2000_Main and returns the tab; the test then clicks buttons and reads controls. Read performs
 * its own Connect, GetData and Disconnect on the same link, so it checks what the meter holds
 * apart from what the screen shows. The tests also compare Shown with Messages of the expected
 * numbers. The firmware tests write a 300-byte image to the temp folder, with bytes 6 to 8 giving
 * the image's version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MEATH;
using UX_EvaluationPro;
using UX_EvaluationPro.MeterOptionSC;
using VellaDor.Tests;
using Xunit;
using static MEATH.DLMSMeter;
using static Screens;

/// <summary>
/// The Meter Option tabs (SC2130_MeterOption) on the meter stand-in, in the program's domain as after a
/// login: each tab is built as the parent builds it, on the parent's template and progress bar.
/// </summary>
public class OptionJobsTests
{
    /// <summary>
    /// Texts of the answered message boxes in order, joined by "|" for comparison with Messages.
    /// </summary>
    static readonly List<string> Shown = new List<string>();

    // The meter's identity as a connect reads it, and its association for client 1 (password 12345678).
    const string Identity = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 1 0.0.96.2.10.255 2 vs:nobody
object 7 0.0.99.98.5.255 3 [ {u16:8 os:0000010000FF i8:2 u16:0} ] 2 [ ]
";

    /// <summary>
    /// Inside ProgramDomain.Run: a level 3 login on the model, the link to the stand-in, message boxes
    /// answered Yes (their texts kept), then the Meter Option screen; returns its tab of type T.
    /// </summary>
    static T Tab<T>(SC2000_Main.MeterModel model, int port) where T : Control, new()
    {
        // All of this state on SC2000_Main is set before OptionTab builds the screen, so the tab
        // is constructed with the model, user and meter already in place.
        SC2000_Main.AuthorizeLevel = 3;
        SC2000_Main.MeterModels = model;
        SC2000_Main.UserName = "tester";
        SC2000_Main.Meter = new DLMSMeter();
        SC2000_Main.Meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
        // Only the link parameters are set here; no connection is opened, and the return value is
        // not checked.
        SC2000_Main.Meter.Communication.SetInitializeParameterForTCP("127.0.0.1", port, 1, 3, "12345678");
        Dialogs.AnswerMessages(Shown);
        // InitialConsoleLog is private, so it is invoked on MainSC through reflection, and the
        // screen is built only after it has run.
        typeof(SC2000_Main).GetMethod("InitialConsoleLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SC2000_Main.MainSC, null);
        return OptionTab<T>();
    }

    /// <summary>
    /// Maps each number through Message and joins the texts with "|", in the same form as
    /// string.Join("|", Shown). For example, ("4005", "3002") gives the text of 4005, a "|", then
    /// the text of 3002.
    /// </summary>
    static string Messages(params string[] numbers) => string.Join("|", numbers.Select(Message));

    [Fact]
    public void MeterClockIsReadAndSetByHand()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            // The clock object's attribute 3, i16:420, is read as 420 minutes and shown as "UTC +
            // 07:00" in the first assertion.
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:2
object 8 0.0.1.0.0.255 2 dt:2024-01-02T01:00:00 3 i16:420 4 u8:0 5 dt:2024-03-01T00:00:00 6 dt:2024-10-01T00:00:00 7 i8:60 8 b:0 9 e:1
"))
            {
                var tab = Tab<SC2131_ChangeDateTimeSMW110>(SC2000_Main.MeterModel.SMW110, standIn.Port);
                Click(tab, "btnReadDateTime");
                string read = Find<TextEdit>(tab, "txtMeterTime").Text + " " + Find<TextEdit>(tab, "txbMeterTimeZone").Text;
                Find<RadioButton>(tab, "rdoManualSetDateTime").Checked = true;
                Find<DateEdit>(tab, "dpkManual").EditValue = new DateTime(2025, 3, 4);
                // Only the time of day is taken from this value; the date comes from dpkManual, so
                // the meter is set to 04/03/2025 05:06.
                Find<TimeEdit>(tab, "tpkManual").EditValue = new DateTime(2000, 1, 1, 5, 6, 7);
                // 60 minutes, read back later as "UTC + 01:00".
                Find<LookUpEdit>(tab, "lkuManualTimeZone").EditValue = 60.0;
                Click(tab, "btnSetDateTime");
                // Reading again after the set shows what the meter stored, not what the controls
                // still hold.
                Click(tab, "btnReadDateTime");
                return new[] { read, Find<TextEdit>(tab, "txtMeterTime").Text + " " + Find<TextEdit>(tab, "txbMeterTimeZone").Text,
                    string.Join("|", Shown), Messages("4005", "3002") };
            }
        });
        Assert.StartsWith("02/01/2024 01:00", result[0]);
        Assert.EndsWith("UTC + 07:00", result[0]);
        Assert.StartsWith("04/03/2025 05:06", result[1]);
        Assert.EndsWith("UTC + 01:00", result[1]);
        // Only 4005 and 3002 appear, so the two reads show no message box.
        Assert.Equal(result[3], result[2]);
    }

    // Attribute 2 of an object, read through the program's link.
    static SMTemplate.TemplateValue Read(int ic, string obis)
    {
        // AttributeList[1] is attribute 2, because Index runs from 1 to 2.
        var item = new SMTemplate.TemplateItem
        {
            InterfaceClass = ic, Obis = obis,
            AttributeList = Enumerable.Range(1, 2).Select(i => new SMTemplate.TemplateAttribute { Index = (byte)i, AccessLn3 = "R" }).ToList()
        };
        // The && skips GetData when Connect fails, but Disconnect runs in either case.
        bool read = SC2000_Main.Meter.Communication.Connect() && SC2000_Main.Meter.Service.GetData(item);
        SC2000_Main.Meter.Communication.Disconnect();
        // On failure the DisplayValue is "not read", which makes the mismatch visible in the
        // assertion text.
        return read ? item.AttributeList[1].Value : new SMTemplate.TemplateValue { DisplayValue = "not read" };
    }

    [Fact]
    public void DemandResetRunsTheConfiguredScriptAndTheSwitchSettingsAreReadAndSet()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:0
object 9 0.0.10.0.1.255 2 [ {u16:1 [ {e:2 u16:3 os:0100010600FF i8:1 i8:0} ]} ]
object 3 1.0.1.6.0.255 2 u32:5000 3 {i8:0 e:27}
object 1 0.0.96.128.0.255 2 u8:1
object 1 1.0.0.9.12.255 2 u8:15
"))
            {
                var tab = Tab<SC2132_ManualDemandResetSX4>(SC2000_Main.MeterModel.SX4, standIn.Port);
                // Renders the switch state as "Checked LockoutText". For example, the table's u8:1
                // and u8:15 give "True 15".
                Func<string> switches = () => Find<CheckEdit>(tab, "chkSwitchEnabled").Checked + " " + Find<TextEdit>(tab, "txbLockoutTime").Text;
                Click(tab, "btnReadSwitchSetting");
                string read = switches();
                Find<CheckEdit>(tab, "chkSwitchEnabled").Checked = false;
                // EditValue is set to the int 30; the text read back afterwards is expected to be
                // "30".
                Find<TextEdit>(tab, "txbLockoutTime").EditValue = 30;
                Click(tab, "btnSetSwitchSetting");
                Click(tab, "btnReadSwitchSetting");
                string again = switches();
                // The table starts this register at 5000. After the reset button, Read finds
                // attribute 2 at "0", so the configured script ran on the meter.
                Click(tab, "btnManualDemandReset");
                return new[] { read, again, Read(3, "1.0.1.6.0.255").DisplayValue, string.Join("|", Shown), Messages("4006", "3003") };
            }
        });
        Assert.Equal(new[] { "True 15", "False 30", "0" }, result.Take(3));
        // Only 4006 and 3003 appear, so reading and setting the switch show no boxes.
        Assert.Equal(result[4], result[3]);
    }

    [Fact]
    public void EnergyCompensationIsReadAndSetWithTheMetersScaler()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            // The register holds 125 with scaler -2 and shows as 1.25 (125 × 10^-2). Writing -1.50
            // stores -150, which the check through Read shows.
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:0
object 3 0.0.96.52.3.255 2 i16:125 3 {i8:-2 e:255}
"))
            {
                var tab = Tab<SC2133_MeterCalibrationSX4>(SC2000_Main.MeterModel.SX4, standIn.Port);
                Click(tab, "btnReadEnergyCompensation");
                string read = Find<TextEdit>(tab, "txtEnergyCompensation").Text;
                Find<TextEdit>(tab, "txtEnergyCompensation").Text = "-1.50";
                Click(tab, "btnSetEnergyCompensation");
                // The box is emptied first, so the text after the second read comes from the
                // meter.
                Find<TextEdit>(tab, "txtEnergyCompensation").Text = "";
                Click(tab, "btnReadEnergyCompensation");
                return new[] { read, Find<TextEdit>(tab, "txtEnergyCompensation").Text, Read(3, "0.0.96.52.3.255").DisplayValue, string.Join("|", Shown), Messages("4007", "3004") };
            }
        });
        Assert.Equal(new[] { "1.25", "-1.50", "-150" }, result.Take(3));
        Assert.Equal(result[4], result[3]);
    }

    /// <summary>
    /// Meter used by both firmware upgrade tests; FirmwareTab reads its current version before an
    /// image is chosen.
    /// </summary>
    const string FirmwareMeter = Identity + @"object 1 0.0.96.1.3.255 2 u8:2
object 18 0.0.44.0.1.255 2 u32:64 5 b:0 6 e:0
object 1 1.0.0.2.0.255 2 os:030400
object 1 0.0.96.56.7.255 2 {u8:0 os:180102030405}
";

    // The firmware tab after reading the meter's version, with an image of this version chosen.
    static SC2134_FirmwareUpgradeSMW110 FirmwareTab(int port, byte minor, out string before)
    {
        // The file name is fixed, so each call overwrites the previous image.
        string image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "uxep-firmware.bin");
        // Byte values count from 0 and wrap at 256. Bytes 6 to 8 are then set to 3, minor and 0; a
        // minor of 5 becomes the "3.5.0" that the upgrade test reads back.
        byte[] data = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
        data[6] = 3; data[7] = minor; data[8] = 0;
        System.IO.File.WriteAllBytes(image, data);
        var tab = Tab<SC2134_FirmwareUpgradeSMW110>(SC2000_Main.MeterModel.SMW110, port);
        // The version is read before the image is chosen, so before reflects the meter alone.
        before = Version(tab);
        // Sets the answer to the next file dialog titled "Browse Firmware file": this image,
        // chosen with Open. It must come before the browse click that opens the dialog.
        Dialogs.File("Browse Firmware file", image, "Open");
        Click(tab, "btnBrowseImageFile");
        return tab;
    }

    static string Version(Control tab)
    {
        // Clicks the read button and returns the version text and the last activation text,
        // separated by a space.
        Click(tab, "btnReadCurrentFirmware");
        return Find<TextEdit>(tab, "txtVersion").Text + " " + Find<TextEdit>(tab, "txtLastActivation").Text;
    }

    // Also with the image held open by another program (for reading), as a viewer or copier may.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void FirmwareIsUpgradedFromTheChosenImageAndTheNewVersionRead(bool heldOpen)
    {
        // One branch is cast to Func<string[]> so that both lambdas of the conditional have a
        // common type.
        string[] result = ProgramDomain.Run(heldOpen ? (Func<string[]>)(() => Upgrade(true)) : () => Upgrade(false));
        Assert.Equal(new[] { "3.4.0 02/01/2024 03:04:05", "3.5.0 02/01/2024 03:04:05" }, result.Take(2));
        // Only 4008 and 3005 may appear, in that order.
        Assert.Equal(result[3], result[2]);
    }

    static string[] Upgrade(bool heldOpen)
    {
        using (var standIn = new MeterStandInProcess(FirmwareMeter))
        {
            var tab = FirmwareTab(standIn.Port, 5, out string before);
            string image = Find<TextEdit>(tab, "txtFirmwareFile").Text;
            // A using statement accepts a null resource, so when heldOpen is false nothing is
            // opened or disposed. When it is true, the image stays open with FileShare.Read during
            // the upgrade, so the program can open it only for reading.
            using (heldOpen ? System.IO.File.Open(image, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read) : null)
            {
                Click(tab, "btnUpgradeFirmware");
                // The upgrade goes on after the click returns, so the file is released only after
                // 3005 appears or WaitFor's limit of 60 passes.
                WaitFor(() => Shown.Contains(Message("3005")), 60);
            }
            // Version is read again after the upgrade; the expected result is "3.5.0" with the
            // activation time unchanged.
            return new[] { before, Version(tab), string.Join("|", Shown), Messages("4008", "3005") };
        }
    }

    [Fact]
    public void AnImageNoNewerThanTheMetersFirmwareIsRefused()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(FirmwareMeter))
            {
                // A minor of 4 gives an image of 3.4.0, the same version the meter reports, so the
                // upgrade is refused with message 1039 and the version stays.
                var tab = FirmwareTab(standIn.Port, 4, out string before);
                Click(tab, "btnUpgradeFirmware");
                return new[] { Version(tab), string.Join("|", Shown), Messages("4008", "1039") };
            }
        });
        Assert.Equal("3.4.0 02/01/2024 03:04:05", result[0]);
        Assert.Equal(result[2], result[1]);
    }

    // The SX4 screen reads the image's version when it is chosen and again before the upgrade.
    [Fact]
    public void AnSX4FirmwareIsUpgradedFromAnImageThatAnotherProgramHoldsOpen()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:2
object 18 0.0.44.0.1.255 2 u32:64 5 b:0 6 e:0
object 1 1.0.0.2.0.255 2 os:030400
object 1 0.0.96.2.13.255 2 dt:2024-01-02T03:04:05
"))
            {
                string image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "uxep-firmware-sx4.bin");
                byte[] data = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
                data[6] = 3; data[7] = 5; data[8] = 0;
                System.IO.File.WriteAllBytes(image, data);
                var tab = Tab<SC2134_FirmwareUpgradeSX4>(SC2000_Main.MeterModel.SX4, standIn.Port);
                // The image is held open for reading through both the browse and the upgrade.
                using (System.IO.File.Open(image, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    Dialogs.File("Browse Firmware file", image, "Open");
                    Click(tab, "btnBrowseImageFile");
                    Click(tab, "btnUpgradeFirmware");
                    // At least two boxes mean the upgrade has passed the 4008 box and shown its
                    // result.
                    WaitFor(() => Shown.Count > 1, 60);
                }
                return new[] { Version(tab), string.Join("|", Shown), Messages("4008", "3005") };
            }
        });
        Assert.Equal("3.5.0 02/01/2024 03:04:05", result[0]);
        Assert.Equal(result[2], result[1]);
    }

    [Fact]
    public void EventsMeteringDataAndAlarmsAreClearedByTheMetersScripts()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:2
object 9 0.0.10.128.0.255 2 [ {u16:1 [ {e:2 u16:7 os:0000636200FF i8:1 i8:0} ]} {u16:2 [ {e:2 u16:3 os:0100010800FF i8:1 i8:0} ]} ]
object 9 0.0.10.129.0.255 2 [ {u16:4 [ {e:1 u16:1 os:0000616200FF i8:2 u32:0} ]} ]
object 7 0.0.99.98.0.255 3 [ {u16:8 os:0000010000FF i8:2 u16:0} ] 2 [ {dt:2024-01-01T00:00:00} {dt:2024-01-01T01:00:00} ]
object 3 1.0.1.8.0.255 2 u32:1234567 3 {i8:0 e:30}
object 1 0.0.97.98.0.255 2 u32:255
"))
            {
                var tab = Tab<SC2135_ClearDataSMW110>(SC2000_Main.MeterModel.SMW110, standIn.Port);
                // Before the clears: the number of profile entries (2 in the table), the register
                // value and the alarm value.
                string before = Read(7, "0.0.99.98.0.255").CompositeValue.Count + " " + Read(3, "1.0.1.8.0.255").DisplayValue + " " + Read(1, "0.0.97.98.0.255").DisplayValue;
                // Each clear shows 4010 then 3007, so three clicks give that pair three times.
                Click(tab, "btnClearEventData");
                Click(tab, "btnClearMeteringData");
                Click(tab, "btnClearAlarmData");
                string after = Read(7, "0.0.99.98.0.255").CompositeValue.Count + " " + Read(3, "1.0.1.8.0.255").DisplayValue + " " + Read(1, "0.0.97.98.0.255").DisplayValue;
                return new[] { before, after, string.Join("|", Shown), Messages("4010", "3007", "4010", "3007", "4010", "3007") };
            }
        });
        // After the clears, the profile is empty and both values read 0.
        Assert.Equal(new[] { "2 1234567 255", "0 0 0" }, result.Take(2));
        Assert.Equal(result[3], result[2]);
    }

    // The SX4 meter refuses the first of the two alarm clears: that is told, and the clear stops there.
    [Fact]
    public void AnSX4AlarmClearThatTheMeterRefusesStopsAtTheRefusal()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:0
object 9 0.0.10.129.0.255 2 [ {u16:4 [ {e:1 u16:1 os:0000616200FF i8:2 u32:0} ]} ]
object 1 0.0.97.98.0.255 2 u32:255
"))
            {
                var tab = Tab<SC2135_ClearDataSX4>(SC2000_Main.MeterModel.SX4, standIn.Port);
                Click(tab, "btnClearAlarmData");
                // The alarm value stays 255, and the log is 4010 followed by 2013, with no success
                // box.
                return new[] { Read(1, "0.0.97.98.0.255").DisplayValue, string.Join("|", Shown), Messages("4010", "2013") };
            }
        });
        Assert.Equal("255", result[0]);
        Assert.Equal(result[2], result[1]);
    }

    [Fact]
    public void TheRelayIsDisconnectedAndReconnectedAsItsStateAllows()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:2
object 70 0.0.96.3.10.255 2 b:1 3 e:1 4 e:4
"))
            {
                var tab = Tab<SC2360_LoadConnectDisconnectSMW110>(SC2000_Main.MeterModel.SMW110, standIn.Port);
                // Relay state, control mode and the Enabled flags of Connect and Disconnect,
                // separated by spaces.
                Func<string> state = () => Find<TextEdit>(tab, "txtRelayState").Text + " " + Find<TextEdit>(tab, "txtControlMode").Text
                    + " " + Find<SimpleButton>(tab, "btnConnect").Enabled + " " + Find<SimpleButton>(tab, "btnDisconnect").Enabled;
                Click(tab, "btnReadStatus");
                string read = state();
                Click(tab, "btnDisconnect");
                string disconnected = state();
                Click(tab, "btnConnect");
                return new[] { read, disconnected, state(), string.Join("|", Shown), Messages("4011", "3009", "4012", "3008") };
            }
        });
        // Only the button for the opposite action is enabled: while the relay is connected,
        // Connect is off and Disconnect is on.
        Assert.Equal(new[] { "Connected 4 False True", "Disconnected 4 True False", "Connected 4 False True" }, result.Take(3));
        Assert.Equal(result[4], result[3]);
        // The literal English texts are checked as well, not only their match with Message.
        Assert.StartsWith("Disconnect the load?|Load disconnected.|Connect the load?|", result[3]);
    }

    [Fact]
    public void MeterConstantsAreSetAndTheMeterSoftResetChecked()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:2
object 1 1.0.0.3.0.255 2 u32:1000
object 1 1.0.0.3.1.255 2 u32:1000
object 9 0.0.10.128.0.255 2 [ {u16:4 [ {e:1 u16:1 os:0000606200FF i8:2 u8:6} ]} ]
object 1 0.0.96.98.0.255 2 u8:0
"))
            {
                var tab = Tab<SC2380_MeterConstantSMW110>(SC2000_Main.MeterModel.SMW110, standIn.Port);
                // Text of the active and reactive constant combo boxes, separated by a space.
                Func<string> constants = () => Find<ComboBoxEdit>(tab, "cboMeterConstantActive").Text + " " + Find<ComboBoxEdit>(tab, "cboMeterConstantReactive").Text;
                Click(tab, "btnReadMeterConstant");
                string read = constants();
                // Only the active constant is changed on screen, yet both boxes are expected to
                // read 5000 after the set and the read.
                Find<ComboBoxEdit>(tab, "cboMeterConstantActive").SelectedItem = "5000";
                Click(tab, "btnSetMeterConstant");
                Click(tab, "btnReadMeterConstant");
                return new[] { read, constants(), string.Join("|", Shown), Messages("4020", "3016") };
            }
        });
        Assert.Equal(new[] { "1000 1000", "5000 5000" }, result.Take(2));
        Assert.Equal(result[3], result[2]);
    }

    [Fact]
    public void TheCamDisplaySettingsAreWrittenAndTheMeterDataShownWithTheirDecimals()
    {
        string[] result = ProgramDomain.Run(() =>
        {
            using (var standIn = new MeterStandInProcess(Identity + @"object 1 0.0.96.1.3.255 2 u8:0
object 1 1.0.199.128.134.255 2 u64:123456789
object 1 1.0.0.2.0.255 2 os:030400
object 1 0.0.96.128.3.255 2 u8:0
object 1 0.0.96.50.1.255 2 os:060300050303050303000000
object 3 1.0.15.8.0.255 2 u32:1234567
object 3 1.0.12.7.0.255 2 u32:23012
object 3 1.0.11.7.0.255 2 u32:5123
object 1 0.0.21.0.0.255 2 [ ]
object 1 0.0.21.0.1.255 2 [ ]
object 1 0.0.21.0.2.255 2 [ ]
object 1 0.0.21.0.3.255 2 [ ]
object 1 0.0.96.50.3.255 2 [ ]
object 1 0.0.96.50.4.255 2 [ ]
object 1 0.0.96.50.5.255 2 [ ]
object 1 0.0.96.50.6.255 2 [ ]
"))
            {
                var tab = Tab<SC2391_DisplaySettingSX4ForCam>(SC2000_Main.MeterModel.SX4, standIn.Port);
                // The table is taken once; shown reads its rows at the time it is called.
                var data = (System.Data.DataTable)Find<DevExpress.XtraGrid.GridControl>(tab, "dgcMeterData").DataSource;
                Func<string> shown = () => string.Join(" ", data.Rows.Cast<System.Data.DataRow>().Select(r => r["value"]));
                Click(tab, "btnReadData");
                string before = shown();
                Click(tab, "btnSetLCDBackLight");
                Find<RadioButton>(tab, "radioSetDisplayGroup1").Checked = true;
                Click(tab, "btnSetDisplayItems");
                Click(tab, "btnReadData");
                // The normal display list is read after btnSetDisplayItems, so it holds what that
                // button wrote.
                SMTemplate.TemplateValue normal = Read(1, "0.0.21.0.0.255");
                return new[] { before, shown(), Read(1, "0.0.96.128.3.255").DisplayValue,
                    normal.CompositeValue.Count + " " + DLMSConvert.ToStringValue(normal.CompositeValue[0].ByteValue, 9, 8, 0),
                    string.Join("|", Shown), Messages("3019", "3020", "3020", "3019") };
            }
        });
        // The same raw values show more decimals after the display settings are written:
        // u32:1234567 first appears as "1234" and then as "1234.5". The normal list holds 40
        // entries after the set.
        Assert.Equal(new[] { "00123456789 3.4.0 1234 230 5", "00123456789 3.4.0 1234.5 230.1 5.12", "1", "40 01000F0800FF0200" }, result.Take(4));
        // Two reads and two sets give 3019, 3020, 3020, 3019 in click order.
        Assert.Equal(result[5], result[4]);
    }
}
