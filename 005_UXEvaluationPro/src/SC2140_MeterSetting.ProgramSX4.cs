/*
 * Writes the loaded setting template to the connected meter one section at a time, then reads back
 * the meter clock and program id. After the connection and phase-wire checks, it filters the
 * template items for each screen by the meter's support column. It then adds up how many items
 * will be sent, which sets the progress bar's scale. The sections run in a fixed order, with the
 * General clock items first and the General clear-data actions last. Any failure, declined
 * confirmation or user stop cancels bgwProgramSettingData, disconnects and shows a message. UI
 * access goes through this.Invoke, apart from the two confirmation prompts.
 */
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        /// <summary>
        /// Returns nothing. The outcome is reported only through SetGuiState, the message box
        /// codes, the log and the fields of SettingTemplate. Every abort path returns at once, so
        /// no later section runs and the read-back at the end is skipped.
        /// </summary>
        private void ProgramSX4()
        {
            // Connect returns a bool. When it is false, nothing is written and the else branch at
            // the end maps ConnectMeterErrorResult to a message.
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // The template carries its own phase-wire type. If it differs from what the
                // connection reports, the write is refused before any item is sent. This keeps
                // items filtered for one meter type from reaching another.
                if (SettingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    // This first abort disconnects before it touches the UI and cancels the worker
                    // last. The later aborts cancel first, then disconnect, then update the UI. In
                    // both orders the method returns straight away.
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        pgbSettingControl.Hide();
                        SMEvaProMessageBox.ShowMessage("2006");
                        SetGuiState("READ_WRITE_FAILED");
                    }));
                    bgwProgramSettingData.CancelAsync();
                    return;
                }

                // Copies the date-time results held by SmUtil.SmDateTime into this control's
                // fields before any setting is written.
                MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
                PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;

                // Each settings control is called before the item lists below are built. The
                // filters therefore read the template items after these updates have run.
                sscGeneralSX4.UpdateGeneralSettingList();
                sscCalendarSX4.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                sscDisplaySettingSX4.UpdateDisplaySettingList();
                sscEventSettingSX4.UpdateEventSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSX4.UpdateLoadProfileSettingList();
                sscBillingProfileSettingSX4.UpdateBillingProfileSettingList();

                // Keeps the General items whose SupportMeterList entry for the template's
                // phase-wire index reads "Y". The Screen text must match exactly, since it is an
                // ordinal string comparison. Enabled is not checked here. Some later sections
                // filter on it and others write every matching item.
                List<TemplateItem> generalItemList = SettingTemplate.ItemList.Where(Item => 
                    Item.Screen == "General" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // Calendar items are all written later, whatever their Enabled flag. One of them
                // must carry the OBIS code looked up by the calendar section.
                List<TemplateItem> calendarItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Calendar SX4" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // Every matching Self Reading item is counted and written when that tab is active.
                List<TemplateItem> selfReadingItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Self Reading" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // Every matching display item is counted and written when that tab is active.
                List<TemplateItem> displaySettingItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Display Setting SX4" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // This list is narrowed to Enabled items later, in eventSettingSpecialItemList.
                List<TemplateItem> eventItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Event SX4" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // This list is narrowed to Enabled items later, in securitySettingSpecialItemList.
                List<TemplateItem> securityItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Security" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();
                
                // The load profile section sends interface class 7 and class 1 items through
                // different service calls.
                List<TemplateItem> loadProfileItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Load Profile SX4" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // Each billing item is sent through the capture-object call, not through SetData.
                List<TemplateItem> billingProfileItemList = SettingTemplate.ItemList.Where(Item =>
                    Item.Screen == "Billing SX4" &&
                    Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y")
                    .ToList();

                // totalItemCount is the divisor for every progress percentage. itemCount is raised
                // once per item that a counted loop finishes.
                int totalItemCount = 0;
                int itemCount = 0;
                
                // The General items are split in two. The write list holds ordinary attributes.
                // The clear list holds interface classes 8 and 9, which get their own passes.
                List<TemplateItem> generalWriteItemList = new List<TemplateItem>();
                List<TemplateItem> generalClearItemList = new List<TemplateItem>();
                List<TemplateItem> eventSettingSpecialItemList;
                List<TemplateItem> securitySettingSpecialItemList;
                bool isSuccess = false;
                bool isStop = false;
                
                // Because the count starts at 10, the percentage divisions below can never divide
                // by zero, even with every section off. For example, with 30 items counted the
                // total is 40, so the last item gives 100*30/40 = 75. The closing step then sets
                // 100.
                totalItemCount += 10;
                
                // A section counts only when its control's enabled flag is set and its tab page is
                // still in tbcSetting. The same pair of conditions gates the matching write
                // section later, so the count and the writes agree.
                if (sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    foreach (TemplateItem item in generalItemList)
                    {
                        // Enabled items of any class except 8 and 9 go to the write list. Enabled
                        // class 8 or 9 items go to the clear list. Disabled items are neither
                        // counted nor sent.
                        if (item.Enabled && item.InterfaceClass != 8 && item.InterfaceClass != 9)
                        {
                            generalWriteItemList.Add(item);
                            totalItemCount++;
                        }
                        else if (item.Enabled)
                        {
                            generalClearItemList.Add(item);
                            // Each clear-list item is counted once, although the clear list is
                            // walked twice. Only the second walk, near the end, raises itemCount.
                            totalItemCount++;
                        }
                    }
                }
                
                if (sscCalendarSX4.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSX4))
                {
                    // The whole filtered list is counted because the calendar section writes every
                    // item in it.
                    totalItemCount = totalItemCount + calendarItemList.Count;
                }
                
                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    totalItemCount = totalItemCount + selfReadingItemList.Count;
                }
                
                if (sscDisplaySettingSX4.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingSX4))
                {
                    totalItemCount = totalItemCount + displaySettingItemList.Count;
                }
                
                // Only Enabled event items are kept, and the event write loop walks this list
                // rather than eventItemList.
                eventSettingSpecialItemList = new List<TemplateItem>();
                if (sscEventSettingSX4.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSX4))
                {                    
                    foreach (TemplateItem item in eventItemList)
                    {
                        if (item.Enabled)
                        {
                            eventSettingSpecialItemList.Add(item);
                            totalItemCount++;
                        }
                    }
                }

                // Security items are collected in two cases. If the tab is shown, they are
                // collected only when the control is enabled. If the tab has been removed, the
                // Enabled items are collected regardless. Items counted in the second case are
                // written only when operate_as_mfg is false, so otherwise progress simply stops
                // short of the total.
                securitySettingSpecialItemList = new List<TemplateItem>();
                if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    if (sscSecuritySetting.isSecurityEnabled)
                    {
                        foreach (TemplateItem item in securityItemList)
                        {
                            if (item.Enabled)
                            {
                                securitySettingSpecialItemList.Add(item);
                                totalItemCount++;
                            }
                        }
                    }
                }
                else
                {
                    foreach (TemplateItem item in securityItemList)
                    {
                        if (item.Enabled)
                        {
                            securitySettingSpecialItemList.Add(item);
                            totalItemCount++;
                        }
                    }
                }
                
                if (sscLoadProfileSettingSX4.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4))
                {
                    totalItemCount = totalItemCount + loadProfileItemList.Count;
                }
                
                if (sscBillingProfileSettingSX4.isBillingProfileEnabled && tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4))
                {
                    totalItemCount = totalItemCount + billingProfileItemList.Count;
                }

                // itemCount is set back to zero before any write, so percentages start from the
                // beginning of the run.
                itemCount = 0;
                int PercentComplete = 0;

                // The first pass over the clear list handles only interface class 8, the date-time
                // items. Class 9 items pass through as successes here and are executed in the
                // final pass. This pass never raises itemCount.
                if (sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    foreach (TemplateItem item in generalClearItemList)
                    {
                        if(item.InterfaceClass == 8)
                        {
                            this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set General Special Setting Date Time"); }));
                            SC2000_Main.WriteLog("############ Set General Special Setting Date Time #############");

                            // AttributeList[1] is the second attribute. A null ByteValue means the
                            // template holds no fixed time. In that case the meter's clock is read
                            // and compared with the PC. Otherwise the stored bytes are written as
                            // they are, in the else branch below.
                            if (item.AttributeList[1].Value.ByteValue == null)
                            {
                                // Reads the current meter time into this same item, filling
                                // AttributeList[1].Value. A failed read aborts the run with
                                // message 2022.
                                isSuccess = SC2000_Main.Meter.Service.GetData(item);

                                if (!isSuccess)
                                {
                                    bgwProgramSettingData.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();

                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SetGuiState("READ_WRITE_FAILED");
                                        SMEvaProMessageBox.ShowMessage("2022");
                                    }));

                                    return;
                                }

                                // Converts the 12-byte value just read into a DateTime, so it can
                                // be compared with the PC clock.
                                DateTime mDatetime = DLMSConvert.ByteValue12ToDateTime(item.AttributeList[1].Value.ByteValue);
                                DateTime pcDatetime = DateTime.Now;

                                // The attribute's Remark must hold two numbers joined by '-', read
                                // as minutes. double.Parse throws if either part is not a number.
                                // For example, "5-30" gives Min 5 and SetMax 30.
                                string[] Setmin = item.AttributeList[1].Remark.Split('-');
                                double Min = double.Parse(Setmin[0]);
                                double SetMax = double.Parse(Setmin[1]);

                                // The gap is taken as an absolute value, so a meter running ahead
                                // is treated the same as one running behind.
                                TimeSpan times = pcDatetime - mDatetime;
                                double Tmin = Math.Abs(times.TotalMinutes);

                                // Both bounds are exclusive. With "5-30", a 12-minute gap triggers
                                // a sync. A gap of 3 or 40 minutes falls to the last branch, and
                                // so does a gap of exactly 5 or 30.
                                if (Min < Tmin && SetMax > Tmin)
                                {
                                    // Replaces the value read from the meter with a new 12-byte
                                    // date-time octet string. It is built from DateTime.Now at
                                    // this point, not from pcDatetime, so the time sent is as
                                    // fresh as possible.
                                    item.AttributeList[1].Value = new TemplateValue();
                                    item.AttributeList[1].Value.DataType = (int)DataType.OctetString;
                                    item.AttributeList[1].Value.DataLength = 12;
                                    item.AttributeList[1].Value.OctetStringType = (int)OctetStringType.DateTime;
                                    item.AttributeList[1].Value.ByteValue = DLMSConvert.DateTimeToByteValue(DateTime.Now);
                                    isSuccess = SC2000_Main.Meter.Service.SetData(item);

                                    if (!isSuccess)
                                    {
                                        bgwProgramSettingData.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();

                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            SetGuiState("READ_WRITE_FAILED");
                                            SMEvaProMessageBox.ShowMessage("2022");
                                        }));

                                        return;
                                    }

                                    // Picks the access string for the user's AuthorizeLevel. A
                                    // level outside 1 to 4 leaves it empty. It only decides
                                    // whether the success line is logged, because SetData has
                                    // already succeeded at this point.
                                    string access = string.Empty;
                                    switch (SC2000_Main.AuthorizeLevel)
                                    {
                                        case 1:
                                            access = item.AttributeList[1].AccessLn1;
                                            break;
                                        case 2:
                                            access = item.AttributeList[1].AccessLn2;
                                            break;
                                        case 3:
                                            access = item.AttributeList[1].AccessLn3;
                                            break;
                                        case 4:
                                            access = item.AttributeList[1].AccessLn4;
                                            break;

                                    }
                                    if(access.Contains("R/W"))
                                    {
                                        SC2000_Main.WriteLog("Synchronize time Success");
                                    }
                                }
                                else if (Min == 0d  && SetMax == 0d)
                                {
                                    item.AttributeList[1].Value = new TemplateValue();
                                    item.AttributeList[1].Value.DataType = (int)DataType.OctetString;
                                    item.AttributeList[1].Value.DataLength = 12;
                                    item.AttributeList[1].Value.OctetStringType = (int)OctetStringType.DateTime;
                                    item.AttributeList[1].Value.ByteValue = DLMSConvert.DateTimeToByteValue(DateTime.Now);
                                    isSuccess = SC2000_Main.Meter.Service.SetData(item);

                                    if (!isSuccess)
                                    {
                                        bgwProgramSettingData.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();

                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            SetGuiState("READ_WRITE_FAILED");
                                            SMEvaProMessageBox.ShowMessage("2022");
                                        }));

                                        return;
                                    }

                                    string access = string.Empty;
                                    switch (SC2000_Main.AuthorizeLevel)
                                    {
                                        case 1:
                                            access = item.AttributeList[1].AccessLn1;
                                            break;
                                        case 2:
                                            access = item.AttributeList[1].AccessLn2;
                                            break;
                                        case 3:
                                            access = item.AttributeList[1].AccessLn3;
                                            break;
                                        case 4:
                                            access = item.AttributeList[1].AccessLn4;
                                            break;

                                    }
                                    if (access.Contains("R/W"))
                                    {
                                        SC2000_Main.WriteLog("Synchronize time Success");
                                    }
                                }
                                else
                                {
                                    isSuccess = true;
                                    SC2000_Main.WriteLog("Synchronize not meet the conditions");
                                }
                            }
                            else
                            {
                                // A template that already holds time bytes has them written
                                // unchanged, with no comparison against the meter.
                                isSuccess = SC2000_Main.Meter.Service.SetData(item);
                            } 

                        }
                        else
                        {
                            // Class 9 items pass here without any meter traffic. Their action runs
                            // in the final clear pass.
                            isSuccess = true;
                        }
                        // isStop is a local variable, written inside the Invoke delegate so that
                        // pgbSettingControl is read on its own thread. The stop check comes after
                        // the item is sent, so the current item always finishes first. It also
                        // comes before the failure check, so a stop shows message 3026 even if
                        // that item failed.
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));
                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }

                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));

                            return;
                        }
                    }
                }
                
                // Ordinary General attributes are written after the clock items, each through
                // SetData.
                if (sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set General Setting"); }));
                    SC2000_Main.WriteLog("############ Set General Setting #############");

                    foreach (TemplateItem item in generalWriteItemList)
                    {
                        isSuccess = SC2000_Main.Meter.Service.SetData(item);
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }

                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));

                            return;
                        }

                        itemCount++;
                        // Integer division truncates. For example, 7 of 40 items gives 700/40 =
                        // 17, not 17.5. totalItemCount was fixed before any writing, so the bar
                        // moves evenly across all sections.
                        PercentComplete = (100 * itemCount) / totalItemCount;
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                    }
                }

                if (sscCalendarSX4.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Calendar Setting"); }));
                    SC2000_Main.WriteLog("############ Set Calendar Setting #############");

                    // This lookup needs an item with this OBIS code in the calendar list.
                    // FirstOrDefault returns null when none is present, and the next line then
                    // throws. The code calls this item the demand period.
                    var originalDemandPeriodItem = calendarItemList.Where(Item => Item.Obis == "1.0.0.8.0.255").FirstOrDefault();

                    // Keeps the template's value as display text before anything is read from the
                    // meter, for the comparison below.
                    string originalDemandPeriodSetting = originalDemandPeriodItem.AttributeList[1].Value.DisplayValue;
                    // A separate temporary item with the same OBIS, version, screen and group
                    // receives the meter's current value. This way the read does not overwrite the
                    // template value that is written later.
                    TemplateItem currentDemandPeriodItem = GenerateIC3(
                        originalDemandPeriodItem.Name + "Temp",
                        originalDemandPeriodItem.Obis,
                        originalDemandPeriodItem.IcVersion,
                        originalDemandPeriodItem.Screen,
                        originalDemandPeriodItem.Group);

                    // The stop and failure checks below follow the same pattern as the write
                    // loops. This read does not raise itemCount.
                    isSuccess = SC2000_Main.Meter.Service.GetData(currentDemandPeriodItem);

                    this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                    if (isStop)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();

                        this.Invoke(new MethodInvoker(delegate
                        {
                            SetGuiState("USER_STOP_READ_WRITE");
                            SMEvaProMessageBox.ShowMessage("3026");
                        }));

                        return;
                    }

                    if (!isSuccess)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();

                        this.Invoke(new MethodInvoker(delegate
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));

                        return;
                    }

                    string currentDemandPeriodSetting = currentDemandPeriodItem.AttributeList[1].Value.DisplayValue;

                    // The two values are compared as display strings. If the meter's current
                    // setting differs from the template, the change is logged and the user must
                    // confirm it on the UI thread with message 4023.
                    if (originalDemandPeriodSetting != currentDemandPeriodSetting)
                    {
                        SC2000_Main.WriteLog(String.Format("New Demand Period Setting = {0} Current Demand Period Setting = {1}", originalDemandPeriodSetting, currentDemandPeriodSetting));
                        bool isConfirmToChange = false;
                        this.Invoke(new MethodInvoker(delegate { isConfirmToChange = SMEvaProMessageBox.ShowMessage("4023") == DialogResult.Yes; }));

                        // On confirmation, load profile data is cleared first and then the passive
                        // calendar's day schedules. If either call fails, the run stops before any
                        // calendar item is written.
                        if (isConfirmToChange)
                        {
                            isSuccess = SC2000_Main.Meter.Service.ClearLoadProfileForSX4();

                            if (!isSuccess)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));

                                return;
                            }
                            
                            isSuccess = SC2000_Main.Meter.Service.ClearDaySchedulePassiveCalendar();

                            if (!isSuccess)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));

                                return;
                            }
                        }
                        else
                        {
                            // Declining the demand-period change is treated as a failed write,
                            // showing message 2022, so no calendar setting reaches the meter.
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));

                            return;
                        }
                    }

                    // The passive calendar is deactivated whether or not the demand period
                    // changed, and before the calendar items are written.
                    isSuccess = SC2000_Main.Meter.Service.DeactivatePassiveCalendar();

                    if (!isSuccess)
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();

                        this.Invoke(new MethodInvoker(delegate
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));

                        return;
                    }

                    // Every filtered calendar item is written, including the demand-period item
                    // checked above, whatever its Enabled flag.
                    foreach (TemplateItem item in calendarItemList)
                    {
                        isSuccess = SC2000_Main.Meter.Service.SetData(item);
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }


                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));


                            return;
                        }
                        itemCount++;
                        PercentComplete = (100 * itemCount) / totalItemCount;
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                    }
                }

                // Self Reading items are written one by one with the same stop, failure and
                // progress handling as the General writes.
                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Self Reading Setting"); }));
                    SC2000_Main.WriteLog("############ Set Self Reading Setting #############");

                    foreach (TemplateItem item in selfReadingItemList)
                    {
                        isSuccess = SC2000_Main.Meter.Service.SetData(item);
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }


                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));


                            return;
                        }
                        itemCount++;
                        PercentComplete = (100 * itemCount) / totalItemCount;
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                    }
                }

                // Display items are written one by one with the same stop, failure and progress
                // handling.
                if (sscDisplaySettingSX4.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Display Setting"); }));
                    SC2000_Main.WriteLog("############ Set Display Setting #############");

                    foreach (TemplateItem item in displaySettingItemList)
                    {
                        isSuccess = SC2000_Main.Meter.Service.SetData(item);
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }


                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));

                            return;
                        }

                        itemCount++;
                        PercentComplete = (100 * itemCount) / totalItemCount;
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                    }
                }

                // Only the Enabled event items collected during counting are sent.
                if (sscEventSettingSX4.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Event Setting"); }));
                    SC2000_Main.WriteLog("############ Set Event Setting #############");

                    foreach (TemplateItem item in eventSettingSpecialItemList)
                    {
                        isSuccess = SC2000_Main.Meter.Service.SetData(item);
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }


                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));

                            return;
                        }

                        itemCount++;
                        PercentComplete = (100 * itemCount) / totalItemCount;
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                    }
                }

                // The security write is gated like the count. When the tab is shown, it runs only
                // if the control is enabled.
                if (tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    if (sscSecuritySetting.isSecurityEnabled)
                    {
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Security Setting"); }));
                        SC2000_Main.WriteLog("############ Set Security Setting #############");

                        foreach (TemplateItem item in securitySettingSpecialItemList)
                        {
                            isSuccess = SC2000_Main.Meter.Service.SetData(item);
                            this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                            if (isStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));

                                return;
                            }


                            if (!isSuccess)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));


                                return;
                            }

                            itemCount++;
                            PercentComplete = (100 * itemCount) / totalItemCount;
                            this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                        }
                    }
                }
                else 
                {
                    // When the tab has been removed, the collected security items are written only
                    // if the static operate_as_mfg flag is false. Otherwise the section is skipped
                    // without any message.
                    if (!DLMSCommunication.operate_as_mfg)
                    {
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Security Setting"); }));
                        SC2000_Main.WriteLog("############ Set Security Setting #############");

                        foreach (TemplateItem item in securitySettingSpecialItemList)
                        {
                            isSuccess = SC2000_Main.Meter.Service.SetData(item);
                            this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                            if (isStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));

                                return;
                            }


                            if (!isSuccess)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));


                                return;
                            }

                            itemCount++;
                            PercentComplete = (100 * itemCount) / totalItemCount;
                            this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                        }
                    }
                }

                if (sscLoadProfileSettingSX4.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Load Profile Setting"); }));
                    SC2000_Main.WriteLog("############ Set Load Profile Setting #############");

                    // The user must confirm with message 4033 before load profile items are
                    // written. Declining aborts the whole run as a failure.
                    bool isConfirm = SMEvaProMessageBox.ShowMessage("4033") == DialogResult.Yes;

                    if (isConfirm)
                    {
                        foreach (TemplateItem item in loadProfileItemList)
                        { 
                            // Class 7 items go through the load-profile capture-object call and
                            // class 1 items through SetData. An item of any other class sends
                            // nothing, and isSuccess keeps the value left by the previous step.
                            if(item.InterfaceClass == 7)
                            {
                                isSuccess = SC2000_Main.Meter.Service.SetLoadProfile_CaptureObjectForSX4(item);
                            }
                            else if(item.InterfaceClass == 1)
                            {
                                isSuccess = SC2000_Main.Meter.Service.SetData(item);
                            }
                            
                            this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));

                            if (isStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));

                                return;
                            }


                            if (!isSuccess)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));


                                return;
                            }

                            itemCount++;
                            PercentComplete = (100 * itemCount) / totalItemCount;
                            this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                        }
                    }
                    else
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        
                        this.Invoke(new MethodInvoker(delegate
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));

                        return;
                    }
                }

                if (sscBillingProfileSettingSX4.isBillingProfileEnabled && tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set Billing Profile Setting"); }));
                    SC2000_Main.WriteLog("############ Set Billing Profile Setting #############");

                    // Billing items are written only after the user confirms message 4034.
                    // Declining aborts as a failure, just as in the load profile section.
                    bool isConfirm = SMEvaProMessageBox.ShowMessage("4034") == DialogResult.Yes;

                    if (isConfirm)
                    {
                        foreach (TemplateItem item in billingProfileItemList)
                        {
                            // Every billing item goes through SetBillingProfile_CaptureObject,
                            // whatever its interface class.
                            isSuccess = SC2000_Main.Meter.Service.SetBillingProfile_CaptureObject(item);

                            this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));
                            if (isStop)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("USER_STOP_READ_WRITE");
                                    SMEvaProMessageBox.ShowMessage("3026");
                                }));

                                return;
                            }


                            if (!isSuccess)
                            {
                                bgwProgramSettingData.CancelAsync();
                                SC2000_Main.Meter.Communication.Disconnect();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    SetGuiState("READ_WRITE_FAILED");
                                    SMEvaProMessageBox.ShowMessage("2022");
                                }));


                                return;
                            }

                            itemCount++;
                            PercentComplete = (100 * itemCount) / totalItemCount;
                            this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                        }//end foreach
                    }//end if
                    else
                    {
                        bgwProgramSettingData.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();

                        this.Invoke(new MethodInvoker(delegate
                        {
                            SetGuiState("READ_WRITE_FAILED");
                            SMEvaProMessageBox.ShowMessage("2022");
                        }));

                        return;
                    }
                }//end billing

                // The final General pass runs the class 9 actions. They come after every other
                // section, so the settings above are already written when these actions reach the
                // meter. Class 8 items pass as successes, and each item in the list raises
                // itemCount once.
                if (sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetProressMessage("Set General Special Setting Clear Data"); }));
                    SC2000_Main.WriteLog("############ Set General Special Setting Clear Data #############");

                    foreach (TemplateItem item in generalClearItemList)
                    {
                        if (item.InterfaceClass == 9)
                        {
                            // The action parameter is the text between the first and second '=' of
                            // the first attribute's Remark, parsed as a ushort. For example, a
                            // Remark of "p=3" gives 3. A Remark without '=' throws here.
                            ushort para = ushort.Parse(item.AttributeList[0].Remark.Split('=')[1]);

                            isSuccess = SC2000_Main.Meter.Service.ExecuteActionIC9(item, para);
                        }
                        else
                        {
                            isSuccess = true;
                        }
                        this.Invoke(new MethodInvoker(delegate { isStop = pgbSettingControl.isStop; }));
                        if (isStop)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3026");
                            }));

                            return;
                        }

                        if (!isSuccess)
                        {
                            bgwProgramSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();

                            this.Invoke(new MethodInvoker(delegate
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2022");
                            }));

                            return;
                        }

                        itemCount++;
                        PercentComplete = (100 * itemCount) / totalItemCount;
                        this.Invoke(new MethodInvoker(delegate { pgbSettingControl.SetPercentageProgressValue(PercentComplete); }));
                    }
                }

                // A failed read-back of the meter clock does not abort the run. It only leaves the
                // template's date-time fields unchanged.
                if (SC2000_Main.Meter.Service.GetMeterDateTime())
                {
                    SettingTemplate.MeterDateTime = SC2000_Main.Meter.Service.MeterDateTime.ToString();
                    SettingTemplate.PCDateTime = DateTime.Now.ToString();
                    // The template's fourth item's second attribute is padded on the left with
                    // zeros to four characters, so "12" becomes "0012". The next step replaces
                    // this value whenever the meter's own program id can be read.
                    SettingTemplate.ProgramId = SettingTemplate.ItemList[3].AttributeList[1].Value.DisplayValue.PadLeft(4, '0');
                }

                // A successful program id read overrides the padded template value set above.
                if (SC2000_Main.Meter.Service.GetMeterProgramId())
                {
                    SettingTemplate.ProgramId = SC2000_Main.Meter.Service.MeterProgramId;
                }

                Get_Program_Report_Information_SX4(isProgramReportInfoEnabledSX4);

                // The link is closed before the final UI update, so the completion message appears
                // only after the meter session has ended.
                SC2000_Main.Meter.Communication.Disconnect();

                this.Invoke(new MethodInvoker(delegate
                {
                    // Sets the bar to 100 outright, because the loop percentages stop short of 100
                    // due to the starting count of 10 and any counted items that were not sent.
                    pgbSettingControl.SetPercentageProgressValue(100);
                    SetGuiState("TEMPLATE_LOADED");
                    SMEvaProMessageBox.ShowMessage("3020");
                }));
            }
            else
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    pgbSettingControl.Hide();
                    // Only the five listed connection errors get a specific message. Any other
                    // value shows no message, but the GUI is still set to the failed state below.
                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.TIMEOUT:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.MAX_ASSOCIATION_EXCEEDED:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.CLIENT_ERROR:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.SERVER_AUTHRISE_ERROR:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case DLMSCommunication.MeterResultConnectionError.SERVER_IC_ERROR:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }
                    SetGuiState("READ_WRITE_FAILED");
                }));
            }
        }
    }
}
