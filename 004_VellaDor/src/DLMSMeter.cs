/*
 * Reads a meter over a TCP socket with the Gurux DLMS client. Each public reader sets up its own
 * GXDLMSSecureClient for HDLC framing with low-level password authentication, connects, runs SNRM
 * and then AARQ, reads the clock or the load-profile object, and disconnects. ReadDLMSPacket sends
 * each frame and gathers bytes until one complete 0x7E-delimited HDLC frame arrives, and
 * ReadDataBlock repeats this while the reply reports more blocks. Load-profile replies are walked
 * byte by byte into rows and mapped onto a fixed 71-row capture table whose item names choose the
 * decoding and scaling. Results reach callers through ShowMessage events, a bool, or an AMRresult.
 */
namespace VellaDor
{
    using Gurux.DLMS;
    using Gurux.DLMS.Enums;
    using Gurux.DLMS.Objects;
    using Gurux.DLMS.Secure;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Each public reader creates its own client, socket and reply per call. Calls on one instance
    /// share only the settings properties and the two lookup tables built in the constructor.
    /// </summary>
    public class DLMSMeter
    {
        //Event
        public event EventHandler<string> ShowMessage;
        /// <summary>
        /// Raises ShowMessage with this instance as sender. The null-conditional call means
        /// messages are dropped when nothing is subscribed. Progress lines and exception messages
        /// caught by the public readers go out through here instead of being thrown to the caller.
        /// </summary>
        protected virtual void OnShowMessage(string message)
        {
            ShowMessage?.Invoke(this, message);
        }


        #region "Variable Globle"

        /// <summary>
        /// Fixed culture for the date strings built here. The '/' in 'dd/MM/yyyy' and the Gregorian
        /// calendar then come from en-US, not from the machine's regional settings.
        /// </summary>
        private CultureInfo enUS = new CultureInfo("en-US");

        //TimeOut & Retry
        private int _WaitConnectTimeOut = 10000;
        public int WaitConnectTimeOut
        {
            get => _WaitConnectTimeOut; set => _WaitConnectTimeOut = value;
        }

        /// <summary>
        /// Milliseconds that ReadDLMSPacket keeps polling an idle stream, counted from the moment
        /// the request was written, before it gives up on a response.
        /// </summary>
        private int _WaitResponseTimeOut = 10000;
        public int WaitResponseTimeOut { get => _WaitResponseTimeOut; set => _WaitResponseTimeOut = value; }

        /// <summary>
        /// Attempt count for the Read* helpers and the number of extra retries for SNRMRequest.
        /// With the default 3, a helper tries up to 3 times and SNRMRequest sends up to 4 frames. A
        /// value of 0 or less makes every Read* helper return false without sending anything.
        /// </summary>
        private int _read_data_retry = 3;
        public int read_data_retry { get => _read_data_retry; set => _read_data_retry = value; }

        private uint _read_max_record = 1000;
        public uint read_max_record { get => _read_max_record; set => _read_max_record = value; }

        private int _timesync_seconds = 10;
        public int timesync_seconds { get => _timesync_seconds; set => _timesync_seconds = value; }

        private bool _timesync_enable = false;
        public bool timesync_enable { get => _timesync_enable; set => _timesync_enable = value; }

        //DataTable Capture Object Of Load Profile
        private DataTable DtLPCaptureObject;

        //DataTable MeterMFGYear
        private DataTable DtbMFGYearList;

        /// <summary>
        /// SaveCommunicationLog writes this buffer out whole and does not clear it, so repeated
        /// saves write the accumulated contents again.
        /// </summary>
        private StringBuilder CommunicationLog = new StringBuilder();

        #endregion

        #region "Function Globle"

        /// <summary>
        /// Builds both lookup tables per instance. ExtractLoadProfileCaptuteObject hands out the
        /// capture table itself, so each DLMSMeter owns the table its load-profile columns come
        /// from.
        /// </summary>
        public DLMSMeter()
        {
            // Both tables must exist before any read, because ConvertMeterSerialNumber and the
            // load-profile decoders query them.
            InitMeterMFGYearList();
            InitialLoadProfileCaptureObject();
        }

        /// <summary>
        /// Fills a two-column lookup from a two-digit code to a three-character display string,
        /// with one row per code from '00' to '99' and no duplicates. ConvertMeterSerialNumber
        /// matches the code column as text, so keys must stay two characters with a leading zero.
        /// </summary>
        private void InitMeterMFGYearList()
        {
            DtbMFGYearList = new DataTable("MFGYearList");
            DtbMFGYearList.Columns.Add("MFG_Year_Digits");
            DtbMFGYearList.Columns.Add("MFG_Year_Show");
            DtbMFGYearList.Rows.Add(new object[] { "00", "200" });
            DtbMFGYearList.Rows.Add(new object[] { "01", "201" });
            DtbMFGYearList.Rows.Add(new object[] { "02", "202" });
            DtbMFGYearList.Rows.Add(new object[] { "03", "210" });
            DtbMFGYearList.Rows.Add(new object[] { "04", "211" });
            DtbMFGYearList.Rows.Add(new object[] { "05", "212" });
            DtbMFGYearList.Rows.Add(new object[] { "06", "220" });
            DtbMFGYearList.Rows.Add(new object[] { "07", "221" });
            DtbMFGYearList.Rows.Add(new object[] { "08", "222" });
            DtbMFGYearList.Rows.Add(new object[] { "09", "230" });
            DtbMFGYearList.Rows.Add(new object[] { "10", "231" });
            DtbMFGYearList.Rows.Add(new object[] { "11", "232" });
            DtbMFGYearList.Rows.Add(new object[] { "12", "240" });
            DtbMFGYearList.Rows.Add(new object[] { "13", "241" });
            DtbMFGYearList.Rows.Add(new object[] { "14", "242" });
            DtbMFGYearList.Rows.Add(new object[] { "15", "250" });
            DtbMFGYearList.Rows.Add(new object[] { "16", "251" });
            DtbMFGYearList.Rows.Add(new object[] { "17", "252" });
            DtbMFGYearList.Rows.Add(new object[] { "18", "260" });
            DtbMFGYearList.Rows.Add(new object[] { "19", "261" });
            DtbMFGYearList.Rows.Add(new object[] { "20", "262" });
            DtbMFGYearList.Rows.Add(new object[] { "21", "270" });
            DtbMFGYearList.Rows.Add(new object[] { "22", "271" });
            DtbMFGYearList.Rows.Add(new object[] { "23", "272" });
            DtbMFGYearList.Rows.Add(new object[] { "24", "280" });
            DtbMFGYearList.Rows.Add(new object[] { "25", "281" });
            DtbMFGYearList.Rows.Add(new object[] { "26", "282" });
            DtbMFGYearList.Rows.Add(new object[] { "27", "290" });
            DtbMFGYearList.Rows.Add(new object[] { "28", "291" });
            DtbMFGYearList.Rows.Add(new object[] { "29", "292" });
            DtbMFGYearList.Rows.Add(new object[] { "30", "300" });
            DtbMFGYearList.Rows.Add(new object[] { "31", "301" });
            DtbMFGYearList.Rows.Add(new object[] { "32", "302" });
            DtbMFGYearList.Rows.Add(new object[] { "33", "310" });
            DtbMFGYearList.Rows.Add(new object[] { "34", "311" });
            DtbMFGYearList.Rows.Add(new object[] { "35", "312" });
            DtbMFGYearList.Rows.Add(new object[] { "36", "320" });
            DtbMFGYearList.Rows.Add(new object[] { "37", "321" });
            DtbMFGYearList.Rows.Add(new object[] { "38", "322" });
            DtbMFGYearList.Rows.Add(new object[] { "39", "330" });
            DtbMFGYearList.Rows.Add(new object[] { "40", "331" });
            DtbMFGYearList.Rows.Add(new object[] { "41", "332" });
            DtbMFGYearList.Rows.Add(new object[] { "42", "340" });
            DtbMFGYearList.Rows.Add(new object[] { "43", "341" });
            DtbMFGYearList.Rows.Add(new object[] { "44", "342" });
            DtbMFGYearList.Rows.Add(new object[] { "45", "350" });
            DtbMFGYearList.Rows.Add(new object[] { "46", "351" });
            DtbMFGYearList.Rows.Add(new object[] { "47", "352" });
            DtbMFGYearList.Rows.Add(new object[] { "48", "360" });
            DtbMFGYearList.Rows.Add(new object[] { "49", "361" });
            DtbMFGYearList.Rows.Add(new object[] { "50", "362" });
            DtbMFGYearList.Rows.Add(new object[] { "51", "370" });
            DtbMFGYearList.Rows.Add(new object[] { "52", "371" });
            DtbMFGYearList.Rows.Add(new object[] { "53", "372" });
            DtbMFGYearList.Rows.Add(new object[] { "54", "380" });
            DtbMFGYearList.Rows.Add(new object[] { "55", "381" });
            DtbMFGYearList.Rows.Add(new object[] { "56", "382" });
            DtbMFGYearList.Rows.Add(new object[] { "57", "390" });
            DtbMFGYearList.Rows.Add(new object[] { "58", "391" });
            DtbMFGYearList.Rows.Add(new object[] { "59", "392" });
            DtbMFGYearList.Rows.Add(new object[] { "60", "208" });
            DtbMFGYearList.Rows.Add(new object[] { "61", "218" });
            DtbMFGYearList.Rows.Add(new object[] { "62", "228" });
            DtbMFGYearList.Rows.Add(new object[] { "63", "238" });
            DtbMFGYearList.Rows.Add(new object[] { "64", "248" });
            DtbMFGYearList.Rows.Add(new object[] { "65", "258" });
            DtbMFGYearList.Rows.Add(new object[] { "66", "268" });
            DtbMFGYearList.Rows.Add(new object[] { "67", "278" });
            DtbMFGYearList.Rows.Add(new object[] { "68", "288" });
            DtbMFGYearList.Rows.Add(new object[] { "69", "298" });
            DtbMFGYearList.Rows.Add(new object[] { "70", "308" });
            DtbMFGYearList.Rows.Add(new object[] { "71", "318" });
            DtbMFGYearList.Rows.Add(new object[] { "72", "328" });
            DtbMFGYearList.Rows.Add(new object[] { "73", "338" });
            DtbMFGYearList.Rows.Add(new object[] { "74", "348" });
            DtbMFGYearList.Rows.Add(new object[] { "75", "358" });
            DtbMFGYearList.Rows.Add(new object[] { "76", "368" });
            DtbMFGYearList.Rows.Add(new object[] { "77", "378" });
            DtbMFGYearList.Rows.Add(new object[] { "78", "388" });
            DtbMFGYearList.Rows.Add(new object[] { "79", "398" });
            DtbMFGYearList.Rows.Add(new object[] { "80", "209" });
            DtbMFGYearList.Rows.Add(new object[] { "81", "219" });
            DtbMFGYearList.Rows.Add(new object[] { "82", "229" });
            DtbMFGYearList.Rows.Add(new object[] { "83", "239" });
            DtbMFGYearList.Rows.Add(new object[] { "84", "249" });
            DtbMFGYearList.Rows.Add(new object[] { "85", "259" });
            DtbMFGYearList.Rows.Add(new object[] { "86", "269" });
            DtbMFGYearList.Rows.Add(new object[] { "87", "279" });
            DtbMFGYearList.Rows.Add(new object[] { "88", "289" });
            DtbMFGYearList.Rows.Add(new object[] { "89", "299" });
            DtbMFGYearList.Rows.Add(new object[] { "90", "309" });
            DtbMFGYearList.Rows.Add(new object[] { "91", "319" });
            DtbMFGYearList.Rows.Add(new object[] { "92", "329" });
            DtbMFGYearList.Rows.Add(new object[] { "93", "339" });
            DtbMFGYearList.Rows.Add(new object[] { "94", "349" });
            DtbMFGYearList.Rows.Add(new object[] { "95", "359" });
            DtbMFGYearList.Rows.Add(new object[] { "96", "369" });
            DtbMFGYearList.Rows.Add(new object[] { "97", "379" });
            DtbMFGYearList.Rows.Add(new object[] { "98", "389" });
            DtbMFGYearList.Rows.Add(new object[] { "99", "399" });
        }

        /// <summary>
        /// Turns four little-endian bytes into a serial string. The integer is padded to 10 digits,
        /// digits 3 and 4 are replaced by their table entry, and the rest is kept. Example: bytes
        /// 0x15,0xCD,0x5B,0x07 give 123456789, padded to '0123456789'; the code '23' maps to '272',
        /// so the result is '01' + '272' + '456789' = '01272456789'. A code missing from the table,
        /// or an entry that trims to empty, becomes three spaces, so the output keeps the same
        /// width.
        /// </summary>
        private string ConvertMeterSerialNumber(byte[] _byteValue)
        {
            string _str = string.Empty;
            var format = ByteValue4ToInt(_byteValue).ToString().PadLeft(10, '0');
            var convertYear = format.Substring(0, 2);
            var meterYear = format.Substring(2, 2);
            var remaining = format.Substring(4);
            // The filter is a DataTable expression built by concatenation. meterYear is cut from
            // an integer's text, so it holds no quote that would break the quoted literal.
            var lstRowMFG = DtbMFGYearList.Select("MFG_Year_Digits ='" + meterYear + "'");
            if (lstRowMFG.Count() > 0)
            {
                meterYear = lstRowMFG[0]["MFG_Year_Show"].ToString().Trim();
                if (meterYear == "")
                {
                    meterYear = "   ";
                }
            }
            else
            {
                meterYear = "   ";
            }
            return convertYear + meterYear + remaining;
        }

        //Byte Value 4 Array To Int
        private int ByteValue4ToInt(byte[] byteValue)
        {
            // The hex string is built from byte 3 down to byte 0, so the first four bytes are read
            // as little-endian. Extra bytes are ignored, and fewer than four throw
            // IndexOutOfRangeException. Example: 0x15,0xCD,0x5B,0x07 → '075BCD15' → 123456789.
            // Convert.ToInt32 with base 16 treats eight hex digits as two's complement, so
            // 0x80000000 and above come back negative.
            return Convert.ToInt32(byteValue[3].ToString("X2") + byteValue[2].ToString("X2") + byteValue[1].ToString("X2") + byteValue[0].ToString("X2"), 16);
        }

        /// <summary>
        /// Defines the fixed capture layout that the load-profile readers use as their column list.
        /// Row order is column order: ExtractLoadProfileData names its i-th column after the i-th
        /// row's item and puts the i-th decoded value there. Inserting, deleting or reordering rows
        /// therefore shifts every later value into a different column.
        /// </summary>
        private void InitialLoadProfileCaptureObject()
        {
            DtLPCaptureObject = new DataTable("CaptureObject");
            DtLPCaptureObject.Columns.Add("No.");
            DtLPCaptureObject.Columns.Add("LPType");
            // The item text becomes the column name downstream and also picks the conversion.
            // DateTimeStamp, FlagStatus and PEAFlagStatus have their own cases, and names
            // containing Demand, Energy, Voltage, Current or PF are scaled, so renaming an item
            // can change how its values are converted.
            DtLPCaptureObject.Columns.Add("item");
            // ic, obis, attribute and index describe each captured value as a DLMS interface class
            // id, an OBIS logical name, an attribute number and a data index, the same terms the
            // Gurux client calls take.
            DtLPCaptureObject.Columns.Add("ic");
            DtLPCaptureObject.Columns.Add("obis");
            DtLPCaptureObject.Columns.Add("attribute");
            DtLPCaptureObject.Columns.Add("index");
            // Daily to Period hold an aggregation label per row, and 1P2W, 3P3W and 3P4W hold a
            // Y/N flag per row. Every column is added without a type, so all of them hold text.
            DtLPCaptureObject.Columns.Add("Daily");
            DtLPCaptureObject.Columns.Add("Weekly");
            DtLPCaptureObject.Columns.Add("Monthly");
            DtLPCaptureObject.Columns.Add("Yearly");
            DtLPCaptureObject.Columns.Add("Period");
            DtLPCaptureObject.Columns.Add("1P2W");
            DtLPCaptureObject.Columns.Add("3P3W");
            DtLPCaptureObject.Columns.Add("3P4W");

            //Basic Search
            DtLPCaptureObject.Rows.Add(new object[] { "1", "ALL", "DateTimeStamp", "8", "0.0.1.0.0.255", "2", "0", "NULL", "NULL", "NULL", "NULL", "NULL", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "2", "ALL", "FlagStatus", "1", "0.0.96.5.0.255", "2", "0", "NULL", "NULL", "NULL", "NULL", "NULL", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "3", "ALL", "PEAFlagStatus", "1", "0.0.96.10.2.255", "2", "0", "NULL", "NULL", "NULL", "NULL", "NULL", "Y", "Y", "Y" });

            //Basic Data
            DtLPCaptureObject.Rows.Add(new object[] { "4", "Demand", "DemandW(imp)", "5", "1.0.1.4.0.255", "3", "0", "Interval", "Max", "Max", "Max", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "5", "Demand", "DemandW(exp)", "5", "1.0.2.4.0.255", "3", "0", "Interval", "Max", "Max", "Max", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "6", "Demand", "DemandWNet(imp-exp)", "5", "1.0.16.4.0.255", "3", "0", "Interval", "Max", "Max", "Max", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "7", "Demand", "Demandvar(imp)", "5", "1.0.3.4.0.255", "3", "0", "Interval", "Max", "Max", "Max", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "8", "Demand", "Demandvar(exp)", "5", "1.0.4.4.0.255", "3", "0", "Interval", "Max", "Max", "Max", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "9", "Demand", "DemandvarNet(imp-exp)", "5", "1.0.132.4.0.255", "3", "0", "Interval", "Max", "Max", "Max", "Interval", "Y", "Y", "Y" });

            // Rows 10 to 19 all have Energy in their item, so ExtractLoadProfileData multiplies
            // each of them by the caller's DemandEnergyScalar, as it does for the Demand rows
            // above.
            DtLPCaptureObject.Rows.Add(new object[] { "10", "Energy", "EnergyWh(imp)", "3", "1.0.1.29.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "11", "Energy", "EnergyWh(exp)", "3", "1.0.2.29.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "12", "Energy", "EnergyWhNet(imp-exp)", "3", "1.0.16.29.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "13", "Energy", "Energyvarh(imp)", "3", "1.0.3.29.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "14", "Energy", "Energyvarh(exp)", "3", "1.0.4.29.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "15", "Energy", "EnergyvarhNet(imp-exp)", "3", "1.0.132.29.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "16", "Energy", "EnergyWh(imp)Total", "3", "1.0.1.8.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "17", "Energy", "EnergyWh(exp)Total", "3", "1.0.2.8.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "18", "Energy", "Energyvarh(imp)Total", "3", "1.0.3.8.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "19", "Energy", "Energyvarh(exp)Total", "3", "1.0.4.8.0.255", "2", "0", "Interval", "Sum", "Sum", "Sum", "Interval", "Y", "Y", "Y" });

            //3 Phase
            DtLPCaptureObject.Rows.Add(new object[] { "20", "PQM", "Voltage", "3", "1.0.12.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "21", "PQM", "VoltageA", "3", "1.0.32.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "22", "PQM", "VoltageB", "3", "1.0.52.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "23", "PQM", "VoltageC", "3", "1.0.72.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "24", "PQM", "Current", "3", "1.0.11.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "25", "PQM", "CurrentA", "3", "1.0.31.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "26", "PQM", "CurrentB", "3", "1.0.51.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "27", "PQM", "CurrentC", "3", "1.0.71.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "28", "PQM", "CurrentN(Virtual)", "3", "1.0.91.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            // THD items contain none of the scaled substrings, so their values are copied
            // unchanged; the same holds for every Angle row, instant or not.
            DtLPCaptureObject.Rows.Add(new object[] { "29", "PQM", "THD_V", "3", "1.0.12.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "30", "PQM", "THD_VA", "3", "1.0.32.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "31", "PQM", "THD_VB", "3", "1.0.52.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "32", "PQM", "THD_VC", "3", "1.0.72.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "33", "PQM", "THD_I", "3", "1.0.11.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "34", "PQM", "THD_IA", "3", "1.0.31.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "35", "PQM", "THD_IB", "3", "1.0.51.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "36", "PQM", "THD_IC", "3", "1.0.71.128.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            // PF items pass the PF substring test and get the fixed 0.001 factor, like voltage and
            // current.
            DtLPCaptureObject.Rows.Add(new object[] { "37", "PQM", "PFAllPhase", "3", "1.0.13.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "38", "PQM", "PFA", "3", "1.0.33.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "39", "PQM", "PFB", "3", "1.0.53.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "40", "PQM", "PFC", "3", "1.0.73.27.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "41", "PQM", "AngleIa", "3", "1.0.81.128.4.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "42", "PQM", "AngleIb", "3", "1.0.81.128.15.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "43", "PQM", "AngleIc", "3", "1.0.81.128.26.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "44", "PQM", "AngleVb", "3", "1.0.81.128.1.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "45", "PQM", "AngleVc", "3", "1.0.81.128.20.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            //Instant
            DtLPCaptureObject.Rows.Add(new object[] { "46", "PQM", "InstantVoltage", "3", "1.0.12.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "47", "PQM", "InstantVoltageA", "3", "1.0.32.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "48", "PQM", "InstantVoltageB", "3", "1.0.52.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "49", "PQM", "InstantVoltageC", "3", "1.0.72.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "50", "PQM", "InstantCurrent", "3", "1.0.11.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "51", "PQM", "InstantCurrentA", "3", "1.0.31.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "52", "PQM", "InstantCurrentB", "3", "1.0.51.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "53", "PQM", "InstantCurrentC", "3", "1.0.71.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            // The CurrentN(Virtual) items contain 'Current', so they are scaled by 0.001 as well.
            DtLPCaptureObject.Rows.Add(new object[] { "54", "PQM", "InstantCurrentN(Virtual)", "3", "1.0.91.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "55", "PQM", "InstantTHD_V", "3", "1.0.12.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "56", "PQM", "InstantTHD_VA", "3", "1.0.32.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "57", "PQM", "InstantTHD_VB", "3", "1.0.52.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "58", "PQM", "InstantTHD_VC", "3", "1.0.72.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "59", "PQM", "InstantTHD_I", "3", "1.0.11.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "N", "N" });
            DtLPCaptureObject.Rows.Add(new object[] { "60", "PQM", "InstantTHD_IA", "3", "1.0.31.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "61", "PQM", "InstantTHD_IB", "3", "1.0.51.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "62", "PQM", "InstantTHD_IC", "3", "1.0.71.7.124.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "63", "PQM", "InstantPFA", "3", "1.0.33.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "64", "PQM", "InstantPFB", "3", "1.0.53.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "65", "PQM", "InstantPFC", "3", "1.0.73.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "66", "PQM", "InstantPFAllPhase", "3", "1.0.13.7.0.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "67", "PQM", "InstantAngleIa", "3", "1.0.81.7.4.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "Y", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "68", "PQM", "InstantAngleIb", "3", "1.0.81.7.15.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "69", "PQM", "InstantAngleIc", "3", "1.0.81.7.26.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });

            DtLPCaptureObject.Rows.Add(new object[] { "70", "PQM", "InstantAngleVb", "3", "1.0.81.7.1.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
            DtLPCaptureObject.Rows.Add(new object[] { "71", "PQM", "InstantAngleVc", "3", "1.0.81.7.20.255", "2", "0", "Interval", "Avg", "Avg", "Avg", "Interval", "N", "Y", "Y" });
        }

        //Read Time 
        public async Task<bool> ReadClockViaTcpIP_RS232(string hostname, int port, byte ClientID, string MeterPassword, string MeterSerial, DateTime StartDate, DateTime ToDate)
        {
            // Reads attribute 2 of the clock object and reports it as a ShowMessage line. true
            // means every step ran and the reply left after the disconnect carries no error. A
            // failure before the clock read returns false without a DLMS disconnect, and the
            // finally block then closes the socket.
            TcpClient tcpClient = null;
            try
            {
                // Client settings shared by all four readers: logical-name referencing, HDLC with
                // window size 1 and 256-byte information fields each way, low authentication with
                // the ASCII password, and server address 1. SNRMRequest later hands the meter's UA
                // reply to ParseUAResponse.
                GXDLMSSecureClient SecureClient = new GXDLMSSecureClient();
                SecureClient.UseLogicalNameReferencing = true;
                SecureClient.Standard = Standard.DLMS;
                SecureClient.ServiceClass = ServiceClass.Confirmed;
                SecureClient.Priority = Priority.High;
                SecureClient.ClientAddress = ClientID;
                SecureClient.Password = ASCIIEncoding.ASCII.GetBytes(MeterPassword);
                SecureClient.InterfaceType = InterfaceType.HDLC;
                SecureClient.ServerAddress = 1;
                SecureClient.Settings.Limits.WindowSizeRX = 1;
                SecureClient.Settings.Limits.WindowSizeTX = 1;
                SecureClient.Settings.Limits.MaxInfoRX = 256;
                SecureClient.Settings.Limits.MaxInfoTX = 256;
                SecureClient.MaxReceivePDUSize = 65535;
                // Conformance bits proposed in the AARQ. Selective access is the DLMS service
                // behind ReadRowsByRange and ReadRowsByEntry, and the block-transfer bits cover
                // replies that ReadDataBlock gathers over several blocks.
                SecureClient.ProposedConformance = Conformance.Action | Conformance.SelectiveAccess | Conformance.Set | Conformance.Get | Conformance.BlockTransferWithAction | Conformance.BlockTransferWithSetOrWrite | Conformance.BlockTransferWithGetOrRead;
                SecureClient.Authentication = Authentication.Low;

                tcpClient = new TcpClient();

                // ConnectAsync is given no timeout here, so the socket layer decides how long an
                // unreachable host blocks.
                await tcpClient.ConnectAsync(hostname, port);

                GXReplyData reply = new GXReplyData();

                // SNRM sets up the HDLC link and AARQ requests the application association over
                // it, so this order is required.
                if (!await SNRMRequest(tcpClient, SecureClient, reply))
                {
                    return false;
                }

                if (!await AARQRequest(tcpClient, SecureClient, reply))
                {
                    return false;
                }

                //Start => Read ClockTime
                GXDLMSClock DtClock = new GXDLMSClock();
                // The clock's logical name is the same OBIS code as the DateTimeStamp row of the
                // capture table.
                DtClock.LogicalName = "0.0.1.0.0.255";

                // ReadClock does not clear reply after a successful read, so reply.Value still
                // holds the raw clock value that is cast to byte[] below.
                if (!await ReadClock(DtClock, ObjectType.Clock, 2, tcpClient, SecureClient, reply))
                {
                    return false;
                }
                //End => Read ClockTime
                var MeterTime = "Meter DateTime => " + ByteValue12ToDateTime((byte[])reply.Value).ToString("dd/MM/yyyy HH:mm:ss", enUS);

                //Start Dissconnect Phase
                await DisconnectDLMS(tcpClient, SecureClient, reply);
                // The stream and socket are closed after DisconnectDLMS, whose own result is not
                // checked. The disconnect reuses reply, so the value returned below reflects reply
                // after that exchange.
                tcpClient.GetStream().Close();
                tcpClient.Close();
                //End Dissconnect Phase

                OnShowMessage(MeterTime);
                
                //Return Value
                return reply.Error == 0;
            }
            catch (Exception ex)
            {
                // ex.Message goes to ShowMessage and false is returned, so the caller never sees
                // the exception.
                OnShowMessage(ex.Message);
                return false;
            }
            finally
            {
                // Covers early returns and exceptions, which skip the explicit close above. On the
                // normal path the client is closed here a second time.
                tcpClient?.Close();
            }
        }

        //LoadProfile Mockup Series
        public async Task<AMRresult> ReadLoadProfileSampleMockUpViaTcpIP_RS232(string hostname, int port, byte ClientID, string MeterPassword, string MeterSerial, DateTime StartDate, DateTime ToDate)
        {
            // Reads a fixed block of load-profile entries by entry number instead of by date, then
            // decodes it against the first 19 capture rows. The returned AMRresult always carries
            // MeterSerial. ReadResult and LoadProfileData are set only when the reply left after
            // the disconnect has no error, and an exception fills ErrorMessage instead.
            TcpClient tcpClient = null;
            try
            {
                // MeterSerial is set at once so that every early return still identifies the
                // meter.
                AMRresult AMrResult = new AMRresult();
                AMrResult.MeterSerial = MeterSerial;
                GXDLMSSecureClient SecureClient = new GXDLMSSecureClient();
                SecureClient.UseLogicalNameReferencing = true;
                SecureClient.Standard = Standard.DLMS;
                SecureClient.ServiceClass = ServiceClass.Confirmed;
                SecureClient.Priority = Priority.High;
                SecureClient.ClientAddress = ClientID;
                SecureClient.Password = ASCIIEncoding.ASCII.GetBytes(MeterPassword);
                SecureClient.InterfaceType = InterfaceType.HDLC;
                SecureClient.ServerAddress = 1;
                SecureClient.Settings.Limits.WindowSizeRX = 1;
                SecureClient.Settings.Limits.WindowSizeTX = 1;
                SecureClient.Settings.Limits.MaxInfoRX = 256;
                SecureClient.Settings.Limits.MaxInfoTX = 256;
                SecureClient.MaxReceivePDUSize = 65535;
                SecureClient.ProposedConformance = Conformance.Action | Conformance.SelectiveAccess | Conformance.Set | Conformance.Get | Conformance.BlockTransferWithAction | Conformance.BlockTransferWithSetOrWrite | Conformance.BlockTransferWithGetOrRead;
                SecureClient.Authentication = Authentication.Low;

                tcpClient = new TcpClient();

                await tcpClient.ConnectAsync(hostname, port);

                GXReplyData reply = new GXReplyData();

                if (!await SNRMRequest(tcpClient, SecureClient, reply))
                {
                    return AMrResult;
                }
                // Clearing between phases makes the next exchange start from an empty reply
                // instead of building on the previous one.
                reply.Clear();

                if (!await AARQRequest(tcpClient, SecureClient, reply))
                {
                    return AMrResult;
                }
                reply.Clear();

                GXDLMSProfileGeneric LoadProfileObj = new GXDLMSProfileGeneric();
                // Logical name of the profile-generic object that every load-profile reader
                // queries.
                LoadProfileObj.LogicalName = "1.0.99.1.0.255";

                var Log = "Start Read Load Profile Mockup Data=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                OnShowMessage(Log);
                // Entry index 8541, count 100 and columns 1 to 19 are passed as given.
                // ReadProfileByEntry has no retry loop, so one failed exchange ends this read.
                if (!await ReadProfileByEntry(LoadProfileObj, 8541, 100, 1, 19, tcpClient, SecureClient, reply))
                {
                    Log = "Read Load Profile Mockup Data Fail=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                    OnShowMessage(Log);
                    return AMrResult;
                }

                // Decoding happens here, before reply is cleared and reused for the disconnect.
                DataTable DtLoadProfile = await ExtractLoadProfile19Channel(reply);
                reply.Clear();
                await DisconnectDLMS(tcpClient, SecureClient, reply);
                tcpClient.GetStream().Close();
                tcpClient.Close();
                Log = "End Read Load Profile Mockup Data => " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                OnShowMessage(Log);
                //Return Value
                if (reply.Error == 0)
                {
                    // Rows are attached only when the post-disconnect reply has no error.
                    // Otherwise the decoded table is discarded, and ReadResult and LoadProfileData
                    // are left as the constructor set them.
                    AMrResult.ReadResult = true;
                    AMrResult.LoadProfileData = DtLoadProfile;
                    return AMrResult;
                }
                else
                {
                    return AMrResult;
                }
            }
            catch (Exception ex)
            {
                OnShowMessage(ex.Message);
                // A fresh AMRresult is built because the one from the try block is out of scope
                // here; only MeterSerial and ErrorMessage are set on it.
                AMRresult AMrResult = new AMRresult();
                AMrResult.MeterSerial = MeterSerial;
                AMrResult.ErrorMessage = ex.Message;
                return AMrResult;
            }
            finally
            {
                tcpClient?.Close();
            }
        }

        //LoadProfile Normal
        public async Task<AMRresult> ReadLoadProfileViaTcpIP_RS232(string hostname, int port, byte ClientID, string MeterPassword, string MeterSerial, DateTime StartDate, DateTime ToDate)
        {
            // Reads load-profile rows between StartDate and ToDate in one ranged request. The
            // order is attribute 3 (capture objects) first, then the fixed capture table as column
            // layout, then the range read decoded with 0.001 for demand and energy. Return rules
            // match the entry-based reader: ReadResult and data only when the post-disconnect
            // reply is clean, and ErrorMessage on exception.
            TcpClient tcpClient = null;
            try
            {
                AMRresult AMrResult = new AMRresult();
                AMrResult.MeterSerial = MeterSerial;
                GXDLMSSecureClient SecureClient = new GXDLMSSecureClient();
                SecureClient.UseLogicalNameReferencing = true;
                SecureClient.Standard = Standard.DLMS;
                SecureClient.ServiceClass = ServiceClass.Confirmed;
                SecureClient.Priority = Priority.High;
                SecureClient.ClientAddress = ClientID;
                SecureClient.Password = ASCIIEncoding.ASCII.GetBytes(MeterPassword);
                SecureClient.InterfaceType = InterfaceType.HDLC;
                SecureClient.ServerAddress = 1;
                SecureClient.Settings.Limits.WindowSizeRX = 1;
                SecureClient.Settings.Limits.WindowSizeTX = 1;
                SecureClient.Settings.Limits.MaxInfoRX = 256;
                SecureClient.Settings.Limits.MaxInfoTX = 256;
                SecureClient.MaxReceivePDUSize = 65535;
                SecureClient.ProposedConformance = Conformance.Action | Conformance.SelectiveAccess | Conformance.Set | Conformance.Get | Conformance.BlockTransferWithAction | Conformance.BlockTransferWithSetOrWrite | Conformance.BlockTransferWithGetOrRead;
                SecureClient.Authentication = Authentication.Low;

                tcpClient = new TcpClient();

                await tcpClient.ConnectAsync(hostname, port);

                GXReplyData reply = new GXReplyData();

                if (!await SNRMRequest(tcpClient, SecureClient, reply))
                {
                    return AMrResult;
                }
                reply.Clear();

                if (!await AARQRequest(tcpClient, SecureClient, reply))
                {
                    return AMrResult;
                }
                reply.Clear();

                GXDLMSProfileGeneric LoadProfileObj = new GXDLMSProfileGeneric();
                LoadProfileObj.LogicalName = "1.0.99.1.0.255";

                //Start => Reading Load Profile Data
                var Log = "Start Read Load Profile Data=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                OnShowMessage(Log);
                // Attribute 3 of a profile generic is its capture-object list. UpdateValue stores
                // it on LoadProfileObj before ReadRowsByRange builds its request from the same
                // object.
                if (!await ReadProfileGeneric(LoadProfileObj, ObjectType.ProfileGeneric, 3, tcpClient, SecureClient, reply))
                {
                    Log = "Read Load Profile Data Fail=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                    OnShowMessage(Log);
                    return AMrResult;
                }
                // reply is cleared before the capture table is built, so
                // ExtractLoadProfileCaptuteObject receives an empty reply; its columns come from
                // DtLPCaptureObject in any case.
                reply.Clear();

                //Start => Reading Capture Object
                DataTable DtCaptureObjectLoadProfile = await ExtractLoadProfileCaptuteObject(reply);

                reply.Clear();

                //Extract Seleter For Reading
                if (!await ReadLoadProfileByDateToDate(LoadProfileObj, StartDate, ToDate, tcpClient, SecureClient, reply))
                {
                    // A failed range read returns without a DLMS disconnect or a message, and the
                    // finally block still closes the socket.
                    return AMrResult;
                }
                // reply.Value from the range read is the raw row data. The 0.001 argument scales
                // every Demand or Energy column, e.g. 1234567 becomes 1234.567.
                DataTable DtLoadProfile = await ExtractLoadProfileData(DtCaptureObjectLoadProfile, reply.Value, 0.001M);
                reply.Clear();

                //Complete Reading Load Profile Dissconnect Plase
                await DisconnectDLMS(tcpClient, SecureClient, reply);
                tcpClient.GetStream().Close();
                tcpClient.Close();

                Log = "End Read Load Profile Data=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                OnShowMessage(Log);

                //Return Value
                if (reply.Error == 0)
                {
                    AMrResult.ReadResult = true;
                    AMrResult.LoadProfileData = DtLoadProfile;
                    return AMrResult;
                }
                else
                {
                    return AMrResult;
                }
            }
            catch (Exception ex)
            {
                OnShowMessage(ex.Message);
                AMRresult AMrResult = new AMRresult();
                AMrResult.MeterSerial = MeterSerial;
                AMrResult.ErrorMessage = ex.Message;
                return AMrResult;
            }
            finally
            {
                tcpClient?.Close();
            }
        }

        //LoadProfile Normal
        public async Task<AMRresult> ReadLoadProfileViaTcpIP_RS232_RS485(string hostname, int port, byte ClientID, string MeterPassword, string MeterSerial, DateTime DateTimeLastRead, string Commutype, CancellationToken cancelToken)
        {
            // Reads load-profile data from two days before DateTimeLastRead up to now. It chooses
            // HDLC for 'RS232' and HDLC with mode E otherwise, and addresses the meter by a server
            // address derived from its serial. Rows from each window are merged into one table on
            // AMrResult, and ReadResult reflects the reply after the disconnect. Cancelling the
            // token runs CancelTask, which closes the shared socket so the pending exchange fails
            // and the method returns.
            TcpClient tcpClient = null;
            try
            {
                AMRresult AMrResult = new AMRresult();
                AMrResult.MeterSerial = MeterSerial;
                GXDLMSSecureClient SecureClient = new GXDLMSSecureClient();
                SecureClient.UseLogicalNameReferencing = true;
                SecureClient.Standard = Standard.DLMS;
                SecureClient.ServiceClass = ServiceClass.Confirmed;
                SecureClient.Priority = Priority.High;
                SecureClient.ClientAddress = ClientID;
                SecureClient.Password = ASCIIEncoding.ASCII.GetBytes(MeterPassword);
                // The comparison is exact and case-sensitive, so every other Commutype, null
                // included, selects HdlcWithModeE.
                SecureClient.InterfaceType = (Commutype == "RS232") ? InterfaceType.HDLC : InterfaceType.HdlcWithModeE;
                // Unlike the other readers, which use the fixed address 1, this one derives
                // ServerAddress from the meter serial. A short or non-numeric serial throws here,
                // and the catch puts the message in ErrorMessage.
                SecureClient.ServerAddress = GetLowerPhysicalAddressDefaultFromMeterSerial(MeterSerial);
                SecureClient.Settings.Limits.WindowSizeRX = 1;
                SecureClient.Settings.Limits.WindowSizeTX = 1;
                SecureClient.Settings.Limits.MaxInfoRX = 256;
                SecureClient.Settings.Limits.MaxInfoTX = 256;
                SecureClient.MaxReceivePDUSize = 65535;
                SecureClient.ProposedConformance = Conformance.Action | Conformance.SelectiveAccess | Conformance.Set | Conformance.Get | Conformance.BlockTransferWithAction | Conformance.BlockTransferWithSetOrWrite | Conformance.BlockTransferWithGetOrRead;
                SecureClient.Authentication = Authentication.Low;

                tcpClient = new TcpClient();

                await tcpClient.ConnectAsync(hostname, port);

                GXReplyData reply = new GXReplyData();

                // The callback runs on the thread that cancels the token, or immediately if the
                // token is already cancelled. The returned task is not awaited, so its messages
                // arrive through ShowMessage whenever it finishes.
                cancelToken.Register(() =>
                {
                    //Cancel Function
                    Task<bool> TaskTimeOut = CancelTask(tcpClient, SecureClient, reply, MeterSerial);
                });


                if (!await SNRMRequest(tcpClient, SecureClient, reply))
                {
                    return AMrResult;
                }
                reply.Clear();

                if (!await AARQRequest(tcpClient, SecureClient, reply))
                {
                    return AMrResult;
                }
                reply.Clear();

                GXDLMSProfileGeneric LoadProfileObj = new GXDLMSProfileGeneric();
                LoadProfileObj.LogicalName = "1.0.99.1.0.255";

                DataTable CaptureObjectLoadProfileTable = null;
                // Applies only to Demand and Energy columns; voltage, current and PF use their own
                // fixed 0.001 in ExtractLoadProfileData.
                decimal DemandEnergyScalar = 0.001M;
                // The first window starts two days before the last read and ends now. After each
                // pass, dtStart moves to dtEnd and dtEnd to two days later. Because the first
                // dtEnd is already the current time, the next dtEnd lies in the future and the
                // loop condition fails, so one pass covers the whole span.
                DateTime dtStart = DateTimeLastRead.AddDays(-2);
                DateTime dtEnd = DateTime.Now;

                //Loop 
                do
                {
                    //Start => Reading Load Profile Data
                    var Log = "Start Read Load Profile Data form => " + dtStart.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " to " + dtEnd.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                    OnShowMessage(Log);
                    // Attribute 3 is read again on every pass, although the capture table below is
                    // built only once.
                    if (!await ReadProfileGeneric(LoadProfileObj, ObjectType.ProfileGeneric, 3, tcpClient, SecureClient, reply))
                    {
                        Log = "Read Load Profile Data Fail form => " + dtStart.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " to " + dtEnd.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                        OnShowMessage(Log);
                        return AMrResult;
                    }
                    reply.Clear();

                    //Start => Reading Capture Table
                    if (CaptureObjectLoadProfileTable == null)
                    {
                        // Built on the first pass only; later passes reuse the same reference.
                        CaptureObjectLoadProfileTable = await ExtractLoadProfileCaptuteObject(reply);
                        reply.Clear();
                    }
                    //End => Reading Capture Table

                    //Extract Seleter For Reading
                    if (!await ReadLoadProfileByDateToDate(LoadProfileObj, dtStart, dtEnd, tcpClient, SecureClient, reply))
                    {
                        Log = "Write Load Profile Data Fail form => " + dtStart.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " to " + dtEnd.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                        OnShowMessage(Log);
                        // Rows merged by earlier passes stay on the returned AMrResult, but
                        // ReadResult is not set on this path.
                        return AMrResult;
                    }
                    DataTable DtLoadProfile = await ExtractLoadProfileData(CaptureObjectLoadProfileTable, reply.Value, DemandEnergyScalar);

                    reply.Clear();


                    if (AMrResult.LoadProfileData == null)
                    {
                        // Clone copies the schema without rows, and Merge then adds the rows. The
                        // decoded tables have no primary key, so Merge appends rows instead of
                        // matching them.
                        AMrResult.LoadProfileData = DtLoadProfile.Clone();
                    }
                    AMrResult.LoadProfileData.Merge(DtLoadProfile);
                    // Rebuilding from components drops the sub-second part of dtEnd.
                    dtStart = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, dtEnd.Hour, dtEnd.Minute, dtEnd.Second);
                    dtEnd = dtStart.AddDays(2);
                    // This line logs the next window, because dtStart and dtEnd have already been
                    // advanced.
                    Log = "End Read Load Profile Data form => " + dtStart.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " to " + dtEnd.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                    OnShowMessage(Log);
                }
                while (dtEnd < DateTime.Now);

                //Complete Reading Load Profile Dissconnect Plase
                await DisconnectDLMS(tcpClient, SecureClient, reply);
                tcpClient.GetStream().Close();
                tcpClient.Close();

                // ReadResult reflects only the reply after the disconnect; the rows gathered
                // earlier stay on AMrResult either way.
                AMrResult.ReadResult = reply.Error == 0;
                return AMrResult;
            }
            catch (Exception ex)
            {
                OnShowMessage(ex.Message);
                AMRresult AMrResult = new AMRresult();
                AMrResult.MeterSerial = MeterSerial;
                AMrResult.ErrorMessage = ex.Message;
                return AMrResult;
            }
            finally
            {
                tcpClient?.Close();
            }
        }

        /// <summary>
        /// Sends a DLMS disconnect and closes the socket if it is still connected, reporting the
        /// cancel through ShowMessage. It returns true also when the socket was already closed, and
        /// false only when the disconnect or the close throws. It shares tcpClient and reply with
        /// the reader being cancelled, so that reader's next stream access fails.
        /// </summary>
        private async Task<bool> CancelTask(TcpClient tcpClient, GXDLMSSecureClient secureClient, GXReplyData reply, string MeterSerial)
        {
            try
            {
                if (tcpClient != null && tcpClient.Connected)
                {
                    string strCanceling = "Cancel Reading=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                    OnShowMessage(strCanceling);
                    await DisconnectDLMS(tcpClient, secureClient, reply);
                    tcpClient.GetStream().Close();
                    tcpClient.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                string strErr = "Cancel Reading " + ex.Message + "=> " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", enUS) + " " + MeterSerial;
                OnShowMessage(strErr);
                return false;
            }
        }

        //Meter ID is The Last 7 Number of Meter Serial Numer
        //Must Mod By 10000 and +1000 for final Logical Address
        private int GetLowerPhysicalAddressDefaultFromMeterSerial(string MeterSerial)
        {
            // The last seven characters are parsed as an unsigned number, and the remainder plus
            // offset gives results from 1000 to 10999. Example: 'XY0012345' → '0012345' → 12345 →
            // 2345 + 1000 = 3345. Fewer than seven characters make Substring throw, and non-digits
            // make Convert.ToUInt32 throw.
            return int.Parse(Convert.ToUInt32(MeterSerial.Substring(MeterSerial.Length - 7)).ToString()) % 10000 + 1000;
        }

        /// <summary>
        /// Returns the instance's DtLPCaptureObject itself, not a copy, so the column layout never
        /// depends on what the meter reported. A caller that changes the returned table changes the
        /// shared layout used by later reads.
        /// </summary>
        private async Task<DataTable> ExtractLoadProfileCaptuteObject(GXReplyData reply)
        {
            DataTable dt = new DataTable();
            dt = DtLPCaptureObject;

            var dy = await PrepareLoadProfileDataAfterReading(reply);

            return dt;
        }

        /// <summary>
        /// Makes one column per capture-table row, turns the reply value into bytes, splits it into
        /// rows with CorrectionLoadProfileInCompleteRows, then fills each row by position. Value i
        /// goes to column i, so a row with more values than the table has rows throws, and a
        /// shorter row leaves its trailing columns empty. DateTimeStamp becomes 'yyyy-MM-dd
        /// HH:mm:ss' text, the flag columns become letter lists, and scaled columns become
        /// decimals.
        /// </summary>
        private async Task<DataTable> ExtractLoadProfileData(DataTable CaptureObjectLoadProfileTable, object LoadProfileObject, decimal DemandEnergyScalar)
        {

            DataTable dt = new DataTable("LoadProfileData");
            //Add Capture Object as a Colum Name
            foreach (DataRow DrColumName in CaptureObjectLoadProfileTable.Rows)
            {
                // Columns.Add throws DuplicateNameException on a repeated name, so every item in
                // the capture table must be unique.
                dt.Columns.Add(DrColumName["item"].ToString());
            }
            //Refine Byte
            byte[] ReplayData = Gurux.Common.GXCommon.GetAsByteArray(LoadProfileObject);

            // The parser drops an incomplete trailing row, so Values holds only complete rows.
            var Values = await CorrectionLoadProfileInCompleteRows(ReplayData);

            foreach (List<object> objRow in Values)
            {
                object[] objData = objRow.ToArray();
                DataRow DtrLoadprofile = dt.NewRow();
                for (int i = 0; i < objData.Length; i++)
                {
                    // The column name, not the value's type, decides the conversion, so the
                    // capture-table order must match the order in which the meter sends values.
                    string ColumnName = DtrLoadprofile.Table.Columns[i].ColumnName;
                    switch (ColumnName)
                    {
                        case "DateTimeStamp":
                            // The value is the octet string kept as byte[] by the parser;
                            // ByteValue12ToDateTime reads bytes 0 to 7 of it.
                            DtrLoadprofile[i] = ByteValue12ToDateTime(Gurux.Common.GXCommon.GetAsByteArray(objData[i])).ToString("yyyy-MM-dd HH:mm:ss", enUS);
                            break;
                        case "FlagStatus":
                        case "PEAFlagStatus":
                            // Unboxing to byte works because the parser stores unsigned8 values as
                            // byte. A flag column holding any other type throws
                            // InvalidCastException.
                            DtrLoadprofile[i] = ByteValue1toFlag(((byte)objData[i]), ColumnName);
                            break;
                        default:
                            //Start => Multiply Demand ,Energy Scalar
                            if (ColumnName.Contains("Demand") || ColumnName.Contains("Energy"))
                            {
                                // With DemandEnergyScalar 0.001, a raw 1234567 becomes 1234.567.
                                // This test runs first, so a name matching both groups of
                                // substrings gets this scalar.
                                DtrLoadprofile[i] = Convert.ToDecimal(objData[i]) * DemandEnergyScalar;
                            }
                            //Start => Multiply Scalar For Voltage ,Current ,PowerFactor
                            else if (ColumnName.Contains("Voltage") || ColumnName.Contains("Current") || ColumnName.Contains("PF"))
                            {
                                // Uses a fixed 0.001 whatever the caller passed, so a raw 230512
                                // becomes 230.512. Names such as InstantCurrentN(Virtual) and
                                // InstantPFA match by substring.
                                DtrLoadprofile[i] = Convert.ToDecimal(objData[i]) * 0.001M;
                            }
                            else
                            {
                                // THD and angle columns reach this branch and keep the type the
                                // parser gave them.
                                DtrLoadprofile[i] = objData[i];
                            }
                            break;
                    }

                }
                // A new row is added from the filled row's values.
                dt.Rows.Add(DtrLoadprofile.ItemArray);
            }

            // The work is synchronous; Task.FromResult only wraps the finished table.
            return await Task.FromResult<DataTable>(dt);
        }

        /// <summary>
        /// Same column layout and per-name conversions as ExtractLoadProfileData, but for rows that
        /// are already decoded. Each element of IncomPleteLP must be a List&lt;object&gt;, or the
        /// foreach cast throws InvalidCastException. ToArray lets the loop iterate over a snapshot
        /// of the list.
        /// </summary>
        private async Task<DataTable> ExtractLoadProfileDataIncomplete(DataTable CaptureObjectLoadProfileTable, List<object> IncomPleteLP ,decimal DemandEnergyScalar)
        {

            DataTable dt = new DataTable("LoadProfileData");
            //Add Capture Object as a Colum Name
            foreach (DataRow DrColumName in CaptureObjectLoadProfileTable.Rows)
            {
                dt.Columns.Add(DrColumName["item"].ToString());
            }

            foreach (List<object> objRow in IncomPleteLP.ToArray())
            {
                object[] objData = objRow.ToArray();
                DataRow DtrLoadprofile = dt.NewRow();
                for (int i = 0; i < objData.Length; i++)
                {
                    string ColumnName = DtrLoadprofile.Table.Columns[i].ColumnName;
                    switch (ColumnName)
                    {
                        case "DateTimeStamp":
                            DtrLoadprofile[i] = ByteValue12ToDateTime(Gurux.Common.GXCommon.GetAsByteArray(objData[i])).ToString("yyyy-MM-dd HH:mm:ss", enUS);
                            break;
                        case "FlagStatus":
                        case "PEAFlagStatus":
                            DtrLoadprofile[i] = ByteValue1toFlag(((byte)objData[i]), ColumnName);
                            break;
                        default:
                            //Start => Multiply Demand ,Energy Scalar
                            if (ColumnName.Contains("Demand") || ColumnName.Contains("Energy"))
                            {
                                DtrLoadprofile[i] = Convert.ToDecimal(objData[i]) * DemandEnergyScalar;
                            }
                            //Start => Multiply Scalar For Voltage ,Current ,PowerFactor
                            else if (ColumnName.Contains("Voltage") || ColumnName.Contains("Current") || ColumnName.Contains("PF"))
                            {
                                DtrLoadprofile[i] = Convert.ToDecimal(objData[i]) * 0.001M;
                            }
                            else
                            {
                                DtrLoadprofile[i] = objData[i];
                            }
                            break;
                    }

                }
                dt.Rows.Add(DtrLoadprofile.ItemArray);
            }

            return await Task.FromResult<DataTable>(dt);
        }

        /// <summary>
        /// Walks DLMS-encoded data as an array of structures and returns one List&lt;object&gt; per
        /// complete structure. Byte 1 holds the array length: 0x81 or 0x82 means one or two further
        /// length bytes follow, so parsing starts at byte 3 or 4, otherwise at byte 2. Tags handled
        /// are 2 (structure, whose count sets TotalChannels), 9 (octet string with a one-byte
        /// length, kept as byte[]), 17 (unsigned8, kept as byte), and 6 and 5 (unsigned and signed
        /// 32-bit, big-endian). Any other tag, or a value running past the end, returns the rows
        /// completed so far.
        /// </summary>
        private async Task<List<object>> CorrectionLoadProfileInCompleteRows(byte[] ReplayData)
        {
            int ByteIndexDataType = 0; //0
            int TotalChannels = 0; //1
            int StartIndex = 0;
            int SizeByteCount = 0;

            //Intial Load Profile Rows
            List<object> Values = new List<object>();
            //Refine Item Row Value
            List<object> Value = new List<object>();

            //Check Byte Value 
            if (ReplayData.Length < 18)
            {
                // A buffer shorter than 18 bytes returns an empty list without being examined.
                return await Task.FromResult<List<object>>(Values);
            }

            //Start Check Length Byte
            switch (ReplayData[1])
            {
                case 129:
                    StartIndex = 3;
                    break;
                case 130:
                    StartIndex = 4;
                    break;
                default:
                    StartIndex = 2;
                    break;
            }

            //Find ByteCode Data Type
            ByteIndexDataType = ReplayData[StartIndex];

            // Worked example, 20 bytes: 01 02 | 02 02 11 05 06 00 00 01 00 | 02 02 11 07 06 00 00
            // 02 00. Byte 1 is 2, so parsing starts at index 2. Tag 2 sets two channels, tag 0x11
            // adds 5, tag 6 adds 256 and the first row closes; the second structure yields 7 and
            // 512. At index 19 there is no next byte, the tag stays 6, its bounds check fails, and
            // the method returns both rows.
            while (StartIndex < ReplayData.Length)
            {
                switch (ByteIndexDataType)
                {
                    case 2:
                        if (StartIndex + 1 < ReplayData.Length)
                        {
                            // A structure header only sets the expected count. Values still held
                            // in Value from an unfinished structure remain and count toward the
                            // next row.
                            TotalChannels = ReplayData[StartIndex + 1];
                            StartIndex = StartIndex + 1;
                        }
                        else
                        {
                            return await Task.FromResult<List<object>>(Values);
                        }
                        break;
                    case 9:
                        if (StartIndex + 1 < ReplayData.Length)
                        {
                            SizeByteCount = ReplayData[StartIndex + 1];
                            StartIndex = StartIndex + 1;
                            // The string's last byte sits at StartIndex + SizeByteCount, so that
                            // index must lie inside the buffer; StartIndex ends on that last byte.
                            if (StartIndex + SizeByteCount < ReplayData.Length)
                            {
                                byte[] BtyteDateTime = new byte[SizeByteCount];
                                Array.Copy(ReplayData, StartIndex + 1, BtyteDateTime, 0, SizeByteCount);
                                StartIndex = StartIndex + SizeByteCount;
                                Value.Add(BtyteDateTime);
                            }
                            else
                            {
                                return await Task.FromResult<List<object>>(Values);
                            }
                        }
                        else
                        {
                            return await Task.FromResult<List<object>>(Values);
                        }
                        break;
                    case 17:
                        // The one-byte value follows the tag at StartIndex + 1, and StartIndex
                        // ends on it.
                        SizeByteCount = 1;
                        if (StartIndex + SizeByteCount < ReplayData.Length)
                        {
                            byte[] BtyteDateTime = new byte[SizeByteCount];
                            Array.Copy(ReplayData, StartIndex + 1, BtyteDateTime, 0, SizeByteCount);
                            StartIndex = StartIndex + SizeByteCount;
                            byte BtyteUnsigned = BtyteDateTime[0];
                            Value.Add(BtyteUnsigned);
                        }
                        else
                        {
                            return await Task.FromResult<List<object>>(Values);
                        }

                        break;
                    case 6:
                        SizeByteCount = 4;
                        if (StartIndex + SizeByteCount < ReplayData.Length)
                        {
                            byte[] BtyteDateTime = new byte[SizeByteCount];
                            Array.Copy(ReplayData, StartIndex + 1, BtyteDateTime, 0, SizeByteCount);
                            StartIndex = StartIndex + SizeByteCount;
                            // Reversing turns the big-endian wire order into the order
                            // BitConverter reads on a little-endian machine, so 00 00 01 00
                            // becomes 256.
                            uint BtyteUnsigned = BitConverter.ToUInt32(BtyteDateTime.Reverse().ToArray(), 0);
                            Value.Add(BtyteUnsigned);
                        }
                        else
                        {
                            return await Task.FromResult<List<object>>(Values);
                        }
                        break;
                    case 5:
                        SizeByteCount = 4;
                        if (StartIndex + SizeByteCount < ReplayData.Length)
                        {
                            byte[] BtyteDateTime = new byte[SizeByteCount];
                            Array.Copy(ReplayData, StartIndex + 1, BtyteDateTime, 0, SizeByteCount);
                            StartIndex = StartIndex + SizeByteCount;
                            // Same as tag 6 but signed: FF FF FF FE becomes -2.
                            int BtyteInt32 = BitConverter.ToInt32(BtyteDateTime.Reverse().ToArray(), 0);
                            Value.Add(BtyteInt32);
                        }
                        else
                        {
                            return await Task.FromResult<List<object>>(Values);
                        }
                        break;
                    default:
                        return await Task.FromResult<List<object>>(Values);
                }
                // A row closes when exactly TotalChannels values have been gathered. Values keeps
                // the closed list, and a new list starts the next row.
                if (Value.Count == TotalChannels)
                {
                    Values.Add(Value);
                    Value = new List<object>();
                }
                // Moves to the next tag byte. At the last byte the index stays put, and the
                // repeated tag's bounds check then ends the loop.
                if (StartIndex + 1 < ReplayData.Length)
                {
                    StartIndex = StartIndex + 1;
                    ByteIndexDataType = ReplayData[StartIndex];
                }
            }
            return await Task.FromResult<List<object>>(Values);
        }

        /// <summary>
        /// Clone copies only the schema and ImportRow copies rows, so a 19-row layout for the
        /// entry-based read is built without changing the shared capture table.
        /// </summary>
        private async Task<DataTable> ExtractLoadProfile19Channel(GXReplyData reply)
        {
            // Columns 1 to 19 of the profile are the first 19 items of the fixed capture table.
            DataTable captureObjects = DtLPCaptureObject.Clone();
            foreach (DataRow row in DtLPCaptureObject.Rows.Cast<DataRow>().Take(19))
            {
                captureObjects.ImportRow(row);
            }
            // Demand and energy use the same 0.001 scalar as the range readers.
            return await ExtractLoadProfileData(captureObjects, reply.Value, 0.001M);
        }

        /// <summary>
        /// Ignores reply and returns a new empty DataTable.
        /// </summary>
        private async Task<DataTable> PrepareLoadProfileDataAfterReading(GXReplyData reply)
        {
            return await Task.FromResult<DataTable>(new DataTable());
        }

        /// <summary>
        /// Writes CommunicationLog to BaseDirectory\Log\yyyyMM\TX_RX_Log_yyyyMMddHHmmss.csv and
        /// creates the month folder when it is missing. A second save within the same second
        /// overwrites the earlier file, because StreamWriter opens the path for overwrite.
        /// </summary>
        private void SaveCommunicationLog()
        {
            string LogPath = string.Format("{0}Log\\", AppDomain.CurrentDomain.BaseDirectory);
            string FileDirectory = string.Format("{0:yyyyMM}\\", DateTime.Now);
            string FileName = string.Format("TX_RX_Log_{0:yyyyMMddHHmmss}.csv", DateTime.Now);

            if (!Directory.Exists(LogPath + FileDirectory))
            {
                Directory.CreateDirectory(LogPath + FileDirectory);
            }

            // using disposes the writer, which flushes the text to disk before the method returns.
            using (StreamWriter outputFile = new StreamWriter(LogPath + FileDirectory + FileName))
            {
                outputFile.WriteLine(CommunicationLog.ToString());
            }

        }
        #endregion

        #region "DLMS CONNECTION"
        /// <summary>
        /// Sends the SNRM frame and, on failure, resends the same bytes up to read_data_retry more
        /// times. On success the UA reply goes to ParseUAResponse, and true means that reply
        /// carries no error. A null frame, exhausted retries or any exception give false without a
        /// message.
        /// </summary>
        private async Task<bool> SNRMRequest(TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            try
            {
                reply.Clear();
                byte[] data = SecureClient.SNRMRequest();
                if (data != null)
                {
                    bool State = await ReadDataBlock(data, tcpClient, SecureClient, reply);
                    for (int i = 0; i < read_data_retry; i++)
                    {
                        if (State)
                        {
                            break;
                        }
                        // Each retry waits 100 ms and resends the identical SNRM bytes from a
                        // cleared reply.
                        await Task.Delay(100);
                        reply.Clear();
                        State = await ReadDataBlock(data, tcpClient, SecureClient, reply);
                    }
                    if (!State)
                    {
                        return false;
                    }
                    // ParseUAResponse reads the raw data gathered by ReadDataBlock, so reply must
                    // not be cleared between the exchange and this call.
                    SecureClient.ParseUAResponse(reply.Data);
                    if (reply.Error == 0)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Sends each AARQ frame in turn and clears reply before each one, so only the last frame's
        /// answer reaches ParseAAREResponse. Any exception from building the request or parsing the
        /// response returns false.
        /// </summary>
        private async Task<bool> AARQRequest(TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            try
            {
                byte[][] Bytedata = SecureClient.AARQRequest();
                foreach (byte[] data in Bytedata)
                {
                    reply.Clear();
                    if (!await ReadDataBlock(data, tcpClient, SecureClient, reply))
                    {
                        return false;
                    }
                }
                SecureClient.ParseAAREResponse(reply.Data);
                if (reply.Error == 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one request, then keeps exchanging while reply reports more data. reply is cleared
        /// only at the start, so blocks accumulate into it, and callers read the assembled result
        /// from reply.Value afterwards. Any failed packet or exception returns false.
        /// </summary>
        private async Task<bool> ReadDataBlock(byte[] data, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            try
            {
                reply.Clear();
                if (await ReadDLMSPacket(data, tcpClient, SecureClient, reply))
                {
                    while (reply.IsMoreData)
                    {
                        if (reply.IsStreaming())
                        {
                            // For a streamed reply, data is set to null before the next
                            // ReadDLMSPacket call.
                            data = null;
                        }
                        else
                        {
                            // ReceiverReady builds the request for the next block from
                            // reply.MoreData.
                            data = SecureClient.ReceiverReady(reply.MoreData);
                        }
                        if (!await ReadDLMSPacket(data, tcpClient, SecureClient, reply))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends each prepared request in order and clears reply before each one, so afterwards
        /// reply holds only the last request's answer. A null array means nothing to send and
        /// counts as success. The result is the last reply's error code, not a combination of all
        /// of them.
        /// </summary>
        private async Task<bool> ReadDataBlock(byte[][] data, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            if (data == null)
            {
                return true;
            }
            foreach (byte[] it in data)
            {
                reply.Clear();
                if (!await ReadDataBlock(it, tcpClient, SecureClient, reply))
                {
                    return false;
                }
            }
            return (reply.Error == (short)ErrorCode.Ok);
        }

        /// <summary>
        /// Writes one request, then collects bytes until they form exactly one HDLC frame, which
        /// GetData decodes into ReplyFromMeter. The WaitResponseTimeOut limit is measured from the
        /// write and checked only while no data is waiting; while bytes keep arriving, the loop
        /// keeps reading. A zero-byte read or any exception returns false.
        /// </summary>
        private async Task<bool> ReadDLMSPacket(byte[] ByteSendToMeter, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData ReplyFromMeter)
        {
            try
            {
                //Create ArrayList For Get Data From Meter
                List<Byte> ArrayListBuffer = new List<Byte>();
                GXByteBuffer ByteBuffer = new GXByteBuffer();


                //Start.Communication Port
                NetworkStream NetworkStreamGX = tcpClient.GetStream();

                //Send Data To Meter
                await NetworkStreamGX.WriteAsync(ByteSendToMeter, 0, ByteSendToMeter.Length);

                //Read Data From Meter
                DateTime DateTimeRef = DateTime.Now;
                DateTime DateTimeReceive = DateTime.Now;

                while (true)
                {

                    //Delay If No Data
                    if (!NetworkStreamGX.DataAvailable)
                    {
                        // Polling interval while the stream is idle; each wait is followed by the
                        // timeout check.
                        await Task.Delay(10);
                        if ((DateTime.Now - DateTimeRef).TotalMilliseconds > _WaitResponseTimeOut)
                        {
                            return false;
                        }
                        continue;
                    }

                    // Each read takes at most 1024 bytes, and appending to ArrayListBuffer joins a
                    // frame that arrives split over several reads.
                    byte[] Bytebuffer = new byte[1024];
                    int RecCount;
                    // A zero-byte read means the peer closed the connection, so the frame can
                    // never complete.
                    if ((RecCount = await NetworkStreamGX.ReadAsync(Bytebuffer, 0, Bytebuffer.Length)) == 0)
                    {
                        return false;
                    }

                    for (int i = 0; i < RecCount; ++i)
                    {
                        ArrayListBuffer.Add(Bytebuffer[i]);
                    }

                    //Remove Prefix If Value Not 0x7E
                    while (ArrayListBuffer.Count > 0)
                    {
                        if (ArrayListBuffer[0] == 0x7E)
                        {
                            break;
                        }
                        ArrayListBuffer.RemoveAt(0);
                    }

                    //Start=>Check Enough Readed Data
                    if (ArrayListBuffer.Count >= 3)
                    {
                        Int32 FrameLenth = 0;
                        byte PrefixFlag;
                        byte PostFixFlag;

                        PrefixFlag = Convert.ToByte(ArrayListBuffer[0]);
                        // HDLC frame format: the low three bits of byte 1 and all of byte 2 form
                        // an 11-bit length that excludes the two 0x7E flags. Example: 7E A0 1E …
                        // gives (0xA0 & 0x07) << 8 | 0x1E = 30, so the frame is complete at 32
                        // bytes ending in 0x7E.
                        FrameLenth = ((ArrayListBuffer[1] & 0x07) << 8) | ArrayListBuffer[2];
                        PostFixFlag = Convert.ToByte(ArrayListBuffer[ArrayListBuffer.Count - 1]);
                        if (PrefixFlag == 0x7E && PostFixFlag == 0x7E)
                        {
                            // Completion needs both flags in place and exactly the expected size;
                            // until then the outer loop reads more.
                            if (ArrayListBuffer.Count == FrameLenth + 2)
                            {
                                break;
                            }
                        }
                    }
                }

                //Parse Data
                ByteBuffer.Data = ArrayListBuffer.ToArray();

                // GetData decodes the frame into ReplyFromMeter, updating fields such as Error and
                // the more-data state that ReadDataBlock checks.
                SecureClient.GetData(ByteBuffer.Data, ReplyFromMeter, null);

                //No Error
                return (ReplyFromMeter.Error == (Int16)ErrorCode.Ok);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes the stream and then the client. The one-millisecond delay only makes the method
        /// awaitable.
        /// </summary>
        private async Task DisconnectTCPClient(TcpClient client)
        {
            client.GetStream().Close();
            client.Close();
            await Task.Delay(1);
        }

        /// <summary>
        /// Reads one attribute and stores it on the object through UpdateValue, making up to
        /// read_data_retry attempts, each from a cleared reply. Because &amp;&amp; binds tighter
        /// than ||, the loop stops early on a clean success or whenever the meter answers
        /// UnavailableObject or UndefinedObject. true means the final attempt succeeded with no
        /// error; otherwise the object is left unchanged.
        /// </summary>
        private async Task<bool> ReadData(GXDLMSData Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                // SecureClient.Read builds the request frames, and ReadDataBlock sends them in
                // order and leaves the last answer in reply.
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            // Unavailable or undefined objects end retrying early but still return false at one of
            // these two checks.
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                // UpdateValue converts reply.Value into the attribute's typed value on the object.
                // Callers read the result from the object, not from the bool.
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Same retry, stop and update rules as ReadData, for a clock. ReadClockViaTcpIP_RS232 then
        /// decodes the raw reply.Value instead of the updated object.
        /// </summary>
        private async Task<bool> ReadClock(GXDLMSClock Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Register variant of the ReadData sequence; on success the read attribute is placed on
        /// the GXDLMSRegister passed in.
        /// </summary>
        private async Task<bool> ReadRegister(GXDLMSRegister Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Extended-register variant: up to read_data_retry attempts, an early stop on success or
        /// an absent object, then UpdateValue.
        /// </summary>
        private async Task<bool> ReadExtendedRegister(GXDLMSExtendedRegister Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Demand-register variant; as with the other helpers, reply still holds the raw answer
        /// after the call, next to the updated object.
        /// </summary>
        private async Task<bool> ReadDemandRegister(GXDLMSDemandRegister Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Profile-generic variant. The load-profile readers call it with attribute 3 so the
        /// capture objects land on LoadProfileObj, and each call retries on its own.
        /// </summary>
        private async Task<bool> ReadProfileGeneric(GXDLMSProfileGeneric Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Reads count rows from entry index, limited to columns ColumnStart to ColumnEnd, in a
        /// single ReadDataBlock call with no retries. The rows are stored as attribute 2 (the
        /// buffer) on LoadProfileObj.
        /// </summary>
        private async Task<bool> ReadProfileByEntry(GXDLMSProfileGeneric LoadProfileObj, uint index, uint count, int ColumnStart, int ColumnEnd, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            // The selector is stored on the object, so it stays Entry for any later use of
            // LoadProfileObj until it is set again.
            LoadProfileObj.AccessSelector = AccessRange.Entry;

            if (!await ReadDataBlock(SecureClient.ReadRowsByEntry(LoadProfileObj, index, count, ColumnStart, ColumnEnd), tcpClient, SecureClient, reply))
            {
                return false;
            }
            // reply.Value is left in place after the update, which is where
            // ExtractLoadProfile19Channel takes the raw rows from.
            SecureClient.UpdateValue(LoadProfileObj, 2, reply.Value);

            return true;
        }

        /// <summary>
        /// Sets the range access selector and requests rows between dtStart and dtEnd, with null
        /// for the column list. Like the entry read, it makes one attempt and stores the buffer as
        /// attribute 2, while reply.Value keeps the raw data for ExtractLoadProfileData.
        /// </summary>
        private async Task<bool> ReadLoadProfileByDateToDate(GXDLMSProfileGeneric LoadProfileObj, DateTime dtStart, DateTime dtEnd, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            LoadProfileObj.AccessSelector = AccessRange.Range;

            if (!await ReadDataBlock(SecureClient.ReadRowsByRange(LoadProfileObj, dtStart, dtEnd, null), tcpClient, SecureClient, reply))
            {
                return false;
            }
            SecureClient.UpdateValue(LoadProfileObj, 2, reply.Value);

            return true;
        }

        /// <summary>
        /// SAP-assignment variant of the ReadData retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadSapAssignment(GXDLMSSapAssignment Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// HDLC-setup variant; like every helper, it runs over the association that SNRMRequest and
        /// AARQRequest must already have set up.
        /// </summary>
        private async Task<bool> ReadHDLCSetup(GXDLMSHdlcSetup Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Script-table variant; a non-Ok final error leaves the object untouched and returns
        /// false.
        /// </summary>
        private async Task<bool> ReadScriptTable(GXDLMSScriptTable Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Association-object variant of the same retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadAssociationLogicalName(GXDLMSAssociationLogicalName Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Action-schedule variant of the same retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadActionSchedule(GXDLMSActionSchedule Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Disconnect-control variant that only reads an attribute; ExecuteDisconnectControl is the
        /// one that invokes a method.
        /// </summary>
        private async Task<bool> ReadDisconnectControl(GXDLMSDisconnectControl Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Invokes method index on the object through SecureClient.Method with the given argument
        /// and type. It makes one attempt and returns true only when both the exchange and the
        /// reply error are clean.
        /// </summary>
        private async Task<bool> ExecuteDisconnectControl(object LogicalName, object Value, DataType DataType, ObjectType ObjectType, int index, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            if (!await ReadDataBlock(SecureClient.Method(LogicalName, ObjectType, index, Value, DataType), tcpClient, SecureClient, reply))
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Special-days-table variant of the same retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadSpecialDaysTable(GXDLMSSpecialDaysTable Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Activity-calendar variant of the same retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadActivityCalendar(GXDLMSActivityCalendar Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Security-setup variant of the same retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadSecuritySetup(GXDLMSSecuritySetup Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Image-transfer variant of the same retry-and-update sequence.
        /// </summary>
        private async Task<bool> ReadImageTransfer(GXDLMSImageTransfer Object, ObjectType InterfaceClass, int Attribute, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            Boolean succeeded = false;
            for (int i = 0; i < read_data_retry; i++)
            {
                reply.Clear();
                succeeded = await ReadDataBlock(SecureClient.Read(Object.LogicalName, InterfaceClass, Attribute), tcpClient, SecureClient, reply);
                if (succeeded && reply.Error == 0 || reply.Error == (Int16)ErrorCode.UnavailableObject || reply.Error == (Int16)ErrorCode.UndefinedObject)
                {
                    break;
                }
            }
            if (!succeeded)
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            else
            {
                SecureClient.UpdateValue(Object, Attribute, reply.Value);
            }
            return true;
        }

        /// <summary>
        /// Writes Value with the given DataType to attribute index of the named object in a single
        /// attempt; true only when the exchange and the reply error are both clean.
        /// </summary>
        private async Task<bool> SetData(object LogicalName, object Value, DataType DataType, ObjectType ObjectType, int index, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            if (!await ReadDataBlock(SecureClient.Write(LogicalName, Value, DataType, ObjectType, index), tcpClient, SecureClient, reply))
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes attribute index using the value already held on the object, with the same
        /// single-attempt rules as the other overload.
        /// </summary>
        private async Task<bool> SetData(GXDLMSObject Object, int index, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            if (!await ReadDataBlock(SecureClient.Write(Object, index), tcpClient, SecureClient, reply))
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same single-attempt method invocation as ExecuteDisconnectControl, for any object type.
        /// </summary>
        private async Task<bool> ExecuteData(object LogicalName, object Value, DataType DataType, ObjectType ObjectType, int index, TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            if (!await ReadDataBlock(SecureClient.Method(LogicalName, ObjectType, index, Value, DataType), tcpClient, SecureClient, reply))
            {
                return false;
            }
            if (reply.Error != (Int16)ErrorCode.Ok)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the disconnect frame as one packet without clearing reply first, and returns
        /// whether an error-free frame came back. The readers close the socket whatever this
        /// returns.
        /// </summary>
        private async Task<bool> DisconnectDLMS(TcpClient tcpClient, GXDLMSSecureClient SecureClient, GXReplyData reply)
        {
            byte[] data = SecureClient.DisconnectRequest(true);
            if (await ReadDLMSPacket(data, tcpClient, SecureClient, reply))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region "Function Library"
        /// <summary>
        /// Decodes bytes 0 to 7 of a DLMS date-time: a big-endian year, then month and day, then
        /// hour, minute and second from bytes 5 to 7. Day-of-week at byte 4 and everything after
        /// byte 7 are skipped. Example: 0x07,0xD0 give year 0x07D0 = 2000. A second byte of 255
        /// becomes 0; any other out-of-range field, such as 255 for the hour, makes the DateTime
        /// constructor throw, and fewer than eight bytes throw IndexOutOfRangeException.
        /// </summary>
        private DateTime ByteValue12ToDateTime(byte[] byteValue)
        {
            int b1 = Convert.ToInt32(byteValue[0].ToString("X2") + byteValue[1].ToString("X2"), 16);
            int b2 = byteValue[2];
            int b3 = byteValue[3];
            int b4 = byteValue[5];
            int b5 = byteValue[6];
            int b6 = byteValue[7];
            if (byteValue[7] == 255)
            {
                b6 = 0;
            }

            return new DateTime(b1, b2, b3, b4, b5, b6);
        }

        /// <summary>
        /// Encodes into the 12-byte layout that ByteValue12ToDateTime reads, splitting the year's
        /// four hex digits into two bytes: year 2000 → '07D0' → 0x07, 0xD0. Milliseconds and Kind
        /// are not encoded. Any exception returns null instead of a partial array.
        /// </summary>
        private byte[] DateTimeToByteValue(DateTime dateTime)
        {
            byte[] ResultByte = new byte[12];
            try
            {
                var YearString = dateTime.Year.ToString("X4");
                ResultByte[0] = Convert.ToByte(YearString.Substring(0, 2), 16);
                ResultByte[1] = Convert.ToByte(YearString.Substring(2, 2), 16);
                ResultByte[2] = Convert.ToByte(dateTime.Month);
                ResultByte[3] = Convert.ToByte(dateTime.Day);
                ResultByte[4] = 0xFF; // Day of week
                ResultByte[5] = Convert.ToByte(dateTime.Hour);
                ResultByte[6] = Convert.ToByte(dateTime.Minute);
                ResultByte[7] = Convert.ToByte(dateTime.Second);
                ResultByte[8] = 0xFF; // Hundredths of second
                ResultByte[9] = 0x80; // Deviation
                ResultByte[10] = 0x00;
                ResultByte[11] = 0xFF; // Clock status
            }
            catch (Exception ex)
            {
                ResultByte = null;
            }
            return ResultByte;
        }

        /// <summary>
        /// Formats the first six bytes as a dotted decimal logical name, e.g. {1,0,99,1,0,255} →
        /// '1.0.99.1.0.255'. Extra bytes are ignored, and a null or shorter array is caught and
        /// gives '0.0.0.0.0.0'.
        /// </summary>
        private String Convert_ByteValue_To_Obis_Code_String(byte[] ByteObisCode)
        {
            try
            {
                return ByteObisCode[0].ToString() + "." + ByteObisCode[1].ToString()
                    + "." + ByteObisCode[2].ToString() + "." + ByteObisCode[3].ToString()
                    + "." + ByteObisCode[4].ToString() + "." + ByteObisCode[5].ToString();
            }
            catch
            {
                return "0.0.0.0.0.0";
            }
        }

        /// <summary>
        /// Pads the byte's binary text to eight characters, so index 7 is bit 0 and index 0 is bit
        /// 7, then collects one letter per set bit from bit 0 upward, joined with '|'. FlagStatus
        /// reads bits 0 to 6 and ignores bit 7; PEAFlagStatus reads bits 0, 1, 2, 5 and 7. Example:
        /// 0x05 is '00000101', giving 'T|R' as FlagStatus and 'E|R' as PEAFlagStatus. An unknown
        /// FlagType, or no set bits, gives an empty string.
        /// </summary>
        private string ByteValue1toFlag(byte flagInByte, string FlagType)
        {
            string flagString = "";
            List<string> flagList = new List<string>();
            string binary = Convert.ToString(flagInByte, 2);
            while (binary.Length < 8)
            {
                // 0 + binary concatenates the digit as text, which puts a '0' character in front.
                binary = 0 + binary;
            }
            switch (FlagType)
            {
                case "FlagStatus":
                    if (binary.Substring(7, 1) == "1")
                    {
                        flagList.Add("T");
                    }
                    if (binary.Substring(6, 1) == "1")
                    {
                        flagList.Add("P");
                    }
                    if (binary.Substring(5, 1) == "1")
                    {
                        flagList.Add("R");
                    }
                    if (binary.Substring(4, 1) == "1")
                    {
                        flagList.Add("C");
                    }
                    if (binary.Substring(3, 1) == "1")
                    {
                        flagList.Add("S");
                    }
                    if (binary.Substring(2, 1) == "1")
                    {
                        flagList.Add("L");
                    }
                    if (binary.Substring(1, 1) == "1")
                    {
                        flagList.Add("D");
                    }
                    break;
                case "PEAFlagStatus":
                    if (binary.Substring(7, 1) == "1")
                    {
                        flagList.Add("E");
                    }
                    if (binary.Substring(6, 1) == "1")
                    {
                        flagList.Add("C");
                    }
                    if (binary.Substring(5, 1) == "1")
                    {
                        flagList.Add("R");
                    }
                    if (binary.Substring(2, 1) == "1")
                    {
                        flagList.Add("T");
                    }
                    if (binary.Substring(0, 1) == "1")
                    {
                        flagList.Add("P");
                    }
                    break;
                default:
                    break;
            }

            //Join List
            bool first = true;
            foreach (string item in flagList)
            {
                if (!first)
                {
                    flagString += "|";
                }
                flagString += item;
                first = false;
            }
            return flagString;
        }
        #endregion
    }
}
