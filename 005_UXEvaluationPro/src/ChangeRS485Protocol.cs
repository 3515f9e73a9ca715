/*
 * A fixed-size dialog that switches a meter's RS485 protocol between DLMS and Modbus RTU, over
 * either a serial port or a TCP address and port. The Change click validates the TCP port and
 * copies the control values into fields. It then disables the inputs and starts a
 * BackgroundWorker. The worker first sends initialization parameters through the shared
 * SC2000_Main.Meter.Communication object. Only if that succeeds does it run the chosen switch. The
 * completion handler re-enables the inputs and reports success or failure from ReturnResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Gurux.DLMS;
using static UX_EvaluationPro.SC2000_Main;

namespace UX_EvaluationPro
{
    public class ChangeRS485Protocol : Form
    {
        /// <summary>
        /// A fresh worker is created on each run, and the button stays disabled until it completes,
        /// so this form cannot start a second run while one is active.
        /// </summary>
        private BackgroundWorker bwgChangeRS485;
        /// <summary>
        /// These three fields get the control values on the UI thread before the worker starts, so
        /// DoWork reads the fields rather than the editors. The initializers here are overwritten
        /// on every run.
        /// </summary>
        private string ComportName = "COM1";
       
        private string IpAddress = "192.168.124.101";
       
        private int TcpPort = 4001;
       

        
        /// <summary>
        /// Written only by DoWork and read by the completion handler. False from either worker step
        /// produces the failure message.
        /// </summary>
        private bool ReturnResult = false;
       
        private IContainer components;

        private Panel panelRS485TCP;
   
        private Label lblRS485TCPIP;
       
        private DevExpress.XtraEditors.TextEdit txtRS485TCPIPAddress;
       
        private Label lblRS485TCPPort;
       
        private DevExpress.XtraEditors.TextEdit txtRS485TCPPort;
      
        private RadioButton radioRS485TCP;
       
        private RadioButton radioRS485Comport;
       
        private Panel panelRS485ComPort;
       
        private DevExpress.XtraEditors.ComboBoxEdit cboRS485ComPort;
       
        private Label lblRS485ComPort;



        private GroupBox grpSelectCommunication;
       
        private GroupBox grpSelectRS485ProtocolToChange;
      
        private RadioButton radioChangeDLMStoRTU;
        
        private RadioButton radioChangeRTUtoDLMS;
       
        private DevExpress.XtraEditors.SimpleButton btnChangeRS485;
       
        private Label label1;
       
        private TextBox textBox1;

        private ProgressBar prgChangeOpeartion;

        public ChangeRS485Protocol()
        {
            this.InitializeComponent();
            this.InitialRS485ComPort();
        }

       
        /// <summary>
        /// If no serial ports exist, the combo stays empty and ComportName later becomes an empty
        /// string.
        /// </summary>
        private void InitialRS485ComPort()
        {
            this.cboRS485ComPort.Properties.Items.Clear();

            foreach (string eachPort in SerialPort.GetPortNames())
            {
                this.cboRS485ComPort.Properties.Items.Add(eachPort);
            }

            if (this.cboRS485ComPort.Properties.Items.Count > 0)
            {
                this.cboRS485ComPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adds ports that have appeared since the list was built. It never removes vanished ports
        /// or changes the selection.
        /// </summary>
        private void cboMulticastComport_MouseHover(object sender, EventArgs e)
        {
            foreach (string eachPort in SerialPort.GetPortNames())
            {
                if (!this.cboRS485ComPort.Properties.Items.Contains(eachPort))
                {
                    this.cboRS485ComPort.Properties.Items.Add(eachPort);
                }
            }
        }

        /// <summary>
        /// The DLMS-to-RTU direction first shows message 1046. Nothing is read back from it, so the
        /// change proceeds in both directions.
        /// </summary>
        private void btnChangeRS485_Click(object sender, EventArgs e)
        {
            if (this.radioChangeDLMStoRTU.Checked)
            {
                SMEvaProMessageBox.ShowMessage("1046");
            }

           

            this.ChangeRS485ProtocolOperation();
        }

        /// <summary>
        /// The order matters: the editor text is read and the port validated before anything is
        /// disabled, so an early return leaves the form usable.
        /// </summary>
        private void ChangeRS485ProtocolOperation()
        {
            this.ComportName = this.cboRS485ComPort.Text;
            this.IpAddress = this.txtRS485TCPIPAddress.Text;
            // For a TCP change, empty or non-numeric text is rejected before the controls are
            // disabled or the worker starts. The editor mask limits input to 1–65535, but it can
            // still be left empty. A COM port change does not use the port.
            int port;
            if (!int.TryParse(this.txtRS485TCPPort.Text, out port) && this.radioRS485TCP.Checked)
            {
                SMEvaProMessageBox.ShowMessage("1001");
                return;
            }
            this.TcpPort = port;
            this.grpSelectCommunication.Enabled = false;
            this.grpSelectRS485ProtocolToChange.Enabled = false;
            this.btnChangeRS485.Enabled = false;
            this.prgChangeOpeartion.Visible = true;
            // The handlers are attached to the new instance each run, so each worker has exactly
            // one DoWork and one completion subscriber.
            this.bwgChangeRS485 = new BackgroundWorker();
            this.bwgChangeRS485.DoWork += new DoWorkEventHandler(this.BwgChangeRS485_DoWork);
            this.bwgChangeRS485.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BwgChangeRS485_RunWorkerCompleted);
            this.bwgChangeRS485.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after DoWork ends. An exception thrown in DoWork arrives as e.Error and forces the
        /// failure message, even if ReturnResult was set true before the throw.
        /// </summary>
        private void BwgChangeRS485_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.grpSelectCommunication.Enabled = true;
            this.grpSelectRS485ProtocolToChange.Enabled = true;
            this.btnChangeRS485.Enabled = true;
            this.prgChangeOpeartion.Visible = false;

            if (e.Error == null && this.ReturnResult)
            {
                SMEvaProMessageBox.ShowMessage("3032");
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2048");
            }
        }

        /// <summary>
        /// The work has two steps, and the protocol switch only runs when the initialization step
        /// returned true.
        /// </summary>
        private void BwgChangeRS485_DoWork(object sender, DoWorkEventArgs e)
        {
            // The same fixed identifier is passed unchanged to both initialization calls.
            string meterBasicLSId = "00000016381";

            if (this.radioRS485Comport.Checked)
            {  // 19200 baud
                // Both transports send the same client id, authorization level, password and
                // identifier. Only the connection arguments differ.
                this.ReturnResult = SC2000_Main.Meter.Communication.SetInitializeParameterRS485Comport(this.ComportName, 19200,
                   UserInformation.ClientId, UserInformation.AuthorizeLevel(), UserInformation.MeterPassword,
                   meterBasicLSId);
            }
            else
            {
                this.ReturnResult = SC2000_Main.Meter.Communication.SetInitializeParameterRS485TCP(this.IpAddress, this.TcpPort,
                    UserInformation.ClientId, UserInformation.AuthorizeLevel(), UserInformation.MeterPassword,
                    meterBasicLSId);
            }
       
            // On a failed initialization, ReturnResult is already false, so returning here leads
            // straight to the failure message.
            if (!this.ReturnResult)
            {
                return;
            }
            // Any state other than DLMS-to-RTU runs RTU-to-DLMS, and RTU-to-DLMS is the default
            // checked option.
            if (this.radioChangeDLMStoRTU.Checked)
            {
                this.ReturnResult = Meter.Communication.ConnectAndChangeRS485ProtocolDLMSToModbusRTU();
            }
            else
            {
                this.ReturnResult = Meter.Communication.ConnectAndChangeRS485ProtocolModbusRTUToDLMS();
            }

          
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

     
        /// <summary>
        /// Builds the layout. TCP and RTU-to-DLMS start checked. The combo's MouseHover is wired to
        /// the port refresh, and the note text comes from resources. The marquee progress bar stays
        /// hidden until a run starts. Equal minimum and maximum sizes fix the form at 600×500.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeRS485Protocol));
            this.panelRS485TCP = new Panel();
            this.lblRS485TCPIP = new Label();
            this.txtRS485TCPIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblRS485TCPPort = new Label();
            this.txtRS485TCPPort = new DevExpress.XtraEditors.TextEdit();
            this.radioRS485TCP = new RadioButton();
            this.radioRS485Comport = new RadioButton();
            this.panelRS485ComPort = new Panel();
            this.cboRS485ComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRS485ComPort = new Label();
            this.grpSelectCommunication = new GroupBox();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.grpSelectRS485ProtocolToChange = new GroupBox();
            this.radioChangeDLMStoRTU = new RadioButton();
            this.radioChangeRTUtoDLMS = new RadioButton();
            this.btnChangeRS485 = new DevExpress.XtraEditors.SimpleButton();
            this.prgChangeOpeartion = new ProgressBar();
            this.panelRS485TCP.SuspendLayout();
            this.txtRS485TCPIPAddress.Properties.BeginInit();
            this.txtRS485TCPPort.Properties.BeginInit();
            this.panelRS485ComPort.SuspendLayout();
            this.cboRS485ComPort.Properties.BeginInit();
            this.grpSelectCommunication.SuspendLayout();
            this.grpSelectRS485ProtocolToChange.SuspendLayout();
            base.SuspendLayout();
            // panelRS485TCP
            this.panelRS485TCP.BorderStyle = BorderStyle.FixedSingle;
            this.panelRS485TCP.Controls.Add(this.lblRS485TCPIP);
            this.panelRS485TCP.Controls.Add(this.txtRS485TCPIPAddress);
            this.panelRS485TCP.Controls.Add(this.lblRS485TCPPort);
            this.panelRS485TCP.Controls.Add(this.txtRS485TCPPort);
            this.panelRS485TCP.Location = new Point(35, 129);
            this.panelRS485TCP.Margin = new Padding(0);
            this.panelRS485TCP.Name = "panelRS485TCP";
            this.panelRS485TCP.Size = new Size(238, 101);
            this.panelRS485TCP.TabIndex = 24;
            // lblRS485TCPIP
            this.lblRS485TCPIP.Location = new Point(8, 4);
            this.lblRS485TCPIP.Name = "lblRS485TCPIP";
            this.lblRS485TCPIP.Size = new Size(132, 17);
            this.lblRS485TCPIP.TabIndex = 7;
            this.lblRS485TCPIP.Text = "IP:";
            // txtRS485TCPIPAddress
            this.txtRS485TCPIPAddress.EditValue = "192.168.124.254";
            this.txtRS485TCPIPAddress.Location = new Point(8, 23);
            this.txtRS485TCPIPAddress.Name = "txtRS485TCPIPAddress";
            this.txtRS485TCPIPAddress.Properties.MaxLength = 100;
            this.txtRS485TCPIPAddress.Size = new Size(132, 20);
            this.txtRS485TCPIPAddress.TabIndex = 12;
            // lblRS485TCPPort
            this.lblRS485TCPPort.Location = new Point(146, 4);
            this.lblRS485TCPPort.Name = "lblRS485TCPPort";
            this.lblRS485TCPPort.Size = new Size(56, 15);
            this.lblRS485TCPPort.TabIndex = 8;
            this.lblRS485TCPPort.Text = "Port:";
            // txtRS485TCPPort
            this.txtRS485TCPPort.EditValue = "4001";
            this.txtRS485TCPPort.Location = new Point(146, 23);
            this.txtRS485TCPPort.Name = "txtRS485TCPPort";
            this.txtRS485TCPPort.Properties.Mask.BeepOnError = true;
            this.txtRS485TCPPort.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|[1-9][0-9][0-9][0-9]|[1-5][0-9][0-9][0-9][0-9]|[6]" + "[0-4][0-9][0-9][0-9]|[6][5][0-4][0-9][0-9]|[6][5][5][0-2][0-9]|[6][5][5][3][0-5]";
            this.txtRS485TCPPort.Properties.Mask.IgnoreMaskBlank = false;
            this.txtRS485TCPPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRS485TCPPort.Properties.Mask.ShowPlaceHolders = false;
            this.txtRS485TCPPort.Properties.MaxLength = 5;
            this.txtRS485TCPPort.Size = new Size(56, 20);
            this.txtRS485TCPPort.TabIndex = 11;
            // radioRS485TCP
            this.radioRS485TCP.AutoSize = true;
            this.radioRS485TCP.Checked = true;
            this.radioRS485TCP.Location = new Point(35, 108);
            this.radioRS485TCP.Name = "radioRS485TCP";
            this.radioRS485TCP.Size = new Size(96, 18);
            this.radioRS485TCP.TabIndex = 26;
            this.radioRS485TCP.TabStop = true;
            this.radioRS485TCP.Text = "RS485 TCP/IP";
            this.radioRS485TCP.UseCompatibleTextRendering = true;
            this.radioRS485TCP.UseVisualStyleBackColor = true;
            // radioRS485Comport
            this.radioRS485Comport.AutoSize = true;
            this.radioRS485Comport.Location = new Point(35, 23);
            this.radioRS485Comport.Name = "radioRS485Comport";
            this.radioRS485Comport.Size = new Size(103, 17);
            this.radioRS485Comport.TabIndex = 27;
            this.radioRS485Comport.Text = "RS485 Comport ";
            this.radioRS485Comport.UseVisualStyleBackColor = true;
            // panelRS485ComPort
            this.panelRS485ComPort.BorderStyle = BorderStyle.FixedSingle;
            this.panelRS485ComPort.Controls.Add(this.cboRS485ComPort);
            this.panelRS485ComPort.Controls.Add(this.lblRS485ComPort);
            this.panelRS485ComPort.Location = new Point(35, 43);
            this.panelRS485ComPort.Margin = new Padding(0);
            this.panelRS485ComPort.Name = "panelRS485ComPort";
            this.panelRS485ComPort.Size = new Size(238, 50);
            this.panelRS485ComPort.TabIndex = 28;
            // cboRS485ComPort
            this.cboRS485ComPort.EditValue = "";
            this.cboRS485ComPort.Location = new Point(3, 23);
            this.cboRS485ComPort.Name = "cboRS485ComPort";
            this.cboRS485ComPort.Properties.AllowFocused = false;
            this.cboRS485ComPort.Properties.Appearance.BackColor = Color.White;
            this.cboRS485ComPort.Properties.Appearance.Options.UseBackColor = true;
            this.cboRS485ComPort.Properties.AutoComplete = false;
            this.cboRS485ComPort.Properties.AutoHeight = false;
            this.cboRS485ComPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboRS485ComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRS485ComPort.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboRS485ComPort.Properties.DropDownRows = 10;
            this.cboRS485ComPort.Properties.ShowPopupShadow = false;
            this.cboRS485ComPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRS485ComPort.Size = new Size(88, 20);
            this.cboRS485ComPort.TabIndex = 6;
            this.cboRS485ComPort.TabStop = false;
            this.cboRS485ComPort.MouseHover += new EventHandler(this.cboMulticastComport_MouseHover);
            // lblRS485ComPort
            this.lblRS485ComPort.Location = new Point(4, 3);
            this.lblRS485ComPort.Name = "lblRS485ComPort";
            this.lblRS485ComPort.Size = new Size(87, 18);
            this.lblRS485ComPort.TabIndex = 7;
            this.lblRS485ComPort.Text = "ComPort:";
            // grpSelectCommunication
            this.grpSelectCommunication.Controls.Add(this.label1);
            this.grpSelectCommunication.Controls.Add(this.textBox1);
            this.grpSelectCommunication.Controls.Add(this.radioRS485Comport);
            this.grpSelectCommunication.Controls.Add(this.panelRS485TCP);
            this.grpSelectCommunication.Controls.Add(this.radioRS485TCP);
            this.grpSelectCommunication.Controls.Add(this.panelRS485ComPort);
            this.grpSelectCommunication.Location = new Point(12, 12);
            this.grpSelectCommunication.Name = "grpSelectCommunication";
            this.grpSelectCommunication.Size = new Size(560, 247);
            this.grpSelectCommunication.TabIndex = 29;
            this.grpSelectCommunication.TabStop = false;
            this.grpSelectCommunication.Text = "Select Communication";
            // label1
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(276, 113);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Important Note:";
            // textBox1
            this.textBox1.BackColor = SystemColors.Control;
            this.textBox1.Location = new Point(276, 129);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(271, 101);
            this.textBox1.TabIndex = 29;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // grpSelectRS485ProtocolToChange
            this.grpSelectRS485ProtocolToChange.Controls.Add(this.radioChangeDLMStoRTU);
            this.grpSelectRS485ProtocolToChange.Controls.Add(this.radioChangeRTUtoDLMS);
            this.grpSelectRS485ProtocolToChange.Location = new Point(12, 265);
            this.grpSelectRS485ProtocolToChange.Name = "grpSelectRS485ProtocolToChange";
            this.grpSelectRS485ProtocolToChange.Size = new Size(560, 89);
            this.grpSelectRS485ProtocolToChange.TabIndex = 30;
            this.grpSelectRS485ProtocolToChange.TabStop = false;
            this.grpSelectRS485ProtocolToChange.Text = "Select RS485 Protocol to Change";
            // radioChangeDLMStoRTU
            this.radioChangeDLMStoRTU.AutoSize = true;
            this.radioChangeDLMStoRTU.Location = new Point(39, 29);
            this.radioChangeDLMStoRTU.Name = "radioChangeDLMStoRTU";
            this.radioChangeDLMStoRTU.Size = new Size(174, 17);
            this.radioChangeDLMStoRTU.TabIndex = 27;
            this.radioChangeDLMStoRTU.Text = "Change DLMS to Modbus RTU";
            this.radioChangeDLMStoRTU.UseVisualStyleBackColor = true;
            // radioChangeRTUtoDLMS
            this.radioChangeRTUtoDLMS.AutoSize = true;
            this.radioChangeRTUtoDLMS.Checked = true;
            this.radioChangeRTUtoDLMS.Location = new Point(39, 62);
            this.radioChangeRTUtoDLMS.Name = "radioChangeRTUtoDLMS";
            this.radioChangeRTUtoDLMS.Size = new Size(178, 18);
            this.radioChangeRTUtoDLMS.TabIndex = 26;
            this.radioChangeRTUtoDLMS.TabStop = true;
            this.radioChangeRTUtoDLMS.Text = "Change Modbus RTU to DLMS";
            this.radioChangeRTUtoDLMS.UseCompatibleTextRendering = true;
            this.radioChangeRTUtoDLMS.UseVisualStyleBackColor = true;
            // btnChangeRS485
            this.btnChangeRS485.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnChangeRS485.Location = new Point(449, 403);
            this.btnChangeRS485.Name = "btnChangeRS485";
            this.btnChangeRS485.Size = new Size(123, 46);
            this.btnChangeRS485.TabIndex = 31;
            this.btnChangeRS485.Text = "Change";
            this.btnChangeRS485.Click += new EventHandler(this.btnChangeRS485_Click);
            // prgChangeOpeartion
            this.prgChangeOpeartion.Location = new Point(13, 361);
            this.prgChangeOpeartion.Name = "prgChangeOpeartion";
            this.prgChangeOpeartion.Size = new Size(559, 32);
            this.prgChangeOpeartion.Style = ProgressBarStyle.Marquee;
            this.prgChangeOpeartion.TabIndex = 32;
            this.prgChangeOpeartion.Visible = false;
            // ChangeRS485Protocol
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 461);
            this.Controls.Add(this.prgChangeOpeartion);
            this.Controls.Add(this.btnChangeRS485);
            this.Controls.Add(this.grpSelectRS485ProtocolToChange);
            this.Controls.Add(this.grpSelectCommunication);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(600, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(600, 500);
            this.Name = "ChangeRS485Protocol";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Broadcast Change RS485 Protocol";
            this.panelRS485TCP.ResumeLayout(false);
            this.txtRS485TCPIPAddress.Properties.EndInit();
            this.txtRS485TCPPort.Properties.EndInit();
            this.panelRS485ComPort.ResumeLayout(false);
            this.cboRS485ComPort.Properties.EndInit();
            this.grpSelectCommunication.ResumeLayout(false);
            this.grpSelectCommunication.PerformLayout();
            this.grpSelectRS485ProtocolToChange.ResumeLayout(false);
            this.grpSelectRS485ProtocolToChange.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
