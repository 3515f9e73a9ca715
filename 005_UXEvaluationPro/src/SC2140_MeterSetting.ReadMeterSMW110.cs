/*
 * Reads the connected meter's current settings into the loaded setting template, touching the UI
 * only through Invoke so every progress, message and state change runs on the control's own
 * thread. It first rejects a meter whose phase wire differs from the template's and optionally
 * syncs the clock. It then refreshes each setting sub-control and builds, per screen, the template
 * items marked as supported for that phase wire. It counts how many reads will run, then reads
 * each enabled screen in a fixed order while advancing a percentage bar and polling a stop flag,
 * and finishes with the meter clock and program ID. Each exit after a successful Connect calls
 * Disconnect, and each path ends in a SetGuiState call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using static MEATH.SMTemplate;
using System.Linq;
using MEATH;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands.Runtime;
using DevExpress.Utils.Drawing;
using DevExpress.XtraSpreadsheet.Services.Implementation;
using DevExpress.XtraSpreadsheet.Commands.Internal;
using static MEATH.DLMSMeter;
using DevExpress.XtraCharts.Native;
using System.Reflection;
using System.Globalization;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Returns nothing. The outcome reaches the user only through SetGuiState and a message
        /// box: "TEMPLATE_LOADED" on a full read, "USER_STOP_READ_WRITE" when the stop flag is
        /// seen, and "READ_WRITE_FAILED" for a phase wire mismatch, a failed item read or a failed
        /// connect.
        /// </summary>
        private void ReadMeterSMW110()
        {
            // When Connect returns false, none of the reading below runs. The reason is read back
            // from ConnectMeterErrorResult in the else branch, and no Disconnect is issued there.
            if (SC2000_Main.Meter.Communication.Connect())
            {
                #region Check Meter Phase Wire
                // The item queries below pick the support entry in SupportMeterList by the
                // template's phase wire index, so they are only meaningful when the meter has the
                // same phase wire. On a mismatch the method ends before any setting is read.
                if (SettingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    // The link is closed before the UI work so it is released on this path too.
                    // The UI calls go through Invoke because controls may only be touched on the
                    // thread that created them.
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.Hide();
                        SMEvaProMessageBox.ShowMessage("2006");
                        SetGuiState("READ_WRITE_FAILED");
                    }));
                    // CancelAsync only marks the background worker as having a cancellation
                    // pending; the return that follows is what ends this method.
                    bgwReadSettingData.CancelAsync();
                    return;
                }
                #endregion
                #region Auto Sync Time
                // The check result is stored in the field isAutoSyncTimeEnabled rather than a
                // local, and it alone decides whether AutoSyncTime is sent to the connected meter.
                isAutoSyncTimeEnabled = SC2000_Main.SmUtil.SmDateTime.CheckAutoSyncTimeEnable();
                if (isAutoSyncTimeEnabled)
                {
                    SC2000_Main.SmUtil.SmDateTime.AutoSyncTime();
                }
                // Both date-time results are copied from SmDateTime whether or not a sync ran.
                // They stay as the reported values unless GetMeterDateTime succeeds near the end,
                // which overwrites them.
                MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
                PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;
                #endregion
                #region Update settig ui enabled
                // Each sub-control refreshes its own setting list here. This happens before the
                // counting and reading steps consult that sub-control's enabled flag, such as
                // isGeneralEnabled.
                sscGeneralSMW110.UpdateGeneralSettingList();
                sscCalendarSMW110.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                // Only one display sub-control is refreshed, chosen by DisplaySettingFor. Any
                // value other than "UTILITY" or "MARKETSALE" refreshes neither. Both display tabs
                // are still tested separately below by their own enabled flag and tab presence.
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
                #endregion
                #region Query Grid Items
                // Each query keeps the items of one screen name whose support entry at the
                // template's phase wire index is exactly "Y". For example, three "General" items
                // with statuses "Y", "N", "Y" at that index yield a list of two. Screen names are
                // matched case-sensitively with ==, so they must equal the template strings
                // exactly. ToList fixes the membership now, so the Active changes made below do
                // not change which items these lists hold.
                List<TemplateItem> GeneralGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                         Item.Screen == "General"
                                                                                         && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> CalendarGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Calendar"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> SelfReadingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Self Reading"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                // "Display Setting" and "Display Setting MarketSale" are different screen names,
                // so the utility and market-sale display items form two separate lists.
                List<TemplateItem> DisplaySettingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Display Setting"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> DisplaySettingMarketSaleGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Display Setting MarketSale"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> EventSettingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Event"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> PrepaymentSettingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Prepayment"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> SecuritySettingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Security"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> LoadProfileGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Load Profile"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> RelayControlSettingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Relay Control"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                List<TemplateItem> OtherSettingGridItems = SettingTemplate.ItemList.Where(Item =>
                                                                                              Item.Screen == "Other"
                                                                                              && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();
                // HardWareVersion is compared with the string "0" exactly, so any other text,
                // including empty, takes the else branch. On both paths the two OBIS items get
                // opposite Active values, so one is switched on and the other off. Within this
                // method Active is read only when GeneralReadList is built below, so these
                // assignments must stay before that step.
                if (SC2000_Main.Meter.Communication.HardWareVersion == "0")
                {
                    // The matches are copied with ToList before the loop sets Active on each one.
                    // Every template item with this OBIS is affected, whatever its screen.
                    foreach (TemplateItem Item in SettingTemplate.ItemList.Where(Item => Item.Obis == "0.0.96.1.0.255").ToList())
                    {
                        Item.Active = true;
                    }

                    foreach (TemplateItem Item in SettingTemplate.ItemList.Where(Item => Item.Obis == "1.0.199.128.134.255").ToList())
                    {
                        Item.Active = false;
                    }
                }
                else
                {
                    // This is the mirror of the branch above, for any hardware version other than
                    // "0".
                    foreach (TemplateItem Item in SettingTemplate.ItemList.Where(Item => Item.Obis == "0.0.96.1.0.255").ToList())
                    {
                        Item.Active = false;
                    }

                    foreach (TemplateItem Item in SettingTemplate.ItemList.Where(Item => Item.Obis == "1.0.199.128.134.255").ToList())
                    {
                        Item.Active = true;
                    }
                }
                #endregion
                #region Check Evaluate Items
                // Step counts finished reads across all screens, and AllReadItem is the progress
                // denominator. Both must cover the same items in the same screens, or the bar will
                // drift from the real read count.
                int Step = 0;
                int AllReadItem = 0;
                // General items are counted and queued only when they are both Active and Enabled.
                // The General read loop iterates this list, not GeneralGridItems, so the count
                // matches the reads exactly.
                List<TemplateItem> GeneralReadList = new List<TemplateItem>();
                // Each screen takes part only if its sub-control reports enabled and its tab page
                // is currently in tbcSetting. A removed tab skips the screen even when its flag is
                // set.
                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    foreach (TemplateItem Item in GeneralGridItems)
                    {
                        if (Item.Active && Item.Enabled)
                        {
                            GeneralReadList.Add(Item);
                            AllReadItem = AllReadItem + 1;
                        }
                    }
                }

                // Calendar, Self Reading, the utility display, Load Profile, Relay Control and
                // Other add their whole filtered list, without checking Active or Enabled. Their
                // read loops below iterate those same full lists.
                if (sscCalendarSMW110.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSMW110))
                {
                    AllReadItem = AllReadItem + CalendarGridItems.Count;
                }

                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    AllReadItem = AllReadItem + SelfReadingGridItems.Count;
                }

                if (sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                {
                    AllReadItem = AllReadItem + DisplaySettingGridItems.Count;
                }

                // The market-sale display list is counted under its own enabled flag and tab page,
                // independently of the utility display above.
                if (sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingMarketSaleSMW110))
                {
                    AllReadItem = AllReadItem + DisplaySettingMarketSaleGridItems.Count;
                }

                // Event, Prepayment and Security are filtered on Enabled alone, ignoring Active.
                // Their read lists are built here because their read loops below iterate these
                // lists rather than the raw grid lists.
                List<TemplateItem> EventReadList = new List<TemplateItem>();
                if (sscEventSettingSMW110.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSMW110))
                {
                    foreach (TemplateItem Item in EventSettingGridItems)
                    {
                        if (Item.Enabled)
                        {
                            EventReadList.Add(Item);
                            AllReadItem = AllReadItem + 1;
                        }
                    }
                }

                List<TemplateItem> PrePaymentReadList = new List<TemplateItem>();
                if (sscPrePaymentSettingSMW110.isPrepaymentEnabled && tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110))
                {
                    foreach (TemplateItem Item in PrepaymentSettingGridItems)
                    {
                        if (Item.Enabled)
                        {
                            PrePaymentReadList.Add(Item);
                            AllReadItem = AllReadItem + 1;
                        }
                    }
                }

                List<TemplateItem> SecurityReadList = new List<TemplateItem>();
                if (sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    foreach (TemplateItem Item in SecuritySettingGridItems)
                    {
                        if (Item.Enabled)
                        {
                            SecurityReadList.Add(Item);
                            AllReadItem = AllReadItem + 1;
                        }
                    }
                }

                if (sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                {
                    AllReadItem = AllReadItem + LoadProfileGridItems.Count;
                }

                if (sscRelayControlSettingSMW110.isRelayControlEnabled && tbcSetting.TabPages.Contains(tbpRelayControlSMW110))
                {
                    AllReadItem = AllReadItem + RelayControlSettingGridItems.Count;
                }

                if (sscOtherSettingSMW110.isOtherSettingEnabled && tbcSetting.TabPages.Contains(tbpOtherSMW110))
                {
                    AllReadItem = AllReadItem + OtherSettingGridItems.Count;
                }

                // success and iSStop are shared by every read loop. iSStop is set inside an Invoke
                // delegate. This works because Invoke is synchronous, so the captured local
                // already holds the UI value when the next line tests it.
                bool success = false;
                bool iSStop = false;
                // The extra 10 keeps the divisor above zero and holds the bar below 100 while
                // items are being read. For example, 30 counted reads make AllReadItem 40, so the
                // last read shows 100*30/40 = 75. The bar is set to 100 only in the end-of-read
                // step.
                AllReadItem = AllReadItem + 10;
                #endregion
                #region Read Data
                Step = 0;
                int PercentComplete = 0;
                // This is the same condition used when counting, so the General items read are
                // exactly the ones counted. Every screen block below follows the same pattern: set
                // the progress label, write a log header, then for each item read it, poll the
                // stop flag, check the result and advance the bar.
                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read General Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read General Setting #############");
                    foreach (TemplateItem Item in GeneralReadList)
                    {
                        // success holds only the latest item's result. A false value ends the
                        // whole read at the check below, so later items and later screens are not
                        // read.
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        // The stop flag is polled only after each GetData returns, so a stop
                        // request takes effect between items, never during one. Because the stop
                        // check comes before the success check, a stop that coincides with a
                        // failed read is reported as a user stop.
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            // Both early exits cancel the worker, close the link, set the GUI
                            // state and show a message, then return. Screens after the current one
                            // are not read, and the final clock and program ID reads are skipped.
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        // Integer division truncates. For example, step 7 of 40 gives 700/40 = 17.
                        PercentComplete = (100 * Step) / AllReadItem;
                        // PercentComplete is captured by the delegate. Since Invoke waits for the
                        // UI thread, the bar shows this step's value before the next item is read.
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscCalendarSMW110.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Calendar Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Calendar Setting #############");
                    // Calendar reads its full filtered list. The count above added
                    // CalendarGridItems.Count, so the number of reads matches the number counted.
                    foreach (TemplateItem Item in CalendarGridItems)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Self Reading Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Self Reading Setting #############");
                    // Self Reading likewise reads every filtered item, whatever that item's Active
                    // or Enabled values.
                    foreach (TemplateItem Item in SelfReadingGridItems)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Display Setting Utility");
                    }));
                    SC2000_Main.WriteLog("############ Read Display Setting Utility #############");
                    // The utility display block reads the "Display Setting" screen items under the
                    // utility sub-control's enabled flag and tab page.
                    foreach (TemplateItem Item in DisplaySettingGridItems)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscEventSettingSMW110.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Event Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Event Setting #############");
                    // This loop iterates EventReadList, the Enabled-only list built while
                    // counting, so disabled event items are neither counted nor read.
                    foreach (TemplateItem Item in EventReadList)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscPrePaymentSettingSMW110.isPrepaymentEnabled && tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Prepayment Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Prepayment Setting #############");
                    // Prepayment reads the Enabled-only list built during counting, keeping the
                    // progress count and the reads aligned.
                    foreach (TemplateItem Item in PrePaymentReadList)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Security Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Security Setting #############");
                    // Security reads SecurityReadList, which was filtered on Enabled when the
                    // total was counted.
                    foreach (TemplateItem Item in SecurityReadList)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Load Profile Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Load Profile Setting #############");
                    foreach (TemplateItem Item in LoadProfileGridItems)
                    {
                        // Load profile items are dispatched by OBIS. "1.0.99.1.0.255" goes through
                        // GetLoadProfile_CaptureObject and "1.0.0.8.4.255" through the plain
                        // GetData, and each call's result sets success for the checks that follow.
                        switch (Item.Obis)
                        {
                            case "1.0.99.1.0.255":
                                success = SC2000_Main.Meter.Service.GetLoadProfile_CaptureObject(Item);
                                break;
                            case "1.0.0.8.4.255":
                                success = SC2000_Main.Meter.Service.GetData(Item);
                                break;
                        }

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscRelayControlSettingSMW110.isRelayControlEnabled && tbcSetting.TabPages.Contains(tbpRelayControlSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Relay Control Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Relay Control Setting #############");
                    // Relay control reads its full filtered list, matching the count added for
                    // this screen.
                    foreach (TemplateItem Item in RelayControlSettingGridItems)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                if (sscOtherSettingSMW110.isOtherSettingEnabled && tbcSetting.TabPages.Contains(tbpOtherSMW110))
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        pgbSettingControl.SetProressMessage("Read Other Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Other Setting #############");
                    // Other is the last screen read, so a stop or failure here still skips the
                    // clock and program ID reads below.
                    foreach (TemplateItem Item in OtherSettingGridItems)
                    {
                        success = SC2000_Main.Meter.Service.GetData(Item);

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            iSStop = pgbSettingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }

                        if (!success)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                        Step = Step + 1;
                        PercentComplete = (100 * Step) / AllReadItem;
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // The clock is read only after all screens succeed. The quoted slashes in the
                // format string print a literal '/' regardless of the culture's date separator,
                // and en-US fixes the calendar and digits. Day 5 of month 3 gives "05/03/"
                // followed by the four-digit year and the 24-hour time. The PC time is formatted
                // the same way straight after, so the two strings can be compared. If the read
                // fails, both template fields keep their earlier values and the results keep the
                // SmDateTime values.
                if (SC2000_Main.Meter.Service.GetMeterDateTime())
                {
                    SettingTemplate.MeterDateTime = SC2000_Main.Meter.Service.MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
                    SettingTemplate.PCDateTime = DateTime.Now.ToString("dd'/'MM'/'yyyy HH:mm:ss", new CultureInfo("en-US"));
                    MeterDateTimeResult = SettingTemplate.MeterDateTime;
                    PcDateTimeResult = SettingTemplate.PCDateTime;
                }
                
                // The program ID is stored only when its read succeeds. A failure here does not
                // fail the overall read and leaves SettingTemplate.ProgramId as it was.
                if (SC2000_Main.Meter.Service.GetMeterProgramId())
                {
                    SettingTemplate.ProgramId = SC2000_Main.Meter.Service.MeterProgramId;
                }
                // This runs whether or not the two reads above succeeded, with the field
                // isProgramReportInfoEnabledSMW110 passed straight through, and it runs while the
                // link is still open.
                Get_Program_Report_Information_SMW110(isProgramReportInfoEnabledSMW110);
                #endregion
                #region End Read Process
                // The link is closed before the final UI update. The bar is then forced to 100,
                // because the extra 10 added to AllReadItem kept the per-item percentages below
                // it.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate ()
                {
                    pgbSettingControl.SetPercentageProgressValue(100);
                    SetGuiState("TEMPLATE_LOADED");
                    SMEvaProMessageBox.ShowMessage("3019");
                }));
                #endregion
            }
            else
            {
                #region Error Connect Meter
                // Connect failed, so there is nothing to disconnect. The progress control is
                // hidden and the error kind picks the message.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    pgbSettingControl.Hide();
                    // Each of the five listed error kinds shows its own message. Any other value
                    // shows no message, but the state is still set to "READ_WRITE_FAILED" after
                    // the switch.
                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.CHALLENGE:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.COMMUNICATION:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.ASSOCIATION:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.INITIALIZATION:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.GET_METER_TYPE:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    SetGuiState("READ_WRITE_FAILED");
                }));
                #endregion
            }
        }
    }
}
