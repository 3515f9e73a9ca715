/*
 * Programs a connected meter from the loaded setting template, one settings screen at a time, and
 * stops at the first failed meter call or user stop. ProgramSMW110 first checks that the
 * template's phase-wire matches the meter and that the chosen display and load-profile items suit
 * the meter firmware. It then builds a list of supported items for each screen and a progress
 * total. Interface class 8 items are written first, then general, calendar, self reading, utility
 * display, event, prepayment, security, load profile, relay control and other items, and interface
 * class 9 actions run last. It ends by reading back the meter time and program id, logging the
 * user, filling the report and disconnecting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraCharts;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Globalization;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using MEATH;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        #region ProgramSMW110
        /// <summary>
        /// Touches controls only through this.Invoke, which runs each delegate on the UI thread and
        /// waits for it to finish, so this method can run off the UI thread. Progress text, the
        /// percentage, the stop flag and every message box all go through Invoke. After a
        /// successful connect, each return path calls Disconnect before it leaves, so the session
        /// is never left open. The one exception is the else branch at the end, which runs only
        /// when no connection was made.
        /// </summary>
        private void ProgramSMW110()
        {
            // Everything inside this branch assumes an open session. When Connect returns false,
            // the else branch at the end picks a message from ConnectMeterErrorResult instead, and
            // no meter call is made.
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // The template and the meter must report the same phase-wire. The per-screen
                // filters further down index SupportMeterList by the template's value, and past
                // this check that value equals the meter's. On a mismatch the run stops before any
                // read or write of settings.
                if (SettingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    // Invoke waits until the delegate has run on the UI thread, so the progress
                    // control is hidden, the message is shown and the GUI state is set before the
                    // worker is cancelled and the method returns.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.Hide();
                        SMEvaProMessageBox.ShowMessage("2006");
                        SetGuiState("READ_WRITE_FAILED");
                    }));
                    bgwReadSettingData.CancelAsync();
                    return;
                }

                // The display-item check runs only when the utility display tab is both shown and
                // enabled. The firmware version must be read first, because
                // DisplayItemSelectedAndSupportToSet takes MeterFirmwareVersion as input. If the
                // read fails, the run ends with READ_WRITE_FAILED.
                if (sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                {
                    if (!SC2000_Main.Meter.Service.GetMeterFirmware())
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.Hide();
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));
                        return;
                    }

                    // The three mode tables come from the utility display control and are checked
                    // together. A single selection that the firmware does not support, in any of
                    // the three modes, stops the run before any template item is written.
                    DataTable DtbDisplayItemNormalMode = sscDisplaySettingUtilitySMW110.DtbDisplayItemNormalMode;
                    DataTable DtbDisplayItemAlternateMode = sscDisplaySettingUtilitySMW110.DtbDisplayItemAlternateMode;
                    DataTable DtbDisplayItemBackupMode = sscDisplaySettingUtilitySMW110.DtbDisplayItemBackupMode;

                    if (!DisplayItemSelectedAndSupportToSet(SC2000_Main.Meter.Service.MeterFirmwareVersion, DtbDisplayItemNormalMode, DtbDisplayItemAlternateMode, DtbDisplayItemBackupMode))
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.Hide();
                            SetGuiState("READ_WRITE_FAILED");
                            // This failure uses a plain MessageBox with fixed text rather than a
                            // coded SMEvaProMessageBox message. The session has already been
                            // closed when it appears.
                            MessageBox.Show("Display Item MODBUS parity bit is not support to set", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }));
                        return;
                    }
                }
                // This is the same guard for the load-profile tab. The firmware is read again
                // here, so when both the display and load-profile tabs are active,
                // GetMeterFirmware runs twice before programming starts.
                if (sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                {
                    if (!SC2000_Main.Meter.Service.GetMeterFirmware())
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.Hide();
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));
                        return;
                    }

                    // The capture-object table comes from the load-profile control.
                    // LoadProfileItemSelectedAndSupportToSet checks it against the firmware
                    // version just read, and a false result stops the run before any writes.
                    DataTable DtbLoadProfileCaptureObject = sscLoadProfileSettingSMW110.DtbLoadProfileCaptureObject;

                    if (!LoadProfileItemSelectedAndSupportToSet(SC2000_Main.Meter.Service.MeterFirmwareVersion, DtbLoadProfileCaptureObject))
                    {
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.Hide();
                            SetGuiState("READ_WRITE_FAILED");
                            MessageBox.Show("Some Load Profile Item of Energy (Total) is not support to set", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }));
                        return;
                    }
                }

                // The date-time utility, not the template, decides whether auto time sync is on.
                // When it is, AutoSyncTime runs before any template item is written.
                isAutoSyncTimeEnabled = SC2000_Main.SmUtil.SmDateTime.CheckAutoSyncTimeEnable();

                if (isAutoSyncTimeEnabled)
                {
                    SC2000_Main.SmUtil.SmDateTime.AutoSyncTime();
                }

                // The date-time utility's results are copied into this control's result fields.
                // The header section near the end overwrites both fields, but only when
                // GetMeterDateTime succeeds there.
                MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
                PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;

                // Every settings control refreshes its setting list here, whether or not its tab
                // is shown or enabled. This happens before the per-screen lists below are filtered
                // from SettingTemplate.ItemList.
                sscGeneralSMW110.UpdateGeneralSettingList();
                sscCalendarSMW110.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                // Only one display control is refreshed, chosen by DisplaySettingFor. Any value
                // other than UTILITY or MARKETSALE refreshes neither control.
                switch (DisplaySettingFor)
                {
                    case "UTILITY":
                        sscDisplaySettingUtilitySMW110.UpdateDisplaySettingList();
                        break;
                    case "MARKETSALE":
                        sscDisplaySettingMarketSaleSMW110.UpdateDisplaySettingList();
                        break;
                }
                sscEventSettingSMW110.UpdateEventSettingList();
                sscPrePaymentSettingSMW110.UpdatePrepaymentSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSMW110.UpdateLoadProfileSettingList();
                sscRelayControlSettingSMW110.UpdateRelayControlSettingList();
                sscOtherSettingSMW110.UpdateOtherSettingList();

                // Each list keeps the items whose Screen text matches exactly, spaces and case
                // included, and whose SupportMeterList entry at the template's phase-wire index
                // has SupportStatus Y. Enabled is not checked here. Some sections below filter on
                // it; others write every supported item in the list.
                List<TemplateItem> listOfGeneralItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "General" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfCalendarItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Calendar" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfSelfReadingItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Self Reading" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfDisplaySettingItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfDisplaySettingMarketSaleItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Display Setting MarketSale" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfEventSettingItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Event" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfPrepaymentItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Prepayment" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfSecurityItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Security" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfLoadProfileItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Load Profile" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfRelayControlItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Relay Control" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> listOfOtherItemForProgram = SettingTemplate.ItemList.Where(Item => Item.Screen == "Other" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();


                // PercentComplete is computed as 100 * Count / OverTotal. OverTotal is summed
                // below from the same lists the write loops walk, plus a fixed 10. Count rises
                // once for each item that a section finishes.
                int PercentComplete = 0;
                int OverTotal = 0;
                int Count = 0;

                // General items are split by interface class. Enabled items of class 8 or 9 go to
                // listOfICActionClearDataForProgram, which the first and last sections walk. Every
                // other enabled item goes to listOfICclockForProgram and is written in the general
                // section.
                List<TemplateItem> listOfICclockForProgram = new List<TemplateItem>();
                List<TemplateItem> listOfICActionClearDataForProgram = new List<TemplateItem>();

                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    foreach (TemplateItem Item in listOfGeneralItemForProgram)
                    {
                        // Example: an enabled class 3 item takes this branch. An enabled class 8
                        // or 9 item fails the class test and takes the else-if. A disabled item of
                        // any class matches neither branch, so it is neither counted nor written.
                        if (Item.Enabled == true && Item.InterfaceClass != 8 && Item.InterfaceClass != 9)
                        {
                            listOfICclockForProgram.Add(Item);
                            OverTotal++;
                        }
                        else if (Item.Enabled == true)
                        {
                            listOfICActionClearDataForProgram.Add(Item);
                            OverTotal++;
                        }
                    }
                }
                // For calendar, self reading, display, load profile, relay control and other, the
                // whole supported list is added to the total. Their write loops take every
                // supported item, whatever its Enabled flag.
                if (sscCalendarSMW110.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSMW110))
                {
                    OverTotal += listOfCalendarItemForProgram.Count;
                }
                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    OverTotal += listOfSelfReadingItemForProgram.Count;
                }
                if (sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                {
                    OverTotal += listOfDisplaySettingItemForProgram.Count;
                }
                if (sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingMarketSaleSMW110))
                {
                    OverTotal += listOfDisplaySettingMarketSaleItemForProgram.Count;
                }

                // Event items are filtered on Enabled into their own list. Only those enabled
                // items are counted here and later written in the event section.
                List<TemplateItem> listOfEventSettingSupportAndEnableForProgram = new List<TemplateItem>();

                if (sscEventSettingSMW110.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSMW110))
                {
                    foreach (TemplateItem Item in listOfEventSettingItemForProgram)
                    {
                        if (Item.Enabled == true)
                        {
                            listOfEventSettingSupportAndEnableForProgram.Add(Item);
                            OverTotal++;
                        }
                    }
                }

                List<TemplateItem> listOfPrepaymentSupportAndEnableForProgram = new List<TemplateItem>();

                // Prepayment follows the same pattern as event: only enabled, supported items are
                // kept, counted and later written.
                if (sscPrePaymentSettingSMW110.isPrepaymentEnabled && tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110))
                {
                    foreach (TemplateItem Item in listOfPrepaymentItemForProgram)
                    {
                        if (Item.Enabled == true)
                        {
                            listOfPrepaymentSupportAndEnableForProgram.Add(Item);
                            OverTotal++;
                        }
                    }
                }

                // Security items are collected in two cases. When the security tab is shown, they
                // are collected only if the security control is enabled. When the tab is hidden,
                // the enabled items are collected regardless of any control state. The write
                // section below repeats this split and adds an operate_as_mfg test on the
                // hidden-tab path.
                List<TemplateItem> listOfSecuritySupportAndEnableForProgram = new List<TemplateItem>();
                if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    if (sscSecuritySetting.isSecurityEnabled)
                    {
                        foreach (TemplateItem Item in listOfSecurityItemForProgram)
                        {
                            if (Item.Enabled == true)
                            {
                                listOfSecuritySupportAndEnableForProgram.Add(Item);
                                OverTotal++;
                            }
                        }
                    }
                }
                else
                {
                    foreach (TemplateItem Item in listOfSecurityItemForProgram)
                    {
                        if (Item.Enabled == true)
                        {
                            listOfSecuritySupportAndEnableForProgram.Add(Item);
                            OverTotal++;
                        }
                    }
                }

                if (sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                {
                    OverTotal += listOfLoadProfileItemForProgram.Count;
                }
                if (sscRelayControlSettingSMW110.isRelayControlEnabled && tbcSetting.TabPages.Contains(tbpRelayControlSMW110))
                {
                    OverTotal += listOfRelayControlItemForProgram.Count;
                }
                if (sscOtherSettingSMW110.isOtherSettingEnabled && tbcSetting.TabPages.Contains(tbpOtherSMW110))
                {
                    OverTotal += listOfOtherItemForProgram.Count;
                }

                // RetVreadWrite carries the result of the latest meter call to the checks that
                // follow each step. iSStop copies pgbSettingControl.isStop, which is read on the
                // UI thread after every call.
                bool RetVreadWrite = false;
                bool iSStop = false;
                // The extra 10 keeps the bar below 100 while the loops run, because each counted
                // item raises Count at most once. With 20 counted items, OverTotal is 30, and the
                // last item gives 100 * 20 / 30 = 66 by integer division. It also keeps the
                // divisor at least 10, so an empty selection does not divide by zero.
                OverTotal += 10;
                Count = 0;

                #region Result Clock IC class 8

                // Class 8 items are handled before any other section writes. The loop walks the
                // whole action list but acts only on class 8 items and does not advance Count.
                // Those items are counted once, when the class 9 section passes over them.
                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    foreach (TemplateItem Item in listOfICActionClearDataForProgram)
                    {
                        if (Item.InterfaceClass == 8)
                        {
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                pgbSettingControl.SetProressMessage("Set General Special Setting Date Time");
                            }));

                            SC2000_Main.WriteLog("############ Set General Special Setting Date Time #############");

                            // When the template holds no value in AttributeList[1], the meter's
                            // current value is read and compared with the PC clock. When a value
                            // is present, the else branch writes it unchanged with no comparison.
                            if (Item.AttributeList[1].Value.ByteValue == null)
                            {
                                // The read fills AttributeList[1] of this template item itself. A
                                // failed read ends the run at once, without reaching the stop
                                // check below.
                                RetVreadWrite = SC2000_Main.Meter.Service.GetData(Item);

                                if (!RetVreadWrite)
                                {
                                    bgwProgramSettingData.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate ()
                                    {
                                        SetGuiState("READ_WRITE_FAILED");
                                        SMEvaProMessageBox.ShowMessage("2022");
                                    }));
                                    return;
                                }

                                // ByteValue12ToDateTime turns the 12 bytes just read into a
                                // DateTime. The difference is taken as an absolute number of
                                // minutes, so a meter running ahead and a meter running behind are
                                // treated alike.
                                DateTime dateTime3p = DLMSConvert.ByteValue12ToDateTime(Item.AttributeList[1].Value.ByteValue);
                                DateTime dateTimePC = DateTime.Now;

                                // Remark must hold two numbers joined by a hyphen, such as 1-60,
                                // parsed with the current culture's number format. The time is
                                // written only when the difference lies strictly between the two
                                // numbers. With 1-60, a meter 5 minutes off is set, while one 0.5
                                // or exactly 60 minutes off is not.
                                string[] Range = Item.AttributeList[1].Remark.Split('-');
                                double Range1 = Double.Parse(Range[0]);
                                double Range2 = Double.Parse(Range[1]);

                                TimeSpan Span = dateTimePC - dateTime3p;

                                double Different = Math.Abs(Span.TotalMinutes);

                                if (Range1 < Different && Range2 > Different)
                                {
                                    // A new TemplateValue replaces the one just read, and the item
                                    // keeps it after the run. Its type and length fields are set
                                    // to the constants shown, and ByteValue encodes DateTime.Now
                                    // as taken at this point, which is slightly later than
                                    // dateTimePC.
                                    Item.AttributeList[1].Value = new TemplateValue();
                                    Item.AttributeList[1].Value.DataType = 9;
                                    Item.AttributeList[1].Value.DataLength = 12;
                                    Item.AttributeList[1].Value.OctetStringType = 25;
                                    Item.AttributeList[1].Value.ByteValue = DLMSConvert.DateTimeToByteValue(DateTime.Now);
                                    RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                                    if (!RetVreadWrite)
                                    {
                                        bgwProgramSettingData.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            SetGuiState("READ_WRITE_FAILED");
                                            SMEvaProMessageBox.ShowMessage("2022");
                                        }));
                                        return;
                                    }

                                    // AccessValue comes from the AccessLn column that matches the
                                    // user's AuthorizeLevel, from 1 to 4. Any other level leaves
                                    // it empty. The success line is logged only when the chosen
                                    // text contains R/W. A failed write has already returned
                                    // before this point.
                                    string AccessValue = string.Empty;
                                    switch (SC2000_Main.AuthorizeLevel)
                                    {
                                        case 1:
                                            AccessValue = Item.AttributeList[1].AccessLn1;
                                            break;
                                        case 2:
                                            AccessValue = Item.AttributeList[1].AccessLn2;
                                            break;
                                        case 3:
                                            AccessValue = Item.AttributeList[1].AccessLn3;
                                            break;
                                        case 4:
                                            AccessValue = Item.AttributeList[1].AccessLn4;
                                            break;
                                    }

                                    if (AccessValue.Contains("R/W"))
                                    {
                                        SC2000_Main.WriteLog("Synchronize time Success");
                                    }
                                }

                                else
                                {
                                    // A range of 0-0 means the time is always written, whatever
                                    // the difference. The rebuild, write and logging that follow
                                    // are the same as in the in-range branch above.
                                    if (Range1 == 0 && Range2 == 0)
                                    {
                                        Item.AttributeList[1].Value = new TemplateValue();
                                        Item.AttributeList[1].Value.DataType = 9;
                                        Item.AttributeList[1].Value.DataLength = 12;
                                        Item.AttributeList[1].Value.OctetStringType = 25;
                                        Item.AttributeList[1].Value.ByteValue = DLMSConvert.DateTimeToByteValue(DateTime.Now);
                                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                                        if (!RetVreadWrite)
                                        {
                                            bgwProgramSettingData.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate ()
                                            {
                                                SetGuiState("READ_WRITE_FAILED");
                                                SMEvaProMessageBox.ShowMessage("2022");
                                            }));
                                            return;
                                        }
                                       
                                        string AccessValue = string.Empty;
                                        switch (SC2000_Main.AuthorizeLevel)
                                        {
                                            case 1:
                                                AccessValue = Item.AttributeList[1].AccessLn1;
                                                break;
                                            case 2:
                                                AccessValue = Item.AttributeList[1].AccessLn2;
                                                break;
                                            case 3:
                                                AccessValue = Item.AttributeList[1].AccessLn3;
                                                break;
                                            case 4:
                                                AccessValue = Item.AttributeList[1].AccessLn4;
                                                break;
                                        }

                                        if (AccessValue.Contains("R/W"))
                                        {
                                            SC2000_Main.WriteLog("Synchronize time Success");
                                        }
                                    }
                                    else
                                    {
                                        // Outside the range, the item is skipped but still treated
                                        // as success. The run continues, and only this log line
                                        // records that the time was not set.
                                        RetVreadWrite = true;
                                        SC2000_Main.WriteLog("Synchronize not meet the conditions");
                                    }
                                }
                            }
                            else
                            {
                                // A value already stored in the template is written as it is.
                                RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);
                            }
                        }
                        else
                        {
                            // Class 9 items in this list are not run here. They pass as success
                            // and wait for the last section.
                            RetVreadWrite = true;
                        }

                        // The stop flag is read only after each item, so a stop pressed during a
                        // slow meter call takes effect once that call returns. A stop is checked
                        // before failure, so when both apply the GUI gets USER_STOP_READ_WRITE.
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }
                    }
                }

                #endregion

                #region Result general

                // The general section writes the non-action general items in their template order.
                // It runs only when the general tab is shown and enabled, the same condition under
                // which they were counted.
                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set General Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set General Setting #############");

                    foreach (TemplateItem Item in listOfICclockForProgram)
                    {
                        // Each item goes straight to SetData. The first failure or stop ends the
                        // whole run, and items already written stay on the meter, since nothing is
                        // undone.
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        // Example: with OverTotal 30, the seventh finished item gives 100 * 7 / 30
                        // = 23. Integer division rounds down, so the bar moves in uneven steps.
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Calendar

                // The calendar section compares the meter's demand period and demand type with the
                // template. It asks the user before clearing the passive day schedule, deactivates
                // the passive calendar, then writes every supported calendar item.
                if (sscCalendarSMW110.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Calendar Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Calendar Setting #############");

                    // The calendar list must contain items with both of these OBIS codes. If one
                    // is missing, FirstOrDefault returns null and the access to AttributeList that
                    // follows throws. NewDemandPeriod is the template's DisplayValue text for
                    // AttributeList[1].
                    TemplateItem itemDemandPeriod = listOfCalendarItemForProgram.Where(Item => Item.Obis == "1.0.0.8.0.255").FirstOrDefault();
                    string NewDemandPeriod = itemDemandPeriod.AttributeList[1].Value.DisplayValue;

                    // GenerateIC3 builds a separate item with the same OBIS, version, screen and
                    // group, plus a Temp suffix on the name. GetData fills this copy, so the
                    // template item keeps the value that is to be written.
                    TemplateItem itemDemandPeriodTemp = GenerateIC3(itemDemandPeriod.Name + "Temp", itemDemandPeriod.Obis, itemDemandPeriod.IcVersion, itemDemandPeriod.Screen, itemDemandPeriod.Group);
                    RetVreadWrite = SC2000_Main.Meter.Service.GetData(itemDemandPeriodTemp);

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        iSStop = pgbSettingControl.isStop;
                    }));

                    if (iSStop)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("USER_STOP_READ_WRITE");
                            SMEvaProMessageBox.ShowMessage("3026");
                        }));
                        return;
                    }

                    // If reading the current demand period fails, the run ends before any calendar
                    // change is made.
                    if (!RetVreadWrite)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));
                        return;
                    }

                    // The meter's value is read as DisplayValue text. Both comparisons below are
                    // ordinal string comparisons, so the template and the read must format the
                    // value identically for them to count as equal.
                    string CurrentDemandPeriod = itemDemandPeriodTemp.AttributeList[1].Value.DisplayValue;

                    TemplateItem itemDemandType = listOfCalendarItemForProgram.Where(Item => Item.Obis == "1.0.0.8.128.255").FirstOrDefault();
                    string NewDemandType = itemDemandType.AttributeList[1].Value.DisplayValue;

                    // The demand type is read the same way, through an interface class 1 copy made
                    // by GenerateIC1. The template item is again left untouched.
                    TemplateItem itemDemandTypeTemp = GenerateIC1(itemDemandType.Name + "Temp", itemDemandType.Obis, itemDemandType.IcVersion, itemDemandType.Screen, itemDemandType.Group);
                    RetVreadWrite = SC2000_Main.Meter.Service.GetData(itemDemandTypeTemp);

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        iSStop = pgbSettingControl.isStop;
                    }));

                    if (iSStop)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("USER_STOP_READ_WRITE");
                            SMEvaProMessageBox.ShowMessage("3026");
                        }));
                        return;
                    }

                    if (!RetVreadWrite)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));
                        return;
                    }

                    string CurrentDemandType = itemDemandTypeTemp.AttributeList[1].Value.DisplayValue;

                    // Only a change in demand period or demand type raises the question, and the
                    // log line records both pairs. When both match, the passive day schedule is
                    // left as it is and the run goes straight to deactivation.
                    if (NewDemandPeriod != CurrentDemandPeriod || NewDemandType != CurrentDemandType)
                    {
                        SC2000_Main.WriteLog(string.Format("New Demand Period Setting = {0} , Current Demand Period Setting = {1} | New Demand Type Setting = {2} , Current Demand Type Setting = {3}", NewDemandPeriod, CurrentDemandPeriod, NewDemandType, CurrentDemandType));

                        DialogResult DemandResult = DialogResult.None;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            // DemandResult is assigned inside the delegate. Because Invoke waits
                            // for the delegate, the value is set before it is tested on the next
                            // line.
                            DemandResult = SMEvaProMessageBox.ShowMessage("4025");
                        }));

                        // Yes clears the passive calendar's day schedule before any calendar item
                        // is written. Any other answer stops the run as a user stop, with nothing
                        // in this section written.
                        if (DemandResult == DialogResult.Yes)
                        {
                            RetVreadWrite = SC2000_Main.Meter.Service.ClearDaySchedulePassiveCalendar();

                            if (!RetVreadWrite)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));
                                return;
                            }
                        }
                        else
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }
                    }

                    // DeactivatePassiveCalendar runs on every calendar programming, whether or not
                    // the demand settings changed. It must succeed before the calendar items are
                    // written.
                    RetVreadWrite = SC2000_Main.Meter.Service.DeactivatePassiveCalendar();

                    if (!RetVreadWrite)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));
                        return;
                    }

                    // Every supported calendar item is written in template order, with no Enabled
                    // filter. This matches the number that was added to OverTotal for calendar.
                    foreach (TemplateItem Item in listOfCalendarItemForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                iSStop = pgbSettingControl.isStop;
                            }));

                            if (iSStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));
                                return;
                            }

                            if (!RetVreadWrite)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));
                                return;
                            }

                            Count++;
                            PercentComplete = 100 * Count / OverTotal;

                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                            }));
                    }
                }

                #endregion

                #region Result Self Reading

                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Self Reading Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Self Reading Setting #############");

                    // Self-reading items are written one by one with the same stop, failure and
                    // progress handling as the general section.
                    foreach (TemplateItem Item in listOfSelfReadingItemForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Display Setting (Utility)

                if (sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Display Setting Utility");
                    }));

                    SC2000_Main.WriteLog("############ Set Display Setting Utility #############");

                    // SetCTDefault is sent through the communication layer before any display item
                    // is written. If it fails, the run aborts the same way a failed write does.
                    RetVreadWrite = SC2000_Main.Meter.Communication.SetCTDefault();

                    if (!RetVreadWrite)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));
                        return;
                    }

                    // Every supported utility display item is written, whatever its Enabled flag.
                    // Only the utility display tab is written in this method.
                    foreach (TemplateItem Item in listOfDisplaySettingItemForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);


                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Event Setting

                if (sscEventSettingSMW110.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Event Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Event Setting #############");

                    // Only the enabled event items collected earlier are written, and each one
                    // advances Count once.
                    foreach (TemplateItem Item in listOfEventSettingSupportAndEnableForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Prepayment Setting

                if (sscPrePaymentSettingSMW110.isPrepaymentEnabled && tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Prepayment Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Prepayment Setting #############");

                    // Only the enabled prepayment items collected earlier are written.
                    foreach (TemplateItem Item in listOfPrepaymentSupportAndEnableForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Security

                // While the security tab is shown, the enabled security control decides whether
                // the collected security items are written.
                if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    if (sscSecuritySetting.isSecurityEnabled)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetProressMessage("Set Security Setting");
                        }));

                        SC2000_Main.WriteLog("############ Set Security Setting #############");

                        foreach (TemplateItem Item in listOfSecuritySupportAndEnableForProgram)
                        {
                            RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                iSStop = pgbSettingControl.isStop;
                            }));

                            if (iSStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));
                                return;
                            }

                            if (!RetVreadWrite)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));
                                return;
                            }

                            Count++;
                            PercentComplete = 100 * Count / OverTotal;

                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                            }));
                        }
                    }
                }
                else
                {
                    // While the tab is hidden, the collected security items are written unless
                    // DLMSCommunication.operate_as_mfg is set. When that flag is set, nothing in
                    // this section runs.
                    if (!DLMSCommunication.operate_as_mfg)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetProressMessage("Set Security Setting");
                        }));

                        SC2000_Main.WriteLog("############ Set Security Setting #############");

                        foreach (TemplateItem Item in listOfSecuritySupportAndEnableForProgram)
                        {
                            RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                iSStop = pgbSettingControl.isStop;
                            }));

                            if (iSStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));
                                return;
                            }

                            if (!RetVreadWrite)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));
                                return;
                            }

                            Count++;
                            PercentComplete = 100 * Count / OverTotal;

                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                            }));
                        }
                    }
                }

                #endregion

                #region Result LoadProfile

                // Load profile needs confirmation before it is written. Any answer other than Yes
                // ends the run as a user stop, with no load-profile item written; the earlier
                // sections stay on the meter.
                if (sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                {

                    DialogResult DalResult = DialogResult.None;

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        DalResult = SMEvaProMessageBox.ShowMessage("4015");
                    }));

                    if (DalResult != DialogResult.Yes)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            SetGuiState("USER_STOP_READ_WRITE");
                            SMEvaProMessageBox.ShowMessage("3026");
                        }));
                        return;
                    }

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Load Profile Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Load Profile Setting #############");

                    foreach (TemplateItem Item in listOfLoadProfileItemForProgram)
                    {

                        // The capture-object OBIS uses the model-specific
                        // SetLoadProfile_CaptureObjectForSMW110, and the other listed OBIS goes
                        // through SetData. An item with any other OBIS makes no meter call, and
                        // the checks below see RetVreadWrite as the previous step left it.
                        switch (Item.Obis)
                        {
                            case "1.0.99.1.0.255":
                                RetVreadWrite = SC2000_Main.Meter.Service.SetLoadProfile_CaptureObjectForSMW110(Item);
                                break;
                            case "1.0.0.8.4.255":
                                RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);
                                break;
                        }

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Relay Control

                if (sscRelayControlSettingSMW110.isRelayControlEnabled && tbcSetting.TabPages.Contains(tbpRelayControlSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Relay Control Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Relay Control Setting #############");

                    // Every supported relay-control item is written in template order, whatever
                    // its Enabled flag.
                    foreach (TemplateItem Item in listOfRelayControlItemForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Other Setting

                if (sscOtherSettingSMW110.isOtherSettingEnabled && tbcSetting.TabPages.Contains(tbpOtherSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set Other Setting");
                    }));

                    SC2000_Main.WriteLog("############ Set Other Setting #############");

                    // Every supported item on the other screen is written, with the same per-item
                    // stop and failure checks.
                    foreach (TemplateItem Item in listOfOtherItemForProgram)
                    {
                        RetVreadWrite = SC2000_Main.Meter.Service.SetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Clock IC class 9

                // Class 9 actions run last, after every setting section has been written. This
                // loop advances Count for every item in the action list, class 8 items included.
                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Set General Special Setting Clear Data");
                    }));

                    SC2000_Main.WriteLog("############ Set General Special Setting Clear Data #############");

                    foreach (TemplateItem Item in listOfICActionClearDataForProgram)
                    {
                        if (Item.InterfaceClass == 9)
                        {
                            // The class id is the text after the first '=' in
                            // AttributeList[0].Remark, up to any second '='. A remark of X=7
                            // passes 7. A remark without '=', with non-numeric text there, or with
                            // a value above 65535 throws.
                            UInt16 ClassId = Convert.ToUInt16((Item.AttributeList[0].Remark.Split(new char[] { '=' })[1]));
                            RetVreadWrite = SC2000_Main.Meter.Service.ExecuteActionIC9(Item, ClassId);
                            // The thread waits 500 ms after each action before the stop check and
                            // the next item.
                            System.Threading.Thread.Sleep(500);
                        }
                        else
                        {
                            // Class 8 items were handled in the first section. Here they pass as
                            // success and only advance Count.
                            RetVreadWrite = true;
                        }

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));

                        if (iSStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));
                            return;
                        }

                        if (!RetVreadWrite)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));
                            return;
                        }

                        Count++;
                        PercentComplete = 100 * Count / OverTotal;

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                #endregion

                #region Result Template Header

                #region Result Clock Time

                // The meter clock is read back after programming. On success, both times are
                // stored as day/month/year with a 24-hour clock. The quoted slashes stay literal
                // whatever the culture's date separator is. On failure, the values from the
                // date-time utility remain.
                if (SC2000_Main.Meter.Service.GetMeterDateTime())
                {
                    SettingTemplate.MeterDateTime = SC2000_Main.Meter.Service.MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
                    SettingTemplate.PCDateTime = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));

                    MeterDateTimeResult = SettingTemplate.MeterDateTime;
                    PcDateTimeResult = SettingTemplate.PCDateTime;
                }

                #endregion

                #region Result Program ID

                // The program id in the template is refreshed only when the read succeeds.
                // Otherwise the previous value is kept.
                if (SC2000_Main.Meter.Service.GetMeterProgramId())
                {
                    SettingTemplate.ProgramId = SC2000_Main.Meter.Service.MeterProgramId;
                }

                #endregion

                #region Result Update Program Report Info

                // The user name is written to the meter's program information log. Its result is
                // not checked, so a failure here does not stop the run.
                SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);

                #endregion

                // The report step receives isProgramReportInfoEnabledSMW110 and runs while the
                // session is still open, just before Disconnect.
                Get_Program_Report_Information_SMW110(isProgramReportInfoEnabledSMW110);

                #endregion

                // The session is closed before the final UI update, so it is already closed when
                // the completion message appears.
                SC2000_Main.Meter.Communication.Disconnect();

                this.Invoke(new MethodInvoker(delegate ()
                {
                    // The bar reaches 100 only here. The loops stay below it because of the extra
                    // 10 in OverTotal.
                    pgbSettingControl.SetPercentageProgressValue(100);
                    SetGuiState("TEMPLATE_LOADED");
                    SMEvaProMessageBox.ShowMessage("3020");
                }));

            }
            else
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    pgbSettingControl.Hide();
                    // Each listed connection error has its own coded message. Any other
                    // ConnectMeterErrorResult value shows no message, but the GUI still moves to
                    // READ_WRITE_FAILED.
                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.CommunicationPortIsNotValid:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.ModeFailed:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.IecHdlcAarqFailed:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.HdlcAarqFailed:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.HighLevelAuthenticateFailed:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    SetGuiState("READ_WRITE_FAILED");
                }));
            }
        }
        #endregion

    }
}
