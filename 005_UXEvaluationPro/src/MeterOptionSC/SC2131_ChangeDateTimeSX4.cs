/*
 * Reads a meter's clock and writes a new one over the meter connection held in SC2000_Main.Meter.
 * The constructor looks up one template item in the shared execute template. Both the read path
 * and the write path then check access on that item's attribute 1, connect, require the meter to
 * report "1P2W", exchange the item with the meter's service, and disconnect. Reading also shows
 * the PC clock. Writing packs either the current PC time or the manual date and time pickers into
 * a 12-byte value in attribute 1. Results and errors go to numbered message-box codes and the
 * shared log.
 */
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro.MeterOptionSC
{
    /// <summary>
    /// Works only through static state: SC2130_MeterOption.ExecuteTemp for the template, and
    /// SC2000_Main for the meter, the language source and the log.
    /// </summary>
    public class SC2131_ChangeDateTimeSX4 : UserControl
    {
        #region Declaration

        /// <summary>
        /// Shared by the read and write paths: reading nulls and refills attributes 1, 2 and 8, and
        /// writing replaces attribute 1's Value. It stays null when the template has no matching
        /// group.
        /// </summary>
        SMTemplate.TemplateItem MeterDateTimeItem;

        #endregion Declaration

        /// <summary>
        /// Initializes a new instance of the <see cref="SC2131_ChangeDateTimeSX4" /> class.
        /// </summary>
        public SC2131_ChangeDateTimeSX4()
        {
            // Must run first, because the lines below use the pickers and lookup that the designer
            // code creates.
            this.InitializeComponent();

            // Replaces the designer's fixed sample values, so the manual pickers start at the
            // current PC time. Later, only the date part of dpkManual and the time part of
            // tpkManual are used.
            this.dpkManual.EditValue = DateTime.Now;
            this.tpkManual.EditValue = DateTime.Now;
            // Starts disabled because the designer checks the synchronize radio by default, which
            // matches what rdoSyncMeterDateTime_CheckedChanged sets.
            this.dpkManual.Enabled = false;
            this.tpkManual.Enabled = false;
            this.lkuManualTimeZone.Enabled = false;

            // Precondition: SC2130_MeterOption.ExecuteTemp must already be assigned when this
            // control is built, because a null template throws on ItemList.
            this.InitMeterDateTimeItem();
        }

        /// <summary>
        /// Handles the Click event of the btnReadDateTime control.
        /// </summary>
        private void btnReadDateTime_Click(object sender, EventArgs e)
        {
            this.ReadDateTimeOperation();
        }

        /// <summary>
        /// Handles the Click event of the btnSetDateTime control.
        /// </summary>
        private void btnSetDateTime_Click(object sender, EventArgs e)
        {
            this.SetDateTimeOperation();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdoSyncMeterDateTime control.
        /// </summary>
        private void rdoSyncMeterDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Does not read Checked, so it disables the three manual inputs on every change of
            // this radio, whether it became checked or unchecked.
            this.tpkManual.Enabled = false;
            this.dpkManual.Enabled = false;
            this.lkuManualTimeZone.Enabled = false;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rdoManualSetDateTime control.
        /// </summary>
        private void rdoManualSetDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the synchronize handler: it enables the three manual inputs on every
            // change of this radio, also without reading Checked.
            this.tpkManual.Enabled = true;
            this.dpkManual.Enabled = true;
            this.lkuManualTimeZone.Enabled = true;
        }

        /// <summary>
        /// Initializes the meter date time item.
        /// </summary>
        private void InitMeterDateTimeItem()
        {
            SMTemplate ateTemp = SC2130_MeterOption.ExecuteTemp;
            // Matches the exact group string. FirstOrDefault leaves the field null when no item
            // has that group, and ReadMeterDateTime and SetDateTimeOperation then return without
            // doing anything.
            this.MeterDateTimeItem = ateTemp.ItemList.Where(i => i.Group == "Change Meter Date and Time SX4").FirstOrDefault();
        }

        /// <summary>
        /// Reads the date time operation.
        /// </summary>
        private void ReadDateTimeOperation()
        {
            // The PC time is captured before any meter connection, so the PC box is filled even
            // when the meter read later fails.
            this.ReadPcDateTime();
            this.ReadMeterDateTime();
        }

        /// <summary>
        /// Sets the date time operation.
        /// </summary>
        private void SetDateTimeOperation()
        {
            // Without the template item there is nothing to write, so the method returns without
            // showing a message.
            if (this.MeterDateTimeItem == null)
                return;

            //-------------------------------------------------------------------------------------------------

            //Security
            if (SC2000_Main.Meter.Service.CheckWriteAccessPermission(MeterDateTimeItem.AttributeList[1]) == false)
            {
                // Write access is checked on attribute 1 before any port is opened, so a denied
                // user gets 2012 without a connection attempt.
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Only an explicit Yes continues; any other dialog result returns before connecting.
            if (SMEvaProMessageBox.ShowMessage("4005") != DialogResult.Yes)
                return;

            //-------------------------------------------------------------------------------------------------

            //จะเปิด COM Port
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                // Each known connection error maps to its own message code. Any other error value
                // falls to default and returns with only the log line written.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case (DLMSCommunication.MeterResultConnectionError.PcPortCannotOpen):
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.AssociationFailure):
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.MeterBatteryLow):
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.MeterBatteryVeryLow):
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.MeterIsFraud):
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            // After a successful connect, a meter whose reported phase wire is not exactly "1P2W"
            // is disconnected and rejected with 2006 before anything is written.
            if (SC2000_Main.Meter.Communication.MeterPhaseWire != "1P2W")
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            // The radios decide how attribute 1 is filled. Both paths replace its Value with a
            // fresh 12-byte value, passing the field by ref.
            if (this.rdoManualSetDateTime.Checked)
            {
                SC2000_Main.WriteLog("Set Meter Date and Time by Manual");
                this.SetDateTimeByManual(ref this.MeterDateTimeItem);
            }
            else if (this.rdoSyncMeterDateTime.Checked)
            {
                this.SetDateTimeBySynchronize(ref this.MeterDateTimeItem);
                SC2000_Main.WriteLog("Set Meter Date and Time by Synchronize with PC Date and Time");
            }

            // SetData sends the whole template item, carrying the attribute 1 value just built.
            if (!SC2000_Main.Meter.Service.SetData(MeterDateTimeItem))
            {

                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");

                // The failure code comes from the service's last ReturnMessage: 4 or 11 shows
                // 2013, 240 shows 2038, and any other value shows 1012. The connection is already
                // closed in every case.
                int returnValue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (returnValue == 4 || returnValue == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                    return;
                }
                else if (returnValue == 240)
                {
                    SMEvaProMessageBox.ShowMessage("2038");
                    return;
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1012");
                    return;
                }
            }

            // On success the connection is closed and the log gets "Done" and a blank line before
            // 3002 is shown.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3002");
        }

        /// <summary>
        /// Reads the pc date time.
        /// </summary>
        private void ReadPcDateTime()
        {
            this.txtPCTime.Text = "";

            DateTime dtmPCNow = DateTime.Now;
            // The quoted slashes make '/' literal, so the separator stays '/' whatever the current
            // culture's date separator is. Day and month are always two digits, the year four, and
            // the hour uses the 24-hour clock.
            string strDate = dtmPCNow.ToString("dd'/'MM'/'yyyy HH:mm:ss");

            this.txtPCTime.Text = strDate;
        }

        /// <summary>
        /// Reads the meter date time.
        /// </summary>
        private void ReadMeterDateTime()
        {
            // Both meter boxes are cleared first, so an aborted or failed read never leaves values
            // from an earlier read on screen.
            this.txbClockBase.Text = "";
            this.txtMeterTime.Text = "";

            if (this.MeterDateTimeItem == null)
                return;

            //-------------------------------------------------------------------------------------------------

            //Security
            if (SC2000_Main.Meter.Service.CheckReadAccessPermission(MeterDateTimeItem.AttributeList[1]) == false)
            {
                // Only read access on attribute 1 is checked, and it is checked before connecting.
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            //-------------------------------------------------------------------------------------------------

            //จะเปิด COM Port
            if (SC2000_Main.Meter.Communication.Connect() == false)
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                // Same mapping of connection errors to message codes as in SetDateTimeOperation.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case (DLMSCommunication.MeterResultConnectionError.PcPortCannotOpen):
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.AssociationFailure):
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.MeterBatteryLow):
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.MeterBatteryVeryLow):
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case (DLMSCommunication.MeterResultConnectionError.MeterIsFraud):
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            // Same phase-wire rule as the write path: anything other than "1P2W" disconnects and
            // shows 2006.
            if (SC2000_Main.Meter.Communication.MeterPhaseWire != "1P2W")
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }

            SC2000_Main.WriteLog("Read Meter Date and Time");
            try
            {
                // Attributes 1, 2 and 8 are nulled before GetData so that what is displayed comes
                // from this read. Attribute 8 still being null afterwards is how the display step
                // tells that no clock-base value came back.
                MeterDateTimeItem.AttributeList[1].Value = null;
                MeterDateTimeItem.AttributeList[2].Value = null;
                MeterDateTimeItem.AttributeList[8].Value = null;

                // On a failed GetData the method shows 2005 and returns. The finally block below
                // still runs on that path.
                if (!SC2000_Main.Meter.Service.GetData(MeterDateTimeItem))
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    SC2000_Main.WriteLog("{NEWLINE}");
                    SMEvaProMessageBox.ShowMessage("2005");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the exchange shows its message, writes a blank log line and
                // ends the read. The finally block still runs.
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }
            finally
            {
                // Runs on every exit from the try block, including the early return and any
                // exception, so a read never leaves the port open.
                SC2000_Main.Meter.Communication.Disconnect();
            }

            String strDateTime = "";
            String strTimeZone = "";

            try
            {
                // If attribute 1's Value is still null after GetData, this line throws, and the
                // catch below turns that into an error box.
                strDateTime = MeterDateTimeItem.AttributeList[1].Value.DisplayValue;

                this.txtMeterTime.Text = strDateTime;

                if (this.MeterDateTimeItem.AttributeList[8].Value != null)
                {
                    // Attribute 8 is shown through its raw AnyValue text, not through DisplayValue
                    // as attribute 1 is.
                    strTimeZone = this.MeterDateTimeItem.AttributeList[8].Value.AnyValue.ToString();
                }
                else
                {
                    strTimeZone = "";
                }
                this.txbClockBase.Text = strTimeZone;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }

            // "Done" is logged only when both boxes were filled without an exception.
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }

        /// <summary>
        /// Set Format for Sting TimeZone
        /// </summary>
        private string FormattingTimeZoneByTotalMinutes(double totalMinutes)
        {
            // TimeZone format : UTC + / - HH : mm
            //-------------------------------------

            double hours = Math.Truncate(totalMinutes / 60);
            // C# % keeps the sign of the dividend, so for negative totals both parts are negative
            // and Math.Abs below restores their size. For example, -270 gives hours Truncate(-4.5)
            // = -4 and minutes -30, formatted "UTC - 04:30". 330 gives 5 and 30, formatted "UTC +
            // 05:30".
            double minutes = totalMinutes % 60;

            String strTimeZone = "";

            // The sign is chosen from hours alone, so totals from -59 to 59 minutes, such as 30,
            // come out as plain "UTC" with the minutes dropped.
            if (hours > 0)
            {
                strTimeZone = String.Format("UTC + {0:00}:{1:00}", Math.Abs(hours), Math.Abs(minutes));
            }
            else if(hours < 0)
            {
                strTimeZone = String.Format("UTC - {0:00}:{1:00}", Math.Abs(hours), Math.Abs(minutes));
            }
            else
            {
                strTimeZone = "UTC";
            }

            return strTimeZone;
        }

        /// <summary>
        /// Sets the date time by synchronize.
        /// </summary>
        private void SetDateTimeBySynchronize(ref SMTemplate.TemplateItem meterDateTimeItem)
        {
            // The ref parameter aliases this.MeterDateTimeItem, because the caller passes that
            // field. The value created through the field here is therefore the same one configured
            // through meterDateTimeItem below.
            MeterDateTimeItem.AttributeList[1].Value = new SMTemplate.TemplateValue();

            // DataLength 12 matches the array built by DateTimeToByteValue. The same three
            // settings are written in SetDateTimeByManual.
            meterDateTimeItem.AttributeList[1].Value.DataType = 9;
            meterDateTimeItem.AttributeList[1].Value.DataLength = 12;
            meterDateTimeItem.AttributeList[1].Value.OctetStringType = 25;
            
            // DateTime.Now is read only after the connection and phase check have succeeded, so
            // the meter receives the local PC time of that moment.
            meterDateTimeItem.AttributeList[1].Value.ByteValue = DateTimeToByteValue(DateTime.Now);
        }

        /// <summary>
        /// Sets the date time by manual.
        /// </summary>
        private void SetDateTimeByManual(ref SMTemplate.TemplateItem meterDateTimeItem)
        {
            // The date comes from dpkManual and the hour, minute and second from tpkManual.
            // Milliseconds are dropped, so a time of 14:07:09.500 is sent as 14:07:09.
            DateTime dt1 = Convert.ToDateTime(this.dpkManual.EditValue);
            DateTime dt2 = Convert.ToDateTime(this.tpkManual.EditValue);
            DateTime dtmCombined = new DateTime(dt1.Year, dt1.Month, dt1.Day, dt2.Hour, dt2.Minute, dt2.Second);

            // Same aliasing as in SetDateTimeBySynchronize: the field and the ref parameter name
            // the same item.
            MeterDateTimeItem.AttributeList[1].Value = new SMTemplate.TemplateValue();

            meterDateTimeItem.AttributeList[1].Value.DataType = 9;
            meterDateTimeItem.AttributeList[1].Value.DataLength = 12;
            meterDateTimeItem.AttributeList[1].Value.OctetStringType = 25;
            
            // The combined value is packed by the same encoder as the synchronize path, so both
            // modes send an identical byte layout.
            meterDateTimeItem.AttributeList[1].Value.ByteValue = DateTimeToByteValue(dtmCombined);
        }

        /// <summary>
        /// DateTimes to byte value.
        /// </summary>       
        private byte[] DateTimeToByteValue(DateTime dateTime)
        {
            // Layout written below: bytes 0-1 hold the year (high, then low), 2 the month, 3 the
            // day, and 5-7 the hour, minute and second. Bytes 4 and 8 to 11 are fixed constants.
            byte[] ByteValue = new byte[12] {
                                            0x00, 0x00, 
                                            0x00, 
                                            0x00, 
                                            0x00,
                                            0x00, 0x00, 0x00, 
                                            0x00, 
                                            0x00, 
                                            0x00,
                                            0x00,
                                            };

            try
            {
                // The year is written as four hex digits and split into two bytes, high first. For
                // example, 2024 is "07E8", giving 0x07 then 0xE8. Every year up to 9999 fits,
                // since 9999 is 0x270F.
                string year = dateTime.Year.ToString("X4");
                ByteValue[0] = Convert.ToByte(year.Substring(0, 2), 16);
                ByteValue[1] = Convert.ToByte(year.Substring(2, 2), 16);
                ByteValue[2] = Convert.ToByte(dateTime.Month);
                ByteValue[3] = Convert.ToByte(dateTime.Day);
                // Byte 4 and bytes 8 to 11 are the same on every call; no part of dateTime feeds
                // them.
                ByteValue[4] = 0xFF;
                ByteValue[5] = Convert.ToByte(dateTime.Hour);
                ByteValue[6] = Convert.ToByte(dateTime.Minute);
                ByteValue[7] = Convert.ToByte(dateTime.Second);
                ByteValue[8] = 0xFF;
                ByteValue[9] = 0x80;
                ByteValue[10] = 0x00;
                ByteValue[11] = 0xFF;
            }
            catch (Exception Ex)
            {
                // On an exception the method returns null instead of a partly filled array, and
                // the caller stores that null as the ByteValue.
                ByteValue = null;
                MessageBox.Show(Ex.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ByteValue;
        }

        /// <summary>
        /// Initializes the time zone combo box.
        /// </summary>
        private void InitTimeZoneComboBox()
        {
            // The value column is in minutes, not hours. For example, "UTC - 04:30" is -240 - 30 =
            // -270, and "UTC + 05:40" is 300 + 40 = 340.
            DataTable dtb = new DataTable("DtbTimeZoneSource");
            dtb.Columns.Add("name", typeof(string));
            dtb.Columns.Add("value", typeof(double));

            dtb.Rows.Add("UTC - 12:00", TimeSpan.FromHours(-12.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 11:00", TimeSpan.FromHours(-11.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 10:00", TimeSpan.FromHours(-10.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 09:00", TimeSpan.FromHours(-9.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 08:00", TimeSpan.FromHours(-8.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 07:00", TimeSpan.FromHours(-7.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 06:00", TimeSpan.FromHours(-6.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 05:00", TimeSpan.FromHours(-5.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 04:30", TimeSpan.FromHours(-4.0).TotalMinutes - 30); 
            dtb.Rows.Add("UTC - 04:00", TimeSpan.FromHours(-4.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 03:30", TimeSpan.FromHours(-3.0).TotalMinutes - 30); 
            dtb.Rows.Add("UTC - 03:00", TimeSpan.FromHours(-3.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 02:00", TimeSpan.FromHours(-2.0).TotalMinutes); 
            dtb.Rows.Add("UTC - 01:00", TimeSpan.FromHours(-1.0).TotalMinutes); 
            dtb.Rows.Add("UTC", TimeSpan.FromHours(0.0).TotalMinutes);
            dtb.Rows.Add("UTC + 01:00", TimeSpan.FromHours(1.0).TotalMinutes);
            dtb.Rows.Add("UTC + 02:00", TimeSpan.FromHours(2.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 03:00", TimeSpan.FromHours(3.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 03:30", TimeSpan.FromHours(3.0).TotalMinutes + 30); 
            dtb.Rows.Add("UTC + 04:00", TimeSpan.FromHours(4.0).TotalMinutes);
            dtb.Rows.Add("UTC + 04:30", TimeSpan.FromHours(4.0).TotalMinutes + 30);
            dtb.Rows.Add("UTC + 05:00", TimeSpan.FromHours(5.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 05:30", TimeSpan.FromHours(5.0).TotalMinutes + 30); 
            dtb.Rows.Add("UTC + 05:40", TimeSpan.FromHours(5.0).TotalMinutes + 40); 
            dtb.Rows.Add("UTC + 06:00", TimeSpan.FromHours(6.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 06:30", TimeSpan.FromHours(6.0).TotalMinutes + 30); 
            dtb.Rows.Add("UTC + 07:00", TimeSpan.FromHours(7.0).TotalMinutes);
            dtb.Rows.Add("UTC + 08:00", TimeSpan.FromHours(8.0).TotalMinutes);
            dtb.Rows.Add("UTC + 09:00", TimeSpan.FromHours(9.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 09:30", TimeSpan.FromHours(9.0).TotalMinutes + 30); 
            dtb.Rows.Add("UTC + 10:00", TimeSpan.FromHours(10.0).TotalMinutes);
            dtb.Rows.Add("UTC + 11:00", TimeSpan.FromHours(11.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 12:00", TimeSpan.FromHours(12.0).TotalMinutes); 
            dtb.Rows.Add("UTC + 13:00", TimeSpan.FromHours(13.0).TotalMinutes);

            this.lkuManualTimeZone.Properties.DataSource = dtb;
            this.lkuManualTimeZone.Properties.DisplayMember = "name";
            this.lkuManualTimeZone.Properties.ValueMember = "value"; // Unit. Minute
            // Preselects the row whose minutes equal the PC's standard offset; a UTC+7 machine
            // gives 420 and selects "UTC + 07:00". BaseUtcOffset does not include daylight saving.
            this.lkuManualTimeZone.EditValue = TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;
        }

        /// <summary>
        /// Sets the lang.
        /// </summary>
        public void SetLang()
        {
            // Each caption is looked up by key for the current CountryCode. Until SetLang is
            // called, the controls keep the English text set in InitializeComponent.
            this.grpCurrentDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_current_date_and_time_group", SC2000_Main.MainSC.CountryCode);
            this.lblClockBase.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_clock_base_label", SC2000_Main.MainSC.CountryCode);
            this.lblPCTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_pc_date_and_time_label", SC2000_Main.MainSC.CountryCode);
            this.lblMeterTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_meter_date_and_time_label", SC2000_Main.MainSC.CountryCode);
            this.lblDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_date_time_label", SC2000_Main.MainSC.CountryCode);
            this.lblTimeZone.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_time_zone_label", SC2000_Main.MainSC.CountryCode);
            this.btnReadDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_read_date_and_time_button", SC2000_Main.MainSC.CountryCode);

            this.grpMeterDateTimeSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_meter_date_and_time_setting_group", SC2000_Main.MainSC.CountryCode);
            this.rdoSyncMeterDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_sync_with_pc_radio", SC2000_Main.MainSC.CountryCode);
            this.rdoManualSetDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_manual_radio", SC2000_Main.MainSC.CountryCode);
            this.btnSetDateTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_set_date_and_time_button", SC2000_Main.MainSC.CountryCode);
            // The note label uses its own SX4 key, separate from the other captions.
            this.lblNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_change_date_time_note_label_sx4", SC2000_Main.MainSC.CountryCode);
        }

        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never assigns it, so in this class
            // only base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMeterDateTimeSetting = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lkuManualTimeZone = new DevExpress.XtraEditors.LookUpEdit();
            this.tpkManual = new DevExpress.XtraEditors.TimeEdit();
            this.dpkManual = new DevExpress.XtraEditors.DateEdit();
            this.rdoManualSetDateTime = new System.Windows.Forms.RadioButton();
            this.rdoSyncMeterDateTime = new System.Windows.Forms.RadioButton();
            this.btnSetDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.grpCurrentDateTime = new System.Windows.Forms.GroupBox();
            this.btnReadDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.txbMeterTimeZone = new DevExpress.XtraEditors.TextEdit();
            this.txbClockBase = new DevExpress.XtraEditors.TextEdit();
            this.txtMeterTime = new DevExpress.XtraEditors.TextEdit();
            this.txbPcTimeZone = new DevExpress.XtraEditors.TextEdit();
            this.txtPCTime = new DevExpress.XtraEditors.TextEdit();
            this.lblMeterTime = new DevExpress.XtraEditors.LabelControl();
            this.lblClockBase = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeZone = new DevExpress.XtraEditors.LabelControl();
            this.lblDateTime = new DevExpress.XtraEditors.LabelControl();
            this.lblPCTime = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.grpMeterDateTimeSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuManualTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpkManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties)).BeginInit();
            this.grpCurrentDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbMeterTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbClockBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPcTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPCTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMeterDateTimeSetting
            // 
            this.grpMeterDateTimeSetting.Controls.Add(this.panel1);
            this.grpMeterDateTimeSetting.Controls.Add(this.btnSetDateTime);
            this.grpMeterDateTimeSetting.Location = new System.Drawing.Point(5, 186);
            this.grpMeterDateTimeSetting.Name = "grpMeterDateTimeSetting";
            this.grpMeterDateTimeSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpMeterDateTimeSetting.Size = new System.Drawing.Size(592, 133);
            this.grpMeterDateTimeSetting.TabIndex = 3;
            this.grpMeterDateTimeSetting.TabStop = false;
            this.grpMeterDateTimeSetting.Text = "Meter Date and Time Setting";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lkuManualTimeZone);
            this.panel1.Controls.Add(this.tpkManual);
            this.panel1.Controls.Add(this.dpkManual);
            this.panel1.Controls.Add(this.rdoManualSetDateTime);
            this.panel1.Controls.Add(this.rdoSyncMeterDateTime);
            this.panel1.Location = new System.Drawing.Point(28, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(527, 45);
            this.panel1.TabIndex = 6;
            // 
            // lkuManualTimeZone
            // 
            this.lkuManualTimeZone.Location = new System.Drawing.Point(344, 23);
            this.lkuManualTimeZone.Name = "lkuManualTimeZone";
            this.lkuManualTimeZone.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkuManualTimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lkuManualTimeZone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "", 20, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkuManualTimeZone.Properties.PopupSizeable = false;
            this.lkuManualTimeZone.Properties.ShowFooter = false;
            this.lkuManualTimeZone.Properties.ShowHeader = false;
            this.lkuManualTimeZone.Properties.ShowLines = false;
            this.lkuManualTimeZone.Properties.ShowPopupShadow = false;
            this.lkuManualTimeZone.ShowToolTips = false;
            this.lkuManualTimeZone.Size = new System.Drawing.Size(147, 20);
            this.lkuManualTimeZone.TabIndex = 7;
            this.lkuManualTimeZone.Visible = false;
            // 
            // tpkManual
            // 
            this.tpkManual.EditValue = new System.DateTime(2015, 1, 29, 12, 0, 0, 0);
            this.tpkManual.Location = new System.Drawing.Point(271, 23);
            this.tpkManual.Name = "tpkManual";
            this.tpkManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.tpkManual.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.tpkManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tpkManual.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.tpkManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tpkManual.Properties.Mask.EditMask = "HH:mm:ss";
            this.tpkManual.Size = new System.Drawing.Size(67, 20);
            this.tpkManual.TabIndex = 1;
            // 
            // dpkManual
            // 
            this.dpkManual.EditValue = new System.DateTime(2020, 1, 1, 18, 40, 57, 374);
            this.dpkManual.Location = new System.Drawing.Point(184, 23);
            this.dpkManual.Name = "dpkManual";
            this.dpkManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.dpkManual.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.dpkManual.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkManual.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkManual.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.MinValue = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dpkManual.Size = new System.Drawing.Size(81, 20);
            this.dpkManual.TabIndex = 0;
            // 
            // rdoManualSetDateTime
            // 
            this.rdoManualSetDateTime.AutoSize = true;
            this.rdoManualSetDateTime.Location = new System.Drawing.Point(0, 23);
            this.rdoManualSetDateTime.Name = "rdoManualSetDateTime";
            this.rdoManualSetDateTime.Size = new System.Drawing.Size(169, 17);
            this.rdoManualSetDateTime.TabIndex = 0;
            this.rdoManualSetDateTime.TabStop = true;
            this.rdoManualSetDateTime.Text = "Manual Date and Time Setting";
            this.rdoManualSetDateTime.UseVisualStyleBackColor = true;
            this.rdoManualSetDateTime.CheckedChanged += new System.EventHandler(this.rdoManualSetDateTime_CheckedChanged);
            // 
            // rdoSyncMeterDateTime
            // 
            this.rdoSyncMeterDateTime.AutoSize = true;
            this.rdoSyncMeterDateTime.Checked = true;
            this.rdoSyncMeterDateTime.Location = new System.Drawing.Point(0, 0);
            this.rdoSyncMeterDateTime.Name = "rdoSyncMeterDateTime";
            this.rdoSyncMeterDateTime.Size = new System.Drawing.Size(225, 17);
            this.rdoSyncMeterDateTime.TabIndex = 0;
            this.rdoSyncMeterDateTime.TabStop = true;
            this.rdoSyncMeterDateTime.Text = "Synchronize Meter Date and Time with PC";
            this.rdoSyncMeterDateTime.UseVisualStyleBackColor = true;
            this.rdoSyncMeterDateTime.CheckedChanged += new System.EventHandler(this.rdoSyncMeterDateTime_CheckedChanged);
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetDateTime.Location = new System.Drawing.Point(134, 73);
            this.btnSetDateTime.Name = "btnSetDateTime";
            this.btnSetDateTime.Size = new System.Drawing.Size(150, 44);
            this.btnSetDateTime.TabIndex = 5;
            this.btnSetDateTime.Text = "Set Date and Time";
            this.btnSetDateTime.Click += new System.EventHandler(this.btnSetDateTime_Click);
            // 
            // grpCurrentDateTime
            // 
            this.grpCurrentDateTime.Controls.Add(this.btnReadDateTime);
            this.grpCurrentDateTime.Controls.Add(this.txbMeterTimeZone);
            this.grpCurrentDateTime.Controls.Add(this.txbClockBase);
            this.grpCurrentDateTime.Controls.Add(this.txtMeterTime);
            this.grpCurrentDateTime.Controls.Add(this.txbPcTimeZone);
            this.grpCurrentDateTime.Controls.Add(this.txtPCTime);
            this.grpCurrentDateTime.Controls.Add(this.lblMeterTime);
            this.grpCurrentDateTime.Controls.Add(this.lblClockBase);
            this.grpCurrentDateTime.Controls.Add(this.lblTimeZone);
            this.grpCurrentDateTime.Controls.Add(this.lblDateTime);
            this.grpCurrentDateTime.Controls.Add(this.lblPCTime);
            this.grpCurrentDateTime.Location = new System.Drawing.Point(5, 3);
            this.grpCurrentDateTime.Name = "grpCurrentDateTime";
            this.grpCurrentDateTime.Padding = new System.Windows.Forms.Padding(5);
            this.grpCurrentDateTime.Size = new System.Drawing.Size(592, 183);
            this.grpCurrentDateTime.TabIndex = 2;
            this.grpCurrentDateTime.TabStop = false;
            this.grpCurrentDateTime.Text = "Current Date and Time";
            // 
            // btnReadDateTime
            // 
            this.btnReadDateTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadDateTime.Location = new System.Drawing.Point(134, 126);
            this.btnReadDateTime.Name = "btnReadDateTime";
            this.btnReadDateTime.Size = new System.Drawing.Size(150, 44);
            this.btnReadDateTime.TabIndex = 4;
            this.btnReadDateTime.Text = "Read Date and Time";
            this.btnReadDateTime.Click += new System.EventHandler(this.btnReadDateTime_Click);
            // 
            // txbMeterTimeZone
            // 
            this.txbMeterTimeZone.Location = new System.Drawing.Point(325, 100);
            this.txbMeterTimeZone.Name = "txbMeterTimeZone";
            this.txbMeterTimeZone.Properties.ReadOnly = true;
            this.txbMeterTimeZone.Size = new System.Drawing.Size(185, 20);
            this.txbMeterTimeZone.TabIndex = 3;
            this.txbMeterTimeZone.Visible = false;
            // 
            // txbClockBase
            // 
            this.txbClockBase.Location = new System.Drawing.Point(134, 21);
            this.txbClockBase.Name = "txbClockBase";
            this.txbClockBase.Properties.ReadOnly = true;
            this.txbClockBase.Size = new System.Drawing.Size(185, 20);
            this.txbClockBase.TabIndex = 3;
            // 
            // txtMeterTime
            // 
            this.txtMeterTime.Location = new System.Drawing.Point(134, 100);
            this.txtMeterTime.Name = "txtMeterTime";
            this.txtMeterTime.Properties.ReadOnly = true;
            this.txtMeterTime.Size = new System.Drawing.Size(185, 20);
            this.txtMeterTime.TabIndex = 3;
            // 
            // txbPcTimeZone
            // 
            this.txbPcTimeZone.Location = new System.Drawing.Point(325, 74);
            this.txbPcTimeZone.Name = "txbPcTimeZone";
            this.txbPcTimeZone.Properties.ReadOnly = true;
            this.txbPcTimeZone.Size = new System.Drawing.Size(185, 20);
            this.txbPcTimeZone.TabIndex = 2;
            this.txbPcTimeZone.Visible = false;
            // 
            // txtPCTime
            // 
            this.txtPCTime.Location = new System.Drawing.Point(134, 74);
            this.txtPCTime.Name = "txtPCTime";
            this.txtPCTime.Properties.ReadOnly = true;
            this.txtPCTime.Size = new System.Drawing.Size(185, 20);
            this.txtPCTime.TabIndex = 2;
            // 
            // lblMeterTime
            // 
            this.lblMeterTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMeterTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMeterTime.Location = new System.Drawing.Point(28, 103);
            this.lblMeterTime.Name = "lblMeterTime";
            this.lblMeterTime.Size = new System.Drawing.Size(100, 13);
            this.lblMeterTime.TabIndex = 1;
            this.lblMeterTime.Text = "Meter Date and Time";
            // 
            // lblClockBase
            // 
            this.lblClockBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblClockBase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClockBase.Location = new System.Drawing.Point(77, 24);
            this.lblClockBase.Name = "lblClockBase";
            this.lblClockBase.Size = new System.Drawing.Size(51, 13);
            this.lblClockBase.TabIndex = 0;
            this.lblClockBase.Text = "Clock Base";
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTimeZone.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTimeZone.Location = new System.Drawing.Point(325, 55);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new System.Drawing.Size(185, 13);
            this.lblTimeZone.TabIndex = 0;
            this.lblTimeZone.Text = "Time Zone";
            this.lblTimeZone.Visible = false;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateTime.Location = new System.Drawing.Point(134, 55);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(185, 13);
            this.lblDateTime.TabIndex = 0;
            this.lblDateTime.Text = "Date Time";
            // 
            // lblPCTime
            // 
            this.lblPCTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPCTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPCTime.Location = new System.Drawing.Point(43, 77);
            this.lblPCTime.Name = "lblPCTime";
            this.lblPCTime.Size = new System.Drawing.Size(85, 13);
            this.lblPCTime.TabIndex = 0;
            this.lblPCTime.Text = "PC Date and Time";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(13, 325);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(581, 26);
            this.lblNote.TabIndex = 6;
            this.lblNote.Text = "Note: Backward time changing must not be more than 1 interval time.\r\n          Back" +
    "ward time changing more than 1 interval time is allowed after clear metering da" +
    "ta. (Menu Option > Clear Data)\r\n";
            // 
            // SC2131_ChangeDateTimeSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.grpMeterDateTimeSetting);
            this.Controls.Add(this.grpCurrentDateTime);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2131_ChangeDateTimeSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpMeterDateTimeSetting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuManualTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpkManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties)).EndInit();
            this.grpCurrentDateTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txbMeterTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbClockBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPcTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPCTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpMeterDateTimeSetting;
        private DevExpress.XtraEditors.SimpleButton btnSetDateTime;
        private System.Windows.Forms.GroupBox grpCurrentDateTime;
        private DevExpress.XtraEditors.SimpleButton btnReadDateTime;
        /// <summary>
        /// Receives attribute 1's DisplayValue after a successful read; it is cleared at the start
        /// of each read.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMeterTime;
        /// <summary>
        /// Filled by ReadPcDateTime with the formatted PC clock.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPCTime;
        private DevExpress.XtraEditors.LabelControl lblMeterTime;
        private DevExpress.XtraEditors.LabelControl lblPCTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoManualSetDateTime;
        private System.Windows.Forms.RadioButton rdoSyncMeterDateTime;
        /// <summary>
        /// Supplies only the date part of a manual setting. The designer sets a minimum value on
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dpkManual;
        /// <summary>
        /// Supplies only the hour, minute and second of a manual setting.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tpkManual;
        private DevExpress.XtraEditors.LabelControl lblNote;
        /// <summary>
        /// Hidden by the designer, yet its Enabled state still follows the radio buttons and the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkuManualTimeZone;
        /// <summary>
        /// Hidden by the designer; no method in this class writes to it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txbMeterTimeZone;
        /// <summary>
        /// Receives attribute 8's text after a read, or an empty string when the meter returned
        /// none.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txbClockBase;
        /// <summary>
        /// Hidden by the designer, like txbMeterTimeZone.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txbPcTimeZone;
        private DevExpress.XtraEditors.LabelControl lblClockBase;
        private DevExpress.XtraEditors.LabelControl lblTimeZone;
        private DevExpress.XtraEditors.LabelControl lblDateTime;

        #endregion
    }
}
