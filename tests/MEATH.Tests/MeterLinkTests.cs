/*
 * Drives DLMSMeter's Communication and Service against a MeterStandInProcess, which serves the
 * object table Table on a loopback TCP port. Every connection uses client 1 at level 3. xUnit
 * builds a new instance of this class for each test, so each test gets its own process and meter,
 * and Dispose disconnects and stops the process afterwards. The Connect helper sets the licensed
 * project names before connecting, because the connect step compares the meter's project name
 * against them and fails with ProjectNameNotMatched otherwise. The tests cover identity, refused
 * associations, RS485 addressing, a serial path, get and set, access rights, reading the profile
 * by entry, script and relay actions, firmware transfer and key transfer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SMTemplateGenerator;
using VellaDor.Tests;
using Xunit;
using static MEATH.DLMSMeter;
using static MEATH.DLMSMeter.DLMSCommunication;
using static MEATH.SMTemplate;

namespace MEATH.Tests
{
    /// <summary>The meter link against the meter stand-in on loopback TCP, at level 3 with client 1.</summary>
    public class MeterLinkTests : IDisposable
    {
        // Serial 123456789 is printed 01272456789; its last seven digits give the RS485 address 6789 + 1000.
        const string Table = @"physical 7789
object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738
object 8 0.0.1.0.0.255 2 dt:2024-01-02T01:00:00 3 i16:420 9 e:1
object 1 0.0.96.1.0.255 2 u32:123456789
object 1 0.0.96.1.3.255 2 u8:2
object 1 1.0.199.128.128.255 2 vs:PROJECT-A
object 1 1.0.0.2.0.255 2 os:010203
object 3 1.0.1.8.0.255 2 u32:1234567 3 {i8:-1 e:30}
object 9 0.0.10.0.1.255 2 [ {u16:1 [ {e:2 u16:3 os:0100010800FF i8:1 i8:0} ]} ]
object 18 0.0.44.0.0.255 2 u32:48 5 b:1 6 e:0
object 70 0.0.96.3.10.255 2 b:1 3 e:1
object 64 0.0.43.0.0.255 131 os:000102030405060708090A0B0C0D0E0F
object 7 1.0.99.1.0.255 3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:3 os:0100010800FF i8:2 u16:0} ] 4 u32:900 5 e:1 6 {u16:0 os:000000000000 i8:0 u16:0} 8 u32:100
  2 [ {dt:2024-01-02T00:15:00 u32:100} {dt:2024-01-02T00:30:00 u32:110} {dt:2024-01-02T00:45:00 u32:125} ]
";

        /// <summary>
        /// Started from Table for each test instance; its Port is where every connection in this
        /// class goes.
        /// </summary>
        readonly MeterStandInProcess standIn = new MeterStandInProcess(Table);
        readonly DLMSMeter meter = new DLMSMeter();

        public void Dispose()
        {
            // Disconnect runs before the process stops, so the link is closed while the other side
            // is still there.
            meter.Communication.Disconnect();
            standIn.Dispose();
        }

        bool Connect(string password = "12345678")
        {
            meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
            // && skips Connect when the TCP parameters are rejected.
            return meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, password) && meter.Communication.Connect();
        }

        [Fact]
        public void ConnectReadsTheMeterIdentity()
        {
            Assert.True(Connect());
            Assert.Equal(MeterResultConnectionError.NO_ERROR, meter.Communication.ConnectMeterErrorResult);
            Assert.Equal("01272456789", meter.Communication.MeterSerialNo);
            // The serial number and phase wire are both read from the meter during Connect; the
            // test never sets them.
            Assert.Equal("3P4W", meter.Communication.MeterPhaseWire);
        }

        [Fact]
        public void ConnectWithAWrongPasswordFailsTheAssociation()
        {
            Assert.False(Connect("87654321"));
            Assert.Equal(MeterResultConnectionError.AssociationFailure, meter.Communication.ConnectMeterErrorResult);
        }

        [Fact]
        public void ConnectRefusesAMeterWhoseProjectIsNotLicensed()
        {
            // The parameters are set first, and then the licence list is replaced with a name that
            // differs from PROJECT-A in Table.
            meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
            meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-B" };
            Assert.False(meter.Communication.Connect());
            Assert.Equal(MeterResultConnectionError.ProjectNameNotMatched, meter.Communication.ConnectMeterErrorResult);
            // This connect skips the serial, phase-wire and project-name checks, so the same meter
            // is accepted.
            Assert.True(meter.Communication.ConnectWithOutSerialPhaseWireProjectName());
        }

        [Fact]
        public void RS485AddressesTheMeterBySerialNumber()
        {
            // Only NONE is licensed, yet the RS485 connect below is expected to succeed.
            meter.Communication.ProjectNameFromLicense = new List<string> { "NONE" };
            // 01272456789 is the meter's own printed serial, so its address matches "physical
            // 7789" in Table.
            Assert.True(meter.Communication.SetInitializeParameterRS485TCP("127.0.0.1", standIn.Port, 1, 3, "12345678", "01272456789"));
            Assert.True(meter.Communication.Connect());
            // Same address, another serial: the meter answers but is not the one asked for.
            Assert.True(meter.Communication.SetInitializeParameterRS485TCP("127.0.0.1", standIn.Port, 1, 3, "12345678", "01272006789"));
            // 01272006789 ends in the same 6789, so it gives the same address: the meter answers,
            // but with a different serial, hence XidNotMatch.
            Assert.False(meter.Communication.Connect());
            Assert.Equal(MeterResultConnectionError.XidNotMatch, meter.Communication.ConnectMeterErrorResult);
        }

        [Fact]
        public void ConnectsOverASerialPortThatSocatLinksToTheMeter()
        {
            // The pseudo-terminal link is named after the port, so parallel runs on different
            // ports do not collide.
            string pty = Path.Combine(Path.GetTempPath(), "COM" + standIn.Port);
            // socat joins a pseudo-terminal to the TCP port, so the serial-port code reaches the
            // same meter.
            using (Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,link={pty},raw,echo=0 tcp:127.0.0.1:{standIn.Port}") { UseShellExecute = false }))
            {
                try
                {
                    // Waits at most 50 × 100 ms = 5 s for socat to create the link.
                    for (int i = 0; i < 50 && !File.Exists(pty); i++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                    meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
                    // The pty path stands in the place of the port name, at 9600 baud.
                    Assert.True(meter.Communication.SetInitializeParameter(pty, 9600, 1, 3, "12345678"));
                    Assert.True(meter.Communication.Connect());
                    Assert.True(meter.Service.GetMeterDateTime());
                    meter.Communication.Disconnect();
                }
                finally
                {
                    // socat is killed in finally, so it does not outlive a failed assertion.
                    socat.Kill();
                }
            }
        }

        [Fact]
        public void GetDataFillsRegisterClockAndProfileItems()
        {
            TemplateItem register = CosemInterfaceClass.GenerateIC3("Active Energy", "1.0.1.8.0.255", 0, "Meter Data", "Energy");
            TemplateItem clock = CosemInterfaceClass.GenerateIC8("Meter Date Time", "0.0.1.0.0.255", 0, "", "");
            TemplateItem profile = CosemInterfaceClass.GenerateIC7("Load Profile", "1.0.99.1.0.255", 1, "Load Profile", "Load Profile");
            // With the value set to null, GetData must create the clock value itself.
            clock.AttributeList[1].Value = null;
            Assert.True(Connect());

            // && stops at the first read that fails.
            Assert.True(meter.Service.GetData(register) && meter.Service.GetData(clock) && meter.Service.GetData(profile));

            Assert.Equal("1234567", register.AttributeList[1].Value.DisplayValue);
            // 1234567 is 0x0012D687, stored little-endian as BitConverter gives it: 87 D6 12 00.
            Assert.Equal(new byte[] { 0x87, 0xD6, 0x12, 0x00 }, register.AttributeList[1].Value.ByteValue);
            Assert.Equal((sbyte)-1, register.AttributeList[2].Value.CompositeValue[0].AnyValue);
            // Only the format is checked, not the moment shown.
            Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d$", clock.AttributeList[1].Value.DisplayValue);
            Assert.Equal((short)420, clock.AttributeList[2].Value.AnyValue);
            // The three buffer rows of the profile in Table.
            Assert.Equal(3, profile.AttributeList[1].Value.CompositeValue.Count);
            Assert.Equal("3", profile.AttributeList[6].Value.DisplayValue);
            // The second capture object's logical name, taken from its nested structure, is the
            // energy register.
            Assert.Equal("1.0.1.8.0.255", DLMSConvert.Convert_ByteValue_To_Obis_Code_String(profile.AttributeList[2].Value.CompositeValue[1].CompositeValue[1].ByteValue));
        }

        [Fact]
        public void SetDataChangesTheMeterClock()
        {
            TemplateItem clock = CosemInterfaceClass.GenerateIC8("Meter Date Time", "0.0.1.0.0.255", 0, "", "");
            Assert.True(Connect());
            Assert.True(meter.Service.GetData(clock));
            // The clock value read above is kept, and only its bytes are replaced before the set.
            clock.AttributeList[1].Value.ByteValue = DLMSConvert.DateTimeToByteValue(new DateTime(2030, 6, 7, 8, 9, 10));

            Assert.True(meter.Service.SetData(clock));

            Assert.True(meter.Service.GetMeterDateTime());
            // The meter clock keeps running after the set, so up to 30 s of drift is allowed.
            Assert.InRange((meter.Service.MeterDateTime - new DateTime(2030, 6, 7, 8, 9, 10)).TotalSeconds, 0, 30);
        }

        [Fact]
        public void AnAccessRightOfNForTheLevelRefuses()
        {
            TemplateItem register = CosemInterfaceClass.GenerateIC3("Active Energy", "1.0.1.8.0.255", 0, "", "");
            register.AttributeList[1].AccessLn3 = "N";
            // DataType 6 is double-long-unsigned. The value 5 lets the test check that the read
            // below leaves it untouched.
            register.AttributeList[1].Value.DataType = 6;
            register.AttributeList[1].Value.ByteValue = BitConverter.GetBytes(5u);
            Assert.True(Connect());

            // "N" at level 3 denies the read.
            Assert.False(meter.Service.CheckReadAccessPermission(register.AttributeList[1]));
            Assert.False(meter.Service.SetData(register));
            // GetData still returns true, but the value it leaves is the one the test set.
            Assert.True(meter.Service.GetData(register));
            Assert.Equal(BitConverter.GetBytes(5u), register.AttributeList[1].Value.ByteValue);
            Assert.False(meter.Service.CheckActionAccessPermission(register.MethodList[0]));
        }

        [Fact]
        public void LoadProfileByEntryReadsTheAskedRowsAndColumns()
        {
            TemplateItem profile = CosemInterfaceClass.GenerateIC7("Load Profile", "1.0.99.1.0.255", 1, "Load Profile", "Load Profile");
            Assert.True(Connect());

            // Entries count from 1: entry 2 is the 00:30 row, and the result holds the second and
            // third buffer rows with both of their captured columns.
            Assert.True(meter.Service.GetLoadProfile_Data_ByEntry(profile, 2, 2, 1, 2));

            List<TemplateValue> rows = profile.AttributeList[1].Value.CompositeValue;
            Assert.Equal(new[] { "02/01/2024 00:30:00", "02/01/2024 00:45:00" }, rows.Select(r => r.CompositeValue[0].DisplayValue));
            Assert.Equal(new[] { "110", "125" }, rows.Select(r => r.CompositeValue[1].DisplayValue));
        }

        [Fact]
        public void ScriptExecutionResetsTheRegister()
        {
            TemplateItem script = CosemInterfaceClass.GenerateIC9("Demand Reset", "0.0.10.0.1.255", 0, "", "");
            TemplateItem register = CosemInterfaceClass.GenerateIC3("Active Energy", "1.0.1.8.0.255", 0, "", "");
            Assert.True(Connect());

            Assert.True(meter.Service.ExecuteActionIC9(script, 1));
            // Table defines script 1 only, so script 2 is refused.
            Assert.False(meter.Service.ExecuteActionIC9(script, 2));

            Assert.True(meter.Service.GetData(register));
            // Running script 1 leaves the register reading 0.
            Assert.Equal("0", register.AttributeList[1].Value.DisplayValue);
        }

        [Fact]
        public void FirmwareImageTransfersVerifiesAndActivates()
        {
            TemplateItem transfer = CosemInterfaceClass.GenerateIC18("Image Transfer", "0.0.44.0.0.255", 0, "", "");
            // Bytes 6 to 8 become 4, 5 and 6. After activation the firmware version reads
            // 04.05.06.
            byte[] image = Enumerable.Range(0, 200).Select(i => (byte)i).ToArray();
            image[6] = 4;
            image[7] = 5;
            image[8] = 6;
            string path = Path.Combine(Path.GetTempPath(), "firmware_test_upgrade.bin");
            File.WriteAllBytes(path, image);
            // No Connect call here: starting the transfer runs the project check itself and
            // reports the result through ConnectMeterErrorResult.
            meter.Communication.SetInitializeParameterForTCP("127.0.0.1", standIn.Port, 1, 3, "12345678");
            // No licensed project names (no licence read): the transfer does not start.
            Assert.False(meter.Service.InitializeImageTransferSX4(transfer, path, meter));
            Assert.Equal(MeterResultConnectionError.ProjectNameNotMatched, meter.Communication.ConnectMeterErrorResult);

            meter.Communication.ProjectNameFromLicense = new List<string> { "PROJECT-A" };
            Assert.True(meter.Service.InitializeImageTransferSX4(transfer, path, meter));
            // Block transfer, verification and activation must follow the start in this order.
            Assert.True(meter.Service.ImageBlockTransfer(meter, transfer));
            Assert.True(meter.Service.ImageVerification(meter, transfer));
            Assert.True(meter.Service.ImageActivation(meter, transfer));

            Assert.True(meter.Service.GetMeterFirmware());
            Assert.Equal("04.05.06", meter.Service.MeterFirmwareVersion);
        }

        [Fact]
        public void DisconnectControlOpensAndClosesTheRelay()
        {
            // The relay item is built by hand. Its output state is the second attribute, readable
            // at level 3.
            TemplateAttribute output = new TemplateAttribute { Index = 2, AccessLn3 = "R" };
            TemplateItem relay = new TemplateItem { Name = "Relay", Obis = "0.0.96.3.10.255", InterfaceClass = 70, AttributeList = new List<TemplateAttribute> { new TemplateAttribute { Index = 1 }, output } };
            Assert.True(Connect());

            // Method 1 followed by a read gives false; method 2 then gives true.
            Assert.True(meter.Service.ExecuteActionIC70(relay, 1) && meter.Service.GetData(relay));
            Assert.Equal(false, output.Value.AnyValue);
            Assert.True(meter.Service.ExecuteActionIC70(relay, 2) && meter.Service.GetData(relay));
            Assert.Equal(true, output.Value.AnyValue);
        }

        [Fact]
        public void KeyTransferNeedsTheMetersMasterKey()
        {
            TemplateItem security = CosemInterfaceClass.GenerateIC64("Security Setup", "0.0.43.0.0.255", 0, "", "");
            byte[] master = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray();
            MultipleKeyTranfer key = new MultipleKeyTranfer { KeyTranferID = KeyTranferID.KEYTRANSFER_GLOBAL_KEY_ENC, MasterKeyValue = master, NewKeyValue = new byte[16] };
            Assert.True(Connect());

            // The transfer is accepted with this master key and refused below once the master key
            // is replaced.
            Assert.True(meter.Service.ExecuteActionIC64MultipleKey(security, new List<MultipleKeyTranfer> { key }));
            key.MasterKeyValue = new byte[16];
            Assert.False(meter.Service.ExecuteActionIC64MultipleKey(security, new List<MultipleKeyTranfer> { key }));
        }
    }
}
