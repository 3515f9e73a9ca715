/*
 * Reads the setting groups of an SX4 meter into the loaded setting template, and starts the worker
 * that programs settings for the SMW110 model. ReadMeterSX4 connects and refuses a meter whose
 * phase-wire type differs from the template. It then refreshes each group's sub-control, filters
 * the template items by screen name and phase-wire support, and reads the groups in a fixed order,
 * driving pgbSettingControl through Invoke. A failed read or a user stop ends the pass with a
 * disconnect, a cancel request on bgwReadSettingData and a message.
 * bgwReadSettingData_RunWorkerCompleted then hides the progress control and reloads the items from
 * the template unless ReadWriteStateResult records a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    public partial class SC2140_MeterSetting : UserControl
    {
        #region Operating function()

        /// <summary>
        /// Performs one complete read pass for an SX4 meter. Every exit after a successful Connect
        /// disconnects and ends with a GUI state: TEMPLATE_LOADED, USER_STOP_READ_WRITE or
        /// READ_WRITE_FAILED. All control access goes through this.Invoke, which runs the lambda on
        /// the control's owning thread and waits for it to finish, so this method can run away from
        /// the UI thread. Reading stops at the first failing item, and later groups are not
        /// attempted.
        /// </summary>
        private void ReadMeterSX4()
        {
            // The Connect result chooses between the read pass and the error mapping in the else
            // branch. Nothing below runs without an open connection, and the failure branch makes
            // no Disconnect call.
            if (SC2000_Main.Meter.Communication.Connect())
            {
                // The template's support flags are indexed by its own phase-wire type, so a meter
                // reporting a different type is refused before any item is read.
                if (SettingTemplate.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // The progress control is hidden before the message, because this exit
                        // never reaches the completion path that sets the bar to 100.
                        pgbSettingControl.Hide();
                        SMEvaProMessageBox.ShowMessage("2006");
                        SetGuiState("READ_WRITE_FAILED");
                    }));
                    // CancelAsync only sets CancellationPending on the worker. The return right
                    // after it is what actually ends this pass.
                    bgwReadSettingData.CancelAsync();
                    return;
                }
                // The date-time results are copied after Connect succeeds and before any item is
                // read.
                MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
                PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;

                //Update GUI every time connected
                sscGeneralSX4.UpdateGeneralSettingList();
                // Each sub-control refreshes its list on every connect, whether or not its group
                // is read afterwards.
                sscCalendarSX4.UpdateCalendarSettingList();
                sscSelfReading.UpdateSelfReadingSettingList();
                sscDisplaySettingSX4.UpdateDisplaySettingList();
                sscEventSettingSX4.UpdateEventSettingList();
                sscSecuritySetting.UpdateSecuritySettingList();
                sscLoadProfileSettingSX4.UpdateLoadProfileSettingList();
                sscBillingProfileSettingSX4.UpdateBillingProfileSettingList();

                #region Feature Support

                // Each support list keeps only the template items whose Screen string matches a
                // group name exactly and whose SupportMeterList entry at the template's phase-wire
                // index is "Y". For example, with MeterPhaseWire "3P4W" the index is 2, so an item
                // with SupportMeterList[2].SupportStatus "N" is never read. MeterPhaseWireIndex is
                // called once per item, not once per list.
                List<SMTemplate.TemplateItem> supportGeneralSettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "General" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                List<SMTemplate.TemplateItem> supportCalendarSettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "Calendar SX4" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                List<SMTemplate.TemplateItem> supportSelfReadingSettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "Self Reading" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                List<SMTemplate.TemplateItem> supportDisplaySettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "Display Setting SX4" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                List<SMTemplate.TemplateItem> supportEventSettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "Event SX4" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                List<SMTemplate.TemplateItem> supportSecuritySettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "Security" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                List<SMTemplate.TemplateItem> supportLoadProfileSettingList = SettingTemplate.ItemList.Where(
                    Item => Item.Screen == "Load Profile SX4" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                // Billing uses the same filter. All eight lists are built even when a group's flag
                // or tab later excludes that group from reading.
                List<SMTemplate.TemplateItem> supportBillingProfileSettingList = SettingTemplate.ItemList.Where(
                        Item => Item.Screen == "Billing SX4" && Item.SupportMeterList[MeterPhaseWireIndex(SettingTemplate.MeterPhaseWire)].SupportStatus == "Y").ToList();

                #endregion

                #region Progress Bar

                // MaxProgress is the divisor for every percentage below, so it has to count
                // exactly the items that the read loops will visit.
                int MaxProgress = 0;
                int CurrentProgress = 0;

                // General, Event and Security keep a second list that holds only items with
                // Enabled set. These three groups read only those items, while the other groups
                // read every supported item whatever its Enabled value.
                List<SMTemplate.TemplateItem> supportGeneralRWItemsList = new List<SMTemplate.TemplateItem>();

                List<SMTemplate.TemplateItem> supportEventRWItemsList = new List<SMTemplate.TemplateItem>();

                List<SMTemplate.TemplateItem> supportSecurityRWItemList = new List<SMTemplate.TemplateItem>();

                // A group counts only when its sub-control flag is set and its tab page is still
                // in tbcSetting. The same pair of conditions guards the matching read loop below,
                // which keeps the count and the loops in step.
                if (sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    foreach (SMTemplate.TemplateItem item in supportGeneralSettingList)
                    {
                        if (item.Enabled)
                        {
                            supportGeneralRWItemsList.Add(item);
                            MaxProgress++;
                        }
                    }
                }

                // Calendar adds its whole support list, since its read loop does not filter on
                // Enabled.
                if (sscCalendarSX4.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSX4))
                {
                    MaxProgress = MaxProgress + supportCalendarSettingList.Count;
                }

                // Self Reading also adds its full list count.
                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    MaxProgress = MaxProgress + supportSelfReadingSettingList.Count;
                }

                if (sscDisplaySettingSX4.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingSX4))
                {
                    MaxProgress = MaxProgress + supportDisplaySettingList.Count;
                }

                // Event counts and collects only Enabled items, and the same list is iterated
                // later.
                if (sscEventSettingSX4.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSX4))
                {
                    foreach (SMTemplate.TemplateItem item in supportEventSettingList)
                    {
                        if (item.Enabled)
                        {
                            supportEventRWItemsList.Add(item);
                            MaxProgress++;
                        }
                    }
                }

                if (sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    foreach (SMTemplate.TemplateItem item in supportSecuritySettingList)
                    {
                        if (item.Enabled)
                        {
                            supportSecurityRWItemList.Add(item);
                            MaxProgress++;
                        }
                    }
                }

                // Load Profile counts every supported item, whatever its interface class.
                if (sscLoadProfileSettingSX4.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4))
                {
                    MaxProgress = MaxProgress + supportLoadProfileSettingList.Count;
                }

                if (sscBillingProfileSettingSX4.isBillingProfileEnabled && tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4))
                {
                    MaxProgress = MaxProgress + supportBillingProfileSettingList.Count;
                }

                
                // isCompleted and isStop are shared by all groups and reassigned for every item.
                // isStop is written inside Invoke lambdas, which finish before Invoke returns, so
                // the check after each Invoke sees the fresh value.
                bool isCompleted = false;
                Boolean isStop = false;

                // Ten extra steps keep the bar below 100 until the closing reads are done; the
                // final Invoke sets 100 directly. For example, 30 items give MaxProgress 40, so
                // the last item shows 100*30/40 = 75. The extra steps also keep the divisor above
                // zero when no group is selected.
                MaxProgress = MaxProgress + 10;
                CurrentProgress = 0;

                int PercentComplete = 0;

                #endregion

                #region Command Read

                // Groups are read in this fixed order: General, Calendar, Self Reading, Display,
                // Event, Security, Load Profile, Billing. Each group runs the same steps: a
                // progress message and log banner, then for each item a read, a stop check, a
                // failure check and a progress update.
                if (sscGeneralSX4.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSX4))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read General Setting");
                    }));

                    SC2000_Main.WriteLog("############ Read General Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportGeneralRWItemsList)
                    {
                        // A false result marks a failed read. It is checked only after the stop
                        // flag, so when both happen the user-stop message wins over the failure
                        // message.
                        isCompleted = SC2000_Main.Meter.Service.GetData(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            // The stop flag lives on the UI control, so it is polled through
                            // Invoke once per item. A stop pressed during a long read is noticed
                            // only after that read returns.
                            isStop = pgbSettingControl.isStop;
                        }));

                        // A user stop ends the whole pass, not just this group. Later groups and
                        // the closing date-time, program id and report reads are skipped, and the
                        // connection is closed before message 3024 is shown.
                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            }));
                            return;
                        }
                        // The first failed item aborts every remaining group, disconnects and
                        // shows message 2005.
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        // Integer division truncates the percentage: CurrentProgress 7 of
                        // MaxProgress 40 gives 700/40 = 17. Because Invoke waits for the lambda,
                        // the value shown is the one just computed.
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // Calendar iterates the full support list, which matches the count added to
                // MaxProgress.
                if (sscCalendarSX4.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSX4))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Calendar Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Calendar Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportCalendarSettingList)
                    {
                        isCompleted = SC2000_Main.Meter.Service.GetData(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // Self Reading follows the same pattern over its full support list.
                if (sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Self Reading Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Self Reading Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportSelfReadingSettingList)
                    {
                        isCompleted = SC2000_Main.Meter.Service.GetData(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // Display reads every supported display item, again without an Enabled filter.
                if (sscDisplaySettingSX4.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingSX4))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Display Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Display Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportDisplaySettingList)
                    {
                        isCompleted = SC2000_Main.Meter.Service.GetData(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // Event iterates the Enabled-only list built while counting, not the full support
                // list.
                if (sscEventSettingSX4.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSX4))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Event Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Event Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportEventRWItemsList)
                    {
                        isCompleted = SC2000_Main.Meter.Service.GetData(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // Security likewise reads only its Enabled items, collected during counting.
                if (sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Security Setting");
                    }));
                    SC2000_Main.WriteLog("############ Read Security Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportSecurityRWItemList)
                    {
                        isCompleted = SC2000_Main.Meter.Service.GetData(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }

                }

                // Load Profile is the only group whose read call depends on the item's kind.
                if (sscLoadProfileSettingSX4.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSX4))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Load Profile Setting");
                    }));

                    SC2000_Main.WriteLog("############ Read Load Profile Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportLoadProfileSettingList)
                    {
                        // In DLMS/COSEM, interface class 7 is the profile generic class, so these
                        // items are read through the capture-object call. Class 1 data items use
                        // the plain GetData.
                        if (item.InterfaceClass == 7)
                        {
                            isCompleted = SC2000_Main.Meter.Service.GetLoadProfile_CaptureObject(item);
                        }
                        else if (item.InterfaceClass == 1)
                        {
                            isCompleted = SC2000_Main.Meter.Service.GetData(item);
                        }

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }

                }

                // Billing items form the last group before the closing reads.
                if (sscBillingProfileSettingSX4.isBillingProfileEnabled && tbcSetting.TabPages.Contains(tbpBillingProfileSettingSX4))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        pgbSettingControl.SetProressMessage("Read Billing Profile Setting");
                    }));

                    SC2000_Main.WriteLog("############ Read Billing Profile Setting #############");

                    foreach (SMTemplate.TemplateItem item in supportBillingProfileSettingList)
                    {
                        // Every billing item goes through the capture-object call, without any
                        // interface-class check.
                        isCompleted = SC2000_Main.Meter.Service.GetBillingProfile_CaptureObject(item);

                        this.Invoke((MethodInvoker)(() =>
                        {
                            isStop = pgbSettingControl.isStop;
                        }));

                        if (isStop)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("USER_STOP_READ_WRITE");
                                SMEvaProMessageBox.ShowMessage("3024");
                            })); 
                            return;
                        }
                        if (!isCompleted)
                        {
                            bgwReadSettingData.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SetGuiState("READ_WRITE_FAILED");
                                SMEvaProMessageBox.ShowMessage("2005");
                            })); 
                            return;
                        }
                        CurrentProgress++;
                        PercentComplete = (100 * CurrentProgress) / MaxProgress;
                        this.Invoke((MethodInvoker)(() =>
                        {
                            pgbSettingControl.SetPercentageProgressValue(PercentComplete);
                        }));
                    }
                }

                // After all groups, the meter clock is read. On success, the meter time and the
                // PC's current time are stored as strings, with the PC time taken just after the
                // meter replies. A false result keeps the template's earlier values and does not
                // fail the pass.
                if (SC2000_Main.Meter.Service.GetMeterDateTime())
                {
                    SettingTemplate.MeterDateTime = SC2000_Main.Meter.Service.MeterDateTime.ToString();
                    SettingTemplate.PCDateTime = DateTime.Now.ToString();
                }

                // The program id read is optional in the same way: false keeps the earlier
                // ProgramId and the pass still succeeds.
                if (SC2000_Main.Meter.Service.GetMeterProgramId())
                {
                    SettingTemplate.ProgramId = SC2000_Main.Meter.Service.MeterProgramId;
                }

                // This runs on every successful pass with the isProgramReportInfoEnabledSX4 flag,
                // and no result from it is checked here.
                Get_Program_Report_Information_SX4(isProgramReportInfoEnabledSX4);

                // The connection is closed before the UI is told the read succeeded.
                SC2000_Main.Meter.Communication.Disconnect();  
                this.Invoke((MethodInvoker)(() =>
                {
                    // Set to 100 explicitly, because the per-item percentages stop short of it
                    // while MaxProgress includes the ten extra steps.
                    pgbSettingControl.SetPercentageProgressValue(100);
                    SetGuiState("TEMPLATE_LOADED");

                    SMEvaProMessageBox.ShowMessage("3019");
                }));
                #endregion
            }
            else
            {
                // Connect failed. The error kind recorded by the communication layer chooses the
                // message.
                this.Invoke((MethodInvoker)(() =>
                {
                    pgbSettingControl.Hide();
                    // Only five error kinds have a message. Any other value shows no message but
                    // still sets READ_WRITE_FAILED below.
                    switch(SC2000_Main.Meter.Communication.ConnectMeterErrorResult){
                        case DLMSCommunication.MeterResultConnectionError.DlmsConfigurationError:  SMEvaProMessageBox.ShowMessage("2043"); break;
                        case DLMSCommunication.MeterResultConnectionError.DlmsConnectionError:     SMEvaProMessageBox.ShowMessage("2002"); break;
                        case DLMSCommunication.MeterResultConnectionError.DlmsLowLevelSecurityError:     SMEvaProMessageBox.ShowMessage("2044"); break;
                        case DLMSCommunication.MeterResultConnectionError.DlmsHighLevelSecurityNegotiationFailed:     SMEvaProMessageBox.ShowMessage("2045"); break;
                        case DLMSCommunication.MeterResultConnectionError.DlmsHighLevelSecurityAuthenticationFailed:     SMEvaProMessageBox.ShowMessage("2046"); break;
                    }
                    SetGuiState("READ_WRITE_FAILED");
                }));
            }
        }
        /// <summary>
        /// Maps a phase-wire name to the index used in an item's SupportMeterList: "1P2W" gives 0,
        /// "3P3W" gives 1 and "3P4W" gives 2. Any other string, null included, falls to the default
        /// and also returns 0, so an unknown type uses the 1P2W support column.
        /// </summary>
        public static int MeterPhaseWireIndex(string MeterPhaseWireName)
        {
            switch (MeterPhaseWireName)
            {
                case "1P2W": return 0;
                case "3P3W": return 1;
                case "3P4W": return 2;
                default: return 0;
            }
        }

        /// <summary>
        /// Shows the user state and the percentage in one message. For example, UserState "Reading"
        /// with 40 gives "Reading 40%". A null UserState formats as empty and leaves a leading
        /// space.
        /// </summary>
        private void bgwReadSettingData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string Progress = string.Format("{0} {1}%", e.UserState, e.ProgressPercentage);
            pgbSettingControl.SetProressMessage(Progress);
            pgbSettingControl.SetPercentageProgressValue(e.ProgressPercentage);
        }

        /// <summary>
        /// Handles the end of bgwReadSettingData's work, however the work ended. The main screen's
        /// AMR button check runs first, then the progress control is hidden and the log gets its
        /// closing lines.
        /// </summary>
        private void bgwReadSettingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            this.pgbSettingControl.Hide();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            if (SettingTemplate != null)
            {
                // Items are reloaded into the screens only when a template exists and
                // ReadWriteStateResult is not exactly "READ_WRITE_FAILED". Any other value, null
                // included, triggers the reload.
                if (ReadWriteStateResult != "READ_WRITE_FAILED") { UpdateAllItemFromTemplate(); }
            }
        }

        /// <summary>
        /// Chooses the programming path by SC2000_Main.MeterModels. A model other than SMW110 or
        /// SX4 does nothing and shows no message.
        /// </summary>
        private void ProgramOperation()
        {
            switch (SC2000_Main.MeterModels)
            {
                case SC2000_Main.MeterModel.SMW110: ProgramOperationSMW110(); break;
                case SC2000_Main.MeterModel.SX4: ProgramOperationSX4(); break;
            }
        }

        /// <summary>
        /// Starts the worker that programs the enabled setting groups; both models call it.
        /// </summary>
        private void StartProgramSettingWorker()
        {
            SC2000_Main.WriteLog("Program Meter Setting");
            // A new BackgroundWorker is created with its three handlers on every call. Handlers
            // therefore never pile up on a reused instance, and RunWorkerAsync never meets a
            // worker that is already busy.
            bgwProgramSettingData = new BackgroundWorker();
            bgwProgramSettingData.DoWork += new DoWorkEventHandler(bgwProgramSettingData_DoWork);
            bgwProgramSettingData.ProgressChanged += new ProgressChangedEventHandler(bgwProgramSettingData_ProgressChanged);
            bgwProgramSettingData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwProgramSettingData_RunWorkerCompleted);

            // Both flags are set before the work starts. Without them, ReportProgress and
            // CancelAsync throw InvalidOperationException.
            bgwProgramSettingData.WorkerReportsProgress = true;
            bgwProgramSettingData.WorkerSupportsCancellation = true;
            // The screen is disabled and the bar reset to 0 before RunWorkerAsync, so the UI is
            // locked before any work begins.
            SetGuiState("DISABLE_ALL");
            pgbSettingControl.Show();
            pgbSettingControl.SetProressMessage("Programming Setting Item...");
            pgbSettingControl.SetPercentageProgressValue(0);
            bgwProgramSettingData.RunWorkerAsync();
        }

        /// <summary>
        /// Needs a loaded template, or shows message 2001. It also needs at least one group whose
        /// sub-control flag is set and whose tab page is present, or shows message 1007.
        /// </summary>
        private void ProgramOperationSMW110()
        {
            if (SettingTemplate != null)
            {
                // && binds tighter than ||, so each line is one group's flag-and-tab pair, and the
                // first true pair skips evaluation of the rest. The Self Reading and Security
                // pairs use the same sub-controls and tabs as the SX4 read path.
                if (sscGeneralSMW110.isGeneralEnabled && tbcSetting.TabPages.Contains(tbpGeneralSMW110)
                || sscCalendarSMW110.isCalendarEnabled && tbcSetting.TabPages.Contains(tbpCalendarSMW110)
                || sscSelfReading.isSelfReadingEnabled && tbcSetting.TabPages.Contains(tbpSelfReading)
                || sscDisplaySettingUtilitySMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingUtilitySMW110)
                || sscDisplaySettingMarketSaleSMW110.isDisplaySettingEnabled && tbcSetting.TabPages.Contains(tbpDisplaySettingMarketSaleSMW110)
                || sscEventSettingSMW110.isEventSettingEnabled && tbcSetting.TabPages.Contains(tbpEventSettingSMW110)
                || sscPrePaymentSettingSMW110.isPrepaymentEnabled && tbcSetting.TabPages.Contains(tbpPrePaymentSettingSMW110)
                || sscSecuritySetting.isSecurityEnabled && tbcSetting.TabPages.Contains(tbpSecuritySetting)
                || sscLoadProfileSettingSMW110.isLoadProfileEnabled && tbcSetting.TabPages.Contains(tbpLoadProfileSettingSMW110)
                || sscRelayControlSettingSMW110.isRelayControlEnabled && tbcSetting.TabPages.Contains(tbpRelayControlSMW110)
                || sscOtherSettingSMW110.isOtherSettingEnabled && tbcSetting.TabPages.Contains(tbpOtherSMW110))
                {
                    StartProgramSettingWorker();
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1007");
                }
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2001");
            }
        }
        #endregion
    }
}
