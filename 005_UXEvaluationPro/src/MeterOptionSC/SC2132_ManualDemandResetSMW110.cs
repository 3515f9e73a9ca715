/*
 * A Windows Forms control that reads and writes two meter settings, an enable flag and a lockout
 * time in minutes, and runs a single reset action on the meter. When the control is built it looks
 * up three template items by their Obis strings in SC2130_MeterOption.ExecuteTemp. Each button
 * handler checks access permission for its items, then connects through
 * SC2000_Main.Meter.Communication, calls GetData, SetData or an action on Meter.Service, and
 * disconnects. Results go to SMEvaProMessageBox message codes and to SC2000_Main.WriteLog. The
 * cached template items are shared state: reads fill their attribute values in place, and writes
 * store the new bytes in them before sending.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static MEATH.SMTemplate;
using static MEATH.DLMSMeter.DLMSService;
using System.Linq;
using static MEATH.DLMSMeter.DLMSCommunication;
using UX_EvaluationPro.MeterOptionSC;

namespace UX_EvaluationPro.MeterOptionSC
{
    public class SC2132_ManualDemandResetSMW110 : UserControl
    {
        /// <summary>
        /// Template items resolved once in InitManualDemandItem; any of them is null when
        /// ExecuteTemp has no item with the matching Obis string, and each operation then returns
        /// without a message.
        /// </summary>
        private TemplateItem EndOfBillingItem;
        private TemplateItem ManualDemandResetButtonEnabledItem;
        private TemplateItem ManualDemandResetLockoutTimeItem;

        /// <summary>
        /// Designer container; it is disposed in Dispose only when it was created.
        /// </summary>
        private IContainer components;
        private GroupBox grpManualDemandReset;
        private SimpleButton btnManualDemandReset;
        private GroupBox grpManualDmdResetSwitchSetting;
        private SimpleButton btnSetSwitchSetting;
        private SimpleButton btnReadSwitchSetting;
        private LabelControl lblMin;
        private TextEdit txbLockoutTime;
        private CheckEdit chkSwitchEnabled;
        private LabelControl lblLockoutTime;

        /// <summary>
        /// Construction reads SC2130_MeterOption.ExecuteTemp, so that template must be loaded
        /// before this control is created, or the three items stay null.
        /// </summary>
        public SC2132_ManualDemandResetSMW110()
        {
            InitializeComponent();
            InitManualDemandItem();
        }

        private void btnManualDemandReset_Click(object sender, EventArgs e)
        {
            ManualDemandResetOperation();
        }

        /// <summary>
        /// Accepts only text that parses as an integer from 1 to 255. For example, "30" passes,
        /// while "0", "256", "abc" and a null EditValue set e.Cancel. Cancelling keeps focus in the
        /// box.
        /// </summary>
        private void txbLockoutTime_Validating(object sender, CancelEventArgs e)
        {
            if (this.txbLockoutTime.EditValue != null)
            {
                int lockoutTime;
                if (int.TryParse(Convert.ToString(this.txbLockoutTime.EditValue), out lockoutTime) && lockoutTime >= 1 && lockoutTime <= 255)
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
            // Enables the main screen's menu for valid input and disables it for invalid input, so
            // the menu state follows the last validation result.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
        }

        private void btnReadSwitchSetting_Click(object sender, EventArgs e)
        {
            ReadSwitchSettingOperation();
        }

        private void btnSetSwitchSetting_Click(object sender, EventArgs e)
        {
            SetSwitchSettingOperation();
        }

        private void InitManualDemandItem()
        {
            // FirstOrDefault picks the first match when the Obis string appears more than once,
            // and gives null when it is absent.
            this.ManualDemandResetButtonEnabledItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.128.0.255").FirstOrDefault();
            this.ManualDemandResetLockoutTimeItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "1.0.0.9.12.255").FirstOrDefault();
            this.EndOfBillingItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.10.0.1.255").FirstOrDefault();
        }

        /// <summary>
        /// Maps an operation result to a message code; Failure and any value not listed fall
        /// through to the same default message.
        /// </summary>
        private void DisplayOperationMessage(MeterOptionResult res)
        {
            switch (res)
            {
                case MeterOptionResult.NotAccessible:
                    SMEvaProMessageBox.ShowMessage("2002");
                    break;
                case MeterOptionResult.NotAuthorized:
                    SMEvaProMessageBox.ShowMessage("2012");
                    break;
                case MeterOptionResult.TargetBusy:
                    SMEvaProMessageBox.ShowMessage("2013");
                    break;
                case MeterOptionResult.Success:
                    SMEvaProMessageBox.ShowMessage("3007");
                    break;
                case MeterOptionResult.Failure:
                default:
                    SMEvaProMessageBox.ShowMessage("1022");
                    break;
            }
        }

        /// <summary>
        /// The steps run in this order: item lookup, local permission check on the first method
        /// entry, user confirmation, connect, execute the action, write the program log,
        /// disconnect. A failure at any step ends the sequence before the next one.
        /// </summary>
        private void ManualDemandResetOperation()
        {
            if (this.EndOfBillingItem == null)
            {
                return;
            }

            // Permission is checked before the confirmation dialog and before any connection, so a
            // refused user is never asked to confirm and no session is opened.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(this.EndOfBillingItem.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Only an explicit No cancels; any other dialog result continues to the connection.
            if (SMEvaProMessageBox.ShowMessage("4006") == DialogResult.No)
            {
                return;
            }

            // No Disconnect is called on this path because the connection was not established. An
            // error kind outside the listed cases shows no message and only writes the log
            // separator.
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.NoResponse:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.Reject:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Association:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.Master:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            SC2000_Main.WriteLog("Manual Demand Reset");
            // Runs the action on the end-of-billing item with the argument 2; a false return means
            // the meter did not complete it.
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(this.EndOfBillingItem, 2))
            {
                // The session is closed before ReturnMessage.ReturnValue is read, so the value
                // used below is whatever Meter.Service holds after Disconnect.
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                int retVal = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Return values 4 and 11 share one message; every other failure code shows a
                // different one.
                if (retVal == 4 || retVal == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2014");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1013");
                }
                return;
            }

            //Set Program Information Log
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);

            // SetProgramInformationLog runs before this Disconnect, while the connection is still
            // open.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3003");
        }

        /// <summary>
        /// Reads the enable flag and the lockout time from the meter into the check box and text
        /// box. The fields are cleared first, so every early return leaves them blank and unchecked
        /// rather than showing stale values.
        /// </summary>
        private void ReadSwitchSettingOperation()
        {
            this.chkSwitchEnabled.Checked = false;
            this.txbLockoutTime.Text = string.Empty;

            if (this.ManualDemandResetButtonEnabledItem == null)
            {
                return;
            }

            if (this.ManualDemandResetLockoutTimeItem == null)
            {
                return;
            }
            // Both read permissions are evaluated before either is reported; when both are
            // missing, the same single message appears once.
            bool isEnableItemReadAccessible = SC2000_Main.Meter.Service.CheckReadAccessPermission(this.ManualDemandResetButtonEnabledItem.AttributeList[1]);
            bool isLockoutItemReadAccessible = SC2000_Main.Meter.Service.CheckReadAccessPermission(this.ManualDemandResetLockoutTimeItem.AttributeList[1]);
            if (!isEnableItemReadAccessible)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (!isLockoutItemReadAccessible)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.NoResponse:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.Reject:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Association:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.Master:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            // GetData fills the item's attribute value in place. The lockout item is read only
            // after this read succeeds, and a failed read disconnects and leaves the fields
            // cleared.
            if (SC2000_Main.Meter.Service.GetData(this.ManualDemandResetButtonEnabledItem) == false)
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                int retVal = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (retVal == 4 || retVal == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }
                return;
            }

            if (SC2000_Main.Meter.Service.GetData(this.ManualDemandResetLockoutTimeItem) == false)
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                int retVal = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (retVal == 4 || retVal == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }
                return;
            }

            // Only a first byte of exactly 0x01 counts as enabled; 0x00, 0x02 or any other byte
            // leaves the box unchecked. This decoding mirrors the encoding in
            // SetSwitchSettingOperation.
            bool isEnableSwitchEnabled = this.ManualDemandResetButtonEnabledItem.AttributeList[1].Value.ByteValue[0] == 0x01;
            this.chkSwitchEnabled.Checked = isEnableSwitchEnabled;
            // The first byte becomes the minutes value directly; for example, 0x1E shows as 30.
            // Setting EditValue in code does not raise Validating, so a 0 read from the meter is
            // displayed as is.
            int lockoutTime = Convert.ToInt32(this.ManualDemandResetLockoutTimeItem.AttributeList[1].Value.ByteValue[0]);
            this.txbLockoutTime.EditValue = lockoutTime;

            // The single connection serves both reads and is closed only after both values are
            // shown.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }

        /// <summary>
        /// Writes both settings in one session: the write-permission checks and the empty-text
        /// check come first, then connect, encode, write the enable item, write the lockout item,
        /// log, disconnect.
        /// </summary>
        private void SetSwitchSettingOperation()
        {
            if (this.ManualDemandResetButtonEnabledItem == null)
            {
                return;
            }

            if (this.ManualDemandResetLockoutTimeItem == null)
            {
                return;
            }
            bool isEnableItemWriteAccessible = SC2000_Main.Meter.Service.CheckWriteAccessPermission(this.ManualDemandResetButtonEnabledItem.AttributeList[1]);
            bool isLockoutItemWriteAccessible = SC2000_Main.Meter.Service.CheckWriteAccessPermission(this.ManualDemandResetLockoutTimeItem.AttributeList[1]);
            if (!isEnableItemWriteAccessible)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (!isLockoutItemWriteAccessible)
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            // Only an empty Text is rejected here; the numeric range is checked by
            // txbLockoutTime_Validating, not by this method.
            if (this.txbLockoutTime.Text == string.Empty)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case MeterResultConnectionError.NoResponse:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case MeterResultConnectionError.Reject:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case MeterResultConnectionError.Association:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case MeterResultConnectionError.Master:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case MeterResultConnectionError.Authentication:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }
                return;
            }

            // The check box becomes 0x01 or 0x00, the same two values ReadSwitchSettingOperation
            // treats as enabled or not.
            byte switchEnableSetData = (this.chkSwitchEnabled.Checked == true) ? (byte)0x01 : (byte)0x00;
            // For example, EditValue 30 becomes 0x1E. Convert.ToByte throws OverflowException
            // outside 0..255, so the 1 to 255 check in txbLockoutTime_Validating is what keeps
            // this conversion in range.
            byte lockoutTimeSetData = Convert.ToByte(this.txbLockoutTime.EditValue);

            // The cached items are changed before SetData is called and keep the new bytes even if
            // a write below fails. A later Set reuses these objects and overwrites the bytes
            // first.
            this.ManualDemandResetButtonEnabledItem.AttributeList[1].Value.ByteValue = new byte[1] { switchEnableSetData };
            this.ManualDemandResetLockoutTimeItem.AttributeList[1].Value.ByteValue = new byte[1] { lockoutTimeSetData };

            if (SC2000_Main.Meter.Service.SetData(this.ManualDemandResetButtonEnabledItem) == false)
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                int retVal = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (retVal == 4 || retVal == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }
                return;
            }

            // Runs only after the enable write succeeded. A failure here returns with the enable
            // value already written and the lockout value not written.
            if (SC2000_Main.Meter.Service.SetData(this.ManualDemandResetLockoutTimeItem) == false)
            {
                SC2000_Main.Meter.Communication.Disconnect();

                SC2000_Main.WriteLog("{NEWLINE}");
                int retVal = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (retVal == 4 || retVal == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2013");
                }
                else
                {
                    SMEvaProMessageBox.ShowMessage("1022");
                }
                return;
            }

            //Set Program Information Log
            SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            SMEvaProMessageBox.ShowMessage("3027");
        }

        /// <summary>
        /// Replaces the design-time texts with strings for the current CountryCode; it must be
        /// called after InitializeComponent has created the controls.
        /// </summary>
        public void SetLang()
        {
            this.grpManualDmdResetSwitchSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_switch_setting_group", SC2000_Main.MainSC.CountryCode);
            this.chkSwitchEnabled.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_enable_checkbox", SC2000_Main.MainSC.CountryCode);
            this.lblLockoutTime.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_lockout_time_lable", SC2000_Main.MainSC.CountryCode);
            this.lblMin.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_min_lable", SC2000_Main.MainSC.CountryCode);
            this.btnReadSwitchSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_read_button", SC2000_Main.MainSC.CountryCode);
            this.btnSetSwitchSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_set_button", SC2000_Main.MainSC.CountryCode);

            this.grpManualDemandReset.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_manual_demand_reset_group", SC2000_Main.MainSC.CountryCode);
            this.btnManualDemandReset.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_manual_demand_reset_manual_demand_reset_button", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base class release
        /// the child controls.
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
        /// Designer layout: it builds the two group boxes, wires the three Click handlers and the
        /// Validating handler, and starts the lockout box at EditValue 1, the lowest value the
        /// Validating handler accepts.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpManualDemandReset = new System.Windows.Forms.GroupBox();
            this.btnManualDemandReset = new DevExpress.XtraEditors.SimpleButton();
            this.grpManualDmdResetSwitchSetting = new System.Windows.Forms.GroupBox();
            this.btnSetSwitchSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadSwitchSetting = new DevExpress.XtraEditors.SimpleButton();
            this.lblMin = new DevExpress.XtraEditors.LabelControl();
            this.txbLockoutTime = new DevExpress.XtraEditors.TextEdit();
            this.chkSwitchEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.lblLockoutTime = new DevExpress.XtraEditors.LabelControl();
            this.grpManualDemandReset.SuspendLayout();
            this.grpManualDmdResetSwitchSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbLockoutTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwitchEnabled.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpManualDemandReset
            // 
            this.grpManualDemandReset.Controls.Add(this.btnManualDemandReset);
            this.grpManualDemandReset.Location = new System.Drawing.Point(8, 125);
            this.grpManualDemandReset.Name = "grpManualDemandReset";
            this.grpManualDemandReset.Padding = new System.Windows.Forms.Padding(5);
            this.grpManualDemandReset.Size = new System.Drawing.Size(311, 114);
            this.grpManualDemandReset.TabIndex = 3;
            this.grpManualDemandReset.TabStop = false;
            this.grpManualDemandReset.Text = "Manual Demand Reset";
            // 
            // btnManualDemandReset
            // 
            this.btnManualDemandReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnManualDemandReset.Location = new System.Drawing.Point(87, 34);
            this.btnManualDemandReset.Name = "btnManualDemandReset";
            this.btnManualDemandReset.Size = new System.Drawing.Size(206, 61);
            this.btnManualDemandReset.TabIndex = 4;
            this.btnManualDemandReset.Text = "Manual Demand Reset";
            this.btnManualDemandReset.Click += new System.EventHandler(this.btnManualDemandReset_Click);
            // 
            // grpManualDmdResetSwitchSetting
            // 
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.btnSetSwitchSetting);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.btnReadSwitchSetting);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.lblMin);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.txbLockoutTime);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.chkSwitchEnabled);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.lblLockoutTime);
            this.grpManualDmdResetSwitchSetting.Location = new System.Drawing.Point(8, 8);
            this.grpManualDmdResetSwitchSetting.Name = "grpManualDmdResetSwitchSetting";
            this.grpManualDmdResetSwitchSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpManualDmdResetSwitchSetting.Size = new System.Drawing.Size(311, 114);
            this.grpManualDmdResetSwitchSetting.TabIndex = 3;
            this.grpManualDmdResetSwitchSetting.TabStop = false;
            this.grpManualDmdResetSwitchSetting.Text = "Manual Demand Reset Switch Setting";
            // 
            // btnSetSwitchSetting
            // 
            this.btnSetSwitchSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetSwitchSetting.Location = new System.Drawing.Point(193, 64);
            this.btnSetSwitchSetting.Name = "btnSetSwitchSetting";
            this.btnSetSwitchSetting.Size = new System.Drawing.Size(100, 35);
            this.btnSetSwitchSetting.TabIndex = 4;
            this.btnSetSwitchSetting.Text = "Set";
            this.btnSetSwitchSetting.Click += new System.EventHandler(this.btnSetSwitchSetting_Click);
            // 
            // btnReadSwitchSetting
            // 
            this.btnReadSwitchSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadSwitchSetting.Location = new System.Drawing.Point(87, 64);
            this.btnReadSwitchSetting.Name = "btnReadSwitchSetting";
            this.btnReadSwitchSetting.Size = new System.Drawing.Size(100, 35);
            this.btnReadSwitchSetting.TabIndex = 4;
            this.btnReadSwitchSetting.Text = "Read";
            this.btnReadSwitchSetting.Click += new System.EventHandler(this.btnReadSwitchSetting_Click);
            // 
            // lblMin
            // 
            this.lblMin.Location = new System.Drawing.Point(218, 41);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(59, 13);
            this.lblMin.TabIndex = 3;
            this.lblMin.Text = "min. (1-255)";
            // 
            // txbLockoutTime
            // 
            this.txbLockoutTime.EditValue = 1;
            this.txbLockoutTime.Location = new System.Drawing.Point(87, 38);
            this.txbLockoutTime.Name = "txbLockoutTime";
            this.txbLockoutTime.Properties.Mask.EditMask = "[1-255]";
            this.txbLockoutTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txbLockoutTime.Size = new System.Drawing.Size(125, 20);
            this.txbLockoutTime.TabIndex = 2;
            this.txbLockoutTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbLockoutTime_Validating);
            // 
            // chkSwitchEnabled
            // 
            this.chkSwitchEnabled.Location = new System.Drawing.Point(8, 38);
            this.chkSwitchEnabled.Name = "chkSwitchEnabled";
            this.chkSwitchEnabled.Properties.Caption = "Enable";
            this.chkSwitchEnabled.Size = new System.Drawing.Size(73, 19);
            this.chkSwitchEnabled.TabIndex = 1;
            // 
            // lblLockoutTime
            // 
            this.lblLockoutTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLockoutTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLockoutTime.Location = new System.Drawing.Point(87, 23);
            this.lblLockoutTime.Name = "lblLockoutTime";
            this.lblLockoutTime.Size = new System.Drawing.Size(125, 13);
            this.lblLockoutTime.TabIndex = 0;
            this.lblLockoutTime.Text = "Lockout Time";
            // 
            // SC2132_ManualDemandResetSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpManualDmdResetSwitchSetting);
            this.Controls.Add(this.grpManualDemandReset);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2132_ManualDemandReset";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpManualDemandReset.ResumeLayout(false);
            this.grpManualDmdResetSwitchSetting.ResumeLayout(false);
            this.grpManualDmdResetSwitchSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbLockoutTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwitchEnabled.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
