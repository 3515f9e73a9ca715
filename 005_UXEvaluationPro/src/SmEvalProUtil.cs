/*
 * Keeps the meter clock in step with the PC clock. CheckAutoSyncTimeEnable reads the enable flag
 * and a minute window from app settings into fields. AutoSyncTime then uses that window to decide
 * whether to write the PC's time and time zone to the meter. The result strings shared by both
 * methods let callers show the meter and PC times afterwards.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Collections.Specialized;

using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    public class SmEvalProUtil
    {
        /// <summary>
        /// Created in the constructor, so it is set once an instance exists.
        /// </summary>
        public SMDateTime SmDateTime = null;

        public SmEvalProUtil()
        {
            SmDateTime = new SMDateTime();
        }

        public class SMDateTime
        {
            /// <summary>
            /// Filled only by CheckAutoSyncTimeEnable. If it was never called, both window values
            /// stay 0 and AutoSyncTime treats that as "always sync".
            /// </summary>
            bool isAutoSyncTimeEnabled;
            double AutoSyncTimeMin;
            double AutoSyncTimeMax;

            public string MeterDateTimeResult;
            public string PCDateTimeResult;

            /// <summary>
            /// Clears the flag and window first, so a missing or unparsable setting leaves false or
            /// 0 instead of an earlier value. It also blanks both result strings.
            /// </summary>
            public bool CheckAutoSyncTimeEnable()
            {
                NameValueCollection appConfig = System.Configuration.ConfigurationManager.AppSettings;

                isAutoSyncTimeEnabled = false;
                AutoSyncTimeMin = 0;
                AutoSyncTimeMax = 0;

                // Each setting goes through DLMSUtil.DecryptingTemplate before parsing, and a
                // failed TryParse leaves the out value at its default.
                bool.TryParse(DLMSUtil.DecryptingTemplate(appConfig["auto_sync_time_enable"]), out isAutoSyncTimeEnabled);
                double.TryParse(DLMSUtil.DecryptingTemplate(appConfig["auto_sync_time_at_min_minute"]), out AutoSyncTimeMin);
                double.TryParse(DLMSUtil.DecryptingTemplate(appConfig["auto_sync_time_at_max_minute"]), out AutoSyncTimeMax);

                MeterDateTimeResult = "";
                PCDateTimeResult = "";

                return isAutoSyncTimeEnabled;
            }

            /// <summary>
            /// Reads the meter time, compares it with the PC time, and writes the clock only when
            /// the difference fits the window.
            /// </summary>
            public void AutoSyncTime()
            {
                SC2000_Main.WriteLog("Auto-Synchronize Meter Date/Time with PC");

                // Looks up the clock item from the current execute template by this OBIS code, and
                // its attributes are filled in below.
                TemplateItem obisItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();

                bool rs = SC2000_Main.Meter.Service.GetMeterDateTime();

                MeterDateTimeResult = "";
                PCDateTimeResult = "";

                // When the read fails, nothing is written and both result strings stay empty.
                if (rs == true)
                {
                    DateTime meterDateTime = SC2000_Main.Meter.Service.MeterDateTime;
                    DateTime pcDateTime = DateTime.Now;

                    MeterDateTimeResult = meterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                    PCDateTimeResult = pcDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");

                    TimeSpan timeDiff = pcDateTime - meterDateTime;

                    // The absolute value makes a meter running ahead count the same as one running
                    // behind.
                    double totalMinutesDiff = Math.Abs(timeDiff.TotalMinutes);

                    // Both bounds are strict. For example, with min 1 and max 10, a 5-minute
                    // difference syncs, while 10 or 15 does not. When both are 0, any difference
                    // syncs.
                    if ((AutoSyncTimeMin < totalMinutesDiff && AutoSyncTimeMax > totalMinutesDiff) ||
                        (AutoSyncTimeMin == 0 && AutoSyncTimeMax == 0))
                    {
                        //Sync Meter DateTime
                        obisItem.AttributeList[1].Value = new TemplateValue();
                        obisItem.AttributeList[1].Value.DataType = DataType._octet_string;
                        obisItem.AttributeList[1].Value.DataLength = 12;
                        obisItem.AttributeList[1].Value.OctetStringType = OctetStringType.Datetime;
                        obisItem.AttributeList[1].Value.ByteValue = DateTimeToByteValue(DateTime.Now);

                        // BaseUtcOffset leaves out daylight saving. For example, UTC+7 gives
                        // "420".
                        string timeZone_MinutesStr = TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes.ToString();

                        //Clock time zone attribute
                        obisItem.AttributeList[2].Value = new TemplateValue();
                        obisItem.AttributeList[2].Value.DataType = DataType._long;
                        obisItem.AttributeList[2].Value.DataLength = 2;
                        obisItem.AttributeList[2].Value.OctetStringType = OctetStringType.Unknown;
                        obisItem.AttributeList[2].Value.ByteValue = DLMSConvert.ToByteValue(timeZone_MinutesStr,
                            obisItem.AttributeList[2].Value.DataType,
                            obisItem.AttributeList[2].Value.DataLength,
                            obisItem.AttributeList[2].Value.OctetStringType);


                        // Both attributes go in one SetData call. On success, the time is read
                        // back from the meter so the results show what it now holds.
                        if (SC2000_Main.Meter.Service.SetData(obisItem) == true)
                        {
                            SC2000_Main.Meter.Service.GetMeterDateTime();
                            PCDateTimeResult = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss");
                            MeterDateTimeResult = SC2000_Main.Meter.Service.MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss");

                            SC2000_Main.WriteLog("Synchronize OK");

                            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
                        }

                        else
                        {
                            SC2000_Main.WriteLog("Synchronize Fail");
                        }
                    }

                    else
                    {
                        SC2000_Main.WriteLog("Synchronize not meet the conditions");
                    }
                }
            }


            /// <summary>
            /// Builds the 12-byte date-time octet string. Any exception makes it return null
            /// instead of throwing.
            /// </summary>
            private byte[] DateTimeToByteValue(DateTime dateTime)
            {
                byte[] dataByte = new byte[12];
                try
                {
                    // The year is split big-endian into two bytes. For example, 2024 gives "07E8",
                    // so the bytes are 0x07 and 0xE8.
                    string yearHex = dateTime.Year.ToString("X4");
                    dataByte[0] = Convert.ToByte(yearHex.Substring(0, 2), 16);
                    dataByte[1] = Convert.ToByte(yearHex.Substring(2, 2), 16);

                    dataByte[2] = Convert.ToByte(dateTime.Month);
                    dataByte[3] = Convert.ToByte(dateTime.Day);
                    // The byte after the day is always 0xFF, so the day of week is not given.
                    dataByte[4] = 0xFF; // not use;

                    dataByte[5] = Convert.ToByte(dateTime.Hour);
                    dataByte[6] = Convert.ToByte(dateTime.Minute);
                    dataByte[7] = Convert.ToByte(dateTime.Second);
                    dataByte[8] = 0xFF; // hundredths Time (4)
                    dataByte[9] = 0x80; // Deviation (2)

                    dataByte[10] = 0x00; //Clock_status (1) "This octet string represents the clock_status in 8 bits.";
                    dataByte[11] = 0xFF; //clock_base (1) "This octet string represents 4 possible frequency bases of a clock."
                }

                catch (Exception) { dataByte = null; }

                return dataByte;
            }


        }

    }
}
