/*
 * Reads and writes profile generic objects: load profile, event logs, billing and previous data.
 * Whole attributes go through ReadAttribute and WriteAttribute, and buffer rows can be selected by
 * entry or by date range. Selected rows are converted into the item's attribute 2 slot. Seven
 * event logs have their entry counts read into static properties through the static current
 * service. Calendar clearing, load profile clearing and metering data reset go through writes and
 * method calls. Many public methods are per-meter aliases of the same helper with a fixed
 * attribute number.
 */
using System;
using System.Collections.Generic;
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
        /// Profile generic items (load profile, event logs, billing and previous data): attribute 2 the
        /// buffer, 3 the capture objects, 4 the capture period, 7 the entries in use.
        /// </summary>
        public partial class DLMSService
        {
            // The event logs that the meter reading screen counts before it reads them.
            const string AlarmLogObis = "0.0.99.98.0.255", VoltageLogObis = "0.0.99.98.1.255", CurrentLogObis = "0.0.99.98.2.255", PowerFailureLogObis = "0.0.99.97.0.255",
                TamperingLogObis = "0.0.99.98.3.255", GeneralAlarmLogObis = "0.0.99.98.4.255", AccessExecuteLogObis = "0.0.99.98.6.255";

            /// <summary>
            /// Set only by a successful read in EntriesInUse; a failed read leaves the earlier
            /// value.
            /// </summary>
            public static int EventLog_Alarm_EntryInUse { get; private set; }
            public static int EventLog_Voltage_EntryInUse { get; private set; }
            public static int EventLog_Current_EntryInUse { get; private set; }
            public static int EventLog_PowerFailure_EntryInUse { get; private set; }
            public static int EventLog_Tampering_EntryInUse { get; private set; }
            public static int EventLog_GeneralAlarm_EntryInUse { get; private set; }
            public static int EventLog_AccessExecute_EntryInUse { get; private set; }

            #region Buffer reads

            /// <summary>Rows first .. first+count-1 (from 1), columns colStart..colEnd (from 1; 0: to the last) into attribute 2.</summary>
            bool ReadByEntry(TemplateItem item, uint first, uint count, int colStart, int colEnd)
            {
                GXReplyData reply = new GXReplyData();
                // Only the logical name and access selector are set; the row request is built from
                // them.
                GXDLMSProfileGeneric pg = new GXDLMSProfileGeneric { LogicalName = item.Obis, AccessSelector = AccessRange.Entry };
                bool ok = link.Request(link.Client?.ReadRowsByEntry(pg, first, count, colStart, colEnd), reply);
                if (ok)
                {
                    // AttributeList is indexed from 0, so index 1 holds attribute 2; the existing
                    // value guides the conversion.
                    item.AttributeList[1].Value = ToTemplateValue(reply.Value, item.AttributeList[1].Value, false);
                }
                // The message gives an inclusive range, e.g. first 5 and count 10 give "entries 5
                // to 14".
                return Result(reply, ok, string.Format("Get {0} {1} entries {2} to {3}", item.Name, item.Obis, first, first + count - 1));
            }

            public bool GetLoadProfile_Data_ByEntry(TemplateItem item, uint first, uint count, int colStart, ushort colEnd)
            {
                // colEnd is widened from ushort; as in ReadByEntry, 0 means up to the last column.
                return ReadByEntry(item, first, count, colStart, colEnd);
            }

            /// <summary>Rows captured from start to end, by the profile's first capture object (the clock).</summary>
            public bool GetLoadProfile_Data_ByDateToDate(TemplateItem item, DateTime start, DateTime end)
            {
                GXReplyData reply = new GXReplyData();
                GXDLMSProfileGeneric pg = new GXDLMSProfileGeneric { LogicalName = item.Obis, AccessSelector = AccessRange.Range };
                // Capture objects (attribute 3) are read first and loaded into pg, since range
                // selection filters on the first capture object.
                bool ok = link.Request(link.Client?.Read(item.Obis, ObjectType.ProfileGeneric, 3), reply);
                if (ok)
                {
                    link.Client.UpdateValue(pg, 3, reply.Value);
                    // The rows request runs only when the capture objects were read.
                    ok = link.Request(link.Client.ReadRowsByRange(pg, start, end, null), reply);
                }
                if (ok)
                {
                    item.AttributeList[1].Value = ToTemplateValue(reply.Value, item.AttributeList[1].Value, false);
                }
                return Result(reply, ok, string.Format("Get {0} {1} from {2:dd/MM/yyyy HH:mm} to {3:dd/MM/yyyy HH:mm}", item.Name, item.Obis, start, end));
            }

            /// <summary>
            /// Attribute 2 is the buffer, 3 the capture objects, 4 the capture period, 7 the
            /// entries in use.
            /// </summary>
            public bool GetLoadProfile_Data_All(TemplateItem item) => ReadAttribute(item, 2);
            public bool GetLoadProfile_Data_All_SX4(TemplateItem item) => ReadAttribute(item, 2);
            public bool GetLoadProfile_CaptureObject(TemplateItem item) => ReadAttribute(item, 3);
            public bool GetLoadProfile_Capture_Period_Setting(TemplateItem item) => ReadAttribute(item, 4);
            public bool GetLoadProfile_EntryInuse(TemplateItem item) => ReadAttribute(item, 7);
            public bool SetLoadProfile_CaptureObjectForSX4(TemplateItem item) => WriteAttribute(item, 3);
            public bool SetLoadProfile_CaptureObjectForSMW110(TemplateItem item) => WriteAttribute(item, 3);

            public bool ClearLoadProfileForSX4()
            {
                // Class 7 method 1 is reset, which empties the load profile buffer.
                return Execute(LoadProfileObis, 7, 1, (sbyte)0, "Clear load profile");
            }

            public bool GetEventLogIC7ByEntry(TemplateItem item, uint first, uint count, int colStart, int colEnd) => ReadByEntry(item, first, count, colStart, colEnd);
            public bool GetEventProfile_Data_By_Entry_SX4(TemplateItem item, uint first, uint count, int colStart, int colEnd) => ReadByEntry(item, first, count, colStart, colEnd);
            public bool GetEventProfile_Data_All_SX4(TemplateItem item) => ReadAttribute(item, 2);
            public bool GetEventProfile_EntryInuse(TemplateItem item) => ReadAttribute(item, 7);
            public bool GetIC7AllData(TemplateItem item) => ReadAttribute(item, 2);
            public bool GetIC7EntryInuse(TemplateItem item) => ReadAttribute(item, 7);

            public bool GetBillingProfile_CaptureObject(TemplateItem item) => ReadAttribute(item, 3);
            public bool SetBillingProfile_CaptureObject(TemplateItem item) => WriteAttribute(item, 3);
            public bool GetPreviousData(TemplateItem item) => ReadAttribute(item, 2);
            public bool GetPreviousData_All_SX4(TemplateItem item) => ReadAttribute(item, 2);
            public bool GetPreviousEntryInuse(TemplateItem item) => ReadAttribute(item, 7);
            public bool GetPreviousEntryInuseSX4(TemplateItem item) => ReadAttribute(item, 7);
            /// <summary>
            /// One entry, all columns from the first to the last.
            /// </summary>
            public bool GetPreviousDataSX4ByEntry(TemplateItem item, uint entry) => ReadByEntry(item, entry, 1, 1, 0);

            /// <summary>The billing period 'previous' periods back: entries count from the oldest, so it is entry (in use - previous); with the capture objects naming its columns.</summary>
            public bool GetPreviousBilling(TemplateItem item, int previous)
            {
                // Attribute 3 names the columns and attribute 7 gives the count; a failure here
                // was already reported by ReadAttribute.
                if (!ReadAttribute(item, 3) || !ReadAttribute(item, 7))
                {
                    return false;
                }
                // With 12 entries in use, previous 1 gives entry 11, previous 0 gives the newest
                // entry 12, and previous 12 gives 0, which is reported as no such period.
                long entry = Convert.ToInt64(ToObject(item.AttributeList[6].Value)) - previous;
                return entry >= 1 ? ReadByEntry(item, (uint)entry, 1, 1, 0) : Result(new GXReplyData(), false, "No billing period " + previous);
            }

            #endregion

            #region Event logs counted by the meter reading screen

            /// <summary>
            /// Static so the reading screen can call it without an instance; it works through
            /// current and returns false without reporting when current is null.
            /// </summary>
            static bool EntriesInUse(string obis, Action<int> store)
            {
                GXReplyData reply = new GXReplyData();
                DLMSService service = current;
                bool ok = service != null && service.link.Request(service.link.Client?.Read(obis, ObjectType.ProfileGeneric, 7), reply);
                if (ok)
                {
                    // The count is stored only after a successful read.
                    store(Convert.ToInt32(reply.Value));
                }
                return service != null && service.Result(reply, ok, "Get entries in use " + obis);
            }

            public static bool GetEvent_Alarm_EntryInuse() => EntriesInUse(AlarmLogObis, n => EventLog_Alarm_EntryInUse = n);
            public static bool GetEvent_VoltageRelated_EntryInuse() => EntriesInUse(VoltageLogObis, n => EventLog_Voltage_EntryInUse = n);
            public static bool GetEvent_CurrentRelated_EntryInuse() => EntriesInUse(CurrentLogObis, n => EventLog_Current_EntryInUse = n);
            public static bool GetEvent_PowerFailureRelated_EntryInuse() => EntriesInUse(PowerFailureLogObis, n => EventLog_PowerFailure_EntryInUse = n);
            public static bool GetEvent_TamperingRelated_EntryInuse() => EntriesInUse(TamperingLogObis, n => EventLog_Tampering_EntryInUse = n);
            public static bool GetEvent_GeneralAlarm_EntryInuse() => EntriesInUse(GeneralAlarmLogObis, n => EventLog_GeneralAlarm_EntryInUse = n);
            public static bool GetEvent_AccessExecute_EntryInuse() => EntriesInUse(AccessExecuteLogObis, n => EventLog_AccessExecute_EntryInUse = n);

            #endregion

            #region Calendar and clearing

            /// <summary>Activity calendar: the passive day profile table (attribute 9) becomes empty.</summary>
            public bool ClearDaySchedulePassiveCalendar()
            {
                GXReplyData reply = new GXReplyData();
                // Writing an empty array to attribute 9 (day_profile_table_passive) removes every
                // passive day profile.
                return Result(reply, link.Request(link.Client?.Write(CalendarObis, new GXArray(), DataType.Array, ObjectType.ActivityCalendar, 9), reply), "Clear passive day schedule");
            }

            /// <summary>Activity calendar: the passive calendar's activation time (attribute 10) becomes "not specified".</summary>
            public bool DeactivatePassiveCalendar()
            {
                GXReplyData reply = new GXReplyData();
                // COSEM date-time of 12 bytes with every field not specified, including the
                // deviation 0x8000, so the passive calendar has no activation time.
                byte[] never = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0x00, 0xFF };
                return Result(reply, link.Request(link.Client?.Write(CalendarObis, never, DataType.OctetString, ObjectType.ActivityCalendar, 10), reply), "Deactivate passive calendar");
            }

            /// <summary>The meter reset script table: script 1 clears the metering data.</summary>
            public bool ClearAllMeteringData()
            {
                // Class 9 (script table) method 1 executes the script whose identifier is given,
                // here 1 as an unsigned 16-bit value.
                return Execute(MeterResetScriptObis, 9, 1, (ushort)1, "Clear all metering data");
            }

            #endregion
        }
    }
}
