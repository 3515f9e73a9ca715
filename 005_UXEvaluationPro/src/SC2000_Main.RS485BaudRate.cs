/*
 * Runs DLMS Get, Set and script Action requests on the meter through Meter.Communication, and
 * probes the meter's RS-485 port with a Modbus-style register read to check its baud rate.
 * GetSetAction chooses the request from Operation, the interface class in IC and a DataType code,
 * and builds the value from a text Value. Successful Gets store readings in the form's
 * *ReadFromMeter fields. The Set of OBIS 1.0.199.128.136.255 uses
 * MeterSerialNumberLongReadFromMeter, so the serial-number Get must run first. The baud-rate click
 * handler opens SerialPortMFG_RS485 and calls one of two probe builders, which share the port, the
 * receive buffers, DateTimeRef and Completepackage, and check frames with the CRC-16 helpers.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Gurux.Common;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using Gurux.DLMS.Objects;
using System.Data.SqlClient;
using MEATH;
using MySqlConnector;
using System.Net.NetworkInformation;




using DevExpress.Spreadsheet;
using System.Xml.Serialization;
using DevExpress.XtraCharts;
using System.ServiceProcess;
using System.Globalization;

using System.Data.Common;
using System.Runtime.CompilerServices;

using System.Data.SqlClient;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Timers;

using DevExpress.XtraEditors.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;


using System.Linq;


using DataTable = System.Data.DataTable;
using DataTypes = Gurux.DLMS.Enums.DataType;
using DLMSConvert = MEATH.DLMSMeter.DLMSConvert;




namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        /// <summary>
        /// Returns true only when the meter call it makes reports success. Unsupported operation,
        /// interface class, data type or attribute combinations return false, except unlisted
        /// ActivityCalendar attributes, which return true. Numeric text in Value is parsed as
        /// hexadecimal, while Attribute, Method and ScriptID are parsed as decimal. A bad Value, a
        /// missing ':' field or an empty Attribute throws out of this method, because nothing here
        /// catches exceptions.
        /// </summary>
        private bool GetSetAction(string Name, string OBIS, string IC, string Version, string DataType, string Attribute, string Value, string Method, string ScriptID, string Operation)
        {
            GXReplyData Reply;
            byte[] DATAbyte;
            string[] ValueList;

            // Collects the element values for the IC 1 array and structure case. A new list is
            // made on each call, so values from an earlier call are not carried over.
            List<object> MyList = new List<object>();
            object DATATemp = null;

            GXArray MYDATA_G4;
            GXArray MYDATA_G11;
            GXArray MYDATA_G22;
            string[] ValueListElement;
            string ClassID_tmp;
            string Data_Value_tmp;
            string DataType_tmp;
            byte Data_Value_tmp_byte;
            ushort Channel_tmp;
            string Datetime_tmp;
            string LogicalName_tmp;
            byte[] LogicalName_tmp_byte;
            sbyte ScalerUnit_Scaler_tmp;
            ushort ScalerUnit_Unit_tmp;
            GXStructure ScalarUnit_tmp;
            string LogicalName_tmp_Str;
            byte[] LogicalName_tmp_Ascii;


            // "Set" and "Action" are matched exactly. Any other Operation text, including null,
            // falls to the default branch and performs a Get.
            switch (Operation)
            {
                case "Set":
                    {
                        // Each Set case logs, builds a fresh GXReplyData and returns on its own.
                        // An IC that no case lists leaves this switch, reaches the break after the
                        // block and returns false at the end of the method.
                        switch (IC)
                        {
                            case "1":

                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();
                                // DataType "1" and "2" mean an array or a structure of mixed
                                // elements. The other codes are scalars, mapped below to UInt32
                                // (6), OctetString (9), String (10), Int16 (16), UInt8 (17),
                                // UInt16 (18) and UInt64 (21).
                                switch (DataType)
                                {
                                    case "1":
                                    case "2":
                                        // Value is a '|' separated list of "typecode:hexvalue"
                                        // pairs. For example, "6:0x0000000A|17:0x05" produces the
                                        // elements 10u and (byte)5, in that order.
                                        ValueList = Value.Split('|');
                                        for (int i = 0; i < ValueList.Length; i++)
                                        {
                                            ValueListElement = ValueList[i].Split(':');
                                            // Replace removes every "0x" in the text, not only a
                                            // leading one. A pair with no ':' makes index 1 out of
                                            // range and throws.
                                            Data_Value_tmp = ValueListElement[1].Replace("0x", "");
                                            DataType_tmp = ValueListElement[0];
                                            // An element type code that is not listed here makes
                                            // the step return false without writing.
                                            switch (DataType_tmp)
                                            {
                                                case "6":
                                                    {
                                                        DATATemp = uint.Parse(Data_Value_tmp, NumberStyles.HexNumber);
                                                    }
                                                    break;
                                                case "9":
                                                    {
                                                        // Type 9 adds a byte array to the list, so that
                                                        // element is carried as raw bytes. The other types
                                                        // add boxed integers.
                                                        DATATemp = DLMSConvert.ConvertHexStringToByte(Data_Value_tmp);
                                                    }
                                                    break;
                                                case "16":
                                                    {
                                                        DATATemp = short.Parse(Data_Value_tmp, NumberStyles.HexNumber);
                                                    }
                                                    break;
                                                case "17":
                                                    {
                                                        DATATemp = byte.Parse(Data_Value_tmp, NumberStyles.HexNumber);
                                                    }
                                                    break;

                                                case "18":
                                                    {
                                                        DATATemp = ushort.Parse(Data_Value_tmp, NumberStyles.HexNumber);
                                                    }
                                                    break;
                                                case "21":
                                                    {
                                                        DATATemp = ulong.Parse(Data_Value_tmp, NumberStyles.HexNumber);
                                                    }
                                                    break;
                                                default:
                                                    return false;

                                            }

                                            // DATATemp is overwritten for each pair. An unlisted
                                            // code returns before this line, so a null is never
                                            // added.
                                            MyList.Add(DATATemp);

                                        }

                                        // The elements go out as a DLMS array for "1" and as a
                                        // structure for "2". The result goes through the shared
                                        // ResultMFG field.
                                        switch (DataType)
                                        {
                                            case "1":
                                                ResultMFG = Meter.Communication.SetData(OBIS, MyList.ToArray(), DataTypes.Array, ObjectType.Data, int.Parse(Attribute), Reply);

                                                break;

                                            case "2":
                                                ResultMFG = Meter.Communication.SetData(OBIS, MyList.ToArray(), DataTypes.Structure, ObjectType.Data, int.Parse(Attribute), Reply);
                                                break;
                                        }
                                        return ResultMFG;
                                    case "6":
                                        // Parsed as hexadecimal after "0x" is removed:
                                        // "0x000003E8" writes 1000. A value too large for 32 bits
                                        // throws OverflowException.
                                        return Meter.Communication.SetData(OBIS, uint.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt32, ObjectType.Data, int.Parse(Attribute), Reply);
                                    case "9":
                                        DATAbyte = DLMSConvert.ConvertHexStringToByte(Value.Replace("0x", ""));
                                        return Meter.Communication.SetData(OBIS, DATAbyte, DataTypes.OctetString, ObjectType.Data, int.Parse(Attribute), Reply);
                                    case "10":
                                        // Unlike the other cases, the text is not hex-decoded. Its
                                        // characters are passed to ToByteValue with Value.Length
                                        // as the length.
                                        DATAbyte = DLMSConvert.ToByteValue(Value, (byte)DataTypes.String, Value.Length, (byte)0);
                                        return Meter.Communication.SetData(OBIS, DATAbyte, DataTypes.String, ObjectType.Data, int.Parse(Attribute), Reply);
                                    case "16":
                                        return Meter.Communication.SetData(OBIS, short.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.Int16, ObjectType.Data, int.Parse(Attribute), Reply);
                                    case "17":
                                        // For this OBIS the supplied Value is ignored. The byte
                                        // comes from MeterSerialNumberLongReadFromMeter, which
                                        // only a successful Get of 1.0.199.128.134.255 fills.
                                        // ulong.Parse throws if that field does not hold a decimal
                                        // number.
                                        if (OBIS == "1.0.199.128.136.255")
                                        {
                                            // The value is the serial mod 200 and stays in the
                                            // range 1..200. A remainder of 0 maps to 200, so
                                            // 00000000400 writes 200 and 00000000401 writes 1.
                                            // ReadMeterBaudRateModbusRTUOverRS485 uses the same
                                            // mapping for the slave byte, so the written value and
                                            // the probe address agree.
                                            if ((ulong.Parse(MeterSerialNumberLongReadFromMeter) % 200) == 0)
                                            {
                                                return Meter.Communication.SetData(OBIS, (byte)200, DataTypes.UInt8, ObjectType.Data, int.Parse(Attribute), Reply);
                                            }
                                            else
                                            {
                                                return Meter.Communication.SetData(OBIS, (byte)(ulong.Parse(MeterSerialNumberLongReadFromMeter) % 200), DataTypes.UInt8, ObjectType.Data, int.Parse(Attribute), Reply);

                                            }

                                        }
                                        else
                                        {
                                            // Two hex digits at most. "0x1F" writes 31, and "100"
                                            // overflows a byte and throws.
                                            return Meter.Communication.SetData(OBIS, byte.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt8, ObjectType.Data, int.Parse(Attribute), Reply);

                                        }
                                    case "18":
                                        return Meter.Communication.SetData(OBIS, ushort.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt16, ObjectType.Data, int.Parse(Attribute), Reply);
                                    case "21":
                                        return Meter.Communication.SetData(OBIS, ulong.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt64, ObjectType.Data, int.Parse(Attribute), Reply);
                                    default:
                                        return false;

                                }
                            // Register writes accept only the UInt32, Int16, UInt8 and UInt16
                            // codes. Other codes return false without contacting the meter.
                            case "3":

                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();
                                switch (DataType)
                                {
                                    case "6":
                                        return Meter.Communication.SetData(OBIS, uint.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt32, ObjectType.Register, int.Parse(Attribute), Reply);

                                    case "16":
                                        return Meter.Communication.SetData(OBIS, short.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.Int16, ObjectType.Register, int.Parse(Attribute), Reply);
                                    case "17":
                                        return Meter.Communication.SetData(OBIS, byte.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt8, ObjectType.Register, int.Parse(Attribute), Reply);
                                    case "18":
                                        return Meter.Communication.SetData(OBIS, ushort.Parse(Value.Replace("0x", ""), NumberStyles.HexNumber), DataTypes.UInt16, ObjectType.Register, int.Parse(Attribute), Reply);
                                    default:
                                        return false;

                                }
                            // ProfileGeneric write. The value is always a GXArray of 4-field
                            // structures, whatever the first field means to the meter.
                            case "7":

                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();

                                MYDATA_G4 = new GXArray();
                                if (DataType == "1" || DataType == "2")
                                {
                                    // Each '|' item is "a:b:c:d", all in hex. a becomes a ushort,
                                    // b an octet string, c a signed byte and d a byte. Fewer than
                                    // four fields throws on the index.
                                    ValueList = Value.Split('|');
                                    for (int i = 0; i < ValueList.Length; i++)
                                    {
                                        ValueListElement = ValueList[i].Split(':');
                                        ClassID_tmp = ValueListElement[0].Replace("0x", "");
                                        Data_Value_tmp = ValueListElement[1].Replace("0x", "");
                                        LogicalName_tmp = ValueListElement[2].Replace("0x", "");
                                        string ScalerUnit_tmp = ValueListElement[3].Replace("0x", "");

                                        Channel_tmp = ushort.Parse(ClassID_tmp, NumberStyles.HexNumber);
                                        LogicalName_tmp_byte = DLMSConvert.ConvertHexStringToByte(Data_Value_tmp);
                                        // With HexNumber an sbyte takes the two-digit bit pattern,
                                        // so "FF" parses to -1 and "80" to -128. Three or more
                                        // significant digits overflow.
                                        ScalerUnit_Scaler_tmp = sbyte.Parse(LogicalName_tmp, NumberStyles.HexNumber);
                                        ScalerUnit_Unit_tmp = byte.Parse(ScalerUnit_tmp, NumberStyles.HexNumber);

                                        ScalarUnit_tmp = new GXStructure();
                                        ScalarUnit_tmp.Add(Channel_tmp);
                                        ScalarUnit_tmp.Add(LogicalName_tmp_byte);
                                        ScalarUnit_tmp.Add(ScalerUnit_Scaler_tmp);
                                        ScalarUnit_tmp.Add(ScalerUnit_Unit_tmp);

                                        MYDATA_G4.Add(ScalarUnit_tmp);
                                    }


                                }
                                // The same GXArray is sent as either an Array or a Structure,
                                // depending on DataType.
                                switch (DataType)
                                {
                                    case "1":
                                        ResultMFG = Meter.Communication.SetData(OBIS, MYDATA_G4, DataTypes.Array, ObjectType.ProfileGeneric, int.Parse(Attribute), Reply);

                                        break;

                                    case "2":
                                        ResultMFG = Meter.Communication.SetData(OBIS, MYDATA_G4, DataTypes.Structure, ObjectType.ProfileGeneric, int.Parse(Attribute), Reply);
                                        break;

                                }

                                return ResultMFG;
                            // Clock write. Value is ignored and the PC's current local time is
                            // converted and sent as an octet string.
                            case "8":

                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();

                                DATAbyte = DLMSConvert.DateTimeToByteValue(DateTime.Now);
                                return Meter.Communication.SetData(OBIS, DATAbyte, DataTypes.OctetString, ObjectType.Clock, int.Parse(Attribute), Reply);

                            // SpecialDaysTable write, built the same way as the ProfileGeneric
                            // case but with 3-field items.
                            case "11":
                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();

                                MYDATA_G11 = new GXArray();
                                if (DataType == "1" || DataType == "2")
                                {
                                    // Each item is "a:b:c" in hex: a becomes a ushort, b an octet
                                    // string and c a byte. For example, "0001:0x07E80101FF:02"
                                    // becomes (1, bytes 07 E8 01 01 FF, 2).
                                    ValueList = Value.Split('|');
                                    for (int i = 0; i < ValueList.Length; i++)
                                    {
                                        ValueListElement = ValueList[i].Split(':');
                                        Data_Value_tmp = ValueListElement[0].Replace("0x", "");
                                        Datetime_tmp = ValueListElement[1].Replace("0x", "");
                                        LogicalName_tmp = ValueListElement[2].Replace("0x", "");

                                        Channel_tmp = ushort.Parse(Data_Value_tmp, NumberStyles.HexNumber);
                                        LogicalName_tmp_byte = DLMSConvert.ConvertHexStringToByte(Datetime_tmp);
                                        Data_Value_tmp_byte = byte.Parse(LogicalName_tmp, NumberStyles.HexNumber);

                                        ScalarUnit_tmp = new GXStructure();
                                        ScalarUnit_tmp.Add(Channel_tmp);
                                        ScalarUnit_tmp.Add(LogicalName_tmp_byte);
                                        ScalarUnit_tmp.Add(Data_Value_tmp_byte);

                                        MYDATA_G11.Add(ScalarUnit_tmp);
                                    }


                                }
                                switch (DataType)
                                {
                                    case "1":
                                        ResultMFG = Meter.Communication.SetData(OBIS, MYDATA_G11, DataTypes.Array, ObjectType.SpecialDaysTable, int.Parse(Attribute), Reply);

                                        break;

                                    case "2":
                                        ResultMFG = Meter.Communication.SetData(OBIS, MYDATA_G11, DataTypes.Structure, ObjectType.SpecialDaysTable, int.Parse(Attribute), Reply);
                                        break;

                                }


                                return ResultMFG;
                            // AssociationLogicalName write of raw bytes decoded from the hex text
                            // in Value.
                            case "15":

                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();

                                DATAbyte = DLMSConvert.ConvertHexStringToByte(Value.Replace("0x", ""));
                                return Meter.Communication.SetData(OBIS, DATAbyte, DataTypes.OctetString, ObjectType.AssociationLogicalName, int.Parse(Attribute), Reply);
                            // ActivityCalendar writes are chosen by Attribute rather than
                            // DataType.
                            case "20":

                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();

                                switch (Attribute)
                                {
                                    // Attributes 6 and 10 take the whole Value as hex and send it
                                    // as one octet string.
                                    case "6":
                                    case "10":
                                        DATAbyte = DLMSConvert.ConvertHexStringToByte(Value.Replace("0x", ""));
                                        return Meter.Communication.SetData(OBIS, DATAbyte, DataTypes.OctetString, ObjectType.ActivityCalendar, int.Parse(Attribute), Reply);
                                    // Attribute 8 is refused: false is returned and nothing is
                                    // sent.
                                    case "8":
                                        return false;
                                    case "9":
                                        GXArray Seasonprofile_All = new GXArray();
                                        // Every "0x" is stripped before splitting. Items are
                                        // "id:entry;entry;..." separated by '|', and the result is
                                        // an array of (id, array of entries).
                                        ValueList = Value.Replace("0x", "").Split('|');
                                        for (int i = 0; i < ValueList.Length; i++)
                                        {
                                            string ValueList_tmp = ValueList[i];
                                            GXStructure Seasonprofile_Each = new GXStructure();

                                            GXArray WeekProfile_All = new GXArray();
                                            string[] ValueList_tmp_Array = ValueList_tmp.Split(':');


                                            // The id is parsed as decimal, unlike the other
                                            // fields, so "10" gives 10, not 16. Values above 255
                                            // throw.
                                            byte Seasonprofile_Name = byte.Parse(ValueList_tmp_Array[0]);
                                            string[] WeekProfileValue_tmp_Array = ValueList_tmp_Array[1].Split(';');
                                            foreach (string WeekProfileValue in WeekProfileValue_tmp_Array)
                                            {
                                                GXStructure WeekProfile_Each = new GXStructure();
                                                // An entry is fixed-width hex: characters 0–7 become
                                                // 4 bytes, 8–19 become 6 bytes, and the rest becomes
                                                // a ushort. "0A1E0000" + "010203040506" + "0002"
                                                // gives (0A 1E 00 00, 01..06, 2). Shorter entries
                                                // throw in Substring.
                                                byte[] WeekProfile_Name = DLMSConvert.ConvertHexStringToByte(WeekProfileValue.Substring(0, 8));
                                                byte[] Monday = DLMSConvert.ConvertHexStringToByte(WeekProfileValue.Substring(8, 12));

                                                ushort Dayprofile_Table_Cell_Index = ushort.Parse(WeekProfileValue.Substring(20), NumberStyles.HexNumber);
                                                WeekProfile_Each.Add(WeekProfile_Name);
                                                WeekProfile_Each.Add(Monday);
                                                WeekProfile_Each.Add(Dayprofile_Table_Cell_Index);
                                                WeekProfile_All.Add(WeekProfile_Each);
                                            }


                                            Seasonprofile_Each.Add(Seasonprofile_Name);
                                            Seasonprofile_Each.Add(WeekProfile_All);
                                            Seasonprofile_All.Add(Seasonprofile_Each);
                                        }
                                        return Meter.Communication.SetData(OBIS, Seasonprofile_All, DataTypes.Array, ObjectType.ActivityCalendar, int.Parse(Attribute), Reply);
                                    // Any other ActivityCalendar attribute returns true without
                                    // writing anything.
                                    default:
                                        return true;

                                }
                            // ActionSchedule write. Each '|' item becomes a structure of two octet
                            // strings.
                            case "22":
                                WriteLog(string.Format("Set {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                                Reply = new GXReplyData();

                                MYDATA_G22 = new GXArray();
                                if (DataType == "1" || DataType == "2")
                                {
                                    ValueList = Value.Split('|');
                                    for (int i = 0; i < ValueList.Length; i++)
                                    {
                                        string ValueList_tmp = ValueList[i];
                                        // The first 8 hex characters (4 bytes) form the first
                                        // octet string, and all remaining characters form the
                                        // second. An item shorter than 8 characters throws.
                                        LogicalName_tmp_Str = ValueList_tmp.Substring(0, 8);
                                        string AttributeIndex_tmp_Str = ValueList_tmp.Substring(8);
                                        LogicalName_tmp_Ascii = DLMSConvert.ConvertHexStringToByte(LogicalName_tmp_Str);
                                        byte[] AttributeIndex_tmp_Ascii = DLMSConvert.ConvertHexStringToByte(AttributeIndex_tmp_Str);
                                        GXStructure Element_tmp = new GXStructure();
                                        Element_tmp.Add(LogicalName_tmp_Ascii);
                                        Element_tmp.Add(AttributeIndex_tmp_Ascii);
                                        MYDATA_G22.Add(Element_tmp);
                                    }


                                }
                                switch (DataType)
                                {
                                    case "1":
                                        ResultMFG = Meter.Communication.SetData(OBIS, MYDATA_G22, DataTypes.Array, ObjectType.ActionSchedule, int.Parse(Attribute), Reply);

                                        break;

                                    case "2":
                                        ResultMFG = Meter.Communication.SetData(OBIS, MYDATA_G22, DataTypes.Structure, ObjectType.ActionSchedule, int.Parse(Attribute), Reply);
                                        break;

                                }
                                return ResultMFG;
                        }
                    }
                    // Reached only for an IC no Set case lists, and leads to the final return
                    // false.
                    break;

                // Runs the ScriptTable method given by Method, with ScriptID as a decimal UInt16
                // argument.
                case "Action":
                    {
                        WriteLog(string.Format("Execute {0} OBIS:{1} IC:{2} Method:{3} ScriptID:{4}", Name, OBIS, IC, Method, ScriptID));
                        Reply = new GXReplyData();


                        // Up to three attempts. The first success stops the loop, and the same
                        // Reply object is reused on each attempt.
                        for (int Retry_tmp = 0; Retry_tmp < 3; Retry_tmp++)
                        {
                            ResultMFG = Meter.Communication.ExecuteData(OBIS, ushort.Parse(ScriptID), DataTypes.UInt16, ObjectType.ScriptTable, int.Parse(Method), Reply);
                            if (ResultMFG)
                            {
                                break;
                            }
                            // The 100 ms pause also follows the third failed attempt, just before
                            // false is returned.
                            System.Threading.Thread.Sleep(100);
                        }

                        return ResultMFG;
                    }

                // Get branch. Only Data (IC 1) and Register (IC 3) are read, and any other IC
                // falls to return false.
                default:
                    switch (IC)
                    {
                        case "1":
                            WriteLog(string.Format("Get {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                            Reply = new GXReplyData();
                            GXDLMSData Data = new GXDLMSData();
                            Data.LogicalName = OBIS;

                            // On success, selected OBIS codes are copied into form fields. Other
                            // codes are only read and reported as true.
                            ResultMFG = Meter.Communication.ReadData(Data, ObjectType.Data, int.Parse(Attribute), Reply);
                            if (ResultMFG)
                            {

                                switch (OBIS)
                                {
                                    case "1.0.199.128.128.255":
                                        MeterProjectNameReadFromMeter = Reply.Value.ToString().Trim();
                                        break;
                                    case "1.0.199.128.134.255":
                                        // Stored as an 11-digit zero-padded decimal: 401 becomes
                                        // "00000000401". The Set of 1.0.199.128.136.255 and the
                                        // click handler depend on this form.
                                        MeterSerialNumberLongReadFromMeter = Convert.ToUInt64(Reply.Value).ToString("00000000000");
                                        break;
                                    case "0.0.96.1.3.255"://Meter Phase Wire Reading
                                        // Only the raw values 0 and 2 are mapped. Any other value
                                        // leaves the previous text in MeterPhaseWireReadFromMeter.
                                        switch (Convert.ToInt32(Reply.Value))
                                        {
                                            case 0:
                                                MeterPhaseWireReadFromMeter = "1P2W";
                                                break;
                                            case 2:
                                                MeterPhaseWireReadFromMeter = "3P4W";
                                                break;

                                        }
                                        break;

                                    case "0.0.96.1.1.255":
                                        MeterModelReadFromMeter = Reply.Value.ToString().Trim();
                                        break;

                                    case "1.0.0.2.0.255":
                                        // Uses the first three bytes of the reply as decimal
                                        // parts: bytes 01 02 0A give "1.2.10". A reply shorter
                                        // than three bytes throws.
                                        MeterFirmwareVersionReadFromMeter = string.Format("{0}.{1}.{2}",GXCommon.GetAsByteArray(Reply.Value)[0], GXCommon.GetAsByteArray(Reply.Value)[1], GXCommon.GetAsByteArray(Reply.Value)[2]);

                                        break;

                                }
                            }
                            return ResultMFG;
                        case "3":
                            WriteLog(string.Format("Get {0} OBIS:{1} IC:{2} Attribute:{3}", Name, OBIS, IC, Attribute));
                            Reply = new GXReplyData();

                            GXDLMSRegister register = new GXDLMSRegister();
                            register.LogicalName = OBIS;
                            // As with IC 1, only the three listed OBIS codes update fields after a
                            // successful read.
                            ResultMFG = Meter.Communication.ReadRegister(register, ObjectType.Register, int.Parse(Attribute), Reply);
                            if (ResultMFG)
                            {
                                switch (OBIS)
                                {
                                    case "1.0.0.6.1.255":
                                        // Scaled by 0.1 and shown with one decimal: a raw 50
                                        // becomes "5.0". Raw values above 255 throw in
                                        // Convert.ToByte.
                                        RatedBasicCurrentReadFromMeter = (Convert.ToByte(Reply.Value) * 0.1).ToString("n1");
                                        break;
                                    case "1.0.0.6.3.255":
                                        MaximumCurrentReadFromMeter = Convert.ToByte(Reply.Value).ToString();
                                        break;
                                    case "1.0.0.6.0.255":
                                        // A raw 2300 becomes "230.0". "n1" uses the current
                                        // culture, so 23000 shows as "2,300.0" under en-US.
                                        ReferenceVoltageReadFromMeter = (Convert.ToUInt16(Reply.Value) * 0.1).ToString("n1");
                                        break;


                                }
                            }

                            return ResultMFG;



                    }
                    break;


            }

            // Reached for a Set or Get whose IC matches no case.
            return false;




        }

        /// <summary>
        /// Sends a 14-byte read request addressed by seven decimal digits and returns the 16-bit
        /// value from the reply. It returns 99 for a null or wrong-length serial, a closed port, a
        /// timeout or no valid frame.
        /// </summary>
        private ushort ReadMeterBaudRateModbusLikeOverRS485(string MeterSerialNumber, ushort Register, ushort Qty)
        {
            if (MeterSerialNumber == null)
            {
                return 99;
            }

            // Exactly seven characters are needed. The click handler gets them by dropping the
            // first four characters of the 11-digit serial.
            if(MeterSerialNumber.Length != 7)
            {
                return 99;
            }

            List<byte> Packet = new List<byte>();

            char[] cArray = MeterSerialNumber.ToArray();
            foreach (char c in cArray)
            {
                // Each character becomes its digit value, so "1234567" adds the bytes 01 02 … 07.
                // A non-digit character throws FormatException.
                Packet.Add(Byte.Parse(c.ToString()));
            }
            // Function code 0x03 follows the address bytes, as in a Modbus register read.
            Packet.Add(0x03);
            // GetBytes yields host (little-endian) order, and Reverse makes it big-endian: 0x1002
            // is sent as 10 02, and a quantity of 1 as 00 01.
            byte[] ShowAnnounceIDTemp = BitConverter.GetBytes(Register).Reverse().ToArray();
            foreach (byte BufferTemp_tmp in ShowAnnounceIDTemp)
            {
                Packet.Add(BufferTemp_tmp);
            }

            byte[] QtyTemp = BitConverter.GetBytes(Qty).Reverse().ToArray();
            foreach (byte BufferTemp_tmp in QtyTemp)
            {
                Packet.Add(BufferTemp_tmp);
            }

            byte[] CRC = new byte[0];
            // The CRC covers every byte built so far and is appended low byte first.
            CRC = CRC16forAdd(Packet.ToArray());
            Packet.Add(CRC[0]);
            Packet.Add(CRC[1]);

            byte[] xx = Packet.ToArray();


            // Shared field. It is reset here so a success flag left by an earlier probe is not
            // reused.
            Completepackage = false;

            if (SerialPortMFG_RS485.IsOpen)
            {
                // Reads up to one buffer's worth of bytes already waiting, so stale data is not
                // taken as the start of this reply.
                if (SerialPortMFG_RS485.BytesToRead > 0)
                {
                    SerialPortMFG_RS485.Read(myReadBufferTemp, 0, myReadBufferTemp.Length);
                }

                // The reply is gathered in a new shared list for this request.
                RX_From_Meter = new List<byte>();

                SerialPortMFG_RS485.Write(xx, 0, xx.Length);

                // Busy-waits for the first reply byte, for at most RS485_Response_TimeOut
                // milliseconds. It runs on the calling thread, which is the UI thread when called
                // from the click handler.
                DateTimeRef = DateTime.Now;
                while (SerialPortMFG_RS485.BytesToRead == 0)
                {
                    TimeSpan DurationTimePass = DateTime.Now - DateTimeRef;
                    if (DurationTimePass.TotalMilliseconds > RS485_Response_TimeOut)
                    {
                        return 99;
                    }
                }

                // From here, the timer is restarted on each chunk received, so the limit applies
                // to the gap between bytes, not to the total time.
                DateTimeRef = DateTime.Now;

                TimeSpan DurationTimePass2;
                do
                {
                    if (SerialPortMFG_RS485.BytesToRead < 1)
                    {
                        TimeSpan DurationTimePass = DateTime.Now - DateTimeRef;
                        if (DurationTimePass.TotalMilliseconds > RS485_InterChar_TimeOut)
                        {
                            return 99;
                        }
                    }
                    else
                    {
                        DateTimeRef = DateTime.Now;
                        int DataRead = SerialPortMFG_RS485.Read(myReadBufferTemp, 0, myReadBufferTemp.Length);
                        for (int i = 0; i < DataRead; i++)
                        {
                            RX_From_Meter.Add(myReadBufferTemp[i]);
                        }
                        // The CRC check starts once 11 bytes have arrived. It is rerun on the
                        // whole buffer after each chunk, and the last two bytes are compared with
                        // the CRC of everything before them.
                        if (RX_From_Meter.Count >= 11)
                        {
                            byte[] Compare = CRC16toVerify(RX_From_Meter.ToArray());
                            byte CRC1RECEIVE = RX_From_Meter.ToArray()[RX_From_Meter.Count - 2];
                            byte CRC2RECEIVE = RX_From_Meter.ToArray()[RX_From_Meter.Count - 1];

                            if (CRC1RECEIVE == Compare[0] && CRC2RECEIVE == Compare[1])
                            {
                                Completepackage = true;
                                break;
                            }

                        }
                    }
                    DurationTimePass2 = DateTime.Now - DateTimeRef;
                }
                while (DurationTimePass2.TotalMilliseconds <= RS485_InterChar_TimeOut);

                if (Completepackage)
                {
                    byte[] BufferTemp = new byte[2];
                    // Bytes 9 and 10 are decoded in host order. On a little-endian PC, byte 9 is
                    // the low byte, so 05 00 returns 5. The caller only tests for 0, which reads
                    // the same in either order.
                    Array.Copy(RX_From_Meter.ToArray(), 9, BufferTemp, 0, BufferTemp.Length);
                    return BitConverter.ToUInt16(BufferTemp, 0);

                }
                else
                {
                    return 99;
                }


            }
            else
            {
                return 99;

            }


        }

      
        /// <summary>
        /// Same exchange as the MODBUS LIKE probe but with standard Modbus RTU framing: a one-byte
        /// slave address, function 0x03, register, count and CRC, giving 8 bytes. It returns 99 on
        /// any failure.
        /// </summary>
        private ushort ReadMeterBaudRateModbusRTUOverRS485(long MeterSerialNumber, ushort Register, ushort Qty)
        {
            // A serial of 0 is rejected with 99 before any frame is built.
            if (MeterSerialNumber == 0)
            {
                return 99;
            }

              
            List<byte> Packet = new List<byte>();
            // The slave address is the serial mod 200, so 12345678 gives 78. The cast to byte is
            // safe because the remainder is below 200 for non-negative serials.
            byte LastThreeDigitOfMeterSerialNumber = (byte)(MeterSerialNumber % 200);
            if(LastThreeDigitOfMeterSerialNumber== 0)
            {
                LastThreeDigitOfMeterSerialNumber = 200;
            }
            Packet.Add(LastThreeDigitOfMeterSerialNumber);
            // The function code and the big-endian register and quantity follow, as in the MODBUS
            // LIKE frame.
            Packet.Add(0x03);
            byte[] ShowAnnounceIDTemp = BitConverter.GetBytes(Register).Reverse().ToArray();
            foreach (byte BufferTemp_tmp in ShowAnnounceIDTemp)
            {
                Packet.Add(BufferTemp_tmp);
            }

            byte[] QtyTemp = BitConverter.GetBytes(Qty).Reverse().ToArray();
            foreach (byte BufferTemp_tmp in QtyTemp)
            {
                Packet.Add(BufferTemp_tmp);
            }

            byte[] CRC = new byte[0];
            CRC = CRC16forAdd(Packet.ToArray());
            Packet.Add(CRC[0]);
            Packet.Add(CRC[1]);

            byte[] xx = Packet.ToArray();


            Completepackage = false;

            if (SerialPortMFG_RS485.IsOpen)
            {
                if (SerialPortMFG_RS485.BytesToRead > 0)
                {
                    SerialPortMFG_RS485.Read(myReadBufferTemp, 0, myReadBufferTemp.Length);
                }

                RX_From_Meter = new List<byte>();

                SerialPortMFG_RS485.Write(xx, 0, xx.Length);

                DateTimeRef = DateTime.Now;
                while (SerialPortMFG_RS485.BytesToRead == 0)
                {
                    TimeSpan DurationTimePass = DateTime.Now - DateTimeRef;
                    if (DurationTimePass.TotalMilliseconds > RS485_Response_TimeOut)
                    {
                        return 99;
                    }
                }

                DateTimeRef = DateTime.Now;

                TimeSpan DurationTimePass2;
                do
                {
                    if (SerialPortMFG_RS485.BytesToRead < 1)
                    {
                        TimeSpan DurationTimePass = DateTime.Now - DateTimeRef;
                        if (DurationTimePass.TotalMilliseconds > RS485_InterChar_TimeOut)
                        {
                            return 99;
                        }
                    }
                    else
                    {
                        DateTimeRef = DateTime.Now;
                        int DataRead = SerialPortMFG_RS485.Read(myReadBufferTemp, 0, myReadBufferTemp.Length);
                        for (int i = 0; i < DataRead; i++)
                        {
                            RX_From_Meter.Add(myReadBufferTemp[i]);
                        }
                        // The minimum is 7 bytes: address, function, byte count, two data bytes
                        // and two CRC bytes.
                        if (RX_From_Meter.Count >= 7)
                        {
                            byte[] Compare = CRC16toVerify(RX_From_Meter.ToArray());
                            byte CRC1RECEIVE = RX_From_Meter.ToArray()[RX_From_Meter.Count - 2];
                            byte CRC2RECEIVE = RX_From_Meter.ToArray()[RX_From_Meter.Count - 1];

                            if (CRC1RECEIVE == Compare[0] && CRC2RECEIVE == Compare[1])
                            {
                                Completepackage = true;
                                break;
                            }

                        }
                    }
                    DurationTimePass2 = DateTime.Now - DateTimeRef;
                }
                while (DurationTimePass2.TotalMilliseconds <= RS485_InterChar_TimeOut);

                if (Completepackage)
                {
                    byte[] BufferTemp = new byte[2];
                    // The register value sits at offsets 3–4, after the address, function and
                    // byte-count bytes. As above, it is decoded in host byte order.
                    Array.Copy(RX_From_Meter.ToArray(), 3, BufferTemp, 0, BufferTemp.Length);
                    return BitConverter.ToUInt16(BufferTemp, 0);
                }
                else
                {
                    return 99;
                }


            }
            else
            {
                return 99;

            }


        }

        /// <summary>
        /// Computes CRC-16 with start 0xFFFF and reflected polynomial 0xA001, as Modbus RTU uses,
        /// over all but the last two bytes. Inputs of two bytes or fewer leave it at FFFF and
        /// return FF FF.
        /// </summary>
        public static byte[] CRC16toVerify(byte[] data)
        {
            byte[] Compute = new byte[2];
            ushort CalculatedChecksum = 0xFFFF;
            for (int LoopCounter = 0; LoopCounter < (data.Length - 2); LoopCounter++)
            {
                CalculatedChecksum = (ushort)(CalculatedChecksum ^ data[LoopCounter]);
                for (int Counter2 = 0; Counter2 < 8; Counter2++)

                    if ((CalculatedChecksum & 1) == 1)
                        CalculatedChecksum = (ushort)((CalculatedChecksum >> 1) ^ 0xA001);
                    else
                        CalculatedChecksum = (ushort)(CalculatedChecksum >> 1);
            }

            // The result is stored low byte first, the order in which the CRC is sent on the wire
            // and compared with the frame.
            Compute[1] = (byte)((CalculatedChecksum >> 8) & 0xFF);
            Compute[0] = (byte)(CalculatedChecksum & 0xFF);

            return Compute;
        }
        /// <summary>
        /// Same CRC over the whole array, used to append a checksum. The standard check input
        /// "123456789" gives 0x4B37, returned as { 0x37, 0x4B }. An empty array gives { 0xFF, 0xFF
        /// }.
        /// </summary>
        public static byte[] CRC16forAdd(byte[] data)
        {
            byte[] Compute = new byte[2];
            ushort CalculatedChecksum = 0xFFFF;
            for (int LoopCounter = 0; LoopCounter < (data.Length); LoopCounter++)
            {
                CalculatedChecksum = (ushort)(CalculatedChecksum ^ data[LoopCounter]);
                for (int Counter2 = 0; Counter2 < 8; Counter2++)

                    if ((CalculatedChecksum & 1) == 1)
                        CalculatedChecksum = (ushort)((CalculatedChecksum >> 1) ^ 0xA001);
                    else
                        CalculatedChecksum = (ushort)(CalculatedChecksum >> 1);
            }

            Compute[1] = (byte)((CalculatedChecksum >> 8) & 0xFF);
            Compute[0] = (byte)(CalculatedChecksum & 0xFF);

            return Compute;
        }


        /// <summary>
        /// Reopens the chosen RS-485 port at 4800 baud, 8 data bits, even parity and 1 stop bit. It
        /// then asks the meter for register 0x1002 using the protocol chosen in cboProtocol, and
        /// shows OK with 4800 only when the reply value is 0. Any exception ends in a message box,
        /// and the button is re-enabled in every case.
        /// </summary>
        private void btnReadMeterBaudRate_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the blocking probe runs, so a second click cannot
            // start an overlapping exchange on the shared port.
            btnReadMeterBaudRate.Enabled = false;
            try
            {
                txtBaudRate.Text = "N/A";
                txtReadBaudRateStatus.Text = "N/A";


                // Closing first makes the settings below take effect even if the port was already
                // open with other values.
                if (SerialPortMFG_RS485.IsOpen)
                {
                    SerialPortMFG_RS485.Close();
                }

                if (!SerialPortMFG_RS485.IsOpen)
                {
                    SerialPortMFG_RS485.PortName = cboComportMFGForRS485.Text;
                    SerialPortMFG_RS485.BaudRate = 4800;
                    SerialPortMFG_RS485.Parity = System.IO.Ports.Parity.Even;
                    SerialPortMFG_RS485.DataBits = 8;
                    SerialPortMFG_RS485.StopBits = System.IO.Ports.StopBits.One;
                    // Open throws if the port name is invalid or the port is in use, and the catch
                    // below reports that message.
                    SerialPortMFG_RS485.Open();
               
                    DateTimeRef = DateTime.Now;
                    while(!SerialPortMFG_RS485.IsOpen)
                    {
                        if ((DateTimeRef - DateTime.Now).Milliseconds > 1000)
                        {
                            MessageBox.Show("RS 485 Comport not open.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }
                }

                if (SerialPortMFG_RS485.IsOpen)
                {
                    // For the MODBUS LIKE probe, spaces are removed and the first four characters
                    // dropped, so "00000000401" becomes "0000401". Text shorter than four
                    // characters throws and is reported.
                    string MeterSerialNumber = txtMeterSerialNumber.Text.Replace(" ", "").Substring(4);
                    // The starting 255 is always overwritten by one of the two probe calls below.
                    ushort BaudRateTemp = 255;
                    if (cboProtocol.Text == "MODBUS LIKE")
                    {
                        BaudRateTemp=ReadMeterBaudRateModbusLikeOverRS485(MeterSerialNumber, 0x1002, 1);
                    }

                    else
                    {
                         // Every protocol other than "MODBUS LIKE" uses RTU framing with the full
                         // serial parsed as a number. Non-numeric text throws and is reported.
                         BaudRateTemp = ReadMeterBaudRateModbusRTUOverRS485(long.Parse(txtMeterSerialNumber.Text.Replace(" ", "")), 0x1002, 1);

                    }
                    // Only 0 counts as success. Any other reply, including the 99 failure value,
                    // shows NG.
                    if (BaudRateTemp == 0)
                    {
                        txtBaudRate.Text = 4800.ToString();
                        txtReadBaudRateStatus.Text = "OK";
                    }
                    else
                    {
                        txtBaudRate.Text = "N/A";
                        txtReadBaudRateStatus.Text = "NG";
                    }
                }
                else
                {
                    MessageBox.Show("RS 485 Comport not open.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Re-enabled whether the probe succeeded, failed or threw. The port is left open
                // after the click.
                btnReadMeterBaudRate.Enabled = true;
            }
        }


    }
}
