/*
 * Provides the user control that sends clear actions to a connected meter through
 * SC2000_Main.Meter. At construction it picks two action items out of
 * SC2130_MeterOption.ExecuteTemp by OBIS code and keeps them in fields for the control's lifetime.
 * Each Clear button runs a method that follows the same fixed sequence: check access against the
 * item's first method, ask for confirmation, connect, call ExecuteActionIC9 with a command number,
 * record the user with SetProgramInformationLog, disconnect, and show a message id.
 * ClearDataCommand carries commands 1, 2 and 3, ClearEventCommand carries 1, 2 and 4, and
 * ClearAllData sends 2 then 1 over one connection. SetLang replaces the designer texts with
 * localized strings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter.DLMSCommunication;
using static MEATH.DLMSMeter.DLMSService;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2135_ClearDataSMW110 : UserControl
    {
        #region Fields        

        /// <summary>
        /// Action item whose Obis is 0.0.10.128.0.255. It serves event log and counter (command 1),
        /// metering data (2), load profile data (3) and clear-all (2 then 1). It is null when the
        /// template has no such item, and then those four buttons do nothing.
        /// </summary>
        TemplateItem ClearDataCommand;
        /// <summary>
        /// Action item whose Obis is 0.0.10.129.0.255. It serves event indicator (command 1), load
        /// limit cycle count (2) and alarm data (4). It is null when the template lacks the item,
        /// and then those three buttons do nothing.
        /// </summary>
        TemplateItem ClearEventCommand;

        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls and then resolves both action items once. A later change to
        /// SC2130_MeterOption.ExecuteTemp is not seen until a new instance of this control is
        /// created.
        /// </summary>
        public SC2135_ClearDataSMW110()
        {
            InitializeComponent();
            // SC2130_MeterOption.ExecuteTemp and its ItemList must be set before this runs. A null
            // there throws during construction, so the control is never created.
            InitClearDataCommand();
        }
        #endregion

        /// <summary>
        /// Event Data button: command 1 on ClearDataCommand.
        /// </summary>
        private void btnClearEventData_Click(object sender, EventArgs e)
        {
            ClearEventLogAndCounterData();
        }

        /// <summary>
        /// Metering Data button: command 2 on ClearDataCommand. ClearAllData also sends this
        /// command, as its first step.
        /// </summary>
        private void btnClearMeteringData_Click(object sender, EventArgs e)
        {
            ClearMeteringData();
        }

        /// <summary>
        /// Alarm Data button: command 4 on ClearEventCommand, not on ClearDataCommand.
        /// </summary>
        private void btnClearAlarmData_Click(object sender, EventArgs e)
        {
            ClearAlarmData();
        }

        /// <summary>
        /// Finds each action item by exact string match on Obis. If several items share a code,
        /// FirstOrDefault keeps the first one in list order. If none match, the field stays null
        /// and the clear methods that use it return at once.
        /// </summary>
        private void InitClearDataCommand()
        {
            var ExecuteTemp = SC2130_MeterOption.ExecuteTemp;
            this.ClearDataCommand = (from i in ExecuteTemp.ItemList
                                     where i.Obis == "0.0.10.128.0.255"
                                     select i).FirstOrDefault();
            this.ClearEventCommand = (from i in ExecuteTemp.ItemList
                                      where i.Obis == "0.0.10.129.0.255"
                                      select i).FirstOrDefault();
        }

        /// <summary>
        /// Maps a MeterOptionResult to a message id for SMEvaProMessageBox. Any value not listed,
        /// including enum members added later, falls to 1022. The clear methods below use the same
        /// ids inline rather than calling this method: 2012 after a failed permission check, 2013
        /// for the listed return values, 3007 after success and 1022 for other failures.
        /// </summary>
        private void DisplayOperationMessage(MeterOptionResult res)
        {
            switch (res)
            {
                case MeterOptionResult.CancelByUser:
                    SMEvaProMessageBox.ShowMessage("2002");
                    break;
                case MeterOptionResult.AccessDenied:
                    SMEvaProMessageBox.ShowMessage("2012");
                    break;
                case MeterOptionResult.WrongPassword:
                    SMEvaProMessageBox.ShowMessage("2013");
                    break;
                case MeterOptionResult.Success:
                    SMEvaProMessageBox.ShowMessage("3007");
                    break;
                default:
                    SMEvaProMessageBox.ShowMessage("1022");
                    break;
            }
        }

        #region ClearData
        /// <summary>
        /// Sends command 1 of ClearDataCommand. Nothing reaches the meter until both the permission
        /// check and the confirmation pass. Every path that got past a successful Connect calls
        /// Disconnect before it returns.
        /// </summary>
        private void ClearEventLogAndCounterData()
        {                                    
            // A missing template item ends the action silently; the user sees no message.
            if (ClearDataCommand == null)
                return;

            // Permission is checked against MethodList[0] before any prompt or connection, so a
            // user without access is neither asked nor connected. MethodList must hold at least
            // one entry, or this index throws.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Only DialogResult.No stops the clear. Any other result from the confirmation box
            // lets it go ahead.
            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                // When the connect fails, the error kind chosen by ConnectMeterErrorResult picks
                // the message. A kind outside the five listed shows no message at all. Disconnect
                // is not called on this path.
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // The command number is passed as the action's parameter. It is also written into the
            // log line, so the log shows which clear was sent.
            ushort command = 1;
            SC2000_Main.WriteLog("Clear Data: Event Log and Counter (Command " + command + ")");
            // On failure the session is closed first, and then ReturnMessage.ReturnValue picks the
            // message. Return values 4, 11 and 13 share id 2013, the id DisplayOperationMessage
            // uses for WrongPassword; every other value shows 1022. Because the value is read
            // after Disconnect, the switch depends on ReturnMessage still holding the action's
            // result at that point.
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearDataCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;                    
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            // The program-information entry with the current user name is written while the
            // session is still open, before Disconnect. The success message appears only after
            // both calls have run.
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Same sequence as ClearEventLogAndCounterData, with command 2 on ClearDataCommand. Only
        /// the number and the log text differ, so a change to the shared steps must be repeated in
        /// every clear method of this class.
        /// </summary>
        private void ClearMeteringData()
        {
            if (ClearDataCommand == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // Command 2 covers the items in the Metering Data label, and that label also lists
            // load profile data, which has its own command 3 below.
            ushort command = 2;
            SC2000_Main.WriteLog("Clear Data: Metering Data (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearDataCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;                    
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 3 on ClearDataCommand; the Load Profile Data button is the only caller.
        /// </summary>
        private void ClearLoadProfileData()
        {
            if (ClearDataCommand == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // Command 3 is the one ClearDataCommand number that ClearAllData does not send.
            ushort command = 3;
            SC2000_Main.WriteLog("Clear Data: Load Profile Data (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearDataCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;                    
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Uses ClearEventCommand, so its null check and permission check look at the second
        /// template item. The result does not depend on whether ClearDataCommand was found.
        /// </summary>
        private void ClearEventIndicator()
        {
            if (ClearEventCommand == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearEventCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // Command numbers are per item: 1 here goes to the 0.0.10.129.0.255 item and is a
            // different action from command 1 on ClearDataCommand.
            ushort command = 1;
            SC2000_Main.WriteLog("Clear Event: Event Indicator (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearEventCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;                    
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 2 on ClearEventCommand; the Load Limit button is the only caller.
        /// </summary>
        private void ClearLoadLimitCycleCount()
        {
            if (ClearEventCommand == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearEventCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // The log text here is Load Limit Count, which differs from the method name.
            ushort command = 2;
            SC2000_Main.WriteLog("Clear Event: Load Limit Count (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearEventCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;                    
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 4 on ClearEventCommand. Its permission check uses the same MethodList[0]
        /// as the event indicator and load limit actions, so one result from
        /// CheckActionAccessPermission covers all three.
        /// </summary>
        private void ClearAlarmData()
        {
            if (ClearEventCommand == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearEventCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // The ClearEventCommand numbers used in this class are 1, 2 and 4; this control sends
            // no command 3 on that item.
            ushort command = 4;
            SC2000_Main.WriteLog("Clear Event: Alarm Data (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearEventCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;                    
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Event Indicator button: command 1 on ClearEventCommand.
        /// </summary>
        private void btnClearEventIndicator_Click(object sender, EventArgs e)
        {
            ClearEventIndicator();
        }

        /// <summary>
        /// Load Profile Data button: command 3 on ClearDataCommand.
        /// </summary>
        private void btnClearLoadProfileData_Click(object sender, EventArgs e)
        {
            ClearLoadProfileData();
        }

        /// <summary>
        /// Load Limit button: command 2 on ClearEventCommand.
        /// </summary>
        private void btnClearLoadLimit_Click(object sender, EventArgs e)
        {
            ClearLoadLimitCycleCount();
        }

        /// <summary>
        /// Replaces the designer's English texts with strings from the language table for
        /// SC2000_Main.MainSC.CountryCode. The constructor does not call it, so the designer texts
        /// stay until a caller runs it, and it must run again after the country code changes. All
        /// seven Clear buttons read the same key. The alarm, event data and clear-all keys end in
        /// an SMW110 suffix; the clear-all keys use lowercase smw110.
        /// </summary>
        public void SetLang()
        {
            grpEventIndicator.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_indicator_group", SC2000_Main.MainSC.CountryCode);
            lblClearEventIndicatorDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_indicator_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearEventIndicator.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
            grpAlarmData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_alarm_data_group", SC2000_Main.MainSC.CountryCode);
            lblClearAlarmDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_alarm_data_detail_label_SMW110", SC2000_Main.MainSC.CountryCode);
            btnClearAlarmData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
            grpLoadLimit.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_load_limit_group", SC2000_Main.MainSC.CountryCode);
            lblClearLoadLimitDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_load_limit_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearLoadLimit.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
            grpEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_data_group", SC2000_Main.MainSC.CountryCode);
            lblClearEventDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_data_detail_label_SMW110", SC2000_Main.MainSC.CountryCode);
            btnClearEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
            grpLoadProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_load_profile_group", SC2000_Main.MainSC.CountryCode);
            lblLoadProfileDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_load_profile_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearLoadProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
            grpMeteringData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_metering_data_group", SC2000_Main.MainSC.CountryCode);
            lblClearMeteringDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_metering_data_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearMeteringData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
            // The designer loads the clear-all description from the resource file; this line
            // overwrites it like the other texts.
            grpClearAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_all_data_group_smw110", SC2000_Main.MainSC.CountryCode);
            lblClearAllDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_all_data_detail_label_smw110", SC2000_Main.MainSC.CountryCode);
            btnClearAllData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Sends command 2 and then command 1 on ClearDataCommand over a single connection, with
        /// one permission check and one confirmation. If command 2 fails, command 1 is never sent.
        /// If command 2 returns success but command 1 fails, the first command has already been
        /// accepted and no program-information entry is written.
        /// </summary>
        private void ClearAllData()
        {
            if (ClearDataCommand == null)
                return;

            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == DialogResult.No)
            {
                return;
            }

            {
                if (!SC2000_Main.Meter.Communication.Connect())
                {
                    SC2000_Main.WriteLog("{NEWLINE}");

                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case MeterResultConnectionError.Access:
                            SMEvaProMessageBox.ShowMessage("2043");
                            break;
                        case MeterResultConnectionError.Connect:
                            SMEvaProMessageBox.ShowMessage("2002");
                            break;
                        case MeterResultConnectionError.IFACE:
                            SMEvaProMessageBox.ShowMessage("2044");
                            break;
                        case MeterResultConnectionError.Initialize:
                            SMEvaProMessageBox.ShowMessage("2045");
                            break;
                        case MeterResultConnectionError.LogIn:
                            SMEvaProMessageBox.ShowMessage("2046");
                            break;
                    }

                    return;
                }
            }

            // Metering data goes first; the event log and counter clear follows only if this step
            // returns success.
            ushort command = 2;
            SC2000_Main.WriteLog("Clear Data: Metering Data (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearDataCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

            // Reuses the open session; there is no reconnect between the two commands.
            command = 1;
            SC2000_Main.WriteLog("Clear Data: Event Log and Counter (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearDataCommand, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                    case 13:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }

                return;
            }

         
            // Written once for the pair, and only after both commands have returned success.
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Clear All button: runs ClearAllData, which sends commands 2 and then 1 on
        /// ClearDataCommand.
        /// </summary>
        private void btnClearAllData_Click(object sender, EventArgs e)
        {
            ClearAllData();
        }
        #endregion
    }
}
