/*
 * Reads a meter in stages and leaves the results in the template items held by ReadingTemp.
 * ReadMeterSX4 first makes a full connection and checks the phase wire, then builds the lists of
 * enabled items. For each enabled stage it disconnects, reconnects and reads through
 * SC2000_Main.Meter.Service; the stages are basic information, meter data, load profile, events,
 * instantaneous values and previous data. After each read it polls the progress control's stop
 * flag and the call's result; either one cancels bgwMeterReading, disconnects and returns.
 * ReadingStatus ends as "COMPLETE" after the last read, or "USERSTOPREADING" when the user stops.
 */
using DevExpress.XtraEditors;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
  public partial class SC2120_MeterReading : UserControl
  {
    /// <summary>
    /// Every access to a control goes through this.Invoke, which runs the delegate on the thread
    /// that owns the control and blocks until it finishes. The method can therefore run on a worker
    /// thread such as bgwMeterReading's. Stages run in a fixed order, and any stop or failure ends
    /// the whole method, so later stages are not attempted.
    /// </summary>
    private void ReadMeterSX4()
    {
      SC2000_Main.WriteLog("############ Prepare Connect Meter #############");
      // The progress text is set before each stage, so the user can see which stage was running
      // when a stop or a failure happened.
      this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Connect Meter"); }));
      // Connect() is the full connection, and it is the only one whose failure is turned into
      // specific messages through ConnectMeterErrorResult. Later stages use the lighter reconnect
      // and report any failure as a read error.
      if (!SC2000_Main.Meter.Communication.Connect())
      {
        // BackgroundWorker.CancelAsync only sets CancellationPending; the method actually ends at
        // the return that follows. On this path ReadingStatus is not changed, so it keeps whatever
        // value it had before the call.
        bgwMeterReading.CancelAsync();
        // Each known error value picks its own message number. Any other value shows no message,
        // and the method still returns.
        switch(SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
        {
          case DLMSCommunication.MeterResultConnectionError.IncorrectDataReceived:
            SMEvaProMessageBox.ShowMessage("2043");
            break;
          case DLMSCommunication.MeterResultConnectionError.NoResponse:
            SMEvaProMessageBox.ShowMessage("2002");
            break;
          case DLMSCommunication.MeterResultConnectionError.NoSlave:
            SMEvaProMessageBox.ShowMessage("2044");
            break;
          case DLMSCommunication.MeterResultConnectionError.PhaseWireNotMatched:
            SMEvaProMessageBox.ShowMessage("2045");
            break;
          case DLMSCommunication.MeterResultConnectionError.ProjectNameNotMatched:
            SMEvaProMessageBox.ShowMessage("2046");
            break;
        }
        return;
      }
      // The phase-wire check runs on the full connection, before any item is read.
      this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Check Meter PhaseWire"); }));
      // The connected meter's phase wire must equal the one stored in ReadingTemp. The same stored
      // value later selects the support column through MeterPhaseWireIndex, so the item lists
      // below assume this match.
      if (ReadingTemp.MeterPhaseWire != SC2000_Main.Meter.Communication.MeterPhaseWire)
      {
        bgwMeterReading.CancelAsync();
        // Connect succeeded on this path, so the session is closed before the message is shown,
        // unlike the connect-failure path.
        SC2000_Main.Meter.Communication.Disconnect();
        SMEvaProMessageBox.ShowMessage("2006");
        return;
      }
      // The date-time results held by SmUtil.SmDateTime are copied into this control's fields
      // right after the successful full connect, before any later reconnect.
      _MeterDateTimeResult = SC2000_Main.SmUtil.SmDateTime.MeterDateTimeResult;
      _PcDateTimeResult = SC2000_Main.SmUtil.SmDateTime.PCDateTimeResult;
      // Both template updates run before the lists below are filtered, and those filters read the
      // Enabled flags and support status of the same items.
      sscMeterDataSX4.UpdateMeterDataTemplateReading();
      sscInstantaneousDataSX4.UpdateInstantaneousValueTemplateReading();
      // SupportMeterList is indexed by the phase-wire index, so an item is kept only when the
      // entry for this meter's phase wire has SupportStatus "Y".
      List<TemplateItem> MeterDataList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Meter Data" && Item.SupportMeterList[MeterPhaseWireIndex(ReadingTemp.MeterPhaseWire)].SupportStatus == "Y").ToList();
      // Only the first item on the load profile screen in group "Load Profile" is used as the load
      // profile object for every read in that stage.
      TemplateItem LoadProfileDataItem = ReadingTemp.ItemList.Where(Item => Item.Screen == "Load Profile" && Item.Group == "Load Profile").FirstOrDefault();
      List<TemplateItem> InstantaneousValueList = ReadingTemp.ItemList.Where(Item => Item.Screen == "Instantaneous Value" && Item.SupportMeterList[MeterPhaseWireIndex(ReadingTemp.MeterPhaseWire)].SupportStatus == "Y").ToList();
      // This item is found by its OBIS code alone and is used only by the previous data stage.
      TemplateItem PowerFailureItem = ReadingTemp.ItemList.Where(Item => Item.Obis == "1.0.98.1.0.255").FirstOrDefault();
      List<TemplateItem> ReadingList = new List<TemplateItem>();
      // The condition here is the same one that gates the meter data stage, so ReadingList is
      // filled exactly when that stage will run.
      if (sscMeterDataSX4.checkBoxReadMeterDataEnabled && tbcReading.TabPages.Contains(tbpMeterDataSX4))
      {
        foreach (TemplateItem Item in MeterDataList)
        {
          // Items not supported for this phase wire were already dropped by the filter, so this
          // test only removes items whose Enabled flag is off.
          if (Item.Enabled == true)
          {
            ReadingList.Add(Item);
            // ReadingItemCount is a field that this method only increments and never resets, so it
            // grows across repeated calls.
            ReadingItemCount++;
          }
        }
      }
      // The instantaneous list is built the same way, from the instantaneous screen's check box
      // and tab page, but it does not add to ReadingItemCount.
      List<TemplateItem> InstantaneousValueReadingList = new List<TemplateItem>();
      if (sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled && tbcReading.TabPages.Contains(tbpInstantaneousData))
      {
        foreach (TemplateItem Item in InstantaneousValueList)
        {
          if (Item.Enabled == true)
          {
            InstantaneousValueReadingList.Add(Item);
          }
        }
      }
      // Result and iSStop are shared by every stage. The Invoke lambdas capture iSStop and write
      // the progress control's isStop into it.
      bool Result = false;
      bool iSStop = false;
      #region Basic Meter Information
      // When operate_as_mfg is false, basic information is read in its own stage, and the meter
      // data stage then skips that group. When it is true, this stage is skipped, and any basic
      // items in ReadingList are read along with the rest.
      if (!DLMSCommunication.operate_as_mfg)
      {
        // Each stage starts by disconnecting and calling ConnectWithOutSerialPhaseWireProjectName,
        // so every stage runs on a fresh session. The phase-wire check done after the full Connect
        // is not repeated.
        SC2000_Main.Meter.Communication.Disconnect();
        this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Read Meter Basic Information"); }));
        SC2000_Main.WriteLog("############ Read Meter Basic Information #############");
        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
        // Basic information items are chosen by screen and group only, and then by Active rather
        // than by Enabled or phase-wire support. They are read even when the meter data box is
        // off.
        foreach (TemplateItem Item04 in ReadingTemp.ItemList.Where
          (Item => Item.Screen == "Meter Data" && Item.Group == "Basic Meter Information").ToList())
        {
          if (Item04.Active == true)
          {
            Result = SC2000_Main.Meter.Service.GetData(Item04);
            // The stop flag is sampled only after the call returns, so a stop takes effect between
            // reads. A read already in progress runs to completion.
            this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
            // Stop is tested before Result, so a stop that coincides with a failed read ends as
            // USERSTOPREADING with no message box.
            if (iSStop)
            {
              bgwMeterReading.CancelAsync();
              SC2000_Main.Meter.Communication.Disconnect();
              ReadingStatus = "USERSTOPREADING";
              return;
            }
            // A failed read aborts the method, and ReadingStatus is left as it was. Message 2005
            // is the one shown for every read failure after connecting.
            if (Result == false)
            {
              bgwMeterReading.CancelAsync();
              SC2000_Main.Meter.Communication.Disconnect();
              this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
              return;
            }
          }
        }
      }
      #endregion
      #region MeterDataScreen
      // This uses the same gate as the ReadingList build, so ReadingList is never read here while
      // empty only because of the gate.
      if (sscMeterDataSX4.checkBoxReadMeterDataEnabled && tbcReading.TabPages.Contains(tbpMeterDataSX4))
      {
        SC2000_Main.Meter.Communication.Disconnect();
        this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Read Meter Data Screen"); }));
        SC2000_Main.WriteLog("############### Read Meter Data Screen ######################################");
        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
        // Items are read in the order they have in ReadingTemp.ItemList.
        foreach (TemplateItem Item04 in ReadingList)
        {
          if (!(Item04.Group == "Basic Meter Information" && !(DLMSCommunication.operate_as_mfg))) //------------此處先判斷Item.Group ，以避免在其他情況下讀取了Item.Group == "Basic Meter Information"的資料項目
          {
            Result = SC2000_Main.Meter.Service.GetData(Item04);
            this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
            if (iSStop)
            {
              bgwMeterReading.CancelAsync();
              SC2000_Main.Meter.Communication.Disconnect();
              ReadingStatus = "USERSTOPREADING";
              return;
            }
            if (Result == false)
            {
              bgwMeterReading.CancelAsync();
              SC2000_Main.Meter.Communication.Disconnect();
              this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
              return;
            }
          }
        }
      }
      #endregion
      #region LoadProfileScreen
      // The load profile stage reads the entry count first. It reads the capture period, capture
      // objects and records only when that count is positive.
      if (sscLoadProfileSX4.checkBoxReadLoadProfileEnabled && tbcReading.TabPages.Contains(tbpLoadProfileSX4))
      {
        SC2000_Main.Meter.Communication.Disconnect();
        this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Read Load Profile Data Screen"); }));
        SC2000_Main.WriteLog("############### Read Load Profile Data Screen ######################################");
        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
        // After this call, the code parses LoadProfileDataItem.AttributeList[6].Value.DisplayValue
        // as the number of entries.
        Result = SC2000_Main.Meter.Service.GetLoadProfile_EntryInuse(LoadProfileDataItem);
        this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
        if (iSStop)
        {
          bgwMeterReading.CancelAsync();
          SC2000_Main.Meter.Communication.Disconnect();
          ReadingStatus = "USERSTOPREADING";
          return;
        }
        if (Result == false)
        {
          bgwMeterReading.CancelAsync();
          SC2000_Main.Meter.Communication.Disconnect();
          this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
          return;
        }
        // int.Parse needs integer text and throws otherwise. A value of 0 or less takes the "No
        // Load Profile Data" branch.
        int Entry = int.Parse(LoadProfileDataItem.AttributeList[6].Value.DisplayValue);
        // Entry_In_Use stays 0 unless the entry count is positive. Only that branch uses it, as
        // the upper bound when trimming a record range.
        int Entry_In_Use = 0;
        if (Entry > 0) // 有Load Profile Log時才進行讀取
        {
          // After this call, the code reads the capture period from AttributeList[3].
          Result = SC2000_Main.Meter.Service.GetLoadProfile_Capture_Period_Setting(LoadProfileDataItem);
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
          // This is integer division by 60: DisplayValue "900" gives 15, and "90" gives 1. The
          // result is shown in an interval text box through Invoke.
          int Period_Setting = int.Parse(LoadProfileDataItem.AttributeList[3].Value.DisplayValue) / 60;
          this.Invoke((MethodInvoker)(() => { sscLoadProfileSMW110.interval_textbox = Period_Setting.ToString(); }));

          Entry_In_Use = Entry;
          // After this call, AttributeList[2] holds a composite list with one element per captured
          // object. Its count is later passed to the by-entry record read.
          Result = SC2000_Main.Meter.Service.GetLoadProfile_CaptureObject(LoadProfileDataItem);
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
          int CaptureObjectCount = LoadProfileDataItem.AttributeList[2].Value.CompositeValue.Count;
          // Each capture object's second composite element holds OBIS bytes. These are turned into
          // a dotted string and matched against group "Capture Object" items on any screen.
          foreach (TemplateValue Value in LoadProfileDataItem.AttributeList[2].Value.CompositeValue)
          {
            string OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(Value.CompositeValue[1].ByteValue);
            TemplateItem CaptureObjectItem = new TemplateItem();
            CaptureObjectItem = ReadingTemp.ItemList.Where
              (Item => Item.Obis == OBISCode && Item.Group == "Capture Object").FirstOrDefault();
            if (CaptureObjectItem != null) //Capture Object有可能在該台錶表不支援，故要先判斷Item是否存在於定義檔中，再進行下步動作
            {
              // Only the three interface classes listed are read with GetData. Other classes are
              // skipped, and Result keeps the true value it had after the capture object read, so
              // the checks below pass.
              switch (CaptureObjectItem.InterfaceClass)
              {
                case (byte)InterfaceClass.GetData:
                case (byte)InterfaceClass.ActionRegister:
                case (byte)InterfaceClass.UnitRegister:
                  Result = SC2000_Main.Meter.Service.GetData(CaptureObjectItem);
                  break;
                default:
                  break;
              }
              // Unmatched OBIS codes skip both the read and these checks.
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
          }
          // ReadLoadProfileConditionIndex chooses the read mode: 0 reads every record, 1 reads a
          // record range from the text boxes, and 2 reads a date-time range. Any other value reads
          // nothing, and Result stays true from the capture object step.
          int IndexLoadProfileConditionIndex = sscLoadProfileSX4.ReadLoadProfileConditionIndex;
          switch (IndexLoadProfileConditionIndex)
          {
            case 0:
              Result = SC2000_Main.Meter.Service.GetLoadProfile_Data_All_SX4(LoadProfileDataItem);
              break;
            case 1:
              // When the meter holds no more than ToValue records, the window keeps its size but
              // slides to end at the last record. With 50 records and range 41–60, the count is 20
              // and 50−20=30>0, so the range becomes 31–50 with 20 records. With 10 records and
              // range 1–20, 10−20≤0, so it becomes 1–10. With 100 records and range 1–20, the
              // range is used unchanged.
              int FromValue = 0;
              int ToValue = 0;
              FromValue = int.Parse(sscLoadProfileSX4.textbox_record_from);
              ToValue = int.Parse(sscLoadProfileSX4.textbox_record_to);
              int CalculateCount = (ToValue - FromValue) + 1; //先透過目前紀錄數計算Search Range
              if (Entry_In_Use <= ToValue) //如果該次讀取的紀錄數超過Search Range的範圍，前者依然會採用文字方塊的順序值，但後者要重新指定Search Range值
              {
                if (Entry_In_Use - CalculateCount <= 0) //確保Entry不會是0或負的
                {
                  FromValue = 1;
                  ToValue = Entry_In_Use;
                }
                else
                {
                  FromValue = Entry_In_Use - CalculateCount + 1;
                  ToValue = Entry_In_Use;
                }
                // The trimmed bounds are written back to the text boxes, so the screen shows the
                // range that was actually requested.
                this.Invoke((MethodInvoker)(() =>
                {
                  sscLoadProfileSX4.textbox_record_from = FromValue.ToString();
                  sscLoadProfileSX4.textbox_record_to = ToValue.ToString();
                }));
              }
              // CalculateCount2 is recomputed from the final bounds. It is passed with FromValue,
              // both cast to uint, as the first record and the number of records to read.
              int CalculateCount2 = (ToValue - FromValue) + 1;
              Result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByEntry(LoadProfileDataItem, (uint)FromValue, (uint)CalculateCount2, 1, (ushort)CaptureObjectCount);
              break;
            case 2:
              DateTime StartDateTime = sscLoadProfileSX4.dateTimeStartReadProfile;
              DateTime EndDateTime = sscLoadProfileSX4.dateTimeEndReadProfile;
              TimeEdit TimeEdit_StartTime = sscLoadProfileSX4.TimeStart;
              TimeEdit TimeEdit_EndTime = sscLoadProfileSX4.TimeEnd;
              // Start and end take the date from the date pickers and the hour and minute from the
              // TimeEdit controls, with seconds set to zero. A picked day with a time of 08:30
              // becomes that day at 08:30:00.
              StartDateTime = new DateTime(StartDateTime.Year, StartDateTime.Month, StartDateTime.Day, TimeEdit_StartTime.Time.Hour, TimeEdit_StartTime.Time.Minute, 0);
              EndDateTime = new DateTime(EndDateTime.Year, EndDateTime.Month, EndDateTime.Day, TimeEdit_EndTime.Time.Hour, TimeEdit_EndTime.Time.Minute, 0);
              Result = SC2000_Main.Meter.Service.GetLoadProfile_Data_ByDateToDate(LoadProfileDataItem, StartDateTime, EndDateTime);
              break;
            default:
              break;
          }
          // A single stop and result check after the switch covers all three read modes.
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
        }
        else
        {
          // With no entries, only the log line is written and the list in AttributeList[1] is
          // emptied, so the item carries no records from an earlier read.
          SC2000_Main.WriteLog("No Load Profile Data");
          LoadProfileDataItem.AttributeList[1].Value.CompositeValue.Clear();
        }
      }
      #endregion
      #region EventDataScreen
      // One session serves every event kind below. They run in order: standard, fraud detection,
      // power quality, special, newest, alarm and tamper, each gated by its own check box.
      if (sscEventDataSX4.checkBoxReadEventDataEnabled && tbcReading.TabPages.Contains(tbpEventDataSX4))
      {
        SC2000_Main.Meter.Communication.Disconnect();
        this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Read Event Data Screen"); }));
        SC2000_Main.WriteLog("############### Read Event Data Screen ######################################");
        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
        #region Standard Event
        // Each profile item is found by OBIS code, and a kind whose item is absent is skipped with
        // no message. Search-all and search-record are tested as two separate ifs, so if both
        // report checked, both reads run with the record read second.
        if (sscEventDataSX4.checkBoxStandardEventLogEnabled)
        {
          TemplateItem EventItem = ReadingTemp.ItemList.Where(i => i.Obis == "0.0.99.98.4.255").FirstOrDefault();
          if (EventItem != null)
          {
            if (sscEventDataSX4.radioButtonStandardEventSearchAllChecked == true)
            {
              // Search-all reads the whole event buffer without first reading the entry count.
              Result = SC2000_Main.Meter.Service.GetEventProfile_Data_All_SX4(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
            if (sscEventDataSX4.radioButtonStandardEventSearchRecordChecked == true)
            {
              // Record mode first reads the entry count, then parses AttributeList[6] and applies
              // the same range trimming as the load profile stage, using the standard-event text
              // boxes.
              Result = SC2000_Main.Meter.Service.GetEventProfile_EntryInuse(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
              int Entry = int.Parse(EventItem.AttributeList[6].Value.DisplayValue);
              if (Entry > 0)
              {
                int FromValue = 0;
                int ToValue = 0;
                FromValue = int.Parse(sscEventDataSX4.textBoxStandardEventFromRecord);
                ToValue = int.Parse(sscEventDataSX4.textBoxStandardEventToRecord);
                int CalculateCount = (ToValue - FromValue) + 1; //先透過目前紀錄數計算Search Range
                if (Entry <= ToValue) //如果該次讀取的紀錄數超過Search Range的範圍，前者依然會採用文字方塊的順序值，但後者要重新指定Search Range值
                {
                  if (Entry - CalculateCount <= 0) //確保Entry不會是0或負的
                  {
                    FromValue = 1;
                    ToValue = Entry;
                  }
                  else
                  {
                    FromValue = Entry - CalculateCount + 1;
                    ToValue = Entry;
                  }
                  this.Invoke((MethodInvoker)(() =>
                  {
                    sscEventDataSX4.textBoxStandardEventFromRecord = FromValue.ToString();
                    sscEventDataSX4.textBoxStandardEventToRecord = ToValue.ToString();
                  }));
                }
                int CalculateCount2 = (ToValue - FromValue) + 1;
                // First record and record count are passed as in the load profile read. The last
                // argument is 2 here, while the power quality read passes 3.
                Result = SC2000_Main.Meter.Service.GetEventProfile_Data_By_Entry_SX4(EventItem, (uint)FromValue, (uint)CalculateCount2, 1, 2);
                this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
                if (iSStop)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  ReadingStatus = "USERSTOPREADING";
                  return;
                }
                if (Result == false)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                  return;
                }
              }
              else
              {
                // With no entries, the record list is emptied and both text boxes are reset to "0"
                // instead of keeping the user's range.
                EventItem.AttributeList[1].Value.CompositeValue.Clear();
                this.Invoke((MethodInvoker)(() =>
                {
                  sscEventDataSX4.textBoxStandardEventFromRecord = "0";
                  sscEventDataSX4.textBoxStandardEventToRecord = "0";
                }));
              }
            }
          }
        }
        #endregion
        #region Fraud Detection Event
        // Fraud detection repeats the standard-event steps with its own OBIS code and its own text
        // boxes.
        if (sscEventDataSX4.checkBoxFraudDetectionEventEnabled)
        {
          TemplateItem EventItem = ReadingTemp.ItemList.Where(i => i.Obis == "0.0.99.98.1.255").FirstOrDefault();
          if (EventItem != null)
          {
            if (sscEventDataSX4.radioButtonFraudDetectionEventSearchAllChecked == true)
            {
              Result = SC2000_Main.Meter.Service.GetEventProfile_Data_All_SX4(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
            if (sscEventDataSX4.radioButtonFraudDetectionEventSearchRecordChecked == true)
            {
              Result = SC2000_Main.Meter.Service.GetEventProfile_EntryInuse(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
              int Entry = int.Parse(EventItem.AttributeList[6].Value.DisplayValue);
              if (Entry > 0)
              {
                int FromValue = 0;
                int ToValue = 0;
                FromValue = int.Parse(sscEventDataSX4.textBoxFraudDetectionEventFromRecord);
                ToValue = int.Parse(sscEventDataSX4.textBoxFraudDetectionEventToRecord);
                int CalculateCount = (ToValue - FromValue) + 1; //先透過目前紀錄數計算Search Range
                if (Entry <= ToValue) //如果該次讀取的紀錄數超過Search Range的範圍，前者依然會採用文字方塊的順序值，但後者要重新指定Search Range值
                {
                  if (Entry - CalculateCount <= 0) //確保Entry不會是0或負的
                  {
                    FromValue = 1;
                    ToValue = Entry;
                  }
                  else
                  {
                    FromValue = Entry - CalculateCount + 1;
                    ToValue = Entry;
                  }
                  this.Invoke((MethodInvoker)(() =>
                  {
                    sscEventDataSX4.textBoxFraudDetectionEventFromRecord = FromValue.ToString();
                    sscEventDataSX4.textBoxFraudDetectionEventToRecord = ToValue.ToString();
                  }));
                }
                int CalculateCount2 = (ToValue - FromValue) + 1;
                Result = SC2000_Main.Meter.Service.GetEventProfile_Data_By_Entry_SX4(EventItem, (uint)FromValue, (uint)CalculateCount2, 1, 2);
                this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
                if (iSStop)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  ReadingStatus = "USERSTOPREADING";
                  return;
                }
                if (Result == false)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                  return;
                }
              }
              else
              {
                EventItem.AttributeList[1].Value.CompositeValue.Clear();
                this.Invoke((MethodInvoker)(() =>
                {
                  sscEventDataSX4.textBoxFraudDetectionEventFromRecord = "0";
                  sscEventDataSX4.textBoxFraudDetectionEventToRecord = "0";
                }));
              }
            }
          }
        }
        #endregion
        #region Power Quality Event
        if (sscEventDataSX4.checkBoxPowerQualityEventEnabled)
        {
          // Power quality first reads a related item from group "Power Quality Event Log" with
          // GetData. A failure or stop there ends the method before the profile item is looked up.
          TemplateItem RelatedItem = ReadingTemp.ItemList.Where
            (Item => Item.Obis == "1.0.12.7.0.255" && Item.Group == "Power Quality Event Log").FirstOrDefault();
          Result = SC2000_Main.Meter.Service.GetData(RelatedItem);
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
          TemplateItem EventItem = ReadingTemp.ItemList.Where(i => i.Obis == "0.0.99.98.0.255").FirstOrDefault();
          if (EventItem != null)
          {
            if (sscEventDataSX4.radioButtonPowerQualityEventSearchAllChecked == true)
            {
              Result = SC2000_Main.Meter.Service.GetEventProfile_Data_All_SX4(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
            if (sscEventDataSX4.radioButtonPowerQualityEventSearchRecordChecked == true)
            {
              // Record mode follows the same entry-count and range-trimming steps as the other
              // event kinds, using the power quality text boxes.
              Result = SC2000_Main.Meter.Service.GetEventProfile_EntryInuse(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
              int Entry = int.Parse(EventItem.AttributeList[6].Value.DisplayValue);
              if (Entry > 0)
              {
                int FromValue = 0;
                int ToValue = 0;
                FromValue = int.Parse(sscEventDataSX4.textBoxPowerQualityEventFromRecord);
                ToValue = int.Parse(sscEventDataSX4.textBoxPowerQualityEventToRecord);
                int CalculateCount = (ToValue - FromValue) + 1; //先透過目前紀錄數計算Search Range
                if (Entry <= ToValue) //如果該次讀取的紀錄數超過Search Range的範圍，前者依然會採用文字方塊的順序值，但後者要重新指定Search Range值
                {
                  if (Entry - CalculateCount <= 0) //確保Entry不會是0或負的
                  {
                    FromValue = 1;
                    ToValue = Entry;
                  }
                  else
                  {
                    FromValue = Entry - CalculateCount + 1;
                    ToValue = Entry;
                  }
                  this.Invoke((MethodInvoker)(() =>
                  {
                    sscEventDataSX4.textBoxPowerQualityEventFromRecord = FromValue.ToString();
                    sscEventDataSX4.textBoxPowerQualityEventToRecord = ToValue.ToString();
                  }));
                }
                int CalculateCount2 = (ToValue - FromValue) + 1;
                // Power quality is the only event read here that passes 3 as the last argument.
                Result = SC2000_Main.Meter.Service.GetEventProfile_Data_By_Entry_SX4(EventItem, (uint)FromValue, (uint)CalculateCount2, 1, 3);
                this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
                if (iSStop)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  ReadingStatus = "USERSTOPREADING";
                  return;
                }
                if (Result == false)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                  return;
                }
              }
              else
              {
                EventItem.AttributeList[1].Value.CompositeValue.Clear();
                this.Invoke((MethodInvoker)(() =>
                {
                  sscEventDataSX4.textBoxPowerQualityEventFromRecord = "0";
                  sscEventDataSX4.textBoxPowerQualityEventToRecord = "0";
                }));
              }
            }
          }
        }
        #endregion
        #region Special Event
        // Special event repeats the standard-event steps with its own OBIS code and text boxes.
        if (sscEventDataSX4.checkBoxSpecialEventEnabled)
        {
          TemplateItem EventItem = ReadingTemp.ItemList.Where(i => i.Obis == "0.0.99.98.6.255").FirstOrDefault();
          if (EventItem != null)
          {
            if (sscEventDataSX4.radioButtonSpecialEventSearchAllChecked == true)
            {
              Result = SC2000_Main.Meter.Service.GetEventProfile_Data_All_SX4(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
            if (sscEventDataSX4.radioButtonSpecialEventSearchRecordChecked == true)
            {
              Result = SC2000_Main.Meter.Service.GetEventProfile_EntryInuse(EventItem);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
              int Entry = int.Parse(EventItem.AttributeList[6].Value.DisplayValue);
              if (Entry > 0)
              {
                int FromValue = 0;
                int ToValue = 0;
                FromValue = int.Parse(sscEventDataSX4.textBoxSpecialEventFromRecord);
                ToValue = int.Parse(sscEventDataSX4.textBoxSpecialEventToRecord);
                int CalculateCount = (ToValue - FromValue) + 1; //先透過目前紀錄數計算Search Range
                if (Entry <= ToValue) //如果該次讀取的紀錄數超過Search Range的範圍，前者依然會採用文字方塊的順序值，但後者要重新指定Search Range值
                {
                  if (Entry - CalculateCount <= 0) //確保Entry不會是0或負的
                  {
                    FromValue = 1;
                    ToValue = Entry;
                  }
                  else
                  {
                    FromValue = Entry - CalculateCount + 1;
                    ToValue = Entry;
                  }
                  this.Invoke((MethodInvoker)(() =>
                  {
                    sscEventDataSX4.textBoxSpecialEventFromRecord = FromValue.ToString();
                    sscEventDataSX4.textBoxSpecialEventToRecord = ToValue.ToString();
                  }));
                }
                int CalculateCount2 = (ToValue - FromValue) + 1;
                Result = SC2000_Main.Meter.Service.GetEventProfile_Data_By_Entry_SX4(EventItem, (uint)FromValue, (uint)CalculateCount2, 1, 2);
                this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
                if (iSStop)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  ReadingStatus = "USERSTOPREADING";
                  return;
                }
                if (Result == false)
                {
                  bgwMeterReading.CancelAsync();
                  SC2000_Main.Meter.Communication.Disconnect();
                  this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                  return;
                }
              }
              else
              {
                EventItem.AttributeList[1].Value.CompositeValue.Clear();
                this.Invoke((MethodInvoker)(() =>
                {
                  sscEventDataSX4.textBoxSpecialEventFromRecord = "0";
                  sscEventDataSX4.textBoxSpecialEventToRecord = "0";
                }));
              }
            }
          }
        }
        #endregion
        #region Newest Event
        // Newest event has no record mode: when its item exists, every record is read.
        if (sscEventDataSX4.checkBoxNewestEventEnabled)
        {

          TemplateItem EventItem = ReadingTemp.ItemList.Where(i => i.Obis == "0.0.96.56.1.255").FirstOrDefault();
          if (EventItem != null)
          {
            Result = SC2000_Main.Meter.Service.GetEventProfile_Data_All_SX4(EventItem);
            this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
            if (iSStop)
            {
              bgwMeterReading.CancelAsync();
              SC2000_Main.Meter.Communication.Disconnect();
              ReadingStatus = "USERSTOPREADING";
              return;
            }
            if (Result == false)
            {
              bgwMeterReading.CancelAsync();
              SC2000_Main.Meter.Communication.Disconnect();
              this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
              return;
            }
          }
        }
        #endregion
        #region Alarm
        if (sscEventDataSX4.checkBoxAlarmEnabled)
        {
          // Alarm items are selected by group alone and read one by one with GetData, regardless
          // of their Enabled, Active or support flags.
          List<TemplateItem> EventItemList_Alarm = ReadingTemp.ItemList.Where(i => i.Group == "Alarm").ToList();
          if (EventItemList_Alarm != null)
          {
            foreach (TemplateItem EventItem_Alarm in EventItemList_Alarm)
            {
              Result = SC2000_Main.Meter.Service.GetData(EventItem_Alarm);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
          }
        }
        #endregion
        #region Tamper
        if (sscEventDataSX4.checkBoxTamperEnabled)
        {
          // Tamper items are read the same way as alarm items, by group alone.
          List<TemplateItem> EventItemList_Tamper = ReadingTemp.ItemList.Where(i => i.Group == "Tamper").ToList();
          if (EventItemList_Tamper != null)
          {
            foreach (TemplateItem EventItem_Tamper in EventItemList_Tamper)
            {
              Result = SC2000_Main.Meter.Service.GetData(EventItem_Tamper);
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
          }
        }
        #endregion
      }
      #endregion
      #region InstantaneousData
      // Only the instantaneous list built before any stage ran is read here, one GetData call per
      // item in list order.
      if (sscInstantaneousDataSX4.checkBoxReadInstantaneousValueEnabled && tbcReading.TabPages.Contains(tbpInstantaneousData))
      {
        SC2000_Main.Meter.Communication.Disconnect();
        this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Read Instantaneous Data Screen"); }));
        SC2000_Main.WriteLog("############### Read Instantaneous Data Screen ######################################");
        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
        foreach (TemplateItem InstantaneousValue in InstantaneousValueReadingList)
        {
          Result = SC2000_Main.Meter.Service.GetData(InstantaneousValue);
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
        }
      }
      #endregion
      #region Previous DataSX4
      // The previous data stage works on PowerFailureItem in three steps: entry count, then
      // capture objects, then all records.
      if (sscPreviousDataSX4.checkBoxReadPreviousDataEnabled && tbcReading.TabPages.Contains(tbpPreviousDataSX4))
      {
        SC2000_Main.Meter.Communication.Disconnect();
        this.Invoke((MethodInvoker)(() => { pgbReadingControl.SetProressMessage("Read Previous Data Screen"); }));
        SC2000_Main.WriteLog("############### Read Previous Data Screen ######################################");
        SC2000_Main.Meter.Communication.ConnectWithOutSerialPhaseWireProjectName();
        Result = SC2000_Main.Meter.Service.GetPreviousEntryInuseSX4(PowerFailureItem);
        this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
        if (iSStop)
        {
          bgwMeterReading.CancelAsync();
          SC2000_Main.Meter.Communication.Disconnect();
          ReadingStatus = "USERSTOPREADING";
          return;
        }
        if (Result == false)
        {
          bgwMeterReading.CancelAsync();
          SC2000_Main.Meter.Communication.Disconnect();
          this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
          return;
        }
        // Here the count comes from the raw bytes of AttributeList[6] through ByteValue4ToInt, not
        // from parsing DisplayValue. When it is not positive, nothing further is read and nothing
        // is cleared.
        if (DLMSConvert.ByteValue4ToInt(PowerFailureItem.AttributeList[6].Value.ByteValue) > 0)
        {
          Result = SC2000_Main.Meter.Service.GetBillingProfile_CaptureObject(PowerFailureItem);
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
          foreach (TemplateValue Value in PowerFailureItem.AttributeList[2].Value.CompositeValue)
          {
            string OBISCode = DLMSConvert.Convert_ByteValue_To_Obis_Code_String(Value.CompositeValue[1].ByteValue);
            TemplateItem CaptureObjectItem = new TemplateItem();
            CaptureObjectItem = ReadingTemp.ItemList.Where
              (Item => Item.Obis == OBISCode && Item.Group == "Capture Object" && Item.Screen == "Previous Data SX4").FirstOrDefault();
            if (CaptureObjectItem != null) //Capture Object有可能在該台錶表不支援，故要先判斷Item是否存在於定義檔中，再進行下步動作
            {
              switch (CaptureObjectItem.InterfaceClass)
              {
                case (byte)InterfaceClass.GetData:
                case (byte)InterfaceClass.ActionRegister:
                case (byte)InterfaceClass.UnitRegister:
                  Result = SC2000_Main.Meter.Service.GetData(CaptureObjectItem);
                  break;
                default:
                  // The default case sets Result to true explicitly, so a capture object of
                  // another class is not treated as a failed read.
                  Result = true;
                  break;
              }
              this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
              if (iSStop)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                ReadingStatus = "USERSTOPREADING";
                return;
              }
              if (Result == false)
              {
                bgwMeterReading.CancelAsync();
                SC2000_Main.Meter.Communication.Disconnect();
                this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
                return;
              }
            }
          }
          // All previous-data records are read only after every matched capture object has been
          // read.
          Result = SC2000_Main.Meter.Service.GetPreviousData_All_SX4(PowerFailureItem);
          this.Invoke((MethodInvoker)(() => { iSStop = pgbReadingControl.isStop; }));
          if (iSStop)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            ReadingStatus = "USERSTOPREADING";
            return;
          }
          if (Result == false)
          {
            bgwMeterReading.CancelAsync();
            SC2000_Main.Meter.Communication.Disconnect();
            this.Invoke((MethodInvoker)(() => { SMEvaProMessageBox.ShowMessage("2005"); }));
            return;
          }
        }
      }
      #endregion
      // The serial-number item is looked up again and read last, on the session opened by the last
      // stage that ran, or by the first full Connect when no stage did.
      TemplateItem ItemMeterSerialNo = ReadingTemp.ItemList.Where
        (Item => Item.Screen == "Meter Data" && Item.Group == "Basic Meter Information" && Item.Obis == "0.0.1.0.0.255")
        .FirstOrDefault();
      // The result of this read is ignored, so a failure here does not stop ReadingStatus from
      // becoming "COMPLETE".
      SC2000_Main.Meter.Service.GetData(ItemMeterSerialNo); //此作用是為了順利更新MeterSerialNo變數
      SC2000_Main.Meter.Communication.Disconnect();
      // "COMPLETE" is set only after the final disconnect, and only when every stage that ran got
      // through its stop and result checks.
      ReadingStatus = "COMPLETE";
      return;
    }
  }
}
