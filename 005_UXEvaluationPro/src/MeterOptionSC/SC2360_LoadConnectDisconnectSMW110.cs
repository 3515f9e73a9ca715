/*
 * Provides a panel that reads and switches the load relay of a meter over a DLMS connection. At
 * construction it picks one template item by OBIS code from the shared execute template and keeps
 * it in LoadConnectItem, and all three button handlers work on that item. Each operation checks
 * access permission, asks the shared meter to open a connection, runs a read or an IC70 action,
 * closes the connection and shows a coded message. Connect and Disconnect finish by running the
 * status read again. The relay state and control mode it decodes then decide, through SetGuiState,
 * which of the Connect and Disconnect buttons is enabled.
 */
using System;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System.Windows.Forms;
using System.Linq;

namespace UX_EvaluationPro.MeterOptionSC
{
    public class SC2360_LoadConnectDisconnectSMW110 : UserControl
    {
        /// <summary>
        /// Template item for the relay object, or null when the template has none; every operation
        /// returns early on null. Its attribute values are read in place, so they hold whatever the
        /// last GetData stored.
        /// </summary>
        TemplateItem LoadConnectItem;
        System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpStatus;
        private DevExpress.XtraEditors.SimpleButton btnReadStatus;
        private DevExpress.XtraEditors.TextEdit txtRelayState;
        private System.Windows.Forms.GroupBox grpConnectDisconnect;
        private DevExpress.XtraEditors.SimpleButton btnDisconnect;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private System.Windows.Forms.Label lblControlMode;
        private System.Windows.Forms.Label lblRelayState;
        private DevExpress.XtraEditors.TextEdit txtControlMode;

        public SC2360_LoadConnectDisconnectSMW110()
        {
            // InitializeComponent must run first because SetDefaultState touches the buttons it
            // creates; both action buttons start disabled until a status read enables one.
            InitializeComponent();
            InitLoadConnectItem();
            SetDefaultState();
        }

        private void btnReadStatus_Click(object sender, EventArgs e)
        {
            ReadStatusOperation();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            ConnectOperation();
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            DisconnectOperation();
        }

        private void InitLoadConnectItem()
        {
            // The item is looked up once, from the execute template as it stands when this control
            // is built.
            SMTemplate t = SC2130_MeterOption.ExecuteTemp;
            // FirstOrDefault yields null when no item has this OBIS code, and only the first match
            // is used if several do.
            LoadConnectItem = t.ItemList.Where(i => i.Obis == "0.0.96.3.10.255").FirstOrDefault();
        }

        private void ReadStatusOperation()
        {
            // The fields are cleared up front so a failed or aborted read never leaves old values
            // on screen.
            txtControlMode.Text = "";
            txtRelayState.Text = "";
            if (LoadConnectItem == null)
                return;
            // Attribute index 2 is decoded as the relay state and index 3 as the control mode
            // further down.
            TemplateAttribute atrrReadRelayState = LoadConnectItem.AttributeList[2];
            TemplateAttribute atrrReadMode = LoadConnectItem.AttributeList[3];
            bool isReadRelayStateAble = SC2000_Main.Meter.Service.CheckReadAccessPermission(atrrReadRelayState);
            bool isReadModeAble = SC2000_Main.Meter.Service.CheckReadAccessPermission(atrrReadMode);
            // The read goes ahead if either attribute is readable; message 2012 is shown only when
            // both are denied.
            if ((!isReadRelayStateAble) && (!isReadModeAble))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                // Error results not listed in this switch show no message, but the method still
                // returns.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.ConnectPortError:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ConnectMeter:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongPublicPassword:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongPrivatePassword:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongDecryptKey:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                return;
            }
            SC2000_Main.WriteLog("Read Relay State");
            // GetData fills the item's attribute values from the meter; everything decoded below
            // comes from this call.
            if (!SC2000_Main.Meter.Service.GetData(LoadConnectItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("2005");
                // After a failed read both action buttons are disabled, so no action is offered
                // without a known state.
                SetDefaultState();
                return;
            }
            // The link is closed before decoding, since decoding works only on values already
            // stored in the item.
            SC2000_Main.Meter.Communication.Disconnect();
            // A decoding failure shows the exception text and returns before SetGuiState, so the
            // buttons keep whatever state they had.
            try
            {
                TemplateAttribute atrrRelayState = LoadConnectItem.AttributeList[2];
                string relayState = DLMSConvert.ToStringValue(atrrRelayState.Value.ByteValue, atrrRelayState.Value.DataType, atrrRelayState.Value.DataLength, atrrRelayState.Value.OctetStringType);
                ShowRelayState(relayState);
                TemplateAttribute atrrMode = LoadConnectItem.AttributeList[3];
                txtControlMode.Text = DLMSConvert.ToStringValue(atrrMode.Value.ByteValue, atrrMode.Value.DataType, atrrMode.Value.DataLength, atrrMode.Value.OctetStringType);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SC2000_Main.WriteLog("{NEWLINE}");
                return;
            }
            // SetGuiState decodes the same two attributes again to decide which action button to
            // enable.
            SetGuiState();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
        }

        private void ConnectOperation()
        {
            // Read Status stays disabled for the whole operation; each return path below turns it
            // back on.
            btnReadStatus.Enabled = false;
            if (LoadConnectItem == null)
            {
                btnReadStatus.Enabled = true;
                return;
            }
            TemplateMethod tmpMethod = LoadConnectItem.MethodList[0];
            TemplateMethod tmpMethod1 = LoadConnectItem.MethodList[1];
            bool ismeth = SC2000_Main.Meter.Service.CheckActionAccessPermission(tmpMethod);
            bool ismeth1 = SC2000_Main.Meter.Service.CheckActionAccessPermission(tmpMethod1);
            // Permission counts as granted if either of the first two methods may be executed.
            if ((!ismeth) && ((!ismeth1)))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                btnReadStatus.Enabled = true;
                return;
            }
            // Confirmation 4012 is asked before any connection is opened; answering No aborts with
            // nothing sent.
            if (SMEvaProMessageBox.ShowMessage("4012") == DialogResult.No)
            {
                btnReadStatus.Enabled = true;
                return;
            }
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.ConnectPortError:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ConnectMeter:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongPublicPassword:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongPrivatePassword:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongDecryptKey:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                btnReadStatus.Enabled = true;
                return;
            }
            txtRelayState.Text = "";
            txtControlMode.Text = "";
            // Connect stays disabled afterwards unless the closing status read lets SetGuiState
            // enable it.
            btnConnect.Enabled = false;

            // The relay state comes from the value stored by the last status read, not from a
            // fresh read on this connection.
            string RelayState = DLMSConvert.ToStringValue(LoadConnectItem.AttributeList[2].Value.ByteValue, LoadConnectItem.AttributeList[2].Value.DataType,
                                                            LoadConnectItem.AttributeList[2].Value.DataLength, LoadConnectItem.AttributeList[2].Value.OctetStringType);
            SC2000_Main.WriteLog("Relay Load Connect");
            // Example: a stored state of 2 runs method 1 and then method 2, while a stored state
            // of 0 or 1 runs method 2 only.
            if (RelayState == "2")//ready for reconnection
            {  //remote disconnect
                byte Method = 1;
                SC2000_Main.WriteLog("Remote Disconnect (Method " + Method + ")");
                if (!SC2000_Main.Meter.Service.ExecuteActionIC70(LoadConnectItem, Method))
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    SC2000_Main.WriteLog("{NEWLINE}");
                    int ReturnResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                    // Return values 4 and 11 share message 2013, 13 maps to 2015, and any other
                    // value maps to 1022.
                    if (ReturnResult == 4 || ReturnResult == 11)
                        SMEvaProMessageBox.ShowMessage("2013");
                    else if (ReturnResult == 13)
                        SMEvaProMessageBox.ShowMessage("2015");
                    else
                        SMEvaProMessageBox.ShowMessage("1022");
                }
            }
            //remote reconnect
            byte Method1 = 2;
            SC2000_Main.WriteLog("Remote Reconnect (Method " + Method1 + ")");
            // Method 2 is executed on this path whatever the stored relay state was.
            if (!SC2000_Main.Meter.Service.ExecuteActionIC70(LoadConnectItem, Method1))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int ReturnResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                if (ReturnResult == 4 || ReturnResult == 11)
                    SMEvaProMessageBox.ShowMessage("2013");
                else if (ReturnResult == 13)
                    SMEvaProMessageBox.ShowMessage("2015");
                else
                    SMEvaProMessageBox.ShowMessage("1022");
            }
            else
            {
                // On success the user name is written to the meter's programming log while the
                // link is still open, and only then is the link closed.
                SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("3008");
            }

            // The status is read again on a new connection so the text boxes and button states
            // reflect the meter after the action.
            ReadStatusOperation();
            btnReadStatus.Enabled = true;
        }

        /// <summary>
        /// Follows the same steps as ConnectOperation, but checks only method index 0, asks for
        /// confirmation 4011 and runs method 1 alone before reading the status again.
        /// </summary>
        private void DisconnectOperation()
        {
            btnReadStatus.Enabled = false;
            if (LoadConnectItem == null)
            {
                btnReadStatus.Enabled = true;
                return;
            }
            TemplateMethod tmpMethod = LoadConnectItem.MethodList[0];
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(tmpMethod))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                btnReadStatus.Enabled = true;
                return;
            }
            if (SMEvaProMessageBox.ShowMessage("4011") == DialogResult.No)
            {
                btnReadStatus.Enabled = true;
                return;
            }
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.ConnectPortError:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ConnectMeter:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongPublicPassword:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongPrivatePassword:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.WrongDecryptKey:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                }
                btnReadStatus.Enabled = true;
                return;
            }

            txtRelayState.Text = "";
            txtControlMode.Text = "";
            // Disconnect stays disabled until SetGuiState, run by the closing read, enables it
            // again.
            btnDisconnect.Enabled = false;

            // remote disconnect
            byte Method = 1;
            SC2000_Main.WriteLog("Remote Disconnect (Method " + Method + ")");
            if (!SC2000_Main.Meter.Service.ExecuteActionIC70(LoadConnectItem, Method))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                int ReturnResult = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;
                // Return values are mapped to messages the same way as in ConnectOperation: 4 or
                // 11 to 2013, 13 to 2015, anything else to 1022.
                if (ReturnResult == 4 || ReturnResult == 11)
                    SMEvaProMessageBox.ShowMessage("2013");
                else if (ReturnResult == 13)
                    SMEvaProMessageBox.ShowMessage("2015");
                else
                    SMEvaProMessageBox.ShowMessage("1022");
            }
            else
            {
                SC2000_Main.Meter.Service.SetProgramInformationLog(SC2000_Main.UserName);
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("Done");
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("3009");
            }

            ReadStatusOperation();
            btnReadStatus.Enabled = true;
        }

        /// <summary>
        /// Disables both action buttons; used at construction and after a failed read.
        /// </summary>
        private void SetDefaultState()
        {
            btnConnect.Enabled = false;
            btnDisconnect.Enabled = false;
        }

        /// <summary>
        /// Chooses a button state i from the decoded mode and relay state: 0 disables both buttons,
        /// 1 enables only Disconnect, 2 enables only Connect. Only mode 4 can lead to 1 or 2; empty
        /// values, mode 0 and any other mode leave both buttons disabled.
        /// </summary>
        private void SetGuiState()
        {
            // LoadConnectItem is not checked here; the only caller reaches this line after its own
            // null check.
            TemplateAttribute atrrRelayState = LoadConnectItem.AttributeList[2];
            TemplateAttribute atrrMode = LoadConnectItem.AttributeList[3];
            string relayState = DLMSConvert.ToStringValue(atrrRelayState.Value.ByteValue, atrrRelayState.Value.DataType, atrrRelayState.Value.DataLength, atrrRelayState.Value.OctetStringType);
            string mode = DLMSConvert.ToStringValue(atrrMode.Value.ByteValue, atrrMode.Value.DataType, atrrMode.Value.DataLength, atrrMode.Value.OctetStringType);
            byte i = 0;
            if (relayState == "" || mode == "")
            {
                i = 0;
            }
            else if ((mode == "0"))
            {
                i = 0;

            }
            // Example: mode 4 with relay state 1 gives i = 1 and enables Disconnect, while mode 4
            // with relay state 0 or 2 gives i = 2 and enables Connect.
            if (mode == "4")
            {
                if (relayState == "1")
                {
                    i = 1;
                }
                else
                {
                    i = 2;
                }
            }

            switch (i)
            {
                case 0:
                    btnConnect.Enabled = false;
                    btnDisconnect.Enabled = false;
                    break;
                case 1:
                    btnConnect.Enabled = false;
                    btnDisconnect.Enabled = true;
                    break;
                case 2:
                    btnConnect.Enabled = true;
                    btnDisconnect.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Relay states other than 0, 1 or 2 leave the text box empty, as ReadStatusOperation
        /// cleared it.
        /// </summary>
        private void ShowRelayState(string relayState)
        {
            if (relayState == "0")
                txtRelayState.Text = "Disconnected";
            else if (relayState == "1")
                txtRelayState.Text = "Connected";
            else if (relayState == "2")
                txtRelayState.Text = "Ready for reconnection";
        }

        /// <summary>
        /// Each caption is looked up by its key for the current country code; the designer texts
        /// stay until this is called.
        /// </summary>
        public void SetLang()
        {
            grpStatus.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_state_and_control_mode_group", SC2000_Main.MainSC.CountryCode);
            lblRelayState.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_relay_state_label", SC2000_Main.MainSC.CountryCode);
            lblControlMode.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_control_mode_label", SC2000_Main.MainSC.CountryCode);
            btnReadStatus.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_read_status_button", SC2000_Main.MainSC.CountryCode);
            grpConnectDisconnect.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_connect_disconnect_group", SC2000_Main.MainSC.CountryCode);
            btnConnect.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_connect_button", SC2000_Main.MainSC.CountryCode);
            btnDisconnect.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_relay_control_disconnect_button", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Releases the components container only when disposing explicitly, then lets the base
        /// class release the child controls.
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
        /// Builds and lays out the two group boxes. Layout is suspended while the children are
        /// added, and the DevExpress editors are wrapped in BeginInit and EndInit so their settings
        /// apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.lblControlMode = new System.Windows.Forms.Label();
            this.lblRelayState = new System.Windows.Forms.Label();
            this.btnReadStatus = new DevExpress.XtraEditors.SimpleButton();
            this.txtControlMode = new DevExpress.XtraEditors.TextEdit();
            this.txtRelayState = new DevExpress.XtraEditors.TextEdit();
            this.grpConnectDisconnect = new System.Windows.Forms.GroupBox();
            this.btnDisconnect = new DevExpress.XtraEditors.SimpleButton();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.grpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelayState.Properties)).BeginInit();
            this.grpConnectDisconnect.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.lblControlMode);
            this.grpStatus.Controls.Add(this.lblRelayState);
            this.grpStatus.Controls.Add(this.btnReadStatus);
            this.grpStatus.Controls.Add(this.txtControlMode);
            this.grpStatus.Controls.Add(this.txtRelayState);
            this.grpStatus.Location = new System.Drawing.Point(5, 3);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Padding = new System.Windows.Forms.Padding(5);
            this.grpStatus.Size = new System.Drawing.Size(418, 136);
            this.grpStatus.TabIndex = 2;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Relay State and Control Mode";
            // 
            // lblControlMode
            // 
            this.lblControlMode.Location = new System.Drawing.Point(8, 50);
            this.lblControlMode.Name = "lblControlMode";
            this.lblControlMode.Size = new System.Drawing.Size(70, 13);
            this.lblControlMode.TabIndex = 10;
            this.lblControlMode.Text = "Control Mode";
            this.lblControlMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRelayState
            // 
            this.lblRelayState.Location = new System.Drawing.Point(16, 24);
            this.lblRelayState.Name = "lblRelayState";
            this.lblRelayState.Size = new System.Drawing.Size(62, 13);
            this.lblRelayState.TabIndex = 9;
            this.lblRelayState.Text = "Relay State";
            this.lblRelayState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReadStatus
            // 
            this.btnReadStatus.Location = new System.Drawing.Point(84, 73);
            this.btnReadStatus.Name = "btnReadStatus";
            this.btnReadStatus.Size = new System.Drawing.Size(123, 44);
            this.btnReadStatus.TabIndex = 8;
            this.btnReadStatus.Text = "Read Status";
            this.btnReadStatus.Click += new System.EventHandler(this.btnReadStatus_Click);
            // 
            // txtControlMode
            // 
            this.txtControlMode.Location = new System.Drawing.Point(84, 47);
            this.txtControlMode.Name = "txtControlMode";
            this.txtControlMode.Properties.ReadOnly = true;
            this.txtControlMode.Size = new System.Drawing.Size(262, 20);
            this.txtControlMode.TabIndex = 0;
            // 
            // txtRelayState
            // 
            this.txtRelayState.Location = new System.Drawing.Point(84, 21);
            this.txtRelayState.Name = "txtRelayState";
            this.txtRelayState.Properties.ReadOnly = true;
            this.txtRelayState.Size = new System.Drawing.Size(262, 20);
            this.txtRelayState.TabIndex = 0;
            // 
            // grpConnectDisconnect
            // 
            this.grpConnectDisconnect.Controls.Add(this.btnDisconnect);
            this.grpConnectDisconnect.Controls.Add(this.btnConnect);
            this.grpConnectDisconnect.Location = new System.Drawing.Point(5, 145);
            this.grpConnectDisconnect.Name = "grpConnectDisconnect";
            this.grpConnectDisconnect.Padding = new System.Windows.Forms.Padding(5);
            this.grpConnectDisconnect.Size = new System.Drawing.Size(418, 89);
            this.grpConnectDisconnect.TabIndex = 3;
            this.grpConnectDisconnect.TabStop = false;
            this.grpConnectDisconnect.Text = "Load Connect/Disconnect";
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(223, 26);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(123, 44);
            this.btnDisconnect.TabIndex = 10;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(84, 26);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(123, 44);
            this.btnConnect.TabIndex = 9;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // SC2360_LoadConnectDisconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.grpConnectDisconnect);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2360_LoadConnectDisconnect";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtControlMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelayState.Properties)).EndInit();
            this.grpConnectDisconnect.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
