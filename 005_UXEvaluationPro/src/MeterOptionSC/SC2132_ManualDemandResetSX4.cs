/*
 * Runs one meter option panel with two jobs: a button that performs a demand reset by executing a
 * script on the end-of-billing template item, and a group, hidden by the designer, that reads and
 * writes two settings (a switch enable flag and a lockout time in minutes). At construction the
 * control looks up its three template items by OBIS code in SC2130_MeterOption.ExecuteTemp and
 * takes the script ID from the application config. Each of the three operations checks that its
 * items exist and that access is permitted before it connects through
 * SC2000_Main.Meter.Communication. It then makes the service call and disconnects, reporting
 * results through SMEvaProMessageBox and the main log.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter;
using static MEATH.DLMSMeter.DLMSCommunication;
using static MEATH.DLMSMeter.DLMSService;
using System.Configuration.Internal;
using System.Configuration;
using System.Configuration.Provider;
using System.Configuration.Assemblies;
namespace UX_EvaluationPro.MeterOptionSC
{
    public partial class SC2132_ManualDemandResetSX4 : UserControl
    {
        #region Constructor
        /// <summary>
        /// Builds the controls and then resolves the template items once. Any item missing from the
        /// template at this point stays null, and the matching operation later returns without a
        /// message.
        /// </summary>
        public SC2132_ManualDemandResetSX4()
        {
            // Must run before InitManualDemandItem only for the designer fields; the item lookup
            // itself does not touch controls, but keeping this order leaves every control ready
            // before any other setup.
            InitializeComponent();

            //Initialize the Manual Demand Reset item list.
            InitManualDemandItem();
        }
        #endregion

        #region User Event
        /// <summary>
        /// Thin handler; all checks, the confirmation prompt and the meter session live in
        /// ManualDemandResetOperation.
        /// </summary>
        private void btnManualDemandReset_Click(object sender, EventArgs e)
        {
            ManualDemandResetOperation();
        }

        /// <summary>
        /// Accepts the lockout time only when the edit value parses as an integer from 1 to 255,
        /// the range that fits in the single byte later written by SetSwitchSettingOperation. For
        /// example "255" passes, while "0", "256", "abc" and a null value all set Cancel, which
        /// keeps focus in the edit.
        /// </summary>
        private void txbLockoutTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A null EditValue is rejected outright rather than parsed, so an emptied box counts
            // as invalid.
            if (txbLockoutTime.EditValue != null)
            {
                int value;
                // The value is converted to a string first because EditValue is an object that may
                // hold an int (such as the designer's initial 1 or a value from a read) or typed
                // text.
                if (int.TryParse(Convert.ToString(txbLockoutTime.EditValue), out value) && (value >= 1) && (value <= 255))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }

            // Passes true when the input is valid and false when Cancel was set, so the main
            // screen's menu state follows every validation result, including a valid one that
            // clears an earlier invalid state.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        /// <summary>
        /// Thin handler that delegates to ReadSwitchSettingOperation, which fills the check box and
        /// lockout box from the meter.
        /// </summary>
        private void btnReadSwitchSetting_Click(object sender, EventArgs e)
        {
            ReadSwitchSettingOperation();
        }

        /// <summary>
        /// Thin handler that delegates to SetSwitchSettingOperation, which writes the check box and
        /// lockout box values to the meter.
        /// </summary>
        private void btnSetSwitchSetting_Click(object sender, EventArgs e)
        {
            SetSwitchSettingOperation();
        }
        #endregion

        #region User Method
        /// <summary>
        /// Initialize the Manual Demand Reset item list from the template.
        /// </summary>
        private void InitManualDemandItem()
        {
            //Gets Manual_Demand_Reset_Switch_Enable item.
            this.ManualDemandResetButtonEnabledItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.128.0.255").FirstOrDefault();

            //Gets Manual_Demand_Reset_Switch_Lockout_Time item.
            this.ManualDemandResetLockoutTimeItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "1.0.0.9.12.255").FirstOrDefault();

            //Gets End Of Billing item.
            this.EndOfBillingItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.10.0.1.255").FirstOrDefault();

            //Gets the control script ID.
            System.Configuration.Configuration appCfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // This value replaces the 0x02 set in the field declaration, so the config file
            // decides the script ID. If the "SX4_manual_demand_reset_script_id" key is absent, or
            // its value is not a number from 0 to 65535, the declared value is kept.
            KeyValueConfigurationElement scriptIdSetting = appCfg.AppSettings.Settings["SX4_manual_demand_reset_script_id"];
            // The parsed value is only applied when the key exists and parses as an unsigned
            // 16-bit number, so a value like "-1" or "70000" leaves the current script ID in
            // place.
            ushort scriptId;
            if ((scriptIdSetting != null) && UInt16.TryParse(scriptIdSetting.Value, out scriptId))
            {
                // This ID is the parameter ManualDemandResetOperation passes to ExecuteActionIC9
                // on each reset.
                this.ManualDemandResetScriptID = scriptId;
            }
        }

        /// <summary>
        /// Process manual demand reset operation.
        /// </summary>
        private void ManualDemandResetOperation()
        {
            //Check whether the End Of Billing item is valid in the template.
            if (this.EndOfBillingItem == null)
            {
                // Returns silently: without the end-of-billing item in the template there is
                // nothing to execute and no message is shown.
                return;
            }

            //Check write access permission of the End Of Billing item.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(this.EndOfBillingItem.MethodList[0]))
            {
                // The permission check runs before the prompt and before connecting, so a user
                // without action rights never opens a meter session.
                SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.AccessError);
                return;
            }

            //Display confirm message to user.
            if (SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.MeterOptionConfirmExecute) == DialogResult.No)
            {
                // Only an explicit No aborts; any other dialog result continues to the connection
                // step.
                return;
            }

            //Connect the meter.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                // A newline is logged before the message so the failure starts on a fresh log
                // line. An error result not listed in the switch shows no message but still ends
                // the operation.
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.DLMSException:
                        //DLMS exception. Please check the meter configuration!
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.DLMSException);
                        break;
                    case MeterResultConnectionError.Timeout:
                        //Operation timeout. Please check the meter configuration!
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.Timeout);
                        break;
                    case MeterResultConnectionError.PasswordError:
                        //Password error.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ConnectPasswordError);
                        break;
                    case MeterResultConnectionError.DisconnectModeUnavailable:
                        //Disconnect mode unavailable.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.DisconnectModeUnavailable);
                        break;
                    case MeterResultConnectionError.ConnectModeUnavailable:
                        //Connect mode unavailable.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ConnectModeUnavailable);
                        break;
                }

                return;
            }

            // Logged only after a successful connect, so the log shows the operation name only
            // when the meter was actually reached.
            SC2000_Main.WriteLog("Manual Demand Reset");

            //Execute the manual demand reset.
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(this.EndOfBillingItem, this.ManualDemandResetScriptID))
            {
                // The session is closed before the message box is shown, so the meter is not left
                // connected while the dialog waits for the user.
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);

                int returnvalue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Return codes 0x04 and 0x0B select the write-only message; every other code gets
                // the generic execute-failure message.
                if ((returnvalue == 0x04) || (returnvalue == 0x0B))
                {
                    //Meter write only. Need change to program mode.
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.WriteOnly);
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.MeterOptionExecuteFail);
                }

                return;
            }

            // Success path: disconnect first, then log Done and show the confirmation, matching
            // the order used on the failure path.
            SC2000_Main.Meter.Communication.Disconnect();

            SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.Done);
            SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);

            SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.MeterExecuteOK);
        }

        /// <summary>
        /// Executes read switch settings from meter operation.
        /// </summary>
        private void ReadSwitchSettingOperation()
        {
            // The controls are cleared before any check, so on every early return the panel shows
            // an unchecked box and an empty lockout time rather than values from an earlier read.
            // The empty text also makes SetSwitchSettingOperation refuse to write until a value is
            // present.
            this.chkSwitchEnabled.Checked = false;
            this.txbLockoutTime.Text = string.Empty;

            //Check whether the manual demand reset enable item is valid in the template.
            if (this.ManualDemandResetButtonEnabledItem == null)
            {
                // Both items are needed for the read, so a missing one ends the operation silently
                // before any permission check.
                return;
            }

            //Check whether the manual demand reset lock out time item is valid in the template.
            if (this.ManualDemandResetLockoutTimeItem == null)
            {
                return;
            }

            //Check the read access permission.
            bool hadAccess1 = SC2000_Main.Meter.Service.CheckReadAccessPermission(
                                                        this.ManualDemandResetButtonEnabledItem.AttributeList[1]);
            // Attribute index 1 of each item is the one checked here, read by GetData and decoded
            // below; both permissions are evaluated before deciding so a single message covers
            // either refusal.
            bool hadAccess2 = SC2000_Main.Meter.Service.CheckReadAccessPermission(
                                                        this.ManualDemandResetLockoutTimeItem.AttributeList[1]);
            if ((!hadAccess1) || (!hadAccess2))
            {
                SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.AccessError);
                return;
            }

            //Connect the meter.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                // Same connection-error reporting as the reset operation; unlisted error results
                // return without a message.
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.DLMSException:
                        //DLMS exception. Please check the meter configuration!
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.DLMSException);
                        break;
                    case MeterResultConnectionError.Timeout:
                        //Operation timeout. Please check the meter configuration!
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.Timeout);
                        break;
                    case MeterResultConnectionError.PasswordError:
                        //Password error.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ConnectPasswordError);
                        break;
                    case MeterResultConnectionError.DisconnectModeUnavailable:
                        //Disconnect mode unavailable.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.DisconnectModeUnavailable);
                        break;
                    case MeterResultConnectionError.ConnectModeUnavailable:
                        //Connect mode unavailable.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ConnectModeUnavailable);
                        break;
                }

                return;
            }

            //read the setting from the meter.
            if (!SC2000_Main.Meter.Service.GetData(this.ManualDemandResetButtonEnabledItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);

                int returnvalue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // For a read, codes 0x04 and 0x0B select the read-only message; any other code
                // gives the generic read failure.
                if ((returnvalue == 0x04) || (returnvalue == 0x0B))
                {
                    //Meter read only.
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadOnly);
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadFail);
                }

                return;
            }

            // The second read runs only if the first succeeded, so a failure here leaves the check
            // box already cleared and the lockout box empty.
            if (!SC2000_Main.Meter.Service.GetData(this.ManualDemandResetLockoutTimeItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);

                int returnvalue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if ((returnvalue == 0x04) || (returnvalue == 0x0B))
                {
                    //Meter read only.
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadOnly);
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadFail);
                }

                return;
            }

            // Only the first byte of the returned value is used: 0x01 checks the box, and any
            // other byte, such as 0x00 or 0x02, leaves it unchecked.
            bool switchenable = this.ManualDemandResetButtonEnabledItem.AttributeList[1].Value.ByteValue[0] == 0x01;
            this.chkSwitchEnabled.Checked = switchenable;

            // The first byte is shown as a decimal number, for example 0x1E becomes 30; this sets
            // EditValue, not Text, so the validating handler's int parse accepts it.
            int lockouttime = Convert.ToInt32(this.ManualDemandResetLockoutTimeItem.AttributeList[1].Value.ByteValue[0]);
            this.txbLockoutTime.EditValue = lockouttime;

            // Disconnect happens after the controls are filled, since the decoded values come from
            // the item attributes that GetData updated.
            SC2000_Main.Meter.Communication.Disconnect();

            SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.Done);
            SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);
        }

        /// <summary>
        /// Executes set switch settings to meter operation.
        /// </summary>
        private void SetSwitchSettingOperation()
        {
            //Check whether the manual demand reset enable item is valid in the template.
            if (this.ManualDemandResetButtonEnabledItem == null)
            {
                // Either missing item ends the write silently, matching the read operation.
                return;
            }

            //Check whether the manual demand reset lock out time item is valid in the template.
            if (this.ManualDemandResetLockoutTimeItem == null)
            {
                return;
            }

            //Check the write access permission.
            bool hadAccess1 = SC2000_Main.Meter.Service.CheckWriteAccessPermission(
                                                        this.ManualDemandResetButtonEnabledItem.AttributeList[1]);
            bool hadAccess2 = SC2000_Main.Meter.Service.CheckWriteAccessPermission(
                                                        this.ManualDemandResetLockoutTimeItem.AttributeList[1]);
            if ((!hadAccess1) || (!hadAccess2))
            {
                // Write permission for both attributes is checked before the input check and
                // before connecting, so a refused user gets the access message even with an empty
                // lockout box.
                SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.AccessError);
                return;
            }

            // Only emptiness is checked here; the 1 to 255 range is enforced by the validating
            // handler, while an empty box is what ReadSwitchSettingOperation leaves after a failed
            // or skipped read.
            if (this.txbLockoutTime.Text == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.InputInvalidValue);
                return;
            }

            //Connect the meter.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                // Same connection-error reporting as the other operations; unlisted results return
                // silently.
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.DLMSException:
                        //DLMS exception. Please check the meter configuration!
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.DLMSException);
                        break;
                    case MeterResultConnectionError.Timeout:
                        //Operation timeout. Please check the meter configuration!
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.Timeout);
                        break;
                    case MeterResultConnectionError.PasswordError:
                        //Password error.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ConnectPasswordError);
                        break;
                    case MeterResultConnectionError.DisconnectModeUnavailable:
                        //Disconnect mode unavailable.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.DisconnectModeUnavailable);
                        break;
                    case MeterResultConnectionError.ConnectModeUnavailable:
                        //Connect mode unavailable.
                        SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ConnectModeUnavailable);
                        break;
                }

                return;
            }

            // The check box maps to a single byte: checked gives 0x01, unchecked gives 0x00, the
            // same encoding the read path decodes.
            byte switchenable = this.chkSwitchEnabled.Checked ? (byte)0x01 : (byte)0x00;
            // Converts the edit value to one byte, for example 30 becomes 0x1E.
            byte lockouttime = Convert.ToByte(this.txbLockoutTime.EditValue);

            // Both new values are stored into the template items before either write. These items
            // are the same objects held in SC2130_MeterOption.ExecuteTemp.ItemList, so the
            // template carries the new values even if a SetData call below fails.
            this.ManualDemandResetButtonEnabledItem.AttributeList[1].Value.ByteValue = new byte[] { switchenable };
            this.ManualDemandResetLockoutTimeItem.AttributeList[1].Value.ByteValue = new byte[] { lockouttime };

            // The enable flag is written first; if it fails, the lockout time is not sent at all.
            if (!SC2000_Main.Meter.Service.SetData(this.ManualDemandResetButtonEnabledItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);

                int returnvalue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // The same return-code split as the read path is used here, with 0x04 and 0x0B
                // selecting one message and any other code the other.
                if ((returnvalue == 0x04) || (returnvalue == 0x0B))
                {
                    //Meter read only.
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadOnly);
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadFail);
                }

                return;
            }

            // Runs only after the enable flag was written, so a failure here leaves the meter with
            // the new flag and its previous lockout time.
            if (!SC2000_Main.Meter.Service.SetData(this.ManualDemandResetLockoutTimeItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);

                int returnvalue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if ((returnvalue == 0x04) || (returnvalue == 0x0B))
                {
                    //Meter read only.
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadOnly);
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage(SC2000_Main.MainSC.MsgCode.ReadFail);
                }

                return;
            }

            // Success path: disconnect, then log Done; unlike the reset operation, no confirmation
            // box is shown.
            SC2000_Main.Meter.Communication.Disconnect();

            SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.Done);
            SC2000_Main.WriteLog(SC2000_Main.MainSC.LogText.NewLine);
        }

        /// <summary>
        /// Gets the string from multiple language document.
        /// </summary>
        public void SetLang()
        {
            // Each text is fetched by a fixed key for the main screen's current country code.
            // Captions set by the designer remain only until this method is called.
            this.grpManualDmdResetSwitchSetting.Text = SC2000_Main.MainSC.Langauge.GetLang(
                                                                        "sot_manual_demand_reset_switch_setting_group",
                                                                        SC2000_Main.MainSC.CountryCode);

            // Setting Text on the CheckEdit updates its caption, which the designer set through
            // Properties.Caption.
            this.chkSwitchEnabled.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_enable_checkbox",
                                                                                SC2000_Main.MainSC.CountryCode);
            this.lblLockoutTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_lockout_time_lable",
                                                                            SC2000_Main.MainSC.CountryCode);
            this.lblMin.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_min_lable",
                                                                    SC2000_Main.MainSC.CountryCode);
            this.btnReadSwitchSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_read_button",
                                                                                SC2000_Main.MainSC.CountryCode);
            this.btnSetSwitchSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_set_button",
                                                                                SC2000_Main.MainSC.CountryCode);

            // The reset group and its button are relabelled last; the order has no effect, since
            // each assignment is independent.
            this.grpManualDemandReset.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_manual_demand_reset_group",
                                                                                SC2000_Main.MainSC.CountryCode);
            this.btnManualDemandReset.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_manual_demand_reset_button",
                                                                                SC2000_Main.MainSC.CountryCode);
        }
        #endregion
    }
}
