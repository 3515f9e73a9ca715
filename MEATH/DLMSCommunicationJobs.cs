/*
 * Runs whole meter sessions for one DataRow of a meter list and records the outcome in that row's
 * columns. SetLinkFromRow picks the transport from the row's commu_port, ip_address and ip_port. A
 * job then connects, reads or writes, and disconnects. The TOU billing read turns each register
 * into kilo-unit text with two decimals through ReadScaled and Units. The calendar job hands each
 * item to the bound DLMSService's SetData. SetCTDefault works on an association that is already
 * open, while the RS485 protocol changes connect and disconnect with whatever link is already set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Objects;
using static MEATH.SMTemplate;
using DataType = Gurux.DLMS.Enums.DataType;

namespace MEATH
{
    public partial class DLMSMeter
    {
        /// <summary>
        /// Jobs that run a whole connection for a row of the meter lists (TOU billing read, TOU calendar
        /// programming) and the settings that the link itself offers (CT default, RS485 protocol).
        /// </summary>
        public partial class DLMSCommunication
        {
            // TOU billing registers (energy in Wh, demand in W, scaled by their scaler) and the last billing date.
            const string TotalEnergyObis = "1.0.1.8.0.255", PreviousEnergyObis = "1.0.1.8.0.101", BillingDateObis = "0.0.0.1.2.255";
            /// <summary>
            /// Each pair is the row column to fill and the register's logical name;
            /// ReadMeterDataForTOUBilling walks them in this order.
            /// </summary>
            static readonly string[][] TouRegisters =
            {
                new[] { "peak_energy_unit", "1.0.1.8.1.255" }, new[] { "offpeak_energy_unit", "1.0.1.8.2.255" }, new[] { "holiday_energy_unit", "1.0.1.8.3.255" },
                new[] { "peak_demand_unit", "1.0.1.6.1.255" }, new[] { "offpeak_demand_unit", "1.0.1.6.2.255" }, new[] { "holiday_demand_unit", "1.0.1.6.3.255" }
            };
            // CT ratio numerator and denominator, and the RS485 protocol (0 DLMS, 1 Modbus RTU) of the meter.
            const string CtNumeratorObis = "1.0.0.4.2.255", CtDenominatorObis = "1.0.0.4.5.255", RS485ProtocolObis = "0.0.96.63.10.255";

            /// <summary>Sets the link from the row's communication port (RS485 TCP/IP, RS485 ComPort, TCP/IP, or the optical probe).</summary>
            bool SetLinkFromRow(DataRow dr, byte clientId, byte level, string password, string serial)
            {
                // The port column feeds both kinds of link, and the TCP cases below parse this
                // same text as a number.
                string port = Convert.ToString(dr["ip_port"]);
                // A plain number such as "3" becomes "COM3" for the serial links, and text such as
                // "COM4" stays as it is. An empty value passes All and gives "COM".
                string comPort = port.All(char.IsDigit) ? "COM" + port : port;
                switch (Convert.ToString(dr["commu_port"]))
                {
                    // int.Parse on the raw port means a value like "COM4" throws FormatException
                    // for the TCP cases.
                    case "RS485 TCP/IP": return SetInitializeParameterRS485TCP(Convert.ToString(dr["ip_address"]), int.Parse(port), clientId, level, password, serial);
                    // RS485 over a COM port runs at 19200 baud and, like RS485 over TCP/IP,
                    // receives the serial; the plain TCP/IP and probe setups do not.
                    case "RS485 ComPort": return SetInitializeParameterRS485Comport(comPort, 19200, clientId, level, password, serial);
                    case "TCP/IP": return SetInitializeParameterForTCP(Convert.ToString(dr["ip_address"]), int.Parse(port), clientId, level, password);
                    // Any other commu_port text, the optical probe included, opens the COM port at
                    // 9600 baud.
                    default: return SetInitializeParameter(comPort, 9600, clientId, level, password);
                }
            }

            /// <summary>A register's value times 10^scaler, or null.</summary>
            double? ReadScaled(string obis)
            {
                GXReplyData reply = new GXReplyData();
                GXDLMSRegister register = new GXDLMSRegister { LogicalName = obis };
                // Attribute 2 is the raw value; when it cannot be read the register yields null
                // and its column becomes blank.
                if (!ReadRegister(register, ObjectType.Register, 2, reply))
                {
                    return null;
                }
                double value = Convert.ToDouble(reply.Value);
                // Attribute 3 is the scaler_unit structure, and its first element is the signed
                // power of ten, so a raw 123456 with scaler -1 gives 12345.6. If attribute 3 fails
                // or is not a structure, the raw value is returned unscaled.
                return ReadRegister(register, ObjectType.Register, 3, reply) && reply.Value is GXStructure s ? value * Math.Pow(10, Convert.ToSByte(s[0])) : value;
            }

            /// <summary>
            /// Divides by 1000 to go from Wh or W to kWh or kW, as invariant two-decimal text:
            /// 12345.6 gives "12.35", and null gives an empty string.
            /// </summary>
            static string Units(double? wh)
            {
                return wh.HasValue ? (wh.Value / 1000).ToString("0.00", CultureInfo.InvariantCulture) : "";
            }

            /// <summary>Reads the TOU billing values of the meter the row names into the row; read_status is "Pass" or the reason.</summary>
            public bool ReadMeterDataForTOUBilling(ref DataRow dr, byte clientId, byte level, string password, string meterSerial)
            {
                // Connect only runs when the link was set; on failure the row gets the connect
                // error and no Disconnect is called.
                if (!SetLinkFromRow(dr, clientId, level, password, meterSerial) || !Connect())
                {
                    dr["read_status"] = "Connect meter fail: " + ConnectMeterErrorResult;
                    return false;
                }
                // An empty serial in the call means the row did not know it, so the link's
                // MeterSerialNo is written back into meter_serial.
                if (meterSerial == "")
                {
                    dr["meter_serial"] = MeterSerialNo;
                }
                double? total = ReadScaled(TotalEnergyObis), previous = ReadScaled(PreviousEnergyObis);
                dr["present_unit"] = Units(total);
                dr["previous_unit"] = Units(previous);
                // Consumption since the last billing is present minus previous: 150000 Wh minus
                // 120000 Wh gives "30.00". If either read failed, the column is left blank.
                dr["current_unit"] = total.HasValue && previous.HasValue ? Units(total - previous) : "";
                foreach (string[] register in TouRegisters)
                {
                    dr[register[0]] = Units(ReadScaled(register[1]));
                }
                GXReplyData reply = new GXReplyData();
                // Only a byte[] answer is decoded; any other result leaves meter_billing_date as
                // it was.
                if (ReadData(new GXDLMSData { LogicalName = BillingDateObis }, ObjectType.Data, 2, reply) && reply.Value is byte[] date)
                {
                    dr["meter_billing_date"] = DLMSConvert.ByteValue12ToDateTime(date);
                }
                // Pass depends only on the total energy read, so blank TOU columns or a missing
                // billing date still give Pass.
                bool ok = total.HasValue;
                dr["read_status"] = ok ? "Pass" : "Read meter data fail";
                dr["last_read_datetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                Disconnect();
                return ok;
            }

            /// <summary>Writes the calendar items into the meter the row names; program_status is "Pass" or the reason.</summary>
            public bool ProgramMeterTOUCalendar(ref DataRow dr, byte clientId, byte level, string password, string meterSerial, List<TemplateItem> calendarItems)
            {
                if (!SetLinkFromRow(dr, clientId, level, password, meterSerial) || !ConnectWithOutSerialPhaseWireProjectName())
                {
                    dr["program_status"] = "Connect meter fail: " + ConnectMeterErrorResult;
                    return false;
                }
                // FirstOrDefault stops at the first item SetData rejects, so later items are not
                // written while earlier ones stay in the meter. An empty list gives Pass.
                TemplateItem failed = calendarItems.FirstOrDefault(item => !Service.SetData(item));
                // Disconnect runs on both outcomes, before the status and timestamp are written.
                Disconnect();
                dr["program_status"] = failed == null ? "Pass" : "Program " + failed.Name + " fail";
                dr["last_program_datetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                return failed == null;
            }

            /// <summary>CT ratio back to 1/1 on the open association.</summary>
            public bool SetCTDefault()
            {
                GXReplyData reply = new GXReplyData();
                // && means the denominator is only written if the numerator write succeeded; both
                // go to attribute 2 as UInt16 1 through the same reply. No connect or disconnect
                // happens here, so an association must already be open.
                bool ok = SetData(CtNumeratorObis, (ushort)1, DataType.UInt16, ObjectType.Register, 2, reply) && SetData(CtDenominatorObis, (ushort)1, DataType.UInt16, ObjectType.Register, 2, reply);
                Report(ok ? "Set CT default OK" : "Set CT default fail");
                return ok;
            }

            public bool ConnectAndChangeRS485ProtocolDLMSToModbusRTU()
            {
                return ChangeRS485Protocol(1, "Modbus RTU");
            }

            public bool ConnectAndChangeRS485ProtocolModbusRTUToDLMS()
            {
                return ChangeRS485Protocol(0, "DLMS");
            }

            /// <summary>
            /// Shared by both public switches: protocol 1 selects Modbus RTU and 0 selects DLMS,
            /// written as an enum into attribute 2 of the RS485 protocol object.
            /// </summary>
            bool ChangeRS485Protocol(byte protocol, string name)
            {
                // Connects with the link as already configured; a failed connect returns false
                // without a report.
                if (!ConnectWithOutSerialPhaseWireProjectName())
                {
                    return false;
                }
                GXReplyData reply = new GXReplyData();
                bool ok = SetData(RS485ProtocolObis, new GXEnum(protocol), DataType.Enum, ObjectType.Data, 2, reply);
                Report(ok ? "Change RS485 protocol to " + name + " OK" : "Change RS485 protocol to " + name + " fail");
                Disconnect();
                return ok;
            }
        }
    }
}
