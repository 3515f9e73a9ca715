/*
 * Reads the clock of a connected meter and writes a new date, time and time zone to it, next to a
 * display of the PC's own date, time and standard UTC offset. The constructor prepares the manual
 * inputs and the time zone list, and picks the clock item out of the shared template held by
 * SC2130_MeterOption. The two buttons wrap ReadDateTimeOperation and SetDateTimeOperation in the
 * main screen's Before/After calls. Each operation checks access permission, connects, rejects
 * 1P2W meters, transfers the clock item through Meter.Service and disconnects. Both operations use
 * the same MeterDateTimeItem field, so values a set writes into its attributes stay there until
 * the next read clears them. Offsets are carried in minutes and shown as "UTC ± hh:mm" text by
 * FormattingTimeZoneByTotalMinutes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using DevExpress.XtraEditors;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2131_ChangeDateTimeSMW110 : UserControl
    {
        /// <summary>
        /// Clock template item, or null when the template has no 0.0.1.0.0.255 entry, in which case
        /// both operations return early. Judging by how the read displays them, attribute index 1
        /// holds the date-time, index 2 the time zone in minutes and index 8 the clock base.
        /// </summary>
        MEATH.SMTemplate.TemplateItem MeterDateTimeItem;

        public SC2131_ChangeDateTimeSMW110()
        {
            InitializeComponent();
            // Replaces the fixed designer sample values so the manual inputs open on the current
            // moment; the designer's MinValue of 1 January 2000 on the date editor still applies.
            this.dpkManual.EditValue = DateTime.Now;
            this.tpkManual.EditValue = DateTime.Now;

            // The sync radio is checked by default in the designer, so the manual inputs start
            // disabled to match it; the CheckedChanged handlers toggle them after that.
            this.dpkManual.Enabled = false;
            this.tpkManual.Enabled = false;
            this.lkuManualTimeZone.Enabled = false;

            // Neither step depends on the other, but both must finish before a button click uses
            // the lookup list or MeterDateTimeItem.
            InitTimeZoneComboBox();
            InitMeterDateTimeItem();

        }

        #region "Event"

        private void btnReadDateTime_Click(object sender, EventArgs e)
        {
            // The operation's early returns (no item, denied permission, failed connection,
            // unsupported meter) all come back here, so the After call still follows them.
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            ReadDateTimeOperation();

            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
        }

        private void btnSetDateTime_Click(object sender, EventArgs e)
        {
            // Same Before/After bracket as the read button; a declined confirmation inside
            // SetDateTimeOperation also returns here and still reaches the After call.
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            SetDateTimeOperation();

            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
        }

        /// <summary>
        /// RadioButton Sync PC Time: disables the manual date, time and time zone inputs
        /// </summary>
        private void rdoSyncMeterDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios sit in panel1, so checking one unchecks the other and both handlers
            // fire. This one turns the three manual inputs off as a group without reading Checked.
            this.tpkManual.Enabled = false;
            this.dpkManual.Enabled = false;
            this.lkuManualTimeZone.Enabled = false;
        }

        /// <summary>
        /// RadioButton Manual Set Time: enables the manual date, time and time zone inputs
        /// </summary>
        private void rdoManualSetDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // SetDateTimeByManual reads all three of these inputs, so they are turned on together.
            this.tpkManual.Enabled = true;
            this.dpkManual.Enabled = true;
            this.lkuManualTimeZone.Enabled = true;
        }

        #endregion

        #region "Function or Feature on User Control"

        private void InitMeterDateTimeItem()
        {
            // The template is shared with the option screen. FirstOrDefault leaves
            // MeterDateTimeItem null when no item carries the clock OBIS code; if the code appears
            // more than once, the first item in list order is used.
            SMTemplate smTemp = SC2130_MeterOption.ExecuteTemp;
            // Clock object "0.0.1.0.0.255"
            MeterDateTimeItem = smTemp.ItemList.Where(i => i.Obis == "0.0.1.0.0.255").FirstOrDefault();
        }

        /// <summary>
        /// Calls ReadPcDateTime and ReadMeterDateTime function
        /// </summary>
        private void ReadDateTimeOperation()
        {
            //Read PC Date and Time
            ReadPcDateTime();

            //Read Meter Date Time
            ReadMeterDateTime();
        }

        /// <summary>
        /// Writes the PC Date Time and Time Zone to TextBox
        /// </summary>
        private void ReadPcDateTime()
        {
            // Both boxes are cleared first, so an old reading never sits beside a new one.
            this.txtPCTime.Text = "";
            this.txbPcTimeZone.Text = "";

            DateTime dtm = DateTime.Now;
            // Quoting the slashes makes them literal, so the text stays dd/MM/yyyy whatever date
            // separator the current culture uses; for example, 5 March 2024 14:07:09 shows as
            // 05/03/2024 14:07:09.
            string dateTime = dtm.ToString("dd'/'MM'/'yyyy HH:mm:ss");
            // BaseUtcOffset is the standard offset of the local zone and leaves daylight saving
            // out; for example, a UTC+07:00 zone gives 420 minutes, displayed as "UTC + 07:00".
            double offsetLocal = TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;

            this.txbPcTimeZone.Text = FormattingTimeZoneByTotalMinutes(offsetLocal);
            this.txtPCTime.Text = dateTime;
        }

        #region "Set Meter Datetime"

        /// <summary>
        /// Sets Datetime to Meter with MeterDateTimeItem "0.0.1.0.0.255" and shows the result
        /// </summary>
        private void SetDateTimeOperation()
        {
            // Without a clock item there is nothing to write, so the method returns without any
            // message.
            if (MeterDateTimeItem == null)
            {
                return;
            }
            // Check Meter Not Have Available to Write
            if (SC2000_Main.Meter.Service.CheckWriteAccessPermission(MeterDateTimeItem.AttributeList[1]) == false)
            {
                // 2012 = Meter not have Permission to Access Data
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }
            // Message Confirm 
            // 4005 = "Confirm to Set Date and Time? {Yes/No}"
            if (SMEvaProMessageBox.ShowMessage("4005") != DialogResult.Yes)
                return;
            // Connect to Meter
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                // On a failed connection each listed error code maps to its own message.
                // OPEN_COM_PORT_FAILED and any unlisted code add no message here, and the method
                // returns without calling Disconnect.
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.COM_PORT_IS_USE:
                        //--->Return ERROR
                        //Comport Is Use by Other Program
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.METER_NO_RESPONSE:
                        //--->Return ERROR
                        //Can Not Connect To Meter
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CAN_NO_ACCESS_CLIENT:
                        //--->Return ERROR 
                        //Can Not Connect to Meter with Access with Client SAP : 16
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CAN_NO_ACCESS_LOW_PASS:
                        //--->Return ERROR 
                        //Can Not Connect to Meter with Access via LLS
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CAN_NO_ACCESS_NONE:
                        //--->Return ERROR 
                        //Can Not Connect to Meter with low password {Size : NIL (No Security) }
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.OPEN_COM_PORT_FAILED:
                    default:
                        //Do Nothing
                        //Already Show Message in Function Connect()
                        break;
                }
                return;
            }
            // 1P2W : Not Supported
            if (SC2000_Main.Meter.Communication.MeterPhaseWire == "1P2W")
            {
                //--->Return ERROR 
                SC2000_Main.Meter.Communication.Disconnect();
                // 1P2W meters are refused only after the connection is made, so the link is closed
                // before the message is shown.
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            // Both builders receive the field itself by ref, so each one replaces the Value
            // objects of attributes 1 and 2 on MeterDateTimeItem directly, and SetData below sends
            // those new values.
            if (this.rdoManualSetDateTime.Checked)
            {
                SC2000_Main.WriteLog("Set Meter Date and Time by Manual");
                SetDateTimeByManual(ref MeterDateTimeItem);
            }
            else if (this.rdoSyncMeterDateTime.Checked)
            {
                SetDateTimeBySynchronize(ref MeterDateTimeItem);
                SC2000_Main.WriteLog("Set Meter Date and Time by Synchronize with PC Date and Time");
            }

            // Set Value to Meter
            if (SC2000_Main.Meter.Service.SetData(MeterDateTimeItem) == false)
            {
                //Can't Set Value to Meter (Has Exception)
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                // The code is taken from Service.ReturnMessage after Disconnect. 0x04 and 0x0B
                // both lead to message 2013, 0xF0 leads to 2014, and every other code leads to
                // 1012.
                int SetResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (SetResult == 0x04 || SetResult == 0x0B)
                {
                    //when meter has problem, can't set datetime 
                    // 2013 = Meter Error: {0}
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else if (SetResult == 0xF0)
                {
                    // 2014 = Please Check new Datetime , New Datetime has some Invalid. 
                    SMEvaProMessageBox.ShowMessage("2014");
                }
                else
                {
                    // 1012 = Fail to write Meter
                    SMEvaProMessageBox.ShowMessage("1012");
                }

                return;
            }

            // Save on Program Information
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);

            //Disconnect
            SC2000_Main.Meter.Communication.Disconnect();

            // "Done" and the success message come only after SetProgramInformationLog has run on
            // the open connection and the meter has been disconnected.
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            // 3002 = Write Meter Pass
            SMEvaProMessageBox.ShowMessage("3002");
        }

        #endregion

        #region "Meter Datetime"
        /// <summary>
        /// Reads Datetime from Meter with TemplateItem MeterDateTimeItem "0.0.1.0.0.255" and writes Date Time to TextBox
        /// </summary>
        private void ReadMeterDateTime()
        {
            // All three meter boxes are cleared before any check, so an early return below leaves
            // them empty instead of showing an older reading.
            this.txbClockBase.Text = "";
            this.txtMeterTime.Text = "";
            this.txbMeterTimeZone.Text = "";

            // With no clock item the boxes simply stay empty. Otherwise read permission is checked
            // on attribute index 1 alone, the same attribute the set path checks for write access.
            if (MeterDateTimeItem == null)
            {
                return;
            }

            // Check Meter Not Have Available to Read
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(MeterDateTimeItem.AttributeList[1]))
            {
                // 2012 = Meter not have Permission to Access Data
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Connect to Meter
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                // Same error-to-message mapping as the set path; the open-port failure and
                // unlisted codes add no message here.
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.COM_PORT_IS_USE:
                        //--->Return ERROR
                        //Comport Is Use by Other Program
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.METER_NO_RESPONSE:
                        //--->Return ERROR
                        //Can Not Connect To Meter
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CAN_NO_ACCESS_CLIENT:
                        //--->Return ERROR 
                        //Can Not Connect to Meter with Access with Client SAP : 16
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CAN_NO_ACCESS_LOW_PASS:
                        //--->Return ERROR 
                        //Can Not Connect to Meter with Access via LLS
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CAN_NO_ACCESS_NONE:
                        //--->Return ERROR 
                        //Can Not Connect to Meter with low password {Size : NIL (No Security) }
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.OPEN_COM_PORT_FAILED:
                    default:
                        //Do Nothing
                        //Already Show Message in Function Connect()
                        break;
                }
                return;
            }
            // 1P2W : Not Supported
            if (SC2000_Main.Meter.Communication.MeterPhaseWire == "1P2W")
            {
                //--->Return ERROR 
                SC2000_Main.Meter.Communication.Disconnect();
                // The meter is disconnected before the unsupported-wiring message, as in the set
                // path.
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            // This log entry is written only once the meter is connected and accepted.
            SC2000_Main.WriteLog("Read Meter Date and Time");

            try
            {

                // Clearing indexes 1, 2 and 8 first keeps values from an earlier read, or from a
                // set builder, out of this read. The null checks further down then leave the time
                // zone and clock base boxes empty when no value is present.
                MeterDateTimeItem.AttributeList[1].Value = null;
                MeterDateTimeItem.AttributeList[2].Value = null;
                MeterDateTimeItem.AttributeList[8].Value = null;

                // Get Value from Meter
                if (SC2000_Main.Meter.Service.GetData(MeterDateTimeItem) == false)
                {
                    //Can't Get Value from Meter (Has Exception / NAK or Abort)
                    SC2000_Main.Meter.Communication.Disconnect();
                    SC2000_Main.WriteLog("{NEWLINE}");
                    //2005 = Can not read from Meter, Maybe Meter not have Support this ITEM.
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception from GetData is shown in a message box. The finally block
                // disconnects on this path as well as on the failed-GetData return and on success.
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }
            finally
            {
                //Disconnect
                SC2000_Main.Meter.Communication.Disconnect();
            }

            // These strings start empty, so a skipped time zone or clock base leaves its box
            // blank.
            string strValue = "";
            string strTimeZone = "";
            string strClockBase = "";

            try
            {

                #region "Set Date Time and Time Zone"

                // If the meter returned no date-time value, this dereference throws and the catch
                // below reports it. The text is shown exactly as the service formats it.
                strValue = MeterDateTimeItem.AttributeList[1].Value.DisplayValue;

                this.txtMeterTime.Text = strValue;

                if (MeterDateTimeItem.AttributeList[2].Value != null)
                {
                    // DLMSConvert turns the two-byte time zone into text, which is then parsed as
                    // a double number of minutes. Text that does not parse leaves strTimeZone
                    // empty.
                    string strTimeZoneByteValue = DLMSConvert.ToStringValue(MeterDateTimeItem.AttributeList[2].Value.ByteValue,
              16, 2, 0);

                    double doubleTimeZone = 0;
                    bool isDouble = double.TryParse(strTimeZoneByteValue, out doubleTimeZone);

                    if (isDouble == true)
                    {
                        // This uses the same formatter as the PC side, so both time zone boxes
                        // read alike; for example, 330 becomes "UTC + 05:30".
                        strTimeZone = FormattingTimeZoneByTotalMinutes(doubleTimeZone);
                    }
                }

                this.txbMeterTimeZone.Text = strTimeZone;

                if (MeterDateTimeItem.AttributeList[8].Value != null)
                {
                    // The clock base is shown as the raw AnyValue text, with no mapping to names.
                    strClockBase = MeterDateTimeItem.AttributeList[8].Value.AnyValue.ToString();
                }
                else
                {
                    strClockBase = "";
                }

                this.txbClockBase.Text = strClockBase;
                #endregion

            }
            catch (Exception ex)
            {

                // Parsing and display errors are reported after the connection is already closed.
                // "Done" is logged only when every box was filled without an exception.
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                //--->Return ERROR 
                return;
            }

            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }
        #endregion

        #region "Feature  Function"

        /// <summary>
        /// Formats a Time Zone from double value in Minutes Unit to String format UTC + hh:mm
        /// </summary>
        private string FormattingTimeZoneByTotalMinutes(double totalMinutes)
        {
            /*
                Standard time zones are often abbreviated with three letters.(Wikipedia : http://en.wikipedia.org/wiki/List_of_UTC_time_offsets#Standard_time_zone)
                -> So format UTC ± hh:mm is used instead.
            */

            //total Minutes to total Hour
            double totalHour = Math.Truncate(totalMinutes / 60);
            // Math.Truncate rounds toward zero and % keeps the sign of the dividend, so both parts
            // share one sign and Math.Abs below prints them unsigned. For example, -270 gives
            // totalHour -4 and minutes -30, formatted "UTC - 04:30"; 330 gives 5 and 30, formatted
            // "UTC + 05:30".
            double minutes = (totalMinutes % 60);

            string strFormat = "";

            // Only the hour part chooses the sign. An input of 0 gives totalHour 0 and lands in
            // the plain "UTC" branch.
            if (totalHour > 0)
            {
                // {0:00} pads each part to two digits, so 9 hours 30 minutes prints as "09:30".
                strFormat = string.Format("UTC + {0:00}:{1:00}", Math.Abs(totalHour), Math.Abs(minutes));
            }
            else if (totalHour < 0)
            {
                strFormat = string.Format("UTC - {0:00}:{1:00}", Math.Abs(totalHour), Math.Abs(minutes));
            }
            else
            {
                strFormat = "UTC";
            }

            return strFormat;
        }

        /// <summary>
        /// Sets Date Time Byte from PC Date Time and Time Zone Byte for Meter
        /// </summary>
        private void SetDateTimeBySynchronize(ref TemplateItem meterDateTimeItem)
        {
            // The caller passes MeterDateTimeItem by ref, so the parameter and the field name the
            // same item, and mixing the two names writes to one object. New TemplateValue objects
            // replace whatever the last read left behind.
            MeterDateTimeItem.AttributeList[1].Value = new MEATH.SMTemplate.TemplateValue();
            // In DLMS, data type 0x09 is octet-string; 0x0C is the 12-byte length of the date-time
            // that DateTimeToByteValue produces.
            meterDateTimeItem.AttributeList[1].Value.DataType = 0x09;
            meterDateTimeItem.AttributeList[1].Value.DataLength = 0x0C;
            meterDateTimeItem.AttributeList[1].Value.OctetStringType = 25;
            // DateTime.Now is taken when the item is built, after the confirmation and the
            // connection, so the written time is close to the moment of SetData.
            meterDateTimeItem.AttributeList[1].Value.ByteValue = DateTimeToByteValue(DateTime.Now);

            // The offset is sent as a minute count in text, for example "420" for a UTC+07:00 PC;
            // daylight saving is not included.
            string strValue = TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes.ToString();

            MeterDateTimeItem.AttributeList[2].Value = new MEATH.SMTemplate.TemplateValue();
            // DLMS data type 0x10 is long, a signed 16-bit integer, which is why the length is 2
            // bytes; DLMSConvert turns the minute text into those bytes.
            meterDateTimeItem.AttributeList[2].Value.DataType = 0x10;
            meterDateTimeItem.AttributeList[2].Value.DataLength = 0x02;
            meterDateTimeItem.AttributeList[2].Value.OctetStringType = 0;
            MeterDateTimeItem.AttributeList[2].Value.ByteValue = MEATH.DLMSMeter.DLMSConvert.ToByteValue((strValue), meterDateTimeItem.AttributeList[2].Value.DataType, meterDateTimeItem.AttributeList[2].Value.DataLength, meterDateTimeItem.AttributeList[2].Value.OctetStringType);
        }

        /// <summary>
        /// Sets Date Time Byte from Manual DateEdit & TimeEdit Control and Time Zone Byte for Meter
        /// </summary>
        private void SetDateTimeByManual(ref TemplateItem meterDateTimeItem)
        {
            //----------DateTime Setting-------------
            DateTime dte = Convert.ToDateTime(this.dpkManual.EditValue);
            // Each editor holds a full DateTime, so only the date part of dpkManual and the
            // time-of-day part of tpkManual are used.
            DateTime tme = Convert.ToDateTime(this.tpkManual.EditValue);

            // Milliseconds are dropped. For example, date 29/01/2015 and time 12:00:00 build
            // 29/01/2015 12:00:00.000, whatever time the date editor or date the time editor
            // holds.
            DateTime customDateTime = new DateTime(dte.Year, dte.Month, dte.Day, tme.Hour, tme.Minute, tme.Second);

            // Same octet-string layout as the synchronize path, with the typed moment instead of
            // the PC clock.
            MeterDateTimeItem.AttributeList[1].Value = new MEATH.SMTemplate.TemplateValue();
            meterDateTimeItem.AttributeList[1].Value.DataType = 0x09;
            meterDateTimeItem.AttributeList[1].Value.DataLength = 0x0C;
            meterDateTimeItem.AttributeList[1].Value.OctetStringType = 25;
            meterDateTimeItem.AttributeList[1].Value.ByteValue = DateTimeToByteValue(customDateTime);

            //----------Time Zone Setting------------
            string strValue = this.lkuManualTimeZone.EditValue.ToString();

            // The text is the lookup's EditValue, the minutes from its value column, for example
            // -270 for "UTC - 04:30"; its bytes are built exactly as in the synchronize path.
            MeterDateTimeItem.AttributeList[2].Value = new MEATH.SMTemplate.TemplateValue();
            meterDateTimeItem.AttributeList[2].Value.DataType = 0x10;
            meterDateTimeItem.AttributeList[2].Value.DataLength = 0x02;
            meterDateTimeItem.AttributeList[2].Value.OctetStringType = 0;
            MeterDateTimeItem.AttributeList[2].Value.ByteValue = MEATH.DLMSMeter.DLMSConvert.ToByteValue((strValue), meterDateTimeItem.AttributeList[2].Value.DataType, meterDateTimeItem.AttributeList[2].Value.DataLength, meterDateTimeItem.AttributeList[2].Value.OctetStringType);
        }

        /// <summary>
        /// Converts System DateTime to Byte Datetime for Meter Type
        /// </summary>
        private byte[] DateTimeToByteValue(DateTime dateTime)
        {
            // The twelve bytes follow DLMS date-time order: year high, year low, month, day, day
            // of week, hour, minute, second, hundredths, two deviation bytes, clock status.
            byte[] retVal = new byte[12];
            try
            {
                // Writing the year as four hex digits and splitting the text gives its big-endian
                // bytes, for example 2024 → "07E8" → 0x07, 0xE8. Years up to 9999 (0x270F) always
                // fit in four digits.
                string hexValue = dateTime.Year.ToString("X4");
                retVal[0] = (Convert.ToByte(hexValue.Substring(0, 2), 0x10));
                retVal[1] = (Convert.ToByte(hexValue.Substring(2, 2), 0x10));

                retVal[2] = Convert.ToByte(dateTime.Month);
                retVal[3] = Convert.ToByte(dateTime.Day);
                // 0xFF marks the day of week as not specified, as byte 8 does for hundredths.
                retVal[4] = 0xFF;
                retVal[5] = Convert.ToByte(dateTime.Hour);
                retVal[6] = Convert.ToByte(dateTime.Minute);
                retVal[7] = Convert.ToByte(dateTime.Second);
                retVal[8] = 0xFF;
                // Bytes 9 and 10 together make 0x8000, the DLMS value for an unspecified
                // deviation; the time zone is sent separately in attribute index 2.
                retVal[9] = 0x80;

                retVal[10] = 0x00;
                // A clock status of 0xFF marks the status as not specified.
                retVal[11] = 0xFF;

            }
            catch (Exception ex)
            {
                // On any conversion failure the caller gets null instead of the array, after the
                // message box has been shown.
                retVal = null;
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return retVal;

        }
        #endregion

        #endregion

        #region "Initial TimeZone ComboBoxEdit in ManualSetDateTime Feature"

        /// <summary>
        /// Initializes the Time Zone lookup
        /// </summary>
        private void InitTimeZoneComboBox()
        {
            // The lookup is fed by two columns: name is the text the user sees, and value is the
            // offset in minutes that EditValue returns. The designer already declares matching
            // columns and hides value.
            System.Data.DataTable dt = new System.Data.DataTable("DtbTimeZoneSource");
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("value", typeof(double));
            // subset of the UTC time zones supported by Meter: UTC-12:00 to UTC+13:00 
            dt.Rows.Add(new object[] { "UTC - 12:00", new TimeSpan(-12, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 11:00", new TimeSpan(-11, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 10:00", new TimeSpan(-10, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 09:00", new TimeSpan(-9, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 08:00", new TimeSpan(-8, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 07:00", new TimeSpan(-7, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 06:00", new TimeSpan(-6, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 05:00", new TimeSpan(-5, 0, 0).TotalMinutes });
            // Both parts must be negative to give -270 minutes; TimeSpan(-4, 30, 0) would give
            // -210.
            dt.Rows.Add(new object[] { "UTC - 04:30", new TimeSpan(-4, -30, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 04:00", new TimeSpan(-4, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 03:30", new TimeSpan(-3, -30, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 03:00", new TimeSpan(-3, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 02:00", new TimeSpan(-2, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC - 01:00", new TimeSpan(-1, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC", new TimeSpan(0, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 01:00", new TimeSpan(1, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 02:00", new TimeSpan(2, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 03:00", new TimeSpan(3, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 03:30", new TimeSpan(3, 30, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 04:00", new TimeSpan(4, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 04:30", new TimeSpan(4, 30, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 05:00", new TimeSpan(5, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 05:30", new TimeSpan(5, 30, 0).TotalMinutes });
            // 5 hours 40 minutes is stored as 340 minutes.
            dt.Rows.Add(new object[] { "UTC + 05:40", new TimeSpan(5, 40, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 06:00", new TimeSpan(6, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 06:30", new TimeSpan(6, 30, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 07:00", new TimeSpan(7, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 08:00", new TimeSpan(8, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 09:00", new TimeSpan(9, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 09:30", new TimeSpan(9, 30, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 10:00", new TimeSpan(10, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 11:00", new TimeSpan(11, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 12:00", new TimeSpan(12, 0, 0).TotalMinutes });
            dt.Rows.Add(new object[] { "UTC + 13:00", new TimeSpan(13, 0, 0).TotalMinutes });

            // DisplayMember and ValueMember link to the columns by name, so these strings must
            // match the column names added above.
            this.lkuManualTimeZone.Properties.DataSource = dt;
            this.lkuManualTimeZone.Properties.DisplayMember = "name";
            this.lkuManualTimeZone.Properties.ValueMember = "value";

            // Preselects the PC's standard offset. A local offset that is not in the table, such
            // as one ending in 45 minutes, has no matching row.
            this.lkuManualTimeZone.EditValue = TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;

        }


        #endregion

        #region "SET LANGUAGE"

        /// <summary>
        /// Replaces the designer's English captions with texts looked up by key and
        /// SC2000_Main.MainSC.CountryCode; the note uses a key specific to SMW110. Each caption is
        /// set on its own, so calling this again after a language change refreshes them all.
        /// </summary>
        public void SetLang()
        {
            #region "Groupbox"

            grpCurrentDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_current_date_and_time_group", SC2000_Main.MainSC.CountryCode);
            grpMeterDateTimeSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_meter_date_and_time_setting_group", SC2000_Main.MainSC.CountryCode);

            #endregion

            #region "Label"

            lblClockBase.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_clock_base_label", SC2000_Main.MainSC.CountryCode);
            lblPCTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_pc_date_and_time_label", SC2000_Main.MainSC.CountryCode);
            lblMeterTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_meter_date_and_time_label", SC2000_Main.MainSC.CountryCode);
            lblDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_date_time_label", SC2000_Main.MainSC.CountryCode);
            lblTimeZone.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_time_zone_label", SC2000_Main.MainSC.CountryCode);

            #endregion

            #region "Button"

            btnReadDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_read_date_and_time_button", SC2000_Main.MainSC.CountryCode);
            btnSetDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_set_date_and_time_button", SC2000_Main.MainSC.CountryCode);

            #endregion

            #region "RadioButton"

            rdoSyncMeterDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_sync_with_pc_radio", SC2000_Main.MainSC.CountryCode);
            rdoManualSetDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_manual_radio", SC2000_Main.MainSC.CountryCode);

            #endregion

            #region "Note"

            lblNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_note_label_smw110", SC2000_Main.MainSC.CountryCode);

            #endregion

        }
        #endregion
    }
}
