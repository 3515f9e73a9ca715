/*
 * Builds a Windows Forms panel of buttons, each of which clears one group of data on the meter
 * held in SC2000_Main.Meter. At construction the control lays out its controls and looks up
 * template items by OBIS string in SC2130_MeterOption.ExecuteTemp, keeping them in fields for
 * later clicks. Each clear routine follows the same order: return quietly if its item was not
 * found, check action permission on the item's first method, ask for confirmation with message
 * "4010", connect, send one or more ExecuteActionIC9 calls with a command number, disconnect, log
 * and show a result message. ClearAllData chains six such actions over one connection and stops at
 * the first failure. SetLang replaces the designer's default texts with localized strings.
 */
using MEATH;
using static MEATH.DLMSMeter.DLMSCommunication;
using static MEATH.DLMSMeter.DLMSService;
using System;
using System.Linq;

namespace UX_EvaluationPro.MeterOptionSC
{
    /// <summary>
    /// Holds no meter state of its own beyond the template items found at construction; the
    /// connection, service and logging all go through the static SC2000_Main members, so every
    /// routine here acts on whatever meter is set there when the button is pressed.
    /// </summary>
    public class SC2135_ClearDataSX4: System.Windows.Forms.UserControl
    {
        //Load clear data command
        MEATH.SMTemplate.TemplateItem ClearDataCommand;
        /// <summary>
        /// Template item whose Obis is "0.0.10.129.0.255". ClearEventIndicator sends command 1 to
        /// it, ClearAlarmData sends commands 3 and 4, and ClearAllData sends all three.
        /// </summary>
        MEATH.SMTemplate.TemplateItem ClearEventCommand;
        /// <summary>
        /// Template item whose Obis is "0.0.10.130.0.255". ClearFatalError sends command 1 to it
        /// and returns without doing anything while it is null.
        /// </summary>
        MEATH.SMTemplate.TemplateItem ClearEventFatal;
        /// <summary>
        /// Read only by ClearToFactory, which returns at its first check while this field is null.
        /// </summary>
        MEATH.SMTemplate.TemplateItem ClearTofactory;
        /// <summary>
        /// Template item whose Obis is "0.0.10.131.0.255". It receives command 1 both from
        /// ResetNotdetect1stand2ndtimeTcoverOperation and as the fifth step of ClearAllData.
        /// </summary>
        MEATH.SMTemplate.TemplateItem ResetNotdetect1stand2ndtimeTcoverItem;
        /// <summary>
        /// Template item whose Obis is "1.0.99.1.0.255". ClearLoadProfileData uses it only for the
        /// null check and the permission check; the clear itself goes through
        /// ClearLoadProfileForSX4, which takes no item.
        /// </summary>
        MEATH.SMTemplate.TemplateItem LoadProfileSX4Item;

        /// <summary>
        /// Designer container released by Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Docked to fill the control, with 5 pixels of padding; it is the parent of all ten group
        /// boxes, each of which pairs a description label with a Clear button.
        /// </summary>
        private System.Windows.Forms.GroupBox grpClearDataBySelect;
        private System.Windows.Forms.GroupBox grpClearAll;
        /// <summary>
        /// Its Click handler runs ClearAllData, the only routine here that sends several different
        /// items over one connection.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnClearAllData;
        private DevExpress.XtraEditors.LabelControl lblClearAllDataDescription;
        /// <summary>
        /// Group for the T-cover reset; its button runs ResetNotdetect1stand2ndtimeTcoverOperation.
        /// </summary>
        private System.Windows.Forms.GroupBox grpClearTamperNotDetect;
        private DevExpress.XtraEditors.SimpleButton btnClearTamperNotDetect;
        private DevExpress.XtraEditors.LabelControl lblClearTamperNotDetectDescription;
        private System.Windows.Forms.GroupBox grpBillingProfileData;
        private DevExpress.XtraEditors.SimpleButton btnClearBillingData;
        private DevExpress.XtraEditors.LabelControl lblBillingProfileDataDescription;
        /// <summary>
        /// InitializeComponent sets this group's Visible to false, so its button is not shown.
        /// </summary>
        private System.Windows.Forms.GroupBox grpFactoryReset;
        private DevExpress.XtraEditors.SimpleButton btnClearSettingToFactory;
        private DevExpress.XtraEditors.LabelControl lblFactoryResetDecription;
        /// <summary>
        /// InitializeComponent also sets this group's Visible to false.
        /// </summary>
        private System.Windows.Forms.GroupBox grpFatal;
        private DevExpress.XtraEditors.SimpleButton btnFatalClear;
        private DevExpress.XtraEditors.LabelControl lblClearFatalDescription;
        private System.Windows.Forms.GroupBox grpLoadProfileData;
        private DevExpress.XtraEditors.SimpleButton btnClearLoadProfileData;
        private DevExpress.XtraEditors.LabelControl lblLoadProfileDataDescription;
        private System.Windows.Forms.GroupBox grpEventData;
        private DevExpress.XtraEditors.SimpleButton btnClearEventData;
        private DevExpress.XtraEditors.LabelControl lblClearEventDataDescription;
        private System.Windows.Forms.GroupBox grpEventIndicator;
        private DevExpress.XtraEditors.SimpleButton btnClearEventIndicator;
        private DevExpress.XtraEditors.LabelControl lblClearEventIndicatorDescription;
        private System.Windows.Forms.GroupBox grpAlarmData;
        private DevExpress.XtraEditors.SimpleButton btnClearAlarmData;
        private DevExpress.XtraEditors.LabelControl lblClearAlarmDataDescription;
        /// <summary>
        /// Group for metering data; its button sends command 2 through ClearMeteringData.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMeteringData;
        private DevExpress.XtraEditors.SimpleButton btnClearMeteringData;
        private DevExpress.XtraEditors.LabelControl lblClearMeteringDataDescription;

        /// <summary>
        /// The order matters here. InitializeComponent must create the controls first, and
        /// InitClearDataCommand reads SC2130_MeterOption.ExecuteTemp, so that template has to be
        /// loaded before the control is constructed.
        /// </summary>
        public SC2135_ClearDataSX4()
        {
            InitializeComponent();
            // The lookups run once per instance. Later changes to ExecuteTemp do not reach the
            // fields of a control that already exists.
            InitClearDataCommand();
        }

        /// <summary>
        /// Clears the event log and counters with command 1 on ClearDataCommand.
        /// </summary>
        private void btnClearEventData_Click(object sender, EventArgs e)
        {
            ClearEventLogAndCounterData();
        }

        /// <summary>
        /// Clears metering data with command 2 on ClearDataCommand.
        /// </summary>
        private void btnClearMeteringData_Click(object sender, EventArgs e)
        {
            ClearMeteringData();
        }

        /// <summary>
        /// Sends commands 3 and 4 to ClearEventCommand over one connection.
        /// </summary>
        private void btnClearAlarmData_Click(object sender, EventArgs e)
        {
            ClearAlarmData();
        }

        /// <summary>
        /// Each query scans template.ItemList and keeps the first item whose Obis string equals the
        /// literal exactly. If several items share an OBIS, the earliest in the list wins; if none
        /// matches, the field becomes null and the matching clear routine later returns without any
        /// message or log line. ClearTofactory is not assigned here.
        /// </summary>
        private void InitClearDataCommand()
        {
            // The template is dereferenced directly, so a null ExecuteTemp or ItemList throws at
            // construction rather than at click time.
            MEATH.SMTemplate template = SC2130_MeterOption.ExecuteTemp;

            //IC9 - Meter Data Clear
            ClearDataCommand = (from i in template.ItemList
                              where (i.Obis == "0.0.10.128.0.255") select i)
                              .FirstOrDefault();
            // Shared by three routines, so a missing item disables the event indicator and alarm
            // buttons together.
            ClearEventCommand = (from i in template.ItemList
                              where (i.Obis == "0.0.10.129.0.255") select i)
                              .FirstOrDefault();
            ClearEventFatal = (from i in template.ItemList
                              where (i.Obis == "0.0.10.130.0.255") select i)
                              .FirstOrDefault();
            // A null result disables the T-cover reset button. ClearAllData checks only
            // ClearDataCommand, so it does not test this field before using it.
            ResetNotdetect1stand2ndtimeTcoverItem = (from i in template.ItemList
                              where (i.Obis == "0.0.10.131.0.255") select i)
                              .FirstOrDefault();
            // This OBIS has a different first group than the other four lookups and is not used
            // with ExecuteActionIC9 anywhere in this control.
            LoadProfileSX4Item = (from i in template.ItemList
                             where (i.Obis == "1.0.99.1.0.255") select i)
                             .FirstOrDefault();
     
        }

        /// <summary>
        /// Maps a MeterOptionResult to a message code. The cases are PermissionError "2002", NoItem
        /// "2012", Error "2013" and Success "3007"; any other value falls to "1022".
        /// </summary>
        void DisplayOperationMessage(MeterOptionResult res)
        {
            switch (res)
            {
                case MeterOptionResult.PermissionError:
                    SMEvaProMessageBox.ShowMessage("2002");
                    break;
                case MeterOptionResult.NoItem:
                    SMEvaProMessageBox.ShowMessage("2012");
                    break;
                case MeterOptionResult.Error:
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

        /// <summary>
        /// Template for most routines below. Step 1 returns quietly when the item is missing. Step
        /// 2 checks permission before any prompt or connection, so a denied action never opens a
        /// session. Step 3 confirms with the user. Only after these does the routine connect and
        /// send command 1.
        /// </summary>
        void ClearEventLogAndCounterData()
        {
            if (ClearDataCommand == null)
            {
                return;
            }
            // The permission check reads the item's first method, MethodList[0], so the item must
            // have at least one method. A denial shows "2012", the same code
            // DisplayOperationMessage uses for NoItem.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Only DialogResult.No cancels here; any other result returned for "4010" goes on to
            // connect.
            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // When Connect fails, no Disconnect is called. The switch turns
            // ConnectMeterErrorResult into a message: Authentication "2043", TCP "2002", Password
            // "2044", GXDLMSException "2045", ExceptionMessage "2046". Any other value shows
            // nothing, but the routine still returns.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // Command 1 on ClearDataCommand is what the log line names "Event Log and Counter".
            // ClearAllData sends the same pair as its last step.
            UInt16 command = 1;

            SC2000_Main.WriteLog("Clear Data: Event Log and Counter (Command " + command + ")");
            // If the action fails, the connection is closed before the user sees the message.
            // ReturnMessage.ReturnValue 4, 11 or 13 shows "2013"; any other value shows "1022".
            // For example, a return value of 11 gives "2013" and a return value of 3 gives "1022".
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

            // On success the order is: disconnect, log "Done", log the "{NEWLINE}" marker, then
            // show "3007". Keeping this order means the connection is already closed while the
            // modal message is open.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// The same flow as ClearEventLogAndCounterData, with command 2 sent to ClearDataCommand.
        /// Its default label lists present, load profile and billing data.
        /// </summary>
        void ClearMeteringData()
        {
            if (ClearDataCommand == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // Command 2 is also the first step of ClearAllData, so changing its meaning affects
            // both buttons.
            UInt16 command = 2;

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

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// The same flow with command 5 on ClearDataCommand, wired to the Billing Data button.
        /// ClearAllData does not send command 5.
        /// </summary>
        void ClearBillingProfileData()
        {
            if (ClearDataCommand == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // 5 is the only command number on ClearDataCommand that only this routine sends.
            UInt16 command = 5;

            SC2000_Main.WriteLog("Clear Data: Billing Profile Data (Command " + command + ")");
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

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Gated the same way as the others, but by LoadProfileSX4Item. After connecting it calls
        /// Service.ClearLoadProfileForSX4 instead of an IC9 action, so the log line has no command
        /// number.
        /// </summary>
        void ClearLoadProfileData()
        {
            if (LoadProfileSX4Item == null)
            {
                return;
            }
            // Permission is taken from the load profile item's first method, not from
            // ClearDataCommand.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(LoadProfileSX4Item.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            SC2000_Main.WriteLog("Clear Data: Load Profile Data");
            // A false result is handled like an IC9 failure: disconnect, then map
            // ReturnMessage.ReturnValue 4, 11 or 13 to "2013" and any other value to "1022".
            if (!SC2000_Main.Meter.Service.ClearLoadProfileForSX4())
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

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 1 to ClearEventCommand and logs it as "Error Display". The button's group
        /// is titled "Error Register", and its default label lists display error code and tamper.
        /// </summary>
        void ClearEventIndicator()
        {
            if (ClearEventCommand == null)
            {
                return;
            }
            // Gated on ClearEventCommand's first method, the same check ClearAlarmData uses.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearEventCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            UInt16 command = 1;

            // The command number is written into the log text, so the log shows "(Command 1)".
            SC2000_Main.WriteLog("Clear Event: Error Display (Command " + command + ")");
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

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 1 to ClearEventFatal. It returns quietly while the item is null and
        /// otherwise follows the common flow.
        /// </summary>
        void ClearFatalError()
        {
            if (ClearEventFatal == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearEventFatal.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            UInt16 command = 1;

            // The failure mapping below is the same 4/11/13 set as the other routines.
            SC2000_Main.WriteLog("Clear Event: Fatal Error (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearEventFatal, command))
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

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 1 to ClearTofactory and logs it as clearing customer settings to default.
        /// It returns at the first check while the field is null.
        /// </summary>
        void ClearToFactory()
        {
            if (ClearTofactory == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearTofactory.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            UInt16 command = 1;

            // The log text for this action has no "Clear Data" prefix, unlike the data routines.
            SC2000_Main.WriteLog("Clear Customer Setting to Default (Command " + command + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ClearTofactory, command))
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

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends two actions to ClearEventCommand over one connection: command 3, logged as the
        /// alarm registers, then command 4, logged as the alarm descriptors. If command 3 fails,
        /// the connection is closed and command 4 is never sent. The success message appears only
        /// after both actions succeed.
        /// </summary>
        void ClearAlarmData()
        {
            if (ClearEventCommand == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearEventCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // The same local is reused for the second action, so each log line prints the value in
            // force at that step.
            UInt16 command = 3;

            SC2000_Main.WriteLog("Clear Alarm: Alarm Register 1, Alarm Register 2  (Command " + command + ")");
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

            // Runs only after command 3 succeeded; the connection opened above is still in use.
            command = 4;

            SC2000_Main.WriteLog("Clear Alarm: Alarm Descriptor 1, Alarm Descriptor 2 (Command " + command + ")");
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

            // A single disconnect and success message cover both actions.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Sends command 1 to ResetNotdetect1stand2ndtimeTcoverItem. Gating and connecting follow
        /// the common flow.
        /// </summary>
        void ResetNotdetect1stand2ndtimeTcoverOperation()
        {
            if (ResetNotdetect1stand2ndtimeTcoverItem == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ResetNotdetect1stand2ndtimeTcoverItem.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }


            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

           

            UInt16 command = 1;

            // This log line has no command number, unlike most others.
            SC2000_Main.WriteLog("Reset Not detect 1st and 2nd time T-cover Open");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ResetNotdetect1stand2ndtimeTcoverItem, command))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                // Here only return values 4 and 11 show "2013"; 13 falls to the default and shows
                // "1022". ClearAllData's matching step uses the same two values.
                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }
                return;
            }

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Wired to btnClearEventIndicator in InitializeComponent.
        /// </summary>
        private void btnClearEventIndicator_Click(object sender, EventArgs e)
        {
            ClearEventIndicator();
        }

        /// <summary>
        /// Wired to btnClearLoadProfileData in InitializeComponent.
        /// </summary>
        private void btnClearLoadProfileData_Click(object sender, EventArgs e)
        {
            ClearLoadProfileData();
        }

        /// <summary>
        /// Wired to btnClearBillingData in InitializeComponent.
        /// </summary>
        private void btnClearBillingData_Click(object sender, EventArgs e)
        {
            ClearBillingProfileData();
        }

        /// <summary>
        /// Forwards to ClearFatalError.
        /// </summary>
        private void btnFatalClear_Click(object sender, EventArgs e)
        {
            ClearFatalError();
        }

        /// <summary>
        /// Forwards to ClearToFactory.
        /// </summary>
        private void btnClearSettingToFactory_Click(object sender, EventArgs e)
        {
            ClearToFactory();
        }

        /// <summary>
        /// Each text comes from Langauge.GetLang with a key and SC2000_Main.MainSC.CountryCode, and
        /// overwrites the English default set in InitializeComponent. Every button shares the key
        /// "sot_clear_data_clear_button". Some description keys carry an SX4 suffix, so they differ
        /// from the keys a non-SX4 panel would use. The controls must already exist, so call this
        /// after construction. Calling it again reapplies whatever CountryCode is current.
        /// </summary>
        public void SetLang()
        {
            grpBillingProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_billing_data_group",SC2000_Main.MainSC.CountryCode);
            lblBillingProfileDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_billing_detail_label_group", SC2000_Main.MainSC.CountryCode);
            btnClearBillingData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpEventIndicator.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_indicator_group", SC2000_Main.MainSC.CountryCode);
            lblClearEventIndicatorDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_indicator_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearEventIndicator.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpAlarmData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_alarm_data_group", SC2000_Main.MainSC.CountryCode);
            // This label uses the SX4-specific key, matching the two alarm commands that
            // ClearAlarmData sends.
            lblClearAlarmDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_alarm_data_detail_label_SX4", SC2000_Main.MainSC.CountryCode);
            btnClearAlarmData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpFatal.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_fatal_group", SC2000_Main.MainSC.CountryCode);
            lblClearFatalDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_fatal_detail_label", SC2000_Main.MainSC.CountryCode);
            btnFatalClear.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_data_group", SC2000_Main.MainSC.CountryCode);
            lblClearEventDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_event_data_detail_label_SX4", SC2000_Main.MainSC.CountryCode);
            btnClearEventData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpLoadProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_load_profile_group", SC2000_Main.MainSC.CountryCode);
            lblLoadProfileDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_load_profile_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearLoadProfileData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpMeteringData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_metering_data_group", SC2000_Main.MainSC.CountryCode);
            // The key suffix here is lower-case "sx4", unlike the "_SX4" keys above; GetLang
            // receives the string exactly as written.
            lblClearMeteringDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_metering_data_detail_label_sx4", SC2000_Main.MainSC.CountryCode);
            btnClearMeteringData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            grpFactoryReset.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_factory_reset_group", SC2000_Main.MainSC.CountryCode);
            lblFactoryResetDecription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_factory_reset_detail_label", SC2000_Main.MainSC.CountryCode);
            btnClearSettingToFactory.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            // The fatal and factory reset groups are also localized, even though
            // InitializeComponent hides them.
            grpClearTamperNotDetect.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_reset_not_detect_1st_and_2nd_t_cover_open_group", SC2000_Main.MainSC.CountryCode);
            lblClearTamperNotDetectDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_reset_not_detect_1st_and_2nd_t_cover_open_label", SC2000_Main.MainSC.CountryCode);
            btnClearTamperNotDetect.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

            // The clear-all group uses its own SX4 keys for the title and description.
            grpClearAll.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_all_data_group_sx4", SC2000_Main.MainSC.CountryCode);
            lblClearAllDataDescription.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_all_data_detail_label_sx4", SC2000_Main.MainSC.CountryCode);
            btnClearAllData.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_clear_data_clear_button", SC2000_Main.MainSC.CountryCode);

        }

        /// <summary>
        /// Wired to btnClearTamperNotDetect in InitializeComponent.
        /// </summary>
        private void btnClearTamperNotDetect_Click(object sender, EventArgs e)
        {
            ResetNotdetect1stand2ndtimeTcoverOperation();
        }

        /// <summary>
        /// Sends six actions over one connection in a fixed order: ClearDataCommand 2,
        /// ClearEventCommand 3, 4 and 1, the reset item 1, then ClearDataCommand 1. The null and
        /// permission checks at the start look only at ClearDataCommand. The first failure
        /// disconnects, shows a message and skips the rest. Steps that already succeeded are not
        /// undone, so a failure at step 4 leaves steps 1 to 3 applied.
        /// </summary>
        void ClearAllData()
        {
            if (ClearDataCommand == null)
            {
                return;
            }
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(ClearDataCommand.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4010") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.TCP:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.GXDLMSException:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.ExceptionMessage:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }

            // Step 1 of 6 sends the same action as ClearMeteringData.
            UInt16 command = 2;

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

            // Step 2 switches to ClearEventCommand. The local is reassigned so the log text names
            // the command actually sent.
            command = 3;

            SC2000_Main.WriteLog("Clear Alarm: Alarm Register 1, Alarm Register 2  (Command " + command + ")");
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

            // Step 3 completes the alarm pair that ClearAlarmData also sends as commands 3 then 4.
            command = 4;

            SC2000_Main.WriteLog("Clear Alarm: Alarm Descriptor 1, Alarm Descriptor 2 (Command " + command + ")");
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

            // Step 4 sends the same action as ClearEventIndicator.
            command = 1;
            SC2000_Main.WriteLog("Clear Event: Error Display (Command " + command + ")");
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

            // Step 5 passes the literal 1 instead of the local, so this log line has no command
            // number.
            SC2000_Main.WriteLog("Reset Not detect 1st and 2nd time T-cover Open");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(ResetNotdetect1stand2ndtimeTcoverItem, 1))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                // Only 4 and 11 map to "2013" for this step, the same as in
                // ResetNotdetect1stand2ndtimeTcoverOperation; 13 shows "1022".
                switch (SC2000_Main.Meter.Service.ReturnMessage.ReturnValue)
                {
                    case 4:
                    case 11:
                        SMEvaProMessageBox.ShowMessage("2013");
                        break;
                    default:
                        SMEvaProMessageBox.ShowMessage("1022");
                        break;
                }
                return;
            }

            // Step 6 runs last and sends the same action as ClearEventLogAndCounterData.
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

            // Reached only when all six actions returned true; one disconnect closes the session
            // opened above.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3007");
        }

        /// <summary>
        /// Wired to btnClearAllData in InitializeComponent.
        /// </summary>
        private void btnClearAllData_Click(object sender, EventArgs e)
        {
            ClearAllData();
        }

        /// <summary>
        /// Standard Windows Forms disposal. The components container is disposed only when
        /// disposing is true and it is non-null, and base.Dispose runs in every case so that child
        /// controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and suspends layout on each group box while it sets positions,
        /// sizes and default English texts. It attaches Click handlers to the buttons, adds the ten
        /// groups to grpClearDataBySelect and that group to the control, and then resumes layout.
        /// grpFactoryReset and grpFatal start hidden. SetLang later replaces the texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpClearDataBySelect = new System.Windows.Forms.GroupBox();
            this.grpClearAll = new System.Windows.Forms.GroupBox();
            this.btnClearAllData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearAllDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpClearTamperNotDetect = new System.Windows.Forms.GroupBox();
            this.btnClearTamperNotDetect = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearTamperNotDetectDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpBillingProfileData = new System.Windows.Forms.GroupBox();
            this.btnClearBillingData = new DevExpress.XtraEditors.SimpleButton();
            this.lblBillingProfileDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpFactoryReset = new System.Windows.Forms.GroupBox();
            this.btnClearSettingToFactory = new DevExpress.XtraEditors.SimpleButton();
            this.lblFactoryResetDecription = new DevExpress.XtraEditors.LabelControl();
            this.grpFatal = new System.Windows.Forms.GroupBox();
            this.btnFatalClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearFatalDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpLoadProfileData = new System.Windows.Forms.GroupBox();
            this.btnClearLoadProfileData = new DevExpress.XtraEditors.SimpleButton();
            this.lblLoadProfileDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpEventData = new System.Windows.Forms.GroupBox();
            this.btnClearEventData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearEventDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpEventIndicator = new System.Windows.Forms.GroupBox();
            this.btnClearEventIndicator = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearEventIndicatorDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpAlarmData = new System.Windows.Forms.GroupBox();
            this.btnClearAlarmData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearAlarmDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpMeteringData = new System.Windows.Forms.GroupBox();
            this.btnClearMeteringData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearMeteringDataDescription = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.grpClearDataBySelect.SuspendLayout();
            this.grpClearAll.SuspendLayout();
            this.grpClearTamperNotDetect.SuspendLayout();
            this.grpBillingProfileData.SuspendLayout();
            this.grpFactoryReset.SuspendLayout();
            this.grpFatal.SuspendLayout();
            this.grpLoadProfileData.SuspendLayout();
            this.grpEventData.SuspendLayout();
            this.grpEventIndicator.SuspendLayout();
            this.grpAlarmData.SuspendLayout();
            this.grpMeteringData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // grpClearDataBySelect
            // 
            this.grpClearDataBySelect.Controls.Add(this.grpClearAll);
            this.grpClearDataBySelect.Controls.Add(this.grpClearTamperNotDetect);
            this.grpClearDataBySelect.Controls.Add(this.grpBillingProfileData);
            this.grpClearDataBySelect.Controls.Add(this.grpFactoryReset);
            this.grpClearDataBySelect.Controls.Add(this.grpFatal);
            this.grpClearDataBySelect.Controls.Add(this.grpLoadProfileData);
            this.grpClearDataBySelect.Controls.Add(this.grpEventData);
            this.grpClearDataBySelect.Controls.Add(this.grpEventIndicator);
            this.grpClearDataBySelect.Controls.Add(this.grpAlarmData);
            this.grpClearDataBySelect.Controls.Add(this.grpMeteringData);
            this.grpClearDataBySelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpClearDataBySelect.Location = new System.Drawing.Point(5, 5);
            this.grpClearDataBySelect.Name = "grpClearDataBySelect";
            this.grpClearDataBySelect.Padding = new System.Windows.Forms.Padding(5);
            this.grpClearDataBySelect.Size = new System.Drawing.Size(1090, 563);
            this.grpClearDataBySelect.TabIndex = 12;
            this.grpClearDataBySelect.TabStop = false;
            // 
            // grpClearAll
            // 
            this.grpClearAll.Controls.Add(this.btnClearAllData);
            this.grpClearAll.Controls.Add(this.lblClearAllDataDescription);
            this.grpClearAll.Location = new System.Drawing.Point(648, 16);
            this.grpClearAll.Name = "grpClearAll";
            this.grpClearAll.Size = new System.Drawing.Size(267, 317);
            this.grpClearAll.TabIndex = 13;
            this.grpClearAll.TabStop = false;
            this.grpClearAll.Text = "Clear All";
            // 
            // btnClearAllData
            // 
            this.btnClearAllData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearAllData.Location = new System.Drawing.Point(41, 181);
            this.btnClearAllData.Name = "btnClearAllData";
            this.btnClearAllData.Size = new System.Drawing.Size(185, 97);
            this.btnClearAllData.TabIndex = 10;
            this.btnClearAllData.Text = "Clear";
            this.btnClearAllData.Click += new System.EventHandler(this.btnClearAllData_Click);
            // 
            // lblClearAllDataDescription
            // 
            this.lblClearAllDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearAllDataDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblClearAllDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearAllDataDescription.Location = new System.Drawing.Point(12, 19);
            this.lblClearAllDataDescription.Name = "lblClearAllDataDescription";
            this.lblClearAllDataDescription.Size = new System.Drawing.Size(252, 156);
            this.lblClearAllDataDescription.TabIndex = 2;
            this.lblClearAllDataDescription.Text = "- Present Data\r\n- Load Profile Data\r\n- Billing Data\r\n- Event Log\r\n- Alarm Regist, Alarm Descriptor\r\n- Display Error Code\r\n- Tamper\r\n- Reset Detect 1st and 2nd time T-Cover open";
            // 
            // grpClearTamperNotDetect
            // 
            this.grpClearTamperNotDetect.Controls.Add(this.btnClearTamperNotDetect);
            this.grpClearTamperNotDetect.Controls.Add(this.lblClearTamperNotDetectDescription);
            this.grpClearTamperNotDetect.Location = new System.Drawing.Point(9, 340);
            this.grpClearTamperNotDetect.Name = "grpClearTamperNotDetect";
            this.grpClearTamperNotDetect.Size = new System.Drawing.Size(180, 155);
            this.grpClearTamperNotDetect.TabIndex = 12;
            this.grpClearTamperNotDetect.TabStop = false;
            this.grpClearTamperNotDetect.Text = "Reset detect 1st and 2nd time T-cover open";
            // 
            // btnClearTamperNotDetect
            // 
            this.btnClearTamperNotDetect.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearTamperNotDetect.Location = new System.Drawing.Point(14, 67);
            this.btnClearTamperNotDetect.Name = "btnClearTamperNotDetect";
            this.btnClearTamperNotDetect.Size = new System.Drawing.Size(150, 77);
            this.btnClearTamperNotDetect.TabIndex = 10;
            this.btnClearTamperNotDetect.Text = "Clear";
            this.btnClearTamperNotDetect.Click += new System.EventHandler(this.btnClearTamperNotDetect_Click);
            // 
            // lblClearTamperNotDetectDescription
            // 
            this.lblClearTamperNotDetectDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearTamperNotDetectDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearTamperNotDetectDescription.Location = new System.Drawing.Point(14, 33);
            this.lblClearTamperNotDetectDescription.Name = "lblClearTamperNotDetectDescription";
            this.lblClearTamperNotDetectDescription.Size = new System.Drawing.Size(160, 28);
            this.lblClearTamperNotDetectDescription.TabIndex = 2;
            this.lblClearTamperNotDetectDescription.Text = "- Reset detect 1st and 2nd time\r\n T-cover open";
            // 
            // grpBillingProfileData
            // 
            this.grpBillingProfileData.Controls.Add(this.btnClearBillingData);
            this.grpBillingProfileData.Controls.Add(this.lblBillingProfileDataDescription);
            this.grpBillingProfileData.Location = new System.Drawing.Point(8, 16);
            this.grpBillingProfileData.Name = "grpBillingProfileData";
            this.grpBillingProfileData.Size = new System.Drawing.Size(180, 156);
            this.grpBillingProfileData.TabIndex = 11;
            this.grpBillingProfileData.TabStop = false;
            this.grpBillingProfileData.Text = "Billing Data";
            // 
            // btnClearBillingData
            // 
            this.btnClearBillingData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearBillingData.Location = new System.Drawing.Point(14, 68);
            this.btnClearBillingData.Name = "btnClearBillingData";
            this.btnClearBillingData.Size = new System.Drawing.Size(150, 77);
            this.btnClearBillingData.TabIndex = 10;
            this.btnClearBillingData.Text = "Clear";
            this.btnClearBillingData.Click += new System.EventHandler(this.btnClearBillingData_Click);
            // 
            // lblBillingProfileDataDescription
            // 
            this.lblBillingProfileDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblBillingProfileDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillingProfileDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblBillingProfileDataDescription.Name = "lblBillingProfileDataDescription";
            this.lblBillingProfileDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblBillingProfileDataDescription.TabIndex = 2;
            this.lblBillingProfileDataDescription.Text = "- Billing Data";
            // 
            // grpFactoryReset
            // 
            this.grpFactoryReset.Controls.Add(this.btnClearSettingToFactory);
            this.grpFactoryReset.Controls.Add(this.lblFactoryResetDecription);
            this.grpFactoryReset.Location = new System.Drawing.Point(381, 359);
            this.grpFactoryReset.Name = "grpFactoryReset";
            this.grpFactoryReset.Size = new System.Drawing.Size(180, 156);
            this.grpFactoryReset.TabIndex = 10;
            this.grpFactoryReset.TabStop = false;
            this.grpFactoryReset.Text = "Customer Setting";
            this.grpFactoryReset.Visible = false;
            // 
            // btnClearSettingToFactory
            // 
            this.btnClearSettingToFactory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearSettingToFactory.Location = new System.Drawing.Point(14, 68);
            this.btnClearSettingToFactory.Name = "btnClearSettingToFactory";
            this.btnClearSettingToFactory.Size = new System.Drawing.Size(150, 77);
            this.btnClearSettingToFactory.TabIndex = 10;
            this.btnClearSettingToFactory.Text = "Clear";
            // 
            // lblFactoryResetDecription
            // 
            this.lblFactoryResetDecription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFactoryResetDecription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFactoryResetDecription.Location = new System.Drawing.Point(14, 19);
            this.lblFactoryResetDecription.Name = "lblFactoryResetDecription";
            this.lblFactoryResetDecription.Size = new System.Drawing.Size(150, 54);
            this.lblFactoryResetDecription.TabIndex = 2;
            this.lblFactoryResetDecription.Text = "- Clear to default";
            // 
            // grpFatal
            // 
            this.grpFatal.Controls.Add(this.btnFatalClear);
            this.grpFatal.Controls.Add(this.lblClearFatalDescription);
            this.grpFatal.Location = new System.Drawing.Point(590, 359);
            this.grpFatal.Name = "grpFatal";
            this.grpFatal.Size = new System.Drawing.Size(180, 155);
            this.grpFatal.TabIndex = 10;
            this.grpFatal.TabStop = false;
            this.grpFatal.Text = "Fatal Error";
            this.grpFatal.Visible = false;
            // 
            // btnFatalClear
            // 
            this.btnFatalClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFatalClear.Location = new System.Drawing.Point(14, 67);
            this.btnFatalClear.Name = "btnFatalClear";
            this.btnFatalClear.Size = new System.Drawing.Size(150, 77);
            this.btnFatalClear.TabIndex = 10;
            this.btnFatalClear.Text = "Clear";
            // 
            // lblClearFatalDescription
            // 
            this.lblClearFatalDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearFatalDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearFatalDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearFatalDescription.Name = "lblClearFatalDescription";
            this.lblClearFatalDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearFatalDescription.TabIndex = 2;
            this.lblClearFatalDescription.Text = "- Fatal Error";
            // 
            // grpLoadProfileData
            // 
            this.grpLoadProfileData.Controls.Add(this.btnClearLoadProfileData);
            this.grpLoadProfileData.Controls.Add(this.lblLoadProfileDataDescription);
            this.grpLoadProfileData.Location = new System.Drawing.Point(195, 15);
            this.grpLoadProfileData.Name = "grpLoadProfileData";
            this.grpLoadProfileData.Size = new System.Drawing.Size(180, 156);
            this.grpLoadProfileData.TabIndex = 8;
            this.grpLoadProfileData.TabStop = false;
            this.grpLoadProfileData.Text = "Load Profile Data";
            // 
            // btnClearLoadProfileData
            // 
            this.btnClearLoadProfileData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearLoadProfileData.Location = new System.Drawing.Point(14, 68);
            this.btnClearLoadProfileData.Name = "btnClearLoadProfileData";
            this.btnClearLoadProfileData.Size = new System.Drawing.Size(150, 77);
            this.btnClearLoadProfileData.TabIndex = 10;
            this.btnClearLoadProfileData.Text = "Clear";
            this.btnClearLoadProfileData.Click += new System.EventHandler(this.btnClearLoadProfileData_Click);
            // 
            // lblLoadProfileDataDescription
            // 
            this.lblLoadProfileDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLoadProfileDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoadProfileDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblLoadProfileDataDescription.Name = "lblLoadProfileDataDescription";
            this.lblLoadProfileDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblLoadProfileDataDescription.TabIndex = 2;
            this.lblLoadProfileDataDescription.Text = "- Load Profile Data";
            // 
            // grpEventData
            // 
            this.grpEventData.Controls.Add(this.btnClearEventData);
            this.grpEventData.Controls.Add(this.lblClearEventDataDescription);
            this.grpEventData.Location = new System.Drawing.Point(9, 178);
            this.grpEventData.Name = "grpEventData";
            this.grpEventData.Size = new System.Drawing.Size(180, 156);
            this.grpEventData.TabIndex = 8;
            this.grpEventData.TabStop = false;
            this.grpEventData.Text = "Event Data";
            // 
            // btnClearEventData
            // 
            this.btnClearEventData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearEventData.Location = new System.Drawing.Point(14, 68);
            this.btnClearEventData.Name = "btnClearEventData";
            this.btnClearEventData.Size = new System.Drawing.Size(150, 77);
            this.btnClearEventData.TabIndex = 10;
            this.btnClearEventData.Text = "Clear";
            this.btnClearEventData.Click += new System.EventHandler(this.btnClearEventData_Click);
            // 
            // lblClearEventDataDescription
            // 
            this.lblClearEventDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearEventDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearEventDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearEventDataDescription.Name = "lblClearEventDataDescription";
            this.lblClearEventDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearEventDataDescription.TabIndex = 2;
            this.lblClearEventDataDescription.Text = "- Event Log";
            // 
            // grpEventIndicator
            // 
            this.grpEventIndicator.Controls.Add(this.btnClearEventIndicator);
            this.grpEventIndicator.Controls.Add(this.lblClearEventIndicatorDescription);
            this.grpEventIndicator.Location = new System.Drawing.Point(381, 178);
            this.grpEventIndicator.Name = "grpEventIndicator";
            this.grpEventIndicator.Size = new System.Drawing.Size(180, 155);
            this.grpEventIndicator.TabIndex = 10;
            this.grpEventIndicator.TabStop = false;
            this.grpEventIndicator.Text = "Error Register";
            // 
            // btnClearEventIndicator
            // 
            this.btnClearEventIndicator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearEventIndicator.Location = new System.Drawing.Point(14, 67);
            this.btnClearEventIndicator.Name = "btnClearEventIndicator";
            this.btnClearEventIndicator.Size = new System.Drawing.Size(150, 77);
            this.btnClearEventIndicator.TabIndex = 10;
            this.btnClearEventIndicator.Text = "Clear";
            this.btnClearEventIndicator.Click += new System.EventHandler(this.btnClearEventIndicator_Click);
            // 
            // lblClearEventIndicatorDescription
            // 
            this.lblClearEventIndicatorDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearEventIndicatorDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearEventIndicatorDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearEventIndicatorDescription.Name = "lblClearEventIndicatorDescription";
            this.lblClearEventIndicatorDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearEventIndicatorDescription.TabIndex = 2;
            this.lblClearEventIndicatorDescription.Text = "- Display Error Code\r\n- Tamper";
            // 
            // grpAlarmData
            // 
            this.grpAlarmData.Controls.Add(this.btnClearAlarmData);
            this.grpAlarmData.Controls.Add(this.lblClearAlarmDataDescription);
            this.grpAlarmData.Location = new System.Drawing.Point(195, 178);
            this.grpAlarmData.Name = "grpAlarmData";
            this.grpAlarmData.Size = new System.Drawing.Size(180, 156);
            this.grpAlarmData.TabIndex = 10;
            this.grpAlarmData.TabStop = false;
            this.grpAlarmData.Text = "Alarm Data";
            // 
            // btnClearAlarmData
            // 
            this.btnClearAlarmData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearAlarmData.Location = new System.Drawing.Point(14, 68);
            this.btnClearAlarmData.Name = "btnClearAlarmData";
            this.btnClearAlarmData.Size = new System.Drawing.Size(150, 77);
            this.btnClearAlarmData.TabIndex = 10;
            this.btnClearAlarmData.Text = "Clear";
            this.btnClearAlarmData.Click += new System.EventHandler(this.btnClearAlarmData_Click);
            // 
            // lblClearAlarmDataDescription
            // 
            this.lblClearAlarmDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearAlarmDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearAlarmDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearAlarmDataDescription.Name = "lblClearAlarmDataDescription";
            this.lblClearAlarmDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearAlarmDataDescription.TabIndex = 2;
            this.lblClearAlarmDataDescription.Text = "- Alarm Register\r\n- Alarm Descriptor";
            // 
            // grpMeteringData
            // 
            this.grpMeteringData.Controls.Add(this.btnClearMeteringData);
            this.grpMeteringData.Controls.Add(this.lblClearMeteringDataDescription);
            this.grpMeteringData.Location = new System.Drawing.Point(381, 15);
            this.grpMeteringData.Name = "grpMeteringData";
            this.grpMeteringData.Size = new System.Drawing.Size(180, 156);
            this.grpMeteringData.TabIndex = 9;
            this.grpMeteringData.TabStop = false;
            this.grpMeteringData.Text = "Metering Data";
            // 
            // btnClearMeteringData
            // 
            this.btnClearMeteringData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearMeteringData.Location = new System.Drawing.Point(14, 68);
            this.btnClearMeteringData.Name = "btnClearMeteringData";
            this.btnClearMeteringData.Size = new System.Drawing.Size(150, 77);
            this.btnClearMeteringData.TabIndex = 11;
            this.btnClearMeteringData.Text = "Clear";
            this.btnClearMeteringData.Click += new System.EventHandler(this.btnClearMeteringData_Click);
            // 
            // lblClearMeteringDataDescription
            // 
            this.lblClearMeteringDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearMeteringDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearMeteringDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearMeteringDataDescription.Name = "lblClearMeteringDataDescription";
            this.lblClearMeteringDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearMeteringDataDescription.TabIndex = 2;
            this.lblClearMeteringDataDescription.Text = "- Present Data\r\n- Load Profile Data\r\n- Billing Data";
            // 
            // SC2135_ClearDataSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpClearDataBySelect);
            this.MinimumSize = new System.Drawing.Size(1100, 484);
            this.Name = "SC2135_ClearDataSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1100, 573);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.grpClearDataBySelect.ResumeLayout(false);
            this.grpClearAll.ResumeLayout(false);
            this.grpClearTamperNotDetect.ResumeLayout(false);
            this.grpBillingProfileData.ResumeLayout(false);
            this.grpFactoryReset.ResumeLayout(false);
            this.grpFatal.ResumeLayout(false);
            this.grpLoadProfileData.ResumeLayout(false);
            this.grpEventData.ResumeLayout(false);
            this.grpEventIndicator.ResumeLayout(false);
            this.grpAlarmData.ResumeLayout(false);
            this.grpMeteringData.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
