/*
 * Reads a full data set from a connected meter into the ReadingTemp template, marshalling every
 * control access to the UI thread with this.Invoke and stopping the worker bgwMeterReading with
 * CancelAsync on any early exit. After one full Connect call, it picks template items by hardware
 * version, checks the phase wire and optionally syncs the time. It also adds the expected item
 * count of every enabled tab to ReadingItemCount. It then reads basic information, meter data,
 * load profile, event logs, PQM, previous data and program information in that fixed order, and
 * each section closes the link and opens a fresh one with ConnectWithOutSerialPhaseWireProjectName
 * before its reads. After each read it polls the progress control's stop flag and then the read
 * result, and a stop or a failure disconnects and returns at once. Only a run that gets past every
 * section reads the OBIS 0.0.1.0.0.255 item, disconnects and sets ReadingStatus to COMPLETE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Linq.Expressions;

using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;
using MEATH;
using System.Net.NetworkInformation;
using DevExpress.Office.Utils;

namespace UX_EvaluationPro
{
    public partial class SC2120_MeterReading : UserControl
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its results land in the ReadingTemp items,
        /// ReadingItemCount, LoadProfileTotalRecordForRead, _isAutoSyncTimeEnabled,
        /// _MeterDateTimeResult, _PcDateTimeResult, the SMW110 screen controls and ReadingStatus.
        /// ReadingStatus changes only on a user stop (USERSTOPREADING) or at the very end
        /// (COMPLETE). Every error exit leaves ReadingStatus as it was and shows a message box
        /// instead, so callers must check both the status and whether the worker was cancelled.
        /// </summary>
        private void ReadMeterSMW110()
        {
            SC2000_Main.WriteLog("############ Prepare Connect Meter #############");
            // pgbReadingControl is a control, so its progress text is set through Invoke on the UI
            // thread. Every later progress message, text box update and stop-flag poll in this
            // method uses the same pattern.
            this.Invoke(new MethodInvoker(delegate
            {
                pgbReadingControl.SetProressMessage("Connect Meter");

            }));

            // Connect is the only full connection in this method. HardWareVersion, MeterPhaseWire
            // and ConnectMeterErrorResult are read from Communication only after this call, so the
            // checks that use them must stay below it.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                // On a failed connection the worker is cancelled first and then one message is
                // shown, chosen by the error result. The method returns without reading anything,
                // and ReadingStatus keeps its previous value.
                bgwMeterReading.CancelAsync();
                // Each of the five listed error values maps to its own message code. An error
                // value outside these five cases falls through the switch and shows no message at
                // all, but the method still returns.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.WRONGPASSWORD:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.CANTASSOCIATEMETER:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.STASSOCIATIONLN:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.STASSOCIATIONSN:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.LLS_WITHOUT_PASSWORD:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // The hardware version string decides which of two alternative template items is read.
            // With exactly "0", items with OBIS 0.0.96.1.0.255 are switched on and enabled, and
            // items with 1.0.199.128.134.255 are switched off. This must happen before the
            // meter-data list is filtered below, because that filter and the basic-information
            // filter test Active.
            if (SC2000_Main.Meter.Communication.HardWareVersion == "0")
            {
                foreach (TemplateItem item in ReadingTemp.ItemList.Where(Item => Item.Obis == "0.0.96.1.0.255").ToList())
                {
                    item.Active = true;
                    item.Enabled = true;
                }

                // Only Active is cleared on the switched-off items, so their Enabled flag keeps
                // whatever value it had before.
                foreach (TemplateItem item in ReadingTemp.ItemList.Where(Item => Item.Obis == "1.0.199.128.134.255").ToList())
                {
                    item.Active = false;
                }
            }
            else
            {
                // Any version other than the exact string "0" lands here, including null or an
                // empty string, and the choice is reversed: 0.0.96.1.0.255 is switched off and
                // 1.0.199.128.134.255 switched on and enabled.
                foreach (TemplateItem item in ReadingTemp.ItemList.Where(Item => Item.Obis == "0.0.96.1.0.255").ToList())
                {
                    item.Active = false;
                }

                foreach (TemplateItem item in ReadingTemp.ItemList.Where(Item => Item.Obis == "1.0.199.128.134.255").ToList())
                {
                    item.Active = true;
                    item.Enabled = true;
                }
            }

            /*Check MeterPhaseWire With ProjectFilePhaseWire*/
            this.Invoke(new MethodInvoker(delegate
            {
                pgbReadingControl.SetProressMessage("Check Meter PhaseWire");
            }));

            // The phase wire stored in the project template must equal the one the meter reported
            // on connection. On a mismatch the link is closed and message 2006 is shown, and the
            // method returns before any time sync or data read.
            if (ReadingTemp.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
            {
                bgwMeterReading.CancelAsync();
                // Unlike the connection-failure exit above, this exit closes the link before
                // returning, because the meter is already associated at this point.
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("2006");
                return;
            }
            /*END Check MeterPhaseWire With ProjectFilePhaseWire*/

            _isAutoSyncTimeEnabled = SC2000_Main.SmUtil.SmDateTime.CheckAutoSyncTimeEnable();

            // _isAutoSyncTimeEnabled is set from CheckAutoSyncTimeEnable just above. Only when it
            // is true does AutoSyncTime run, and it runs before any section reads data from the
            // meter.
            if (_isAutoSyncTimeEnabled)
            {
                SC2000_Main.SmUtil.SmDateTime.AutoSyncTime();
            }

            // The meter and PC date-time results are copied from SmDateTime whether or not a sync
            // ran. When no sync ran, they hold whatever SmDateTime last stored.
            _MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
            _PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;

            // UpdateMeterDataTemplateReading runs before the service lists are built, so any
            // change it makes to the template items is seen by the filters that follow.
            sscMeterDataSMW110.UpdateMeterDataTemplateReading();

            /*Template List for each service*/
            List<TemplateItem> meterDataTemplateList = ReadingTemp.ItemList
                .Where(Item => Item.Screen == "Meter Data" && Item.SupportMeterList[MeterPhaseWireIndex(ReadingTemp.MeterPhaseWire)].SupportStatus == "Y").ToList();

            // The meter-data list above and the PQM list below keep only items whose support entry
            // for the template's phase wire, found by MeterPhaseWireIndex, is "Y".
            // loadProfileTemplate carries the whole profile: the code below reads the entry count
            // from attribute index 6, the period from index 3, the capture objects from index 2
            // and the rows from index 1.
            TemplateItem loadProfileTemplate = ReadingTemp.ItemList
                .Where(Item => Item.Screen == "Load Profile" && Item.Group == "Load Profile").FirstOrDefault();

            // pqmTemplateList ignores Active and Enabled. Every supported PQM item is both counted
            // and read later when the PQM tab is read.
            List<TemplateItem> pqmTemplateList = ReadingTemp.ItemList
                .Where(Item => Item.Screen == "PQM Data" && Item.SupportMeterList[MeterPhaseWireIndex(ReadingTemp.MeterPhaseWire)].SupportStatus == "Y").ToList();

            // Only the first item on the Program Information screen is used. FirstOrDefault gives
            // null when none exists, and the program-information section tests for that before
            // reading.
            TemplateItem programInfoTemplate = ReadingTemp.ItemList
                .Where(Item => Item.Screen == "Program Information").FirstOrDefault();

            // meterReadingFullProcessList receives only the meter-data items that are both Active
            // and Enabled. It stays empty when the Meter Data checkbox is off or its tab page is
            // missing.
            List<TemplateItem> meterReadingFullProcessList = new List<TemplateItem>();
            /*END Template List for each service*/

            #region "Check Checkbox Enabled and Add to meterReadingFullProcessList"
            if (sscMeterDataSMW110.checkBoxReadMeterDataEnabled && tbcReading.TabPages.Contains(tbpMeterData))
            {

                // Each section is counted only when its checkbox is set and its tab page is still
                // in tbcReading. The read sections further down repeat the same pair of tests, so
                // the counts and the reads follow the same conditions.
                foreach (TemplateItem item in meterDataTemplateList)
                {
                    // Each item taken into the process list adds one to ReadingItemCount.
                    // ReadingItemCount is only ever added to in this method and never reset, so it
                    // grows from whatever value it held on entry.
                    if (item.Active && item.Enabled)
                    {
                        meterReadingFullProcessList.Add(item);
                        ReadingItemCount++;
                    }

                }
            }

            // Event logs are checked up front, on the first connection and before any data is
            // read. For each enabled log, its GetEvent_..._EntryInuse call must return true,
            // otherwise the whole reading stops with message 2005.
            if (sscEventDataSMW110.checkBoxReadEventDataEnabled && tbcReading.TabPages.Contains(tbpEventData))
            {
                // The alarm log is queried whenever the Event Data tab is read. The six related
                // logs below are queried only when their own checkbox is also set.
                if (!DLMSService.GetEvent_Alarm_EntryInuse())
                {
                    bgwMeterReading.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                        {
                            SMEvaProMessageBox.ShowMessage("2005");
                        }));
                    return;
                }
                else
                {
                    // After a successful query, EventLog_Alarm_EntryInUse is read as the alarm
                    // entry count, and the total grows by that count plus one. Example: 12 alarm
                    // entries add 13 to ReadingItemCount.
                    ReadingItemCount += DLMSService.EventLog_Alarm_EntryInUse;
                    ReadingItemCount++;
                }

                // Each of the six related logs follows the same shape: it queries its entry count,
                // aborts with 2005 on failure, and otherwise adds the count plus 3. Example: 40
                // voltage-related entries add 43.
                if (sscEventDataSMW110.checkBoxVoltageRelatedEnabled)
                {
                    // The voltage-related count is stored in EventLog_Voltage_EntryInUse. The
                    // Event Data section later uses that same value as the record limit when it
                    // reads this log.
                    if (!DLMSService.GetEvent_VoltageRelated_EntryInuse())
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }
                    else
                    {
                        ReadingItemCount += DLMSService.EventLog_Voltage_EntryInUse;
                        // The fixed 3 is added on top of the entry count for every related log,
                        // whatever the count is, so an empty log still adds 3.
                        ReadingItemCount += 3;
                    }
                }

                // The current-related log uses EventLog_Current_EntryInUse. A failed query here
                // aborts even when the voltage-related log was already counted.
                if (sscEventDataSMW110.checkBoxCurrentRelatedEnabled)
                {
                    if (!DLMSService.GetEvent_CurrentRelated_EntryInuse())
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }
                    else
                    {
                        ReadingItemCount += DLMSService.EventLog_Current_EntryInUse;
                        ReadingItemCount += 3;
                    }
                }

                // The power-failure-related log uses EventLog_PowerFailure_EntryInUse and is
                // counted the same way as the other related logs.
                if (sscEventDataSMW110.checkBoxPowerFailureRelatedEnabled)
                {
                    if (!DLMSService.GetEvent_PowerFailureRelated_EntryInuse())
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }
                    else
                    {
                        ReadingItemCount += DLMSService.EventLog_PowerFailure_EntryInUse;
                        ReadingItemCount += 3;
                    }
                }

                // The tampering-related log uses EventLog_Tampering_EntryInUse. Its read loop
                // later reopens the link before every item.
                if (sscEventDataSMW110.checkBoxTamperingRelatedEnabled)
                {
                    if (!DLMSService.GetEvent_TamperingRelated_EntryInuse())
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }
                    else
                    {
                        ReadingItemCount += DLMSService.EventLog_Tampering_EntryInUse;
                        ReadingItemCount += 3;
                    }
                }

                // The general/alarm log uses EventLog_GeneralAlarm_EntryInUse. Its empty-log path
                // later assigns a fresh list instead of clearing the existing one.
                if (sscEventDataSMW110.checkBoxGeneralAlarmEnabled)
                {
                    if (!DLMSService.GetEvent_GeneralAlarm_EntryInuse())
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                        {
                            SMEvaProMessageBox.ShowMessage("2005");
                        }));
                        return;
                    }
                    else
                    {
                        ReadingItemCount += DLMSService.EventLog_GeneralAlarm_EntryInUse;
                        ReadingItemCount += 3;
                    }
                }

                // The access/execute log is the last event log counted. Like the others, it must
                // answer its entry-in-use query before anything is read.
                if (sscEventDataSMW110.checkBoxAccessExecuteEnabled)
                {
                    if (!DLMSService.GetEvent_AccessExecute_EntryInuse())
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                        {
                            SMEvaProMessageBox.ShowMessage("2005");
                        }));
                        return;
                    }
                    else
                    {
                        ReadingItemCount += DLMSService.EventLog_AccessExecute_EntryInUse;
                        ReadingItemCount += 3;
                    }
                }
            }

            // PQM adds one per supported item, the same list the PQM section later reads in full.
            if (sscPQMDataSMW110.checkBoxReadPQMEnabled && tbcReading.TabPages.Contains(tbpPQMData))
            {
                // Count() here is the LINQ extension on the list, so it returns the same number as
                // the list's Count property.
                ReadingItemCount += pqmTemplateList.Count();
            }

            // previousEntry stays 0 unless the Previous Data tab is read and GetPreviousEntryInuse
            // succeeds. A failed query here is not treated as an error; it only makes the Previous
            // Data section skip its reads.
            int previousEntry = 0;

            if (sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled && tbcReading.TabPages.Contains(tbpPreviousData))
            {
                // The entry-in-use item is looked up by its name on the Previous Data screen, and
                // the call below fills its attribute index 6.
                TemplateItem templateItemEntryInuse = ReadingTemp.ItemList.Where(Item => Item.Name == "Previous Entry In Use" && Item.Screen == "Previous Data").FirstOrDefault();
                // This query still runs on the first connection from Connect, before the
                // basic-information block closes that link.
                if (SC2000_Main.Meter.Service.GetPreviousEntryInuse(templateItemEntryInuse))
                {
                    // The four-byte value at attribute index 6 is converted to an int, and one is
                    // subtracted. Example: a raw value of 5 gives previousEntry 4, which adds 4 ×
                    // 7 = 28 here and later reads the items named Previous 1 to Previous 4. A raw
                    // value of 1 gives 0, which skips the reads.
                    previousEntry = DLMSConvert.ByteValue4ToInt(templateItemEntryInuse.AttributeList[6].Value.ByteValue) - 1;
                    ReadingItemCount += previousEntry * 7;
                }
            }

            // Program information counts as a single item, matching the single GetData call in its
            // section.
            if (sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled && tbcReading.TabPages.Contains(tbpProgramInfo))
            {
                ReadingItemCount++;
            }
            #endregion
            // read_item_result is shared by every read below: each read overwrites it, and it is
            // tested right after the stop poll.
            bool read_item_result = false;
            // iSStop is written only inside Invoke delegates that copy pgbReadingControl.isStop,
            // and it is tested on the worker right after each Invoke returns.
            bool iSStop = false;
            #region ReadingMeterBasicInformation
            // When operate_as_mfg is false, the basic-information items are read here on their own
            // connection, and the Meter Data section skips that group. When it is true, this block
            // is skipped, and the group is read together with the rest of the meter data.
            if (!DLMSCommunication.operate_as_mfg)
            {
                // A fixed 10 is added for this block, whatever the number of basic items actually
                // read.
                ReadingItemCount += 10;

                // The first connection from Connect is closed here and replaced by
                // ConnectWithOutSerialPhaseWireProjectName. Every later section repeats this
                // close-and-reopen pair before its own reads.
                SC2000_Main.Meter.Communication.Disconnect();

                // The progress text changes before the reconnect and the reads, so the screen
                // already names this step while the link is being reopened.
                this.Invoke(new MethodInvoker(delegate
                {
                    pgbReadingControl.SetProressMessage("Read Meter Basic Information");
                }));
                SC2000_Main.WriteLog("############ Read Meter Basic Information #############");

                // The connection result is not checked here. A link that fails to open shows up as
                // the first GetData returning false.
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                // This filter needs only Active, Screen and Group. Unlike the meter-data process
                // list, it ignores Enabled and the phase-wire support flag, so an active but
                // disabled basic item is still read.
                foreach (TemplateItem item in ReadingTemp.ItemList.Where(Item => Item.Active && Item.Screen == "Meter Data" && Item.Group == "Basic Meter Information").ToList())
                {
                    // GetData fills the item inside ReadingTemp, and its bool result reports
                    // success. The result is checked only after the stop poll, so a user stop wins
                    // over a failed read and shows no message.
                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // The stop flag is polled after each read returns, never during one, so a
                        // stop request waits for the current meter exchange to finish.
                        iSStop = pgbReadingControl.isStop;
                    }));
                    // User stop: the worker is cancelled, the link closed and ReadingStatus set to
                    // USERSTOPREADING, with no message. Every stop check below repeats this exact
                    // sequence.
                    if (iSStop)
                    {
                        // CancelAsync only asks the worker to stop. The return that follows is
                        // what actually ends this method.
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    // Read failure: the worker is cancelled, the link closed and message 2005
                    // shown on the UI thread, and ReadingStatus is left unchanged. Almost every
                    // failure exit in this method ends with this same message.
                    if (!read_item_result)
                    {
                        // Items already read into ReadingTemp before the failure keep their
                        // values; nothing is rolled back.
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }
                }

                {
                    // After the basic group, the item with OBIS 0.0.96.52.5.255 is read by itself.
                    // The lookup searches the whole template, not one screen, and takes the first
                    // match. The Previous Data section later reads a Previous Data item with the
                    // same OBIS.
                    TemplateItem item = ReadingTemp.ItemList.Where(Item => Item.Obis == "0.0.96.52.5.255").FirstOrDefault();
                    // This read happens even when that item is inactive, because the lookup above
                    // does not filter on Active.
                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        // This is the same stop poll as in the loop, taken after the single
                        // 0.0.96.52.5.255 read.
                        iSStop = pgbReadingControl.isStop;
                    }));
                    if (iSStop)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    // A failed read of this one item ends the whole reading, just like a failure
                    // inside the basic group.
                    if (!read_item_result)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;

                    }
                }
            }
            #endregion

            #region Reading Meter Data
            // Meter Data section. The close-and-reopen below happens only when this tab is read,
            // and with the checkbox off the process list is empty anyway.
            if (sscMeterDataSMW110.checkBoxReadMeterDataEnabled && tbcReading.TabPages.Contains(tbpMeterData))
            {
                // Closing here drops the link the basic block used (or the first connection when
                // operate_as_mfg is true) before a fresh one is opened.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate
                {
                    pgbReadingControl.SetProressMessage("Read Meter Data Screen");
                }));

                SC2000_Main.WriteLog("############### Read Meter Data Screen ######################################");
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                // The list holds only items that were Active, Enabled and supported when it was
                // built, so changes to the flags after counting do not reach this loop.
                foreach (TemplateItem item in meterReadingFullProcessList)
                {
                    // Basic-group items were already read above when operate_as_mfg is false, so
                    // they are skipped here; with operate_as_mfg true they are read in this loop.
                    // Example: a list of 20 items, 6 of them basic, gives 14 reads with
                    // operate_as_mfg false and 20 with it true.
                    if (!(item.Group  == "Basic Meter Information") || DLMSCommunication.operate_as_mfg)
                    {
                        // Each meter-data item is read on the connection opened for this section,
                        // in template order.
                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                        //Check Stop Reading
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // The stop poll comes after every read, so the user can break off
                            // between any two meter-data items.
                            iSStop = pgbReadingControl.isStop;
                        }));
                        if (iSStop)
                        {
                            bgwMeterReading.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            ReadingStatus = "USERSTOPREADING";
                            return;
                        }
                        // One failed meter-data item aborts the whole reading; later sections are
                        // not attempted.
                        if (!read_item_result)
                        {
                            bgwMeterReading.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }
                    }
                }
            }
            #endregion

            #region Reading Load Profile
            // Load Profile section. The entry count is read first, then the capture period, then
            // the capture objects, and then the rows in one of nine ways chosen by the radio
            // button and ReadLoadProfileConditionIndex. Each step relies on attributes the step
            // before it filled in loadProfileTemplate.
            if (sscLoadProfileSMW110.checkBoxReadLoadProfileEnabled && tbcReading.TabPages.Contains(tbpLoadProfile))
            {
                // The previous section's link is closed, and a new one is opened below before the
                // entry count is read.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate
                    {
                        pgbReadingControl.SetProressMessage("Read Load Profile Data Screen");

                    }));
                SC2000_Main.WriteLog("############### Read Load Profile Data Screen ######################################");
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                // GetLoadProfile_EntryInuse fills attribute index 6 of loadProfileTemplate, which
                // is parsed right after the checks.
                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_EntryInuse(loadProfileTemplate);
                //Check Stop Reading
                this.Invoke(new MethodInvoker(delegate
                {
                    // The stop poll follows the entry-count read, so a stop here happens before
                    // any row is requested.
                    iSStop = pgbReadingControl.isStop;
                }));
                if (iSStop)
                {
                    bgwMeterReading.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    ReadingStatus = "USERSTOPREADING";
                    return;
                }
                //If Can't read Load Profile Stop Reading
                if (!read_item_result)
                {
                    // A failed entry-count read ends the whole reading, not just this section, and
                    // no load-profile data is kept.
                    bgwMeterReading.CancelAsync();
                    SC2000_Main.Meter.Communication.Disconnect();
                    this.Invoke(new MethodInvoker(delegate
                    {
                        SMEvaProMessageBox.ShowMessage("2005");
                    }));
                    return;
                }

                // CaptureObjectsEntry is parsed from the display text of attribute index 6, so
                // that text must be plain decimal. It is both the row count for the read-all
                // conditions and the clamp limit for the record-range conditions. At 0, everything
                // below is skipped, and the final else clears the row list.
                int CaptureObjectsEntry = int.Parse(loadProfileTemplate.AttributeList[6].Value.DisplayValue);
                //If no CaptureObjectsEntry skip Read Load Profile
                if (CaptureObjectsEntry > 0)
                {               
                    // The capture period must be known before any mode runs, because the interval
                    // box and the date-time condition both use it. This call fills attribute index
                    // 3.
                    read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Capture_Period_Setting(loadProfileTemplate);
                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        iSStop = pgbReadingControl.isStop;
                    }));
                    // The stop poll follows the period read.
                    if (iSStop)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    //If Can't read Load Profile Stop Reading
                    if (!read_item_result)
                    {
                        // Failing to read the period aborts with 2005; the rows already held in
                        // attribute index 1 are not cleared on this path.
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }

                    // Attribute index 3 is parsed and divided by 60 with integer division.
                    // Example: 900 gives 15, 1800 gives 30, and 90 gives 1 because the remainder
                    // is dropped. A value below 60 gives 0, and the date-time condition divides by
                    // Period_Setting, so that condition needs a value of at least 60.
                    int Period_Setting = int.Parse(loadProfileTemplate.AttributeList[3].Value.DisplayValue)/60;
                    // The interval box shows the divided value and is updated on the UI thread
                    // before any rows are read.
                    this.Invoke(new MethodInvoker(delegate
                        {
                            sscLoadProfileSMW110.interval_textbox = Period_Setting.ToString();
                        }));
                    // entryInuse is a copy of CaptureObjectsEntry. It serves only as the clamp
                    // limit in the record-range conditions.
                    int entryInuse = CaptureObjectsEntry;
                    // GetLoadProfile_CaptureObject fills attribute index 2 with one composite
                    // entry per capture object. Element 1 of each entry holds the OBIS bytes that
                    // are used below to find the matching template items.
                    read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_CaptureObject(loadProfileTemplate);
                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        iSStop = pgbReadingControl.isStop;
                    }));
                    // The stop poll follows the capture-object read.
                    if (iSStop)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    //If Can't read Load Profile Stop Reading
                    if (!read_item_result)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }

                    //Padding Item Read To SMEva            

                    int itemCountInCaptureObjects = loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count;
                    // The capture-object count is added once, whatever mode and condition follow.
                    // The same count is also the last argument of every row read that takes all
                    // capture objects.
                    ReadingItemCount += itemCountInCaptureObjects;
                    // The capture-object value is taken from attribute index 2 here. Each case
                    // walks it before its row read, and the demand modes trim attribute index 2
                    // only after that walk.
                    TemplateValue templateValueCaptureObjects = loadProfileTemplate.AttributeList[2].Value;
                    // getLastChannelOfGroup returns an array. Element 0 is the last argument of
                    // the row reads in demand mode and element 1 in demand-plus-energy mode, and
                    // each is also the length the capture-object list is cut to after those reads.
                    int[] lastChannelInGroup = getLastChannelOfGroup(templateValueCaptureObjects);

                    // read_all mode: the row reads take every capture object, and the
                    // capture-object list in attribute index 2 is left whole.
                    if (sscLoadProfileSMW110.radio_button_read_all)
                    {
                        // Condition index 0 reads every entry, 1 reads the entry range typed in
                        // the record boxes, and 2 derives an entry range from the start and end
                        // date-times through CalEntry. Any other index reads no rows at all.
                        switch (sscLoadProfileSMW110.ReadLoadProfileConditionIndex)
                        {
                            // Condition 0 reads every entry without computing a range.
                            case 0:
                                // Every stored entry will be read, so the full entry count is
                                // added to ReadingItemCount.
                                ReadingItemCount += CaptureObjectsEntry;
                                // Before the rows, each capture object whose OBIS matches a
                                // template item is read with GetData. A capture object with no
                                // matching template item is skipped silently rather than treated
                                // as an error.
                                foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                {
                                    // Converting element 1's OBIS bytes to the dotted string lets
                                    // them be compared with TemplateItem.Obis, and the first match
                                    // in the template wins.
                                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                    TemplateItem templateItem = new TemplateItem();
                                    templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                    // A null lookup result means the capture object has no
                                    // template item; only a matched item is read and checked.
                                    if (templateItem != null)
                                    {
                                        // Each matched capture-object item is read on the
                                        // load-profile connection, one request per item.
                                        read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                        //Check Stop Reading
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            iSStop = pgbReadingControl.isStop;
                                        }));
                                        // The stop poll follows every capture-object item read as
                                        // well, not just the row read.
                                        if (iSStop)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            ReadingStatus = "USERSTOPREADING";
                                            return;
                                        }
                                        //If Can't read Load Profile Stop Reading
                                        if (!read_item_result)
                                        {
                                            // A failed capture-object item read aborts before any
                                            // rows are requested.
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                            return;
                                        }

                                    }
                                }
                                // LoadProfileTotalRecordForRead is set only in the condition-0
                                // paths, to the full entry count, just before the rows are read.
                                LoadProfileTotalRecordForRead = CaptureObjectsEntry;
                                // GetLoadProfile_Data_All is the one row read that passes no entry
                                // range or capture-object limit.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_All(loadProfileTemplate);
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                // The stop poll follows the all-rows read.
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    // A failed all-rows read aborts with 2005 like every other
                                    // failed read.
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // read_all condition 0 ends here; nothing is trimmed in this mode.
                                break;

                            // Condition 1 reads the entry range typed in the record boxes after
                            // clamping it to the stored entries.
                            case 1:
                                // Both record boxes must hold integer text. They are parsed from
                                // this worker code path, and int.Parse throws on anything else.
                                int from = int.Parse(sscLoadProfileSMW110.textbox_record_from);
                                int to = int.Parse(sscLoadProfileSMW110.textbox_record_to);
                                // differentRecord is the requested window width, and a shift keeps
                                // that width. Example: 100 entries and 90 to 120 gives width 31;
                                // since 100 ≤ 120 and 100 − 31 = 69 > 0, the window becomes 70 to
                                // 100. With 20 entries and 1 to 50, the width 50 is not below 20,
                                // so the window becomes 1 to 20.
                                int differentRecord = to - from + 1;

                                // if(EntryInUse>=to) Normal
                                // if(EntryInUse-(to-from+1)<=0) from = 1, to = EntryInUse
                                // else, from = EntryInUse-(to-from+1) +1,to= EntryInUse  
                                if (entryInuse <= to)
                                {
                                    // A window at least as wide as the stored entries collapses to
                                    // the whole buffer, 1 to entryInuse.
                                    if (entryInuse - differentRecord <= 0)
                                    {
                                        from = 1;
                                        to = entryInuse;
                                    }
                                    else
                                    {
                                        // Otherwise the window keeps its width and ends at
                                        // entryInuse, so it moves back to cover the
                                        // highest-numbered entries.
                                        from = entryInuse - differentRecord + 1;
                                        to = entryInuse;
                                    }

                                    // The adjusted range is written back to the record boxes on
                                    // the UI thread, so the screen shows what is read. A range
                                    // whose end lies above entryInuse is the only kind that
                                    // changes; any other range is read exactly as typed.
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        sscLoadProfileSMW110.textbox_record_from = from.ToString();
                                        sscLoadProfileSMW110.textbox_record_to = to.ToString();
                                    }));

                                }
                                // The final range width is added. Example: 70 to 100 adds 31.
                                ReadingItemCount += to - from + 1;

                                // The capture-object items are read the same way as in condition
                                // 0, after the range is fixed and before the rows are read.
                                foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                {
                                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                    TemplateItem templateItem = new TemplateItem();
                                    templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                    if (templateItem != null)
                                    {
                                        read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                        //Check Stop Reading
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            iSStop = pgbReadingControl.isStop;
                                        }));
                                        if (iSStop)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            ReadingStatus = "USERSTOPREADING";
                                            return;
                                        }
                                        //If Can't read Load Profile Stop Reading
                                        if (!read_item_result)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                SMEvaProMessageBox.ShowMessage("2005");
                                            }));
                                            return;
                                        }
                                    }
                                }
                                // The rows are read from entry from, for to − from + 1 entries.
                                // read_all passes the full capture-object count as the last
                                // argument, where the demand modes pass an element of
                                // lastChannelInGroup.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate, (uint)from, (uint)(to - from + 1),
                                    1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }

                                break;

                            // Condition 2 needs two extra single-entry reads to get clock values
                            // before CalEntry can turn the date-time window into entries.
                            case 2:
                                // First, the single entry numbered entryInuse is read with every
                                // capture object. Its clock value is decoded right after the
                                // checks.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse((entryInuse).ToString()), uint.Parse("1"), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }

                                // MeterClock1 is decoded from the first element of the first row
                                // in attribute index 1, read right after the entryInuse row and
                                // before the next read of the same template.
                                DateTime MeterClock1 = DLMSConvert.ByteValue12ToDateTime(loadProfileTemplate.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);

                                // Then entry 1 alone is read. With a single stored entry, both
                                // clock reads fetch the same entry.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse("1"), uint.Parse("1"), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // MeterClock2 comes from entry 1 and MeterClock1 from entry
                                // entryInuse, and both are passed to CalEntry in that order.
                                DateTime MeterClock2 = DLMSConvert.ByteValue12ToDateTime(loadProfileTemplate.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);

                                // The dates come from the date properties of the load-profile
                                // screen. The hour and minute come from the TimeEdit controls and
                                // are merged below.
                                DateTime StartDateTime = sscLoadProfileSMW110.dateTimeStartReadProfile;
                                DateTime EndDateTime = sscLoadProfileSMW110.dateTimeEndReadProfile;

                                // StartTime and EndTime refer to the TimeEdit controls themselves,
                                // so changing StartTime.Time below changes what the screen shows.
                                DevExpress.XtraEditors.TimeEdit StartTime = sscLoadProfileSMW110.TimeStart;
                                DevExpress.XtraEditors.TimeEdit EndTime = sscLoadProfileSMW110.TimeEnd;

                                // The start minute is rounded up to a multiple of the period and
                                // the end minute rounded down. Example with period 15: a start
                                // minute of 07 becomes 15, 45 stays 45, and 52 becomes 60, which
                                // wraps below; an end minute of 52 becomes 45.
                                int StartMinute = StartTime.Time.Minute / Period_Setting * Period_Setting;
                                if (StartTime.Time.Minute % Period_Setting != 0)
                                {
                                    StartMinute += Period_Setting;
                                    // A minute of 60 cannot go into a DateTime. The hour in the
                                    // StartTime control is moved on by one on the UI thread and
                                    // the minute reset to 0, and the new hour is then read back
                                    // from the control.
                                    if (StartMinute == 60)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                            {
                                                StartTime.Time = StartTime.Time.AddHours(1);
                                            }));
                                        StartMinute = 0;
                                    }
                                }
                                // The end is only rounded down, so it never needs the wrap
                                // handling used for the start.
                                int EndMinute = EndTime.Time.Minute / Period_Setting * Period_Setting;

                                // The start is the chosen date with the rounded hour and minute
                                // and zero seconds. Example: 10:07 with period 15 becomes 10:15:00
                                // on the same day.
                                StartDateTime = new DateTime(StartDateTime.Year, StartDateTime.Month, StartDateTime.Day, StartTime.Time.Hour, StartMinute, 0);
                                // The end is built the same way. Example: 18:52 with period 15
                                // becomes 18:45:00.
                                EndDateTime = new DateTime(EndDateTime.Year, EndDateTime.Month, EndDateTime.Day, EndTime.Time.Hour, EndMinute, 0);

                                // CalEntry turns the two clock values, the requested window, the
                                // period and the entry count into a StartEntry and EndEntry pair,
                                // or an Abnormal status.
                                CalculateStartEntryAndEndEntryFromEntryInuse calEntry = CalEntry(MeterClock1, MeterClock2, StartDateTime, EndDateTime, Period_Setting, CaptureObjectsEntry, loadProfileTemplate);

                                // An Abnormal result aborts with message 2005, exactly like a
                                // failed read.
                                if (calEntry.CalEntryStatus == CalculateStartEntryAndEndEntryFromEntryInuse.CalStatus.Abnormal)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }

                                // An EndEntry of 0 or less means no entry falls in the window. In
                                // that case no rows are read, and attribute index 1 is cleared so
                                // the clock row read above is not left behind as profile data.
                                if (calEntry.EndEntry > 0)
                                {
                                    // The capture-object items are read only when a range exists,
                                    // after both clock reads.
                                    foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                    {
                                        String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                        TemplateItem templateItem = new TemplateItem();
                                        templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                        if (templateItem != null)
                                        {
                                            read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            //If Can't read Load Profile Stop Reading
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }

                                    // The count is EndEntry − StartEntry + 1. Example: entries 10
                                    // to 25 give 16 rows, read with every capture object.
                                    read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                        uint.Parse(calEntry.StartEntry.ToString()), uint.Parse((calEntry.EndEntry - calEntry.StartEntry + 1).ToString()), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                    //Check Stop Reading
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        iSStop = pgbReadingControl.isStop;
                                    }));
                                    if (iSStop)
                                    {
                                        bgwMeterReading.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        ReadingStatus = "USERSTOPREADING";
                                        return;
                                    }
                                    //If Can't read Load Profile Stop Reading
                                    if (!read_item_result)
                                    {
                                        bgwMeterReading.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            SMEvaProMessageBox.ShowMessage("2005");
                                        }));
                                        return;
                                    }
                                }
                                else
                                {
                                    // With no entry in the window, the clock rows are dropped and
                                    // the section ends with an empty row list instead of failing.
                                    SC2000_Main.WriteLog("No Load Profile Data");
                                    loadProfileTemplate.AttributeList[1].Value.CompositeValue.Clear();
                                }

                                break;

                            // Any other condition index reads no rows, yet the capture-object
                            // count was already added above.
                            default:
                                break;
                        }
                    }

                    //Reading Demand
                    else if (sscLoadProfileSMW110.radio_button_read_demand)
                    {

                        // Demand mode has the same three conditions as read_all. Its range reads
                        // pass lastChannelInGroup[0] as the last argument and afterwards cut the
                        // capture-object list to that length.
                        switch (sscLoadProfileSMW110.ReadLoadProfileConditionIndex)
                        {
                            case 0:
                                // Condition 0 adds the full entry count, as in read_all.
                                ReadingItemCount += CaptureObjectsEntry;
                                foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                {
                                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                    TemplateItem templateItem = new TemplateItem();
                                    templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                    if (templateItem != null)
                                    {
                                        read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                        //Check Stop Reading
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            iSStop = pgbReadingControl.isStop;
                                        }));
                                        if (iSStop)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            ReadingStatus = "USERSTOPREADING";
                                            return;
                                        }
                                        //If Can't read Load Profile Stop Reading
                                        if (!read_item_result)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                            return;
                                        }

                                    }
                                }
                                LoadProfileTotalRecordForRead = CaptureObjectsEntry;
                                // Unlike read_all, condition 0 here uses the by-entry read over 1
                                // to CaptureObjectsEntry, limited by lastChannelInGroup[0].
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse("1"), uint.Parse(CaptureObjectsEntry.ToString()), 1,
                                    Convert.ToUInt16(lastChannelInGroup[0]));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // RemoveRange keeps the first lastChannelInGroup[0] capture
                                // objects and drops the rest. Example: 12 capture objects with
                                // lastChannelInGroup[0] = 5 removes 7 and leaves indices 0 to 4,
                                // matching the limit passed to the read. The value must not exceed
                                // the list length, and the trim runs only after a successful read.
                                loadProfileTemplate.AttributeList[2].Value.CompositeValue.RemoveRange(lastChannelInGroup[0], loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count - lastChannelInGroup[0]);

                                break;

                            // Condition 1 clamps the typed range exactly as in read_all before
                            // reading.
                            case 1:
                                int from = int.Parse(sscLoadProfileSMW110.textbox_record_from);
                                int to = int.Parse(sscLoadProfileSMW110.textbox_record_to);
                                int differentRecord = to - from + 1;

                                // if(EntryInUse>=to) Normal
                                // if(EntryInUse-(to-from+1)<=0) from = 1, to = EntryInUse
                                // else, from = EntryInUse-(to-from+1) +1,to= EntryInUse  
                                if (entryInuse <= to)
                                {
                                    if (entryInuse - differentRecord <= 0)
                                    {
                                        from = 1;
                                        to = entryInuse;
                                    }
                                    else
                                    {
                                        from = entryInuse - differentRecord + 1;
                                        to = entryInuse;
                                    }

                                    this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscLoadProfileSMW110.textbox_record_from = from.ToString();
                                            sscLoadProfileSMW110.textbox_record_to = to.ToString();
                                        }));

                                }
                                // The clamped width is added. Example: 50 to 80 adds 31.
                                ReadingItemCount += to - from + 1;

                                foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                {
                                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                    TemplateItem templateItem = new TemplateItem();
                                    templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                    if (templateItem != null)
                                    {
                                        read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                        //Check Stop Reading
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            iSStop = pgbReadingControl.isStop;
                                        }));
                                        if (iSStop)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            ReadingStatus = "USERSTOPREADING";
                                            return;
                                        }
                                        //If Can't read Load Profile Stop Reading
                                        if (!read_item_result)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                            return;
                                        }
                                    }
                                }
                                // This range read passes lastChannelInGroup[0] in place of the
                                // full capture-object count.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    (uint)from, (uint)(to - from + 1), 1, Convert.ToUInt16(lastChannelInGroup[0]));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;

                                }
                                // This trim matches the limit passed above and runs only after the
                                // range read succeeds.
                                loadProfileTemplate.AttributeList[2].Value.CompositeValue.RemoveRange(lastChannelInGroup[0], loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count - lastChannelInGroup[0]);
                                break;

                            // Condition 2 in demand mode reads the clock rows the same way as
                            // read_all.
                            case 2:
                                // The two clock reads still pass itemCountInCaptureObjects. The
                                // capture-object limit applies only to the final range read.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse((entryInuse).ToString()), uint.Parse("1"), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                        {
                                            SMEvaProMessageBox.ShowMessage("2005");
                                        }));
                                    return;

                                }

                                // MeterClock1 comes from the entryInuse row, decoded before entry
                                // 1 is read.
                                DateTime MeterClock1 = DLMSConvert.ByteValue12ToDateTime(loadProfileTemplate.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);

                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse("1"), uint.Parse("1"), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // MeterClock2 comes from entry 1.
                                DateTime MeterClock2 = DLMSConvert.ByteValue12ToDateTime(loadProfileTemplate.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);

                                DateTime StartDateTime = sscLoadProfileSMW110.dateTimeStartReadProfile;
                                DateTime EndDateTime = sscLoadProfileSMW110.dateTimeEndReadProfile;

                                DevExpress.XtraEditors.TimeEdit StartTime = sscLoadProfileSMW110.TimeStart;
                                DevExpress.XtraEditors.TimeEdit EndTime = sscLoadProfileSMW110.TimeEnd;

                                // Unlike the all-data path, the rounded-up start minute is not
                                // wrapped here, so StartMinute can reach 60 when the start minute
                                // falls in the last period of the hour. The start date-time then
                                // carries it into the next hour.
                                int StartMinute = StartTime.Time.Minute / Period_Setting * Period_Setting;
                                if (StartTime.Time.Minute % Period_Setting != 0)
                                {
                                    StartMinute += Period_Setting;
                                }
                                int EndMinute = EndTime.Time.Minute / Period_Setting * Period_Setting;

                                StartDateTime = new DateTime(StartDateTime.Year, StartDateTime.Month, StartDateTime.Day, StartTime.Time.Hour, 0, 0).AddMinutes(StartMinute);
                                EndDateTime = new DateTime(EndDateTime.Year, EndDateTime.Month, EndDateTime.Day, EndTime.Time.Hour, EndMinute, 0);

                                // The same CalEntry call as in read_all, fed with the start built
                                // from AddMinutes.
                                CalculateStartEntryAndEndEntryFromEntryInuse calEntry = CalEntry(MeterClock1, MeterClock2, StartDateTime, EndDateTime, Period_Setting, CaptureObjectsEntry, loadProfileTemplate);

                                if (calEntry.CalEntryStatus == CalculateStartEntryAndEndEntryFromEntryInuse.CalStatus.Abnormal)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                        {
                                            SMEvaProMessageBox.ShowMessage("2005");
                                        }));
                                    return;
                                }

                                // The capture-object items and the range are read only when
                                // CalEntry returned a positive EndEntry.
                                if (calEntry.EndEntry > 0)
                                {
                                    foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                    {
                                        String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                        TemplateItem templateItem = new TemplateItem();
                                        templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                        if (templateItem != null)
                                        {
                                            read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            //If Can't read Load Profile Stop Reading
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                    // The range read is limited by lastChannelInGroup[0]. Example:
                                    // StartEntry 3 and EndEntry 10 read 8 rows.
                                    read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                            uint.Parse(calEntry.StartEntry.ToString()), uint.Parse((calEntry.EndEntry - calEntry.StartEntry + 1).ToString()), 1, Convert.ToUInt16(lastChannelInGroup[0]));
                                    //Check Stop Reading
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        iSStop = pgbReadingControl.isStop;
                                    }));
                                    if (iSStop)
                                    {
                                        bgwMeterReading.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        ReadingStatus = "USERSTOPREADING";
                                        return;
                                    }
                                    //If Can't read Load Profile Stop Reading
                                    if (!read_item_result)
                                    {
                                        bgwMeterReading.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            SMEvaProMessageBox.ShowMessage("2005");
                                        }));
                                        return;
                                    }
                                    // The trim sits inside the EndEntry > 0 branch. When no entry
                                    // matches, the capture-object list keeps every entry, and only
                                    // attribute index 1 is cleared.
                                    loadProfileTemplate.AttributeList[2].Value.CompositeValue.RemoveRange(lastChannelInGroup[0], loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count - lastChannelInGroup[0]);
                                }
                                else
                                {
                                    // No entry falls in the window: the row list is cleared, and
                                    // the method carries on to the next section.
                                    SC2000_Main.WriteLog("No Load Profile Data");
                                    loadProfileTemplate.AttributeList[1].Value.CompositeValue.Clear();
                                }
                                break;

                            default:
                                break;
                        }
                    }

                    //Reading Demand + Energy
                    else if (sscLoadProfileSMW110.radio_button_read_demand_energy)
                    {

                        // Demand-plus-energy mode repeats demand mode with lastChannelInGroup[1]
                        // in place of element 0, both in the read limit and in the trim length.
                        switch (sscLoadProfileSMW110.ReadLoadProfileConditionIndex)
                        {
                            case 0:
                                // Condition 0 adds the full entry count here too.
                                ReadingItemCount += CaptureObjectsEntry;
                                foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                {
                                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                    TemplateItem templateItem = new TemplateItem();
                                    templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                    if (templateItem != null)
                                    {
                                        read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                        //Check Stop Reading
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            iSStop = pgbReadingControl.isStop;
                                        }));
                                        if (iSStop)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            ReadingStatus = "USERSTOPREADING";
                                            return;
                                        }
                                        //If Can't read Load Profile Stop Reading
                                        if (!read_item_result)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                            return;
                                        }

                                    }
                                }
                                LoadProfileTotalRecordForRead = CaptureObjectsEntry;
                                // All entries are read in one request, limited by
                                // lastChannelInGroup[1].
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse("1"), uint.Parse(CaptureObjectsEntry.ToString()), 1, Convert.ToUInt16(lastChannelInGroup[1]));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;

                                }
                                // The list is cut to lastChannelInGroup[1] entries. Example: 12
                                // capture objects and a value of 9 remove 3.
                                loadProfileTemplate.AttributeList[2].Value.CompositeValue.RemoveRange(lastChannelInGroup[1], loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count - lastChannelInGroup[1]);
                                break;

                            // Condition 1 clamps the typed range the same way as the other two
                            // modes.
                            case 1:
                                int from = int.Parse(sscLoadProfileSMW110.textbox_record_from);
                                int to = int.Parse(sscLoadProfileSMW110.textbox_record_to);
                                int differentRecord = to - from + 1;

                                // if(EntryInUse>=to) Normal
                                // if(EntryInUse-(to-from+1)<=0) from = 1, to = EntryInUse
                                // else, from = EntryInUse-(to-from+1) +1,to= EntryInUse  
                                if (entryInuse <= to)
                                {
                                    if (entryInuse - differentRecord <= 0)
                                    {
                                        from = 1;
                                        to = entryInuse;
                                    }
                                    else
                                    {
                                        from = entryInuse - differentRecord + 1;
                                        to = entryInuse;
                                    }

                                    this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscLoadProfileSMW110.textbox_record_from = from.ToString();
                                            sscLoadProfileSMW110.textbox_record_to = to.ToString();
                                        }));

                                }
                                // The clamped width is added to ReadingItemCount.
                                ReadingItemCount += to - from + 1;

                                foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                {
                                    String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                    TemplateItem templateItem = new TemplateItem();
                                    templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                    if (templateItem != null)
                                    {
                                        read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                        //Check Stop Reading
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            iSStop = pgbReadingControl.isStop;
                                        }));
                                        if (iSStop)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            ReadingStatus = "USERSTOPREADING";
                                            return;
                                        }
                                        //If Can't read Load Profile Stop Reading
                                        if (!read_item_result)
                                        {
                                            bgwMeterReading.CancelAsync();
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                SMEvaProMessageBox.ShowMessage("2005");
                                            }));
                                            return;
                                        }
                                    }
                                }
                                // This range read passes lastChannelInGroup[1] as its last
                                // argument.
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    (uint)from, (uint)(to - from + 1), 1, Convert.ToUInt16(lastChannelInGroup[1]));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;

                                }
                                // The trim uses the same element as the read above, so the kept
                                // capture objects match the limit that was passed.
                                loadProfileTemplate.AttributeList[2].Value.CompositeValue.RemoveRange(lastChannelInGroup[1], loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count - lastChannelInGroup[1]);
                                break;

                            // Condition 2 again needs the two full-width clock reads before
                            // CalEntry.
                            case 2:
                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse((entryInuse).ToString()), uint.Parse("1"), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;

                                }

                                // MeterClock1 is taken from the entryInuse row before the next
                                // read.
                                DateTime MeterClock1 = DLMSConvert.ByteValue12ToDateTime(loadProfileTemplate.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);

                                read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                    uint.Parse("1"), uint.Parse("1"), 1, Convert.ToUInt16(itemCountInCaptureObjects));
                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                //If Can't read Load Profile Stop Reading
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                DateTime MeterClock2 = DLMSConvert.ByteValue12ToDateTime(loadProfileTemplate.AttributeList[1].Value.CompositeValue[0].CompositeValue[0].ByteValue);

                                DateTime StartDateTime = sscLoadProfileSMW110.dateTimeStartReadProfile;
                                DateTime EndDateTime = sscLoadProfileSMW110.dateTimeEndReadProfile;

                                DevExpress.XtraEditors.TimeEdit StartTime = sscLoadProfileSMW110.TimeStart;
                                DevExpress.XtraEditors.TimeEdit EndTime = sscLoadProfileSMW110.TimeEnd;

                                // Unlike the all-data path, the rounded-up start minute is not
                                // wrapped here, so StartMinute can reach 60 when the start minute
                                // falls in the last period of the hour. The start date-time then
                                // carries it into the next hour.
                                int StartMinute = StartTime.Time.Minute / Period_Setting * Period_Setting;
                                if (StartTime.Time.Minute % Period_Setting != 0)
                                {
                                    StartMinute += Period_Setting;
                                }
                                int EndMinute = EndTime.Time.Minute / Period_Setting * Period_Setting;

                                StartDateTime = new DateTime(StartDateTime.Year, StartDateTime.Month, StartDateTime.Day, StartTime.Time.Hour, 0, 0).AddMinutes(StartMinute);
                                EndDateTime = new DateTime(EndDateTime.Year, EndDateTime.Month, EndDateTime.Day, EndTime.Time.Hour, EndMinute, 0);

                                // The start here is also built with AddMinutes, so a rounded
                                // minute of 60 rolls into the next hour.
                                CalculateStartEntryAndEndEntryFromEntryInuse calEntry = CalEntry(MeterClock1, MeterClock2, StartDateTime, EndDateTime, Period_Setting, CaptureObjectsEntry, loadProfileTemplate);

                                if (calEntry.CalEntryStatus == CalculateStartEntryAndEndEntryFromEntryInuse.CalStatus.Abnormal)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }

                                if (calEntry.EndEntry > 0)
                                {
                                    foreach (TemplateValue templateValueItem in templateValueCaptureObjects.CompositeValue)
                                    {
                                        String OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(templateValueItem.CompositeValue[1].ByteValue);
                                        TemplateItem templateItem = new TemplateItem();
                                        templateItem = ReadingTemp.ItemList.Where(Item => Item.Obis == OBISCode).FirstOrDefault();
                                        if (templateItem != null)
                                        {
                                            read_item_result = SC2000_Main.Meter.Service.GetData(templateItem);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            //If Can't read Load Profile Stop Reading
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }

                                    // The final range read is limited by lastChannelInGroup[1],
                                    // and the count is EndEntry − StartEntry + 1.
                                    read_item_result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(loadProfileTemplate,
                                        uint.Parse(calEntry.StartEntry.ToString()), uint.Parse((calEntry.EndEntry - calEntry.StartEntry + 1).ToString()), 1, Convert.ToUInt16(lastChannelInGroup[1]));
                                    //Check Stop Reading
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        iSStop = pgbReadingControl.isStop;
                                    }));
                                    if (iSStop)
                                    {
                                        bgwMeterReading.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        ReadingStatus = "USERSTOPREADING";
                                        return;
                                    }
                                    //If Can't read Load Profile Stop Reading
                                    if (!read_item_result)
                                    {
                                        bgwMeterReading.CancelAsync();
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            SMEvaProMessageBox.ShowMessage("2005");
                                        }));
                                        return;
                                    }

                                    // The trim happens only after a successful range read.
                                    loadProfileTemplate.AttributeList[2].Value.CompositeValue.RemoveRange(lastChannelInGroup[1], loadProfileTemplate.AttributeList[2].Value.CompositeValue.Count - lastChannelInGroup[1]);
                                }
                                else
                                {
                                    // No matching entries: the row list is cleared, and the
                                    // capture-object list stays whole.
                                    SC2000_Main.WriteLog("No Load Profile Data");
                                    loadProfileTemplate.AttributeList[1].Value.CompositeValue.Clear();
                                }
                                break;

                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // With no stored entries, the period and capture objects are never read and no
                    // mode runs. Only attribute index 1 is cleared, so no earlier rows remain.
                    SC2000_Main.WriteLog("No Load Profile Data");
                    loadProfileTemplate.AttributeList[1].Value.CompositeValue.Clear();
                }
            }
            #endregion

            #region Reading Event Data
            // Event Data section. No GetEvent_..._EntryInuse call is repeated here; the counts
            // used are the DLMSService values read after the up-front queries.
            if (sscEventDataSMW110.checkBoxReadEventDataEnabled && tbcReading.TabPages.Contains(tbpEventData))
            {
                // The link from the previous section is closed, and a fresh one is opened for the
                // alarm read.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate
                    {
                        pgbReadingControl.SetProressMessage("Read Event Data Screen");
                    }));

                SC2000_Main.WriteLog("############### Read Event Data Screen ######################################");
                // This connection serves the alarm log and any non-class-7 items. Class-7 reads of
                // the related logs open their own link further down.
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                // The alarm log is the first template item of group Alarm. It is read whenever
                // this tab is read, without a checkbox of its own.
                TemplateItem eventDataAlarmTemplate = ReadingTemp.ItemList.Where(i => i.Group == "Alarm").FirstOrDefault();

                if (eventDataAlarmTemplate != null)
                {
                    // A positive count reads entries 1 to that count in one request.
                    if (DLMSService.EventLog_Alarm_EntryInUse > 0)
                    {
                        SC2000_Main.WriteLog(string.Format("Get Alarm Profile All {0} records", DLMSService.EventLog_Alarm_EntryInUse.ToString()));
                        // GetEventLogIC7ByEntry takes the item, the first entry, the entry count
                        // and two further values, here 1 and 4.
                        read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(eventDataAlarmTemplate, 1,
                        Convert.ToUInt32(DLMSService.EventLog_Alarm_EntryInUse), 1, 4);


                        //Check Stop Reading
                        this.Invoke(new MethodInvoker(delegate
                        {
                            iSStop = pgbReadingControl.isStop;
                        }));
                        // The stop and failure checks here cover only the alarm read; the
                        // empty-log branch below has nothing to check.
                        if (iSStop)
                        {
                            bgwMeterReading.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            ReadingStatus = "USERSTOPREADING";
                            return;
                        }
                        // A failed alarm read aborts before any related log is touched.
                        if (!read_item_result)
                        {
                            bgwMeterReading.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                            return;
                        }

                    }
                    else
                    {
                        // With no alarm entries, nothing is read. The result is set to true, and
                        // attribute index 1 is cleared so no earlier rows remain.
                        read_item_result = true;
                        SC2000_Main.WriteLog("No Alarm Profile");
                        eventDataAlarmTemplate.AttributeList[1].Value.CompositeValue.Clear();
                    }
                }

                // Each related log below follows one shape. Its items are the template items with
                // the group name. Search-all reads every entry of a class-7 item; otherwise the
                // range typed in the screen's boxes is clamped to the entry count and read. Items
                // of any other class are read with GetData.
                List<TemplateItem> eventDataVoltageRelatedTemplate;
                if (sscEventDataSMW110.checkBoxVoltageRelatedEnabled)
                {

                    // The group's items are processed in template order, and an empty group runs
                    // no loop.
                    eventDataVoltageRelatedTemplate = ReadingTemp.ItemList.Where(i => i.Group == "Voltage Related").ToList();

                    if (eventDataVoltageRelatedTemplate != null)
                    {
                        // The search-all radio button picks reading every entry; the else branch
                        // uses the typed range.
                        if (sscEventDataSMW110.radioButtonVoltageRelatedSearchAllChecked)
                        {
                            foreach (TemplateItem item in eventDataVoltageRelatedTemplate)
                            {
                                // The interface class decides how an item is read. Class 7 is read
                                // by entry range, and any other class with GetData on the current
                                // link.
                                switch (item.InterfaceClass)
                                {
                                    case 7:
                                        // Only a positive count opens a new link and reads.
                                        // Example: 57 voltage-related entries read entries 1 to 57
                                        // in one request.
                                        if (DLMSService.EventLog_Voltage_EntryInUse > 0)
                                        {
                                            // The link is closed and reopened right before each
                                            // class-7 read.
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                            SC2000_Main.WriteLog(string.Format("Get Voltage Related All {0} records", DLMSService.EventLog_Voltage_EntryInUse.ToString()));
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, 1,
                                            Convert.ToUInt32(DLMSService.EventLog_Voltage_EntryInUse), 1, 6);
                                        }
                                        else
                                        {
                                            // An empty log counts as success. The item's attribute
                                            // index 1 is cleared, and the loop continues.
                                            read_item_result = true;
                                            SC2000_Main.WriteLog("No Volatage Related Profile");
                                            item.AttributeList[1].Value.CompositeValue.Clear();
                                        }
                                        break;

                                    // Non-class-7 items of the group are read on the current
                                    // connection.
                                    default:
                                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                        break;
                                }

                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                // The stop poll runs after every item, including the empty-log
                                // case that read nothing.
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                // A failed read of any item in the group ends the whole reading
                                // with 2005.
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }

                                // After a class-7 read, the range boxes are set to 1 and the
                                // count, or to 0 and 0 for an empty log, so the screen shows what
                                // was read. Example: 57 entries set the boxes to 1 and 57.
                                if (item.InterfaceClass == 7)
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        // The count is read inside the UI-thread delegate, from
                                        // the same DLMSService property used for the read.
                                        int EventLogEntryInUse = DLMSService.EventLog_Voltage_EntryInUse;
                                        if (EventLogEntryInUse != 0)
                                        {
                                            sscEventDataSMW110.textBoxVotageRelatedFromRecord = "1";
                                            sscEventDataSMW110.textBoxVoltageRelatedToRecord = EventLogEntryInUse.ToString();
                                        }
                                        else
                                        {
                                            sscEventDataSMW110.textBoxVotageRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxVoltageRelatedToRecord = "0";
                                        }
                                    }));
                                }

                            }
                        }
                        else
                        {
                            // Range mode: the typed range is parsed once before the loop, so both
                            // boxes must hold integer text even when the group has no class-7
                            // item.
                            int from = int.Parse(sscEventDataSMW110.textBoxVotageRelatedFromRecord);
                            int to = int.Parse(sscEventDataSMW110.textBoxVoltageRelatedToRecord);
                            int differentRecord = to - from + 1;
                            // entryInuse is the voltage-related count from the up-front query,
                            // used as the clamp limit.
                            int entryInuse = DLMSService.EventLog_Voltage_EntryInUse;

                            // from and to are declared outside the loop. If the group holds more
                            // than one class-7 item, the later items use the bounds already
                            // clamped for the first.
                            foreach (TemplateItem item in eventDataVoltageRelatedTemplate)
                            {
                                // Only class-7 items use the range; any other item falls to the
                                // GetData branch.
                                if (item.InterfaceClass == 7)
                                {
                                    // A zero entry count or a zero bound skips the read. The boxes
                                    // are reset to 0, attribute index 1 is cleared, and no failure
                                    // is raised.
                                    if (entryInuse == 0 || from == 0 || to == 0)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscEventDataSMW110.textBoxVotageRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxVoltageRelatedToRecord = "0";
                                        }));
                                        SC2000_Main.WriteLog("Skip Get Volatage Related Profile");
                                        item.AttributeList[1].Value.CompositeValue.Clear();
                                    }
                                    else
                                    {
                                        // A fresh link is opened before the range read, as in
                                        // search-all mode.
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                        // if(EventLog_Voltage_EntryInUse>=to) Normal
                                        // if(EventLog_Voltage_EntryInUse-(to-from+1)<=0) from = 1, to = EventLog_Voltage_EntryInUse
                                        // else, from = EventLog_Voltage_EntryInUse-(to-from+1) +1,to= EventLog_Voltage_EntryInUse  
                                        if (entryInuse <= to)
                                        {
                                            // Example: 30 entries with 10 to 50 give width 41; 30
                                            // − 41 ≤ 0, so 1 to 30 is read. With 80 entries and 60
                                            // to 90, the width is 31 and 80 − 31 = 49, so 50 to 80
                                            // is read.
                                            if (entryInuse - differentRecord <= 0)
                                            {
                                                from = 1;
                                                to = entryInuse;
                                            }
                                            else
                                            {
                                                from = entryInuse - differentRecord + 1;
                                                to = entryInuse;
                                            }
                                            // The clamped range is written back to the boxes on
                                            // the UI thread before the read starts.
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                if (to != 0)
                                                {
                                                    sscEventDataSMW110.textBoxVotageRelatedFromRecord = from.ToString();
                                                    sscEventDataSMW110.textBoxVoltageRelatedToRecord = to.ToString();
                                                }

                                            }));
                                            // The read asks for to − from + 1 entries starting at
                                            // from, with the same trailing values 1 and 6 as in
                                            // search-all.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 6);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // When the count is above to, the range is read as
                                            // typed: from, for to − from + 1 entries.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 6);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other items in range mode are read with GetData and get the
                                    // same stop and failure checks.
                                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                    //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                }

                                
                            }
                        }
                    }
                }

                // The current-related log repeats the voltage-related shape, using
                // EventLog_Current_EntryInUse and the current-related boxes and radio button.
                List<TemplateItem> eventDataCurrentRelatedTemplate;
                if (sscEventDataSMW110.checkBoxCurrentRelatedEnabled)
                {
                    // The group name must match the template exactly; items with any other group
                    // are ignored.
                    eventDataCurrentRelatedTemplate = ReadingTemp.ItemList.Where(i => i.Group == "Current Related").ToList();
                    if (eventDataCurrentRelatedTemplate != null)
                    {
                        // Search-all reads every entry of each class-7 item; otherwise the typed
                        // range is used.
                        if (sscEventDataSMW110.radioButtonCurrentRelatedSearchAllChecked)
                        {
                            foreach (TemplateItem item in eventDataCurrentRelatedTemplate)
                            {
                                switch (item.InterfaceClass)
                                {
                                    // Class-7 items are read by entry after a fresh link, or
                                    // cleared when the log is empty.
                                    case 7:
                                        if (DLMSService.EventLog_Current_EntryInUse > 0)
                                        {
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                            SC2000_Main.WriteLog(string.Format("Get Current Related All {0} records", DLMSService.EventLog_Current_EntryInUse.ToString()));
                                            // Entries 1 to the count are read, with trailing
                                            // values 1 and 6, as for the voltage-related log.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, 1,
                                            Convert.ToUInt32(DLMSService.EventLog_Current_EntryInUse), 1, 6);
                                        }
                                        else
                                        {
                                            // An empty current-related log is cleared and treated
                                            // as success.
                                            read_item_result = true;
                                            SC2000_Main.WriteLog("No Current Related Profile");
                                            item.AttributeList[1].Value.CompositeValue.Clear();
                                        }
                                        break;

                                    default:
                                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                        break;
                                }

                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // The boxes show 1 to the count after a read, or 0 to 0 for an
                                // empty log.
                                if (item.InterfaceClass == 7)
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        int EventLogEntryInUse = DLMSService.EventLog_Current_EntryInUse;
                                        if (EventLogEntryInUse != 0)
                                        {
                                            sscEventDataSMW110.textBoxCurrentRelatedFromRecord = "1";
                                            sscEventDataSMW110.textBoxCurrentRelatedToRecord = EventLogEntryInUse.ToString();
                                        }
                                        else
                                        {
                                            sscEventDataSMW110.textBoxCurrentRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxCurrentRelatedToRecord = "0";
                                        }
                                    }));
                                }
                            }
                        }
                        else
                        {
                            // Both current-related boxes must hold integers, and they are parsed
                            // once for the whole group.
                            int from = int.Parse(sscEventDataSMW110.textBoxCurrentRelatedFromRecord);
                            int to = int.Parse(sscEventDataSMW110.textBoxCurrentRelatedToRecord);
                            int differentRecord = to - from + 1;
                            int entryInuse = DLMSService.EventLog_Current_EntryInUse;


                            // The bounds clamped for one class-7 item carry over to any later
                            // class-7 item in this loop.
                            foreach (TemplateItem item in eventDataCurrentRelatedTemplate)
                            {
                                if (item.InterfaceClass == 7)
                                {
                                    // A zero count or bound skips this item without error and
                                    // resets the boxes to 0.
                                    if (entryInuse == 0 || from == 0 || to == 0)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscEventDataSMW110.textBoxCurrentRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxCurrentRelatedToRecord = "0";
                                        }));
                                        SC2000_Main.WriteLog("Skip Get Current Related Profile");
                                        item.AttributeList[1].Value.CompositeValue.Clear();
                                    }
                                    else
                                    {
                                        // A fresh link is opened before the range read.
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                                        // if(EventLog_Current_EntryInUse>=to) Normal
                                        // if(EventLog_Current_EntryInUse-(to-from+1)<=0) from = 1, to = EventLog_Current_EntryInUse
                                        // else, from = EventLog_Current_EntryInUse-(to-from+1) +1,to= EventLog_Current_EntryInUse  
                                        if (entryInuse <= to)
                                        {
                                            // Example: 5 entries with 3 to 9 give width 7; 5 − 7 ≤
                                            // 0, so 1 to 5 is read.
                                            if (entryInuse - differentRecord <= 0)
                                            {
                                                from = 1;
                                                to = entryInuse;
                                            }
                                            else
                                            {
                                                from = entryInuse - differentRecord + 1;
                                                to = entryInuse;
                                            }
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                if (to != 0)
                                                {
                                                    sscEventDataSMW110.textBoxCurrentRelatedFromRecord = from.ToString();
                                                    sscEventDataSMW110.textBoxCurrentRelatedToRecord = to.ToString();
                                                }

                                            }));
                                            // The clamped range is read with the trailing values 1
                                            // and 6.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 6);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // A range ending below the count is read as typed.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 6);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other current-related items are read with GetData.
                                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                    //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                }
                            }
                        }
                    }
                }

                // The power-failure-related log repeats the same shape, using
                // EventLog_PowerFailure_EntryInUse and its own boxes.
                List<TemplateItem> eventDataPowerFailureRelatedTemplate;
                if (sscEventDataSMW110.checkBoxPowerFailureRelatedEnabled)
                {
                    // The items come from the group named exactly Power Failure Related.
                    eventDataPowerFailureRelatedTemplate = ReadingTemp.ItemList.Where(i => i.Group == "Power Failure Related").ToList();
                    if (eventDataPowerFailureRelatedTemplate != null)
                    {
                        if (sscEventDataSMW110.radioButtonPowerFailureRelatedSearchAllChecked)
                        {
                            foreach (TemplateItem item in eventDataPowerFailureRelatedTemplate)
                            {
                                switch (item.InterfaceClass)
                                {
                                    case 7:
                                        if (DLMSService.EventLog_PowerFailure_EntryInUse > 0)
                                        {
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                            SC2000_Main.WriteLog(string.Format("Get Power Failure Related All {0} records", DLMSService.EventLog_PowerFailure_EntryInUse.ToString()));
                                            // Search-all reads entries 1 to the count and passes 7
                                            // as the last argument, where the voltage- and
                                            // current-related reads pass 6.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, 1,
                                            Convert.ToUInt32(DLMSService.EventLog_PowerFailure_EntryInUse), 1, 7);
                                        }
                                        else
                                        {
                                            // An empty power-failure-related log is cleared and
                                            // treated as success.
                                            read_item_result = true;
                                            SC2000_Main.WriteLog("No Power Failure Related Profile");
                                            item.AttributeList[1].Value.CompositeValue.Clear();
                                        }
                                        break;

                                    default:
                                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                        break;
                                }

                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // After a class-7 item, the boxes are updated from
                                // EventLog_PowerFailure_EntryInUse.
                                if (item.InterfaceClass == 7)
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        int EventLogEntryInUse = DLMSService.EventLog_PowerFailure_EntryInUse;
                                        if (EventLogEntryInUse != 0)
                                        {
                                            sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord = "1";
                                            sscEventDataSMW110.textBoxPowerFailureRelatedToRecord = EventLogEntryInUse.ToString();
                                        }
                                        else
                                        {
                                            sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxPowerFailureRelatedToRecord = "0";
                                        }
                                    }));
                                }
                            }
                        }
                        else
                        {
                            // The typed power-failure range is parsed once before the loop, so
                            // both boxes must hold integers.
                            int from = int.Parse(sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord);
                            int to = int.Parse(sscEventDataSMW110.textBoxPowerFailureRelatedToRecord);
                            int differentRecord = to - from + 1;
                            int entryInuse = DLMSService.EventLog_PowerFailure_EntryInUse;


                            // Bounds clamped for one class-7 item carry over to any later one in
                            // the loop.
                            foreach (TemplateItem item in eventDataPowerFailureRelatedTemplate)
                            {
                                if (item.InterfaceClass == 7)
                                {
                                    // A zero count or bound skips the read, resets the boxes and
                                    // clears the item.
                                    if (entryInuse == 0 || from == 0 || to == 0)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxPowerFailureRelatedToRecord = "0";
                                        }));
                                        SC2000_Main.WriteLog("Skip Get Power Failure Related Profile");
                                        item.AttributeList[1].Value.CompositeValue.Clear();
                                    }
                                    else
                                    {
                                        // A fresh link is opened before each range read.
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                        // if(EventLog_PowerFailure_EntryInUse>=to) Normal
                                        // if(EventLog_PowerFailure_EntryInUse-(to-from+1)<=0) from = 1, to = EventLog_PowerFailure_EntryInUse
                                        // else, from = EventLog_PowerFailure_EntryInUse-(to-from+1) +1,to= EventLog_PowerFailure_EntryInUse  
                                        if (entryInuse <= to)
                                        {
                                            // Example: 200 entries with 150 to 250 give width 101;
                                            // 200 − 101 = 99, so 100 to 200 is read.
                                            if (entryInuse - differentRecord <= 0)
                                            {
                                                from = 1;
                                                to = entryInuse;
                                            }
                                            else
                                            {
                                                from = entryInuse - differentRecord + 1;
                                                to = entryInuse;
                                            }
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                if (to != 0)
                                                {
                                                    sscEventDataSMW110.textBoxPowerFailureRelatedFromRecord = from.ToString();
                                                    sscEventDataSMW110.textBoxPowerFailureRelatedToRecord = to.ToString();
                                                }

                                            }));
                                            // The clamped range is read with last argument 7.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 7);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // A range ending below the count is read unchanged,
                                            // also with 7.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 7);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other items of this group are read with GetData.
                                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                    //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                }

                                
                            }
                        }
                    }
                }

                // The tampering-related log repeats the shape, using
                // EventLog_Tampering_EntryInUse.
                List<TemplateItem> eventDataTamperingRelatedTemplate;
                if (sscEventDataSMW110.checkBoxTamperingRelatedEnabled)
                {
                    // The items come from the group named exactly Tampering Related.
                    eventDataTamperingRelatedTemplate = ReadingTemp.ItemList.Where(i => i.Group == "Tampering Related").ToList();
                    if (eventDataTamperingRelatedTemplate != null)
                    {
                        if (sscEventDataSMW110.radioButtonTamperingRelatedSearchAllChecked)
                        {
                            foreach (TemplateItem item in eventDataTamperingRelatedTemplate)
                            {
                                // In this search-all loop only, the link is closed and reopened
                                // before every item, whatever its class, and a class-7 item with
                                // entries reopens it once more inside the switch.
                                SC2000_Main.Meter.Communication.Disconnect();
                                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                                switch (item.InterfaceClass)
                                {
                                    case 7:
                                        if (DLMSService.EventLog_Tampering_EntryInUse > 0)
                                        {
                                            // This second close-and-reopen happens only for a
                                            // class-7 item with entries.
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                            SC2000_Main.WriteLog(string.Format("Get Tampering Related All {0} records", DLMSService.EventLog_Tampering_EntryInUse.ToString()));
                                            // Entries 1 to the count are read with last argument
                                            // 3.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, 1,
                                            Convert.ToUInt32(DLMSService.EventLog_Tampering_EntryInUse), 1, 3);
                                        }
                                        else
                                        {
                                            // An empty tampering-related log is cleared and
                                            // treated as success.
                                            read_item_result = true;
                                            SC2000_Main.WriteLog("No Tampering Related Profile");
                                            item.AttributeList[1].Value.CompositeValue.Clear();
                                        }
                                        break;

                                    default:
                                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                        break;
                                }

                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // The boxes show 1 to the count, or 0 to 0, after each class-7
                                // item.
                                if (item.InterfaceClass == 7)
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        int EventLogEntryInUse = DLMSService.EventLog_Tampering_EntryInUse;
                                        if (EventLogEntryInUse != 0)
                                        {
                                            sscEventDataSMW110.textBoxTamperingRelatedFromRecord = "1";
                                            sscEventDataSMW110.textBoxTamperingRelatedToRecord = EventLogEntryInUse.ToString();
                                        }
                                        else
                                        {
                                            sscEventDataSMW110.textBoxTamperingRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxTamperingRelatedToRecord = "0";
                                        }
                                    }));
                                }
                            }
                        }
                        else
                        {
                            // The typed tampering range is parsed once; both boxes must hold
                            // integer text.
                            int from = int.Parse(sscEventDataSMW110.textBoxTamperingRelatedFromRecord);
                            int to = int.Parse(sscEventDataSMW110.textBoxTamperingRelatedToRecord);
                            int differentRecord = to - from + 1;
                            int entryInuse = DLMSService.EventLog_Tampering_EntryInUse;


                            foreach (TemplateItem item in eventDataTamperingRelatedTemplate)
                            {
                                if (item.InterfaceClass == 7)
                                {
                                    // A zero count or bound skips the read and clears the item
                                    // without error.
                                    if (entryInuse == 0 || from == 0 || to == 0)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscEventDataSMW110.textBoxTamperingRelatedFromRecord = "0";
                                            sscEventDataSMW110.textBoxTamperingRelatedToRecord = "0";
                                        }));
                                        SC2000_Main.WriteLog("Skip Get Tampering Related Profile");
                                        item.AttributeList[1].Value.CompositeValue.Clear();
                                    }
                                    else
                                    {
                                        // Range mode opens one fresh link per class-7 item, not
                                        // per item as the search-all loop does.
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                        // if(EventLog_Tampering_EntryInUse>=to) Normal
                                        // if(EventLog_Tampering_EntryInUse-(to-from+1)<=0) from = 1, to = EventLog_Tampering_EntryInUse
                                        // else, from = EventLog_Tampering_EntryInUse-(to-from+1) +1,to= EventLog_Tampering_EntryInUse  
                                        if (entryInuse <= to)
                                        {
                                            // Example: 10 entries with 8 to 12 give width 5; 10 −
                                            // 5 = 5, so 6 to 10 is read.
                                            if (entryInuse - differentRecord <= 0)
                                            {
                                                from = 1;
                                                to = entryInuse;
                                            }
                                            else
                                            {
                                                from = entryInuse - differentRecord + 1;
                                                to = entryInuse;
                                            }
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                if (to != 0)
                                                {
                                                    sscEventDataSMW110.textBoxTamperingRelatedFromRecord = from.ToString();
                                                    sscEventDataSMW110.textBoxTamperingRelatedToRecord = to.ToString();
                                                }

                                            }));
                                            // The clamped range is read with last argument 3.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 3);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // An unclamped range is read as typed, also with 3.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 3);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other tampering-related items are read with GetData on the
                                    // current link.
                                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                    //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                }

                                
                            }
                        }
                    }
                }

                // The general/alarm log repeats the shape, using EventLog_GeneralAlarm_EntryInUse.
                List<TemplateItem> eventDataGeneralAlarmTemplate;
                if (sscEventDataSMW110.checkBoxGeneralAlarmEnabled)
                {
                    // The items come from the group named exactly General/Alarm.
                    eventDataGeneralAlarmTemplate = ReadingTemp.ItemList.Where(i => i.Group == "General/Alarm").ToList();
                    if (eventDataGeneralAlarmTemplate != null)
                    {
                        if (sscEventDataSMW110.radioButtonGeneralAlarmSearchAllChecked)
                        {
                            foreach (TemplateItem item in eventDataGeneralAlarmTemplate)
                            {
                                switch (item.InterfaceClass)
                                {
                                    case 7:
                                        if (DLMSService.EventLog_GeneralAlarm_EntryInUse > 0)
                                        {
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                            SC2000_Main.WriteLog(string.Format("Get General/Alarm All {0} records", DLMSService.EventLog_GeneralAlarm_EntryInUse.ToString()));
                                            // Entries 1 to the count are read with last argument
                                            // 3.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, 1,
                                            Convert.ToUInt32(DLMSService.EventLog_GeneralAlarm_EntryInUse), 1, 3);
                                        }
                                        else
                                        {
                                            read_item_result = true;
                                            SC2000_Main.WriteLog("Skip Get General/Alarm Profile");
                                            // Here attribute index 1 gets a new empty list instead
                                            // of being cleared in place; range mode below clears
                                            // it in place.
                                            item.AttributeList[1].Value.CompositeValue = new List<TemplateValue>();
                                        }
                                        break;

                                    default:
                                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                        break;
                                }

                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // The general/alarm boxes show the range read, or 0 and 0.
                                if (item.InterfaceClass == 7)
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        int EventLogEntryInUse = DLMSService.EventLog_GeneralAlarm_EntryInUse;
                                        if (EventLogEntryInUse != 0)
                                        {
                                            sscEventDataSMW110.textBoxGeneralAlarmFromRecord = "1";
                                            sscEventDataSMW110.textBoxGeneralAlarmToRecord = EventLogEntryInUse.ToString();
                                        }
                                        else
                                        {
                                            sscEventDataSMW110.textBoxGeneralAlarmFromRecord = "0";
                                            sscEventDataSMW110.textBoxGeneralAlarmToRecord = "0";
                                        }
                                    }));
                                }
                            }
                        }
                        else
                        {
                            // The typed general/alarm range is parsed once before the loop.
                            int from = int.Parse(sscEventDataSMW110.textBoxGeneralAlarmFromRecord);
                            int to = int.Parse(sscEventDataSMW110.textBoxGeneralAlarmToRecord);
                            int differentRecord = to - from + 1;
                            int entryInuse = DLMSService.EventLog_GeneralAlarm_EntryInUse;


                            foreach (TemplateItem item in eventDataGeneralAlarmTemplate)
                            {
                                if (item.InterfaceClass == 7)
                                {
                                    // A zero count or bound skips the read and resets the boxes to
                                    // 0.
                                    if (entryInuse == 0 || from == 0 || to == 0)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscEventDataSMW110.textBoxGeneralAlarmFromRecord = "0";
                                            sscEventDataSMW110.textBoxGeneralAlarmToRecord = "0";
                                        }));
                                        SC2000_Main.WriteLog("Skip Get General/Alarm Profile");
                                        // In range mode the existing list is cleared in place.
                                        item.AttributeList[1].Value.CompositeValue.Clear();
                                    }
                                    else
                                    {
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                        // if(EventLog_GeneralAlarm_EntryInUse>=to) Normal
                                        // if(EventLog_GeneralAlarm_EntryInUse-(to-from+1)<=0) from = 1, to = EventLog_GeneralAlarm_EntryInUse
                                        // else, from = EventLog_GeneralAlarm_EntryInUse-(to-from+1) +1,to= EventLog_GeneralAlarm_EntryInUse  
                                        if (entryInuse <= to)
                                        {
                                            // Example: 15 entries with 1 to 15 give width 15; 15 −
                                            // 15 = 0 ≤ 0, so the range stays 1 to 15.
                                            if (entryInuse - differentRecord <= 0)
                                            {
                                                from = 1;
                                                to = entryInuse;
                                            }
                                            else
                                            {
                                                from = entryInuse - differentRecord + 1;
                                                to = entryInuse;
                                            }
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                if (to != 0)
                                                {
                                                    sscEventDataSMW110.textBoxGeneralAlarmFromRecord = from.ToString();
                                                    sscEventDataSMW110.textBoxGeneralAlarmToRecord = to.ToString();
                                                }

                                            }));
                                            // The clamped range is read with last argument 3.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 3);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // A range ending below the count is read as typed.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 3);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other general/alarm items are read with GetData.
                                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                    //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                }

                                
                            }
                        }
                    }
                }

                // The access/execute log is the last event log read and follows the same shape,
                // using EventLog_AccessExecute_EntryInUse.
                List<TemplateItem> eventDataAccessExecuteTemplate;
                if (sscEventDataSMW110.checkBoxAccessExecuteEnabled)
                {
                    // The items come from the group named exactly Access/Execute.
                    eventDataAccessExecuteTemplate = ReadingTemp.ItemList.Where(i => i.Group == "Access/Execute").ToList();
                    if (eventDataAccessExecuteTemplate != null)
                    {
                        if (sscEventDataSMW110.radioButtonAccessExecuteSearchAllChecked)
                        {
                            foreach (TemplateItem item in eventDataAccessExecuteTemplate)
                            {
                                switch (item.InterfaceClass)
                                {
                                    case 7:
                                        if (DLMSService.EventLog_AccessExecute_EntryInUse > 0)
                                        {
                                            SC2000_Main.Meter.Communication.Disconnect();
                                            SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                            SC2000_Main.WriteLog(string.Format("Get Access/Execute All {0} records", DLMSService.EventLog_AccessExecute_EntryInUse.ToString()));
                                            // Entries 1 to the count are read with last argument 3
                                            // after a fresh link.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, 1,
                                            Convert.ToUInt32(DLMSService.EventLog_AccessExecute_EntryInUse), 1, 3);
                                        }
                                        else
                                        {
                                            read_item_result = true;
                                            SC2000_Main.WriteLog("No Access/Execute Profile");
                                            // As for general/alarm, an empty log gets a new empty
                                            // list rather than a cleared one.
                                            item.AttributeList[1].Value.CompositeValue = new List<TemplateValue>();
                                        }
                                        break;

                                    default:
                                        read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                        break;
                                }

                                //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                // The access/execute boxes show the range read, or 0 and 0.
                                if (item.InterfaceClass == 7)
                                {
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        int EventLogEntryInUse = DLMSService.EventLog_AccessExecute_EntryInUse;
                                        if (EventLogEntryInUse != 0)
                                        {
                                            sscEventDataSMW110.textBoxAccessExecuteFromRecord = "1";
                                            sscEventDataSMW110.textBoxAccessExecuteToRecord = EventLogEntryInUse.ToString();
                                        }
                                        else
                                        {
                                            sscEventDataSMW110.textBoxAccessExecuteFromRecord = "0";
                                            sscEventDataSMW110.textBoxAccessExecuteToRecord = "0";
                                        }
                                    }));
                                }
                            }
                        }
                        else
                        {
                            // The typed access/execute range is parsed once before the loop.
                            int from = int.Parse(sscEventDataSMW110.textBoxAccessExecuteFromRecord);
                            int to = int.Parse(sscEventDataSMW110.textBoxAccessExecuteToRecord);
                            int differentRecord = to - from + 1;
                            int entryInuse = DLMSService.EventLog_AccessExecute_EntryInUse;


                            foreach (TemplateItem item in eventDataAccessExecuteTemplate)
                            {
                                if (item.InterfaceClass == 7)
                                {
                                    // A zero count or bound skips the read, clears the item and
                                    // resets the boxes.
                                    if (entryInuse == 0 || from == 0 || to == 0)
                                    {
                                        this.Invoke(new MethodInvoker(delegate
                                        {
                                            sscEventDataSMW110.textBoxAccessExecuteFromRecord = "0";
                                            sscEventDataSMW110.textBoxAccessExecuteToRecord = "0";
                                        }));
                                        SC2000_Main.WriteLog("Skip Get Access/Execute Profile");
                                        item.AttributeList[1].Value.CompositeValue.Clear();
                                    }
                                    else
                                    {
                                        SC2000_Main.Meter.Communication.Disconnect();
                                        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
                                        // if(EventLog_AccessExecute_EntryInUse>=to) Normal
                                        // if(EventLog_AccessExecute_EntryInUse-(to-from+1)<=0) from = 1, to = EventLog_AccessExecute_EntryInUse
                                        // else, from = EventLog_AccessExecute_EntryInUse-(to-from+1) +1,to= EventLog_AccessExecute_EntryInUse  
                                        if (entryInuse <= to)
                                        {
                                            // Example: 64 entries with 40 to 70 give width 31; 64
                                            // − 31 = 33, so 34 to 64 is read.
                                            if (entryInuse - differentRecord <= 0)
                                            {
                                                from = 1;
                                                to = entryInuse;
                                            }
                                            else
                                            {
                                                from = entryInuse - differentRecord + 1;
                                                to = entryInuse;
                                            }
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                if (to != 0)
                                                {
                                                    sscEventDataSMW110.textBoxAccessExecuteFromRecord = from.ToString();
                                                    sscEventDataSMW110.textBoxAccessExecuteToRecord = to.ToString();
                                                }

                                            }));
                                            // The clamped range is read with last argument 3.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 3);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // A range ending below the count is read as typed.
                                            read_item_result = SC2000_Main.Meter.Service.GetEventLogIC7ByEntry(item, (uint)from, (uint)(to - from + 1), 1, 3);
                                            //Check Stop Reading
                                            this.Invoke(new MethodInvoker(delegate
                                            {
                                                iSStop = pgbReadingControl.isStop;
                                            }));
                                            if (iSStop)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                ReadingStatus = "USERSTOPREADING";
                                                return;
                                            }
                                            if (!read_item_result)
                                            {
                                                bgwMeterReading.CancelAsync();
                                                SC2000_Main.Meter.Communication.Disconnect();
                                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    SMEvaProMessageBox.ShowMessage("2005");
                                                }));
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other access/execute items are read with GetData, closing
                                    // the Event Data section.
                                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                                    //Check Stop Reading
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    iSStop = pgbReadingControl.isStop;
                                }));
                                if (iSStop)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    ReadingStatus = "USERSTOPREADING";
                                    return;
                                }
                                if (!read_item_result)
                                {
                                    bgwMeterReading.CancelAsync();
                                    SC2000_Main.Meter.Communication.Disconnect();
                                    this.Invoke(new MethodInvoker(delegate
                                    {
                                        SMEvaProMessageBox.ShowMessage("2005");
                                    }));
                                    return;
                                }
                                }

                                
                            }
                        }
                    }
                }
            }
            #endregion

            #region Reading PQM/Harmonic Data
            // PQM/Harmonic section. It reads every supported PQM item on a fresh link.
            if (sscPQMDataSMW110.checkBoxReadPQMEnabled && tbcReading.TabPages.Contains(tbpPQMData))
            {

                // The event section's last link is closed before the PQM reads.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate
                    {
                        pgbReadingControl.SetProressMessage("Read PQM/Harmonic Data Screen");
                    }));

                SC2000_Main.WriteLog("############### Read PQM/Harmonic Data Screen ######################################");
                // A single link serves all PQM items; nothing is reopened inside the loop.
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                // Inactive or disabled PQM items are read too, because the list filters only on
                // screen and support status.
                foreach (TemplateItem item in pqmTemplateList)
                {
                    // Each PQM item is read with GetData in template order.
                    read_item_result = SC2000_Main.Meter.Service.GetData(item);
                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        iSStop = pgbReadingControl.isStop;
                    }));
                    // A stop request between PQM items ends the reading with USERSTOPREADING.
                    if (iSStop)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    // A failed PQM item aborts with 2005; the remaining items are not read.
                    if (!read_item_result)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }
                }
            }
            #endregion
            #region Reading Previous Data
            // Previous Data section. It uses previousEntry, which was computed while counting.
            if (sscPreviousDataSMW110.checkBoxReadPreviousDataEnabled && tbcReading.TabPages.Contains(tbpPreviousData))
            {
                // The link is closed and reopened even when previousEntry is 0 and nothing will be
                // read.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate
                    {
                        pgbReadingControl.SetProressMessage("Read Previous Data Screen");
                    }));

                SC2000_Main.WriteLog("############### Read Previous Data Screen ######################################");
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                // IsReadItemResult is used only in this section, in place of read_item_result.
                bool IsReadItemResult = false;
                // Zero previous entries, or a failed entry-in-use query during counting, skip
                // every read here without error.
                if (previousEntry > 0)
                {

                    // The 0.0.96.52.5.255 item is looked up on the Previous Data screen, unlike
                    // the basic-information read that searched the whole template.
                    TemplateItem OptionalOptItemTemplate = ReadingTemp.ItemList.Where(Item => Item.Screen == "Previous Data" && Item.Obis == "0.0.96.52.5.255").FirstOrDefault();
                    // This item is read before the numbered previous items.
                    IsReadItemResult = SC2000_Main.Meter.Service.GetData(OptionalOptItemTemplate);

                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        iSStop = pgbReadingControl.isStop;
                    }));
                    // A stop after this item skips all numbered previous reads.
                    if (iSStop)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    // A failed read of this item aborts before any Previous item is read.
                    if (!IsReadItemResult)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                            {
                                SMEvaProMessageBox.ShowMessage("2005");
                            }));
                        return;
                    }


                    // The loop runs previousEntry times and reads the items named Previous 1 up to
                    // Previous previousEntry.
                    for (uint i = 0; i < previousEntry; i++)
                    {
                        // The item name is built from the one-based index. Example: i = 0 gives
                        // "Previous 1", and with previousEntry 4 the last is "Previous 4".
                        String previousNameIndex = String.Format("Previous {0}", i + 1);
                        // Each name is looked up on the Previous Data screen, and the first match
                        // is read.
                        TemplateItem templateItemData = ReadingTemp.ItemList.Where(Item => Item.Name == previousNameIndex && Item.Screen == "Previous Data").FirstOrDefault();
                        // GetPreviousData is used here instead of GetData.
                        IsReadItemResult = SC2000_Main.Meter.Service.GetPreviousData(templateItemData);
                        //Check Stop Reading
                        this.Invoke(new MethodInvoker(delegate
                        {
                            iSStop = pgbReadingControl.isStop;
                        }));
                        // The stop poll runs after each numbered previous item.
                        if (iSStop)
                        {
                            bgwMeterReading.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            ReadingStatus = "USERSTOPREADING";
                            return;
                        }
                        // A failed previous item aborts with 2005; the items after it are not
                        // read.
                        if (!IsReadItemResult)
                        {
                            bgwMeterReading.CancelAsync();
                            SC2000_Main.Meter.Communication.Disconnect();
                            this.Invoke(new MethodInvoker(delegate
                                {
                                    SMEvaProMessageBox.ShowMessage("2005");
                                }));
                            return;
                        }
                    }
                }

            }
            #endregion
            #region Reading Program Information Log
            // Program Information section. At most one item is read.
            if (sscProgramInfoSMW110.checkBoxReadProgramInfoLogEnabled && tbcReading.TabPages.Contains(tbpProgramInfo))
            {
                // The previous link is closed, and a fresh one is opened for this single read.
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke(new MethodInvoker(delegate
                    {
                        pgbReadingControl.SetProressMessage("Read Program Information Screen");
                    }));

                SC2000_Main.WriteLog("############### Read Program Information Screen ######################################");
                SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();

                // With no Program Information item in the template, nothing is read, and the
                // section ends quietly.
                if (programInfoTemplate != null)
                {
                    // The program-information item is read with GetData on the new link.
                    read_item_result = SC2000_Main.Meter.Service.GetData(programInfoTemplate);
                    //Check Stop Reading
                    this.Invoke(new MethodInvoker(delegate
                    {
                        iSStop = pgbReadingControl.isStop;
                    }));
                    // A stop after this read still returns before the final read and before
                    // COMPLETE is set.
                    if (iSStop)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        ReadingStatus = "USERSTOPREADING";
                        return;
                    }
                    // A failed program-information read aborts with 2005.
                    if (!read_item_result)
                    {
                        bgwMeterReading.CancelAsync();
                        SC2000_Main.Meter.Communication.Disconnect();
                        this.Invoke(new MethodInvoker(delegate
                        {
                            SMEvaProMessageBox.ShowMessage("2005");
                        }));
                        return;
                    }
                }
            }
            #endregion
            // The basic-group item with OBIS 0.0.1.0.0.255 on the Meter Data screen is read again
            // here, even if an earlier section already read it.
            TemplateItem readMeterSer = ReadingTemp.ItemList.Where(Item => Item.Screen == "Meter Data" && Item.Group == "Basic Meter Information" && Item.Obis == "0.0.1.0.0.255").FirstOrDefault();
            // This read runs on whatever link the last executed section left open. Its result is
            // not checked, and no stop poll follows it.
            SC2000_Main.Meter.Service.GetData(readMeterSer);

            // The link is closed before the status is set, so callers that see COMPLETE can rely
            // on the connection being closed.
            SC2000_Main.Meter.Communication.Disconnect();
            // COMPLETE is set only here. Reaching this line means no stop and no error exit was
            // taken in any section.
            ReadingStatus = "COMPLETE";
        }
    }
}
