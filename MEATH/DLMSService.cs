/*
 * Performs GET, SET and ACTION services for template items over a DLMSCommunication link and
 * converts between decoded Gurux values and the template's TemplateValue form. Every operation
 * builds a request with link.Client and sends it through link.Request with a GXReplyData. The
 * outcome goes to Result, which fills ReturnMessage and raises the static OperationChanged event.
 * GetData and SetData walk an item's attributes, filtered by the read or write rights of
 * link.Level, and stop at the first failure. The constructor binds the service as link.Service and
 * as the static current one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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
        /// The meter services on template items: GET and SET of their attributes, their methods, and the
        /// profile, clock, identity and firmware reads, over the link of DLMSCommunication. Values go
        /// into the items as SMTemplate stores them.
        /// </summary>
        public partial class DLMSService
        {
            public enum MeterOptionResult { Success, NotAccessible, NotAuthorized, TargetBusy, Failure, CancelByUser, AccessDenied, WrongPassword, PermissionError, NoItem, Error }

            /// <summary>The result of the last service: 0 or the meter's Data-Access-Result / Action-Result code; -1 when no answer.</summary>
            public class ServiceResult
            {
                /// <summary>
                /// 0 after success, the meter's error code or -1 after a failure, and
                /// ReadWriteDenied when SetData finds nothing to write.
                /// </summary>
                public int ReturnValue { get; internal set; }
                internal string Message { get; set; }
            }

            // Meter objects the services use beyond the items they are given.
            const string ClockObis = "0.0.1.0.0.255", ProgramIdObis = "1.0.0.2.1.255", FirmwareObis = "1.0.0.2.0.255", LoadProfileObis = "1.0.99.1.0.255",
                ProgrammerIdObis = "0.0.96.2.10.255", ProgramLogObis = "0.0.99.98.5.255", CalendarObis = "0.0.13.0.0.255", MeterResetScriptObis = "0.0.10.0.0.255",
                CtRatioObis = "1.0.0.4.2.255", VtRatioObis = "1.0.0.4.3.255";

            /// <summary>
            /// Static, so one subscriber hears every service instance; it is raised through
            /// DLMSCommunication.Report.
            /// </summary>
            public static event EventHandler OperationChanged;

            /// <summary>The service of the meter made last: the static event-log reads use its link.</summary>
            static DLMSService current;

            readonly DLMSCommunication link;

            public DLMSService(DLMSCommunication communication)
            {
                link = communication;
                // Binding link.Service lets link jobs such as ProgramMeterTOUCalendar call back
                // into SetData.
                link.Service = this;
                // Each new service replaces the static current, so the latest one wins.
                current = this;
            }

            /// <summary>
            /// One instance per service, overwritten by each operation, so read it right after the
            /// call of interest.
            /// </summary>
            public ServiceResult ReturnMessage { get; } = new ServiceResult();
            public DateTime MeterDateTime { get; private set; }
            public string MeterProgramId { get; private set; }
            public string MeterFirmwareVersion { get; private set; }

            void Report(string message)
            {
                DLMSCommunication.Report(OperationChanged, message);
            }

            bool Result(GXReplyData reply, bool ok, string operation)
            {
                // Success gives 0; a failure takes the meter's error from the reply, or -1 when
                // the reply holds none. A meter answering error 3 to a GET gives "Get ... fail
                // (3)".
                ReturnMessage.ReturnValue = ok ? 0 : reply.Error != 0 ? reply.Error : -1;
                ReturnMessage.Message = operation + (ok ? " OK" : " fail (" + ReturnMessage.ReturnValue + ")");
                Report(ReturnMessage.Message);
                return ok;
            }

            #region Access rights of the logged-in level

            string Access(string ln1, string ln2, string ln3, string ln4)
            {
                // Levels 1 to 4 pick the matching rights string; any other level, or a null
                // string, gives "", which grants nothing.
                switch (link.Level)
                {
                    case 1: return ln1 ?? "";
                    case 2: return ln2 ?? "";
                    case 3: return ln3 ?? "";
                    case 4: return ln4 ?? "";
                    default: return "";
                }
            }

            public bool CheckReadAccessPermission(TemplateAttribute attribute)
            {
                // A substring test, so "RW" grants both read and write.
                return Access(attribute.AccessLn1, attribute.AccessLn2, attribute.AccessLn3, attribute.AccessLn4).Contains("R");
            }

            public bool CheckWriteAccessPermission(TemplateAttribute attribute)
            {
                return Access(attribute.AccessLn1, attribute.AccessLn2, attribute.AccessLn3, attribute.AccessLn4).Contains("W");
            }

            public bool CheckActionAccessPermission(TemplateMethod method)
            {
                return Access(method.AccessLn1, method.AccessLn2, method.AccessLn3, method.AccessLn4).Contains("A");
            }

            #endregion

            #region Values: meter data <-> TemplateValue

            /// <summary>
            /// A decoded value as a TemplateValue: the DLMS tag, numbers little-endian, octet strings in wire
            /// order, children in CompositeValue. The old value, where there is one, gives the octet string type.
            /// </summary>
            internal static TemplateValue ToTemplateValue(object value, TemplateValue old, bool logicalName)
            {
                // The octet string type and the limits are copied from the old value, so a re-read
                // keeps its display form and range.
                TemplateValue v = new TemplateValue { OctetStringType = old?.OctetStringType ?? 0, MinValue = old?.MinValue, MaxValue = old?.MaxValue, CompositeValue = new List<TemplateValue>() };
                switch (value)
                {
                    case null: v.ByteValue = new byte[0]; break;
                    // The byte[] case must stay ahead of IList, since arrays implement IList and
                    // would otherwise become DLMS arrays.
                    case byte[] b:
                        v.DataType = 9;
                        v.ByteValue = b;
                        if (old == null)
                        {
                            // Without an old value, attribute 1 is a logical name (type 9, shown
                            // dotted), 12 bytes are taken as a date-time (25), and anything else
                            // shows as hex (0).
                            v.OctetStringType = logicalName ? 9 : b.Length == 12 ? 25 : 0;
                        }
                        break;
                    case string s: v.DataType = 10; v.ByteValue = Encoding.ASCII.GetBytes(s); break;
                    case GXEnum e: v.DataType = 22; v.ByteValue = new[] { e.Value }; break;
                    case bool b: v.DataType = 3; v.ByteValue = new[] { (byte)(b ? 1 : 0) }; break;
                    case sbyte n: v.DataType = 15; v.ByteValue = new[] { (byte)n }; break;
                    case byte n: v.DataType = 17; v.ByteValue = new[] { n }; break;
                    // Multi-byte numbers use BitConverter's machine order, which ToNumber reads
                    // back little-endian.
                    case short n: v.DataType = 16; v.ByteValue = BitConverter.GetBytes(n); break;
                    case ushort n: v.DataType = 18; v.ByteValue = BitConverter.GetBytes(n); break;
                    case int n: v.DataType = 5; v.ByteValue = BitConverter.GetBytes(n); break;
                    case uint n: v.DataType = 6; v.ByteValue = BitConverter.GetBytes(n); break;
                    case long n: v.DataType = 20; v.ByteValue = BitConverter.GetBytes(n); break;
                    case ulong n: v.DataType = 21; v.ByteValue = BitConverter.GetBytes(n); break;
                    case float n: v.DataType = 23; v.ByteValue = BitConverter.GetBytes(n); break;
                    case double n: v.DataType = 24; v.ByteValue = BitConverter.GetBytes(n); break;
                    case IList list:
                        // A GXStructure becomes tag 2, and any other list, such as GXArray,
                        // becomes tag 1.
                        v.DataType = value is GXStructure ? 2 : 1;
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Each child uses the old child at the same index. For arrays, a child
                            // beyond the old ones uses the old first child, so an old array of one
                            // entry shapes all three entries of a new reply.
                            TemplateValue like = old?.CompositeValue?.ElementAtOrDefault(i) ?? (v.DataType == 1 ? old?.CompositeValue?.FirstOrDefault() : null);
                            v.CompositeValue.Add(ToTemplateValue(list[i], like, false));
                        }
                        // Composites count their children in DataLength and have no display text
                        // of their own.
                        v.DataLength = list.Count;
                        v.DisplayValue = string.Empty;
                        return v;
                }
                v.DataLength = v.ByteValue.Length;
                // Scalars record their byte count and the DLMSConvert text for their tag and octet
                // string type.
                v.DisplayValue = DLMSConvert.ToStringValue(v.ByteValue, v.DataType, v.DataLength, v.OctetStringType);
                return v;
            }

            /// <summary>
            /// The value to send for a TemplateValue, typed so that Gurux encodes it with its tag: numbers from
            /// ByteValue in machine order (as BitConverter fills it) at the type's size, octet strings at DataLength.
            /// </summary>
            internal static object ToObject(TemplateValue v)
            {
                switch (v.DataType)
                {
                    // Tag 0 sends null data.
                    case 0: return null;
                    case 1:
                        GXArray array = new GXArray();
                        // Children convert recursively; a null CompositeValue sends an empty array
                        // or structure.
                        array.AddRange((v.CompositeValue ?? new List<TemplateValue>()).Select(ToObject));
                        return array;
                    case 2:
                        GXStructure structure = new GXStructure();
                        structure.AddRange((v.CompositeValue ?? new List<TemplateValue>()).Select(ToObject));
                        return structure;
                    case 10: return Encoding.ASCII.GetString(v.ByteValue);
                    case 12: return Encoding.UTF8.GetString(v.ByteValue);
                    // Needs at least one byte; only the first is sent.
                    case 22: return new GXEnum(v.ByteValue[0]);
                    // Bit strings are sent as the packed bytes.
                    case 4: return v.ByteValue;
                    case 9:
                    case 25:
                    case 26:
                    case 27:
                        // The template's length: the tabs build a time or date as a 12-byte date-time.
                        return v.DataLength > 0 && v.ByteValue.Length > v.DataLength ? v.ByteValue.Take(v.DataLength).ToArray() : v.ByteValue;
                    // Numeric tags become the matching CLR number from little-endian bytes, such
                    // as ushort for tag 18, so Gurux picks the tag from the type; tags with no
                    // number go as their display text.
                    default: return DLMSConvert.ToAnyValue(v.ByteValue, v.DataType, v.DataLength, v.OctetStringType);
                }
            }

            static bool HasValue(TemplateValue v)
            {
                // Composites need a child list and other tags a byte array; an empty array still
                // counts as a value.
                return v != null && (v.DataType == 1 || v.DataType == 2 ? v.CompositeValue != null : v.ByteValue != null);
            }

            #endregion

            #region GET, SET, ACTION

            /// <summary>Reads one attribute (1-based) of an object into the item's attribute, if it has one.</summary>
            bool ReadAttribute(string obis, int classId, TemplateItem item, int index, string operation)
            {
                GXReplyData reply = new GXReplyData();
                // The index is 1-based, as on the wire.
                bool ok = link.Request(link.Client?.Read(obis, (ObjectType)classId, index), reply);
                // The answer is stored only when the item has an attribute at that position, at
                // list index index-1; attribute 1 is decoded as a logical name.
                if (ok && item != null && item.AttributeList != null && item.AttributeList.Count >= index)
                {
                    TemplateAttribute attribute = item.AttributeList[index - 1];
                    attribute.Value = ToTemplateValue(reply.Value, attribute.Value, index == 1);
                }
                // The report is raised whether or not the value was stored.
                return Result(reply, ok, operation);
            }

            bool ReadAttribute(TemplateItem item, int index)
            {
                if (item == null)
                {
                    // A missing item is reported as a failure with an empty reply.
                    return Result(new GXReplyData(), false, "No template item");
                }
                return ReadAttribute(item.Obis, item.InterfaceClass, item, index, string.Format("Get {0} {1} attribute {2}", item.Name, item.Obis, index));
            }

            bool WriteAttribute(TemplateItem item, int index)
            {
                GXReplyData reply = new GXReplyData();
                // The caller gives a 1-based index that must exist in AttributeList.
                TemplateValue v = item.AttributeList[index - 1].Value;
                // An attribute with no value is not sent and counts as a failure; the tag sent is
                // the template's DataType.
                bool ok = HasValue(v) && link.Request(link.Client?.Write(item.Obis, ToObject(v), (DataType)v.DataType, (ObjectType)item.InterfaceClass, index), reply);
                return Result(reply, ok, string.Format("Set {0} {1} attribute {2}", item.Name, item.Obis, index));
            }

            bool Execute(string obis, int classId, int method, object value, string operation)
            {
                GXReplyData reply = new GXReplyData();
                bool ok = link.Request(link.Client?.Method(obis, (ObjectType)classId, method, value, DataType.None), reply);
                return Result(reply, ok, operation);
            }

            /// <summary>Reads every attribute after the logical name that the level may read.</summary>
            public bool GetData(TemplateItem item)
            {
                // Starts at list index 1, skipping attribute 1 (the logical name), and sends i+1
                // as the 1-based attribute. Attributes without read rights are skipped, the first
                // failed read ends the loop, and an item with nothing readable returns true.
                for (int i = 1; i < item.AttributeList.Count; i++)
                {
                    if (CheckReadAccessPermission(item.AttributeList[i]) && !ReadAttribute(item, i + 1))
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>Writes every attribute that the level may write and that holds a value.</summary>
            public bool SetData(TemplateItem item)
            {
                bool written = false;
                for (int i = 1; i < item.AttributeList.Count; i++)
                {
                    // Only attributes the level may write and that carry a value are sent, from
                    // attribute 2 upward.
                    if (CheckWriteAccessPermission(item.AttributeList[i]) && HasValue(item.AttributeList[i].Value))
                    {
                        // The first failed write ends the loop, and earlier writes stay in the
                        // meter.
                        if (!WriteAttribute(item, i + 1))
                        {
                            return false;
                        }
                        written = true;
                    }
                }
                // Writing nothing is a failure: ReturnValue becomes ReadWriteDenied, and callers
                // such as ProgramMeterTOUCalendar report this item as failed.
                if (!written)
                {
                    ReturnMessage.ReturnValue = (int)ErrorCode.ReadWriteDenied;
                    Report(string.Format("Set {0} {1}: nothing to write", item.Name, item.Obis));
                }
                return written;
            }

            /// <summary>Script table: execute (method 1) the script with this id.</summary>
            public bool ExecuteActionIC9(TemplateItem item, ushort scriptId)
            {
                // The script id is passed as ushort, the parameter of method 1.
                return Execute(item.Obis, 9, 1, scriptId, string.Format("Execute {0} {1} script {2}", item.Name, item.Obis, scriptId));
            }

            /// <summary>Disconnect control: method 1 remote disconnect, 2 remote reconnect.</summary>
            public bool ExecuteActionIC70(TemplateItem item, byte method)
            {
                // Both methods take an integer 0 as their parameter.
                return Execute(item.Obis, 70, method, (sbyte)0, string.Format("Execute {0} {1} method {2}", item.Name, item.Obis, method));
            }

            /// <summary>Security setup: key_transfer (method 2) of each new key, wrapped with the master key (AES key wrap).</summary>
            public bool ExecuteActionIC64MultipleKey(TemplateItem item, List<MultipleKeyTranfer> keys)
            {
                // Each key becomes a structure of its key id as an enum and its wrapped bytes; all
                // keys go in list order in one call.
                GXArray data = new GXArray();
                foreach (MultipleKeyTranfer key in keys)
                {
                    data.Add(new GXStructure { new GXEnum((byte)key.KeyTranferID), AesKeyWrap.Wrap(key.MasterKeyValue, key.NewKeyValue) });
                }
                return Execute(item.Obis, 64, 2, data, string.Format("Key transfer {0} {1}", item.Name, item.Obis));
            }

            #endregion

            #region Meter identity, clock, program information

            public bool GetMeterDateTime()
            {
                GXReplyData reply = new GXReplyData();
                // Only a byte[] answer counts as success; it is decoded with the lenient date-time
                // reader.
                bool ok = link.Request(link.Client?.Read(ClockObis, ObjectType.Clock, 2), reply) && reply.Value is byte[];
                if (ok)
                {
                    MeterDateTime = DLMSConvert.ByteValue12ToDateTime((byte[])reply.Value);
                }
                return Result(reply, ok, "Get meter date time");
            }

            public bool GetMeterProgramId()
            {
                GXReplyData reply = new GXReplyData();
                bool ok = link.Request(link.Client?.Read(ProgramIdObis, ObjectType.Data, 2), reply);
                if (ok)
                {
                    // An octet string is read as ASCII; any other value is turned into text as it
                    // is.
                    MeterProgramId = reply.Value is byte[] b ? Encoding.ASCII.GetString(b) : Convert.ToString(reply.Value);
                }
                return Result(reply, ok, "Get meter program id");
            }

            /// <summary>
            /// The active firmware identifier: its first three bytes as major.minor.patch, two digits each, as the
            /// setting screens compare it with "33.10.03".
            /// </summary>
            public bool GetMeterFirmware()
            {
                GXReplyData reply = new GXReplyData();
                bool ok = link.Request(link.Client?.Read(FirmwareObis, ObjectType.Data, 2), reply) && reply.Value is byte[] version && version.Length >= 3;
                if (ok)
                {
                    byte[] b = (byte[])reply.Value;
                    // Bytes {1, 2, 15} give "01.02.15"; bytes after the third are ignored.
                    MeterFirmwareVersion = string.Format("{0:00}.{1:00}.{2:00}", b[0], b[1], b[2]);
                }
                return Result(reply, ok, "Get meter firmware version");
            }

            /// <summary>Records a program change in the meter: the programmer's name, then a capture of the program information log.</summary>
            public void SetProgramInformationLog(string programmer)
            {
                GXReplyData reply = new GXReplyData();
                // The capture (method 2) only runs after the name was written. Both steps share
                // one reply, so Result reports the last step reached. A null name writes an empty
                // string.
                bool ok = link.Request(link.Client?.Write(ProgrammerIdObis, programmer ?? "", DataType.String, ObjectType.Data, 2), reply)
                    && link.Request(link.Client?.Method(ProgramLogObis, ObjectType.ProfileGeneric, 2, (sbyte)0, DataType.Int8), reply);
                Result(reply, ok, "Set program information log");
            }

            public void ClearProgramInformationLog()
            {
                // Method 1 of the profile is its reset.
                Execute(ProgramLogObis, 7, 1, (sbyte)0, "Clear program information log");
            }

            /// <summary>What the program report prints: the meter's identity, ratios and load profile channels, and the template's.</summary>
            public ProgramReportInfo GetProgramReportInfo(SMTemplate template)
            {
                // These fields come from the template and the link's stored values without any
                // meter read.
                ProgramReportInfo info = new ProgramReportInfo
                {
                    Manufacturer = template.Manufacturer,
                    MeterModel = template.MeterType,
                    Note = template.Note,
                    SerialNo = link.MeterSerialNo,
                    CustomerLongCharacterCode = link.CustomerLongCharacterCode,
                    Rating = template.MeterPhaseWire
                };
                // Each read is independent: a failure leaves its field unset and the remaining
                // reads still run, and each of the two calls raises its own report.
                if (GetMeterProgramId())
                {
                    info.ProgramId = MeterProgramId;
                }
                if (GetMeterFirmware())
                {
                    info.FirmwareVersion = MeterFirmwareVersion;
                }
                GXReplyData reply = new GXReplyData();
                // The ratios are the raw attribute 2 values as text, with no scaler applied.
                if (link.Request(link.Client?.Read(CtRatioObis, ObjectType.Register, 2), reply))
                {
                    info.CTratio = Convert.ToString(reply.Value);
                }
                if (link.Request(link.Client?.Read(VtRatioObis, ObjectType.Register, 2), reply))
                {
                    info.VTratio = Convert.ToString(reply.Value);
                }
                // Attribute 3 is the capture-object list. Each entry's second element is the
                // captured object's logical name, and the channel count is the number of entries.
                if (link.Request(link.Client?.Read(LoadProfileObis, ObjectType.ProfileGeneric, 3), reply) && reply.Value is GXArray columns)
                {
                    info.LoadProfileCaptureObjectList = columns.Cast<GXStructure>().Select(c => DLMSConvert.Convert_ByteValue_To_Obis_Code_String((byte[])c[1])).ToList();
                    info.LoadProfileChannel = info.LoadProfileCaptureObjectList.Count.ToString();
                }
                return info;
            }

            #endregion
        }
    }
}
