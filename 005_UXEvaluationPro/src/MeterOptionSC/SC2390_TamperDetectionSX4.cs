/*
 * A Windows Forms panel that reads, writes and resets one meter tamper-detection setting through
 * the meter connection held by SC2000_Main. At construction it takes two items from the template
 * in SC2130_MeterOption.ExecuteTemp, matched by OBIS code. One item's attribute holds an on/off
 * byte tied to the checkbox, and the other item's method is invoked for the reset. Each button
 * runs one operation in the same order: check access permission, connect, do one get, set or
 * action, disconnect, log, then show a result message by code. SetLang replaces the designer
 * captions with localized text.
 */
using System;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System.Linq;


namespace UX_EvaluationPro.MeterOptionSC
{
    public class SC2390_TamperDetectionSX4 : UserControl
    {
         /// <summary>
         /// Template item matched by OBIS code 0.0.96.56.3.255. Its AttributeList[1] value is
         /// copied into the checkbox on Read and filled from it on Set. It is null when the
         /// template has no such item, and then Read and Set return without doing anything.
         /// </summary>
         private TemplateItem Notdetect1stand2ndtimeTcoverItem = null;
         /// <summary>
         /// Template item matched by OBIS code 0.0.96.56.4.255, whose MethodList[0] the reset
         /// operation uses. When it is null, Reset does nothing and shows no message.
         /// </summary>
         private TemplateItem ResetNotdetect1stand2ndtimeTcoverItem = null;


        #region Form Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting;
        private DevExpress.XtraEditors.SimpleButton btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen;
        private DevExpress.XtraEditors.SimpleButton btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen;
        private DevExpress.XtraEditors.CheckEdit chkEnableNotDetect1stAnd2ndTimeTcoverOpen;
        private System.Windows.Forms.GroupBox grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting;
        private DevExpress.XtraEditors.SimpleButton btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting;
     
        #endregion

        public SC2390_TamperDetectionSX4()
        {
            InitializeComponent();

            // The lookup uses whatever template SC2130_MeterOption.ExecuteTemp holds when the
            // control is built, so a template loaded later is not picked up by this instance.
            InitNotdetect1stand2ndtimeItem();
        }

        void InitNotdetect1stand2ndtimeItem()
        {
            // FirstOrDefault keeps the first match if the code appears more than once and yields
            // null if it appears not at all. The reference is the template's own object, so values
            // written into it later are visible to anything else that holds that template.
            this.Notdetect1stand2ndtimeTcoverItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.56.3.255").FirstOrDefault();
            this.ResetNotdetect1stand2ndtimeTcoverItem = SC2130_MeterOption.ExecuteTemp.ItemList.Where(i => i.Obis == "0.0.96.56.4.255").FirstOrDefault();
        }

        void ResetNotdetect1stand2ndtimeTcoverOperation()
        {
            if (this.ResetNotdetect1stand2ndtimeTcoverItem == null)
                return;

            // Permission is checked before connecting, so a denied action never opens a
            // connection. The check is made against the first entry of the item's method list.
            if (!SC2000_Main.Meter.Service.CheckActionAccessPermission(this.ResetNotdetect1stand2ndtimeTcoverItem.MethodList[0]))
            {
                SMEvaProMessageBox.ShowMessage("2012");
                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {

                SC2000_Main.WriteLog("{NEWLINE}");
                // Each listed connection error has its own message code. Any other error value
                // falls to default, which shows no message and leaves only the log line.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.realytestFailed:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.PasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ClientIDWrong:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.LowerLevelPasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.HighLevelPasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }

                return;
            }

            
            SC2000_Main.WriteLog("Reset Not detect 1st and 2nd time T-cover Open");

            // Invokes the action with argument 1. On both failure and success the connection is
            // closed before any message is shown.
            if (!SC2000_Main.Meter.Service.ExecuteActionIC9(this.ResetNotdetect1stand2ndtimeTcoverItem, 1))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                // The value is read after Disconnect, so this branch relies on ReturnMessage still
                // describing the failed action. Values 4 and 11 show message 2014, and any other
                // value shows 1013.
                int _ReturnValue = SC2000_Main.Meter.Service.ReturnMessage.ReturnValue;

                if (_ReturnValue == 4 || _ReturnValue == 11)
                {
                    SMEvaProMessageBox.ShowMessage("2014");

                    return;
                }
                  
                SMEvaProMessageBox.ShowMessage("1013");
                    return;
            }

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            // Success here shows the same code, 3020, that Set shows when it succeeds.
            SMEvaProMessageBox.ShowMessage("3020");
        }

        void ReadNotdetect1stand2ndtimeTcoverOperation()
        {
            if (this.Notdetect1stand2ndtimeTcoverItem == null)
                return;

            // Read permission is checked on AttributeList[1], the same entry whose value is copied
            // into the checkbox below.
            if (!SC2000_Main.Meter.Service.CheckReadAccessPermission(this.Notdetect1stand2ndtimeTcoverItem.AttributeList[1]))
            {
                SMEvaProMessageBox.ShowMessage("2012");

                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {

                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.realytestFailed:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.PasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ClientIDWrong:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.LowerLevelPasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.HighLevelPasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }

                return;
            }

            // If GetData fails, the checkbox keeps its previous state and the connection is closed
            // before message 2005 is shown.
            if (!SC2000_Main.Meter.Service.GetData(Notdetect1stand2ndtimeTcoverItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");
                SMEvaProMessageBox.ShowMessage("2005");
                return;
            }

            // Only the first byte decides the checkbox. Convert.ToBoolean gives false for 0 and
            // true for any other value, so 0x00 clears the checkbox while 0x01 or 0x02 sets it.
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Checked = Convert.ToBoolean(this.Notdetect1stand2ndtimeTcoverItem.AttributeList[1].Value.ByteValue[0]);

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");
            
            SMEvaProMessageBox.ShowMessage("3019");
        }

        void SetNotdetect1stand2ndtimeTcoverOperation()
        {
            if (this.Notdetect1stand2ndtimeTcoverItem == null)
                return;

            // Write permission is checked on the same attribute entry that Read uses.
            if (!SC2000_Main.Meter.Service.CheckWriteAccessPermission(this.Notdetect1stand2ndtimeTcoverItem.AttributeList[1]))
            {
                SMEvaProMessageBox.ShowMessage("2012");

                return;
            }

            if (!SC2000_Main.Meter.Communication.Connect())
            {

                SC2000_Main.WriteLog("{NEWLINE}");
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.realytestFailed:
                        SMEvaProMessageBox.ShowMessage("2043");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.PasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2002");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.ClientIDWrong:
                        SMEvaProMessageBox.ShowMessage("2044");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.LowerLevelPasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2045");
                        break;
                    case DLMSCommunication.MeterResultConnectionError.HighLevelPasswordWrong:
                        SMEvaProMessageBox.ShowMessage("2046");
                        break;
                    default:
                        break;
                }

                return;
            }

            // The checkbox becomes a single byte: Convert.ToByte gives 1 when checked and 0 when
            // unchecked. The byte is stored in the shared template item before SetData, so if the
            // write fails the item still holds the value that was not applied.
            this.Notdetect1stand2ndtimeTcoverItem.AttributeList[1].Value.ByteValue = new[] { Convert.ToByte(this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Checked) };

            // SetData sends the item's values as they now stand. On failure the connection is
            // closed and message 2022 is shown.
            if (!SC2000_Main.Meter.Service.SetData(this.Notdetect1stand2ndtimeTcoverItem))
            {
                SC2000_Main.Meter.Communication.Disconnect();
                SC2000_Main.WriteLog("{NEWLINE}");

                SMEvaProMessageBox.ShowMessage("2022");

                return;
            }

            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.WriteLog("Done");
            SC2000_Main.WriteLog("{NEWLINE}");

            SMEvaProMessageBox.ShowMessage("3020");
        }


        /// <summary>
        /// Looks up each caption by key for the current CountryCode. The English texts set in
        /// InitializeComponent stay visible until this is called.
        /// </summary>
        public  void SetLang()
        {
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_tamper_detection_not_detect_1st_and_2nd_t_cover_open_group", SC2000_Main.MainSC.CountryCode);
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_tamper_detection_not_detect_1st_and_2nd_t_cover_open_checkbox", SC2000_Main.MainSC.CountryCode);
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_tamper_detection_not_detect_1st_and_2nd_t_cover_open_read_button", SC2000_Main.MainSC.CountryCode);
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_tamper_detection_not_detect_1st_and_2nd_t_cover_open_set_button", SC2000_Main.MainSC.CountryCode);
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_tamper_detection_reset_not_detect_1st_and_2nd_t_cover_open_group", SC2000_Main.MainSC.CountryCode);
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_tamper_detection_reset_not_detect_1st_and_2nd_t_cover_open_button", SC2000_Main.MainSC.CountryCode);

        }

        /// <summary>
        /// The three click handlers only delegate. The operations run synchronously inside the
        /// handler, so the form waits until the meter calls return.
        /// </summary>
        private void btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen_Click(object sender, EventArgs e)
        {
            this.ReadNotdetect1stand2ndtimeTcoverOperation();
        }

        private void btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen_Click(object sender, EventArgs e)
        {
            this.SetNotdetect1stand2ndtimeTcoverOperation();
        }

        private void btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting_Click(object sender, EventArgs e)
        {
            this.ResetNotdetect1stand2ndtimeTcoverOperation();
        }

        /// <summary> 
        /// 청소할 리소스가 있는 경우 true이고, 그렇지 않으면 false입니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not on the finalizer path where
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting = new System.Windows.Forms.GroupBox();
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen = new DevExpress.XtraEditors.SimpleButton();
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen = new DevExpress.XtraEditors.CheckEdit();
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting = new System.Windows.Forms.GroupBox();
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting = new DevExpress.XtraEditors.SimpleButton();
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Properties)).BeginInit();
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting
            // 
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Controls.Add(this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Controls.Add(this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Controls.Add(this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Location = new System.Drawing.Point(6, 6);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Name = "grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting";
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Size = new System.Drawing.Size(311, 114);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.TabIndex = 4;
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.TabStop = false;
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.Text = "Not detect 1st and 2nd time T-cover open Setting";
            // 
            // btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen
            // 
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.Location = new System.Drawing.Point(193, 64);
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.Name = "btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen";
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.Size = new System.Drawing.Size(100, 35);
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.TabIndex = 4;
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.Text = "Set";
            this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen.Click += new System.EventHandler(this.btnSetEnableNotDetect1stAnd2ndTimeTcoverOpen_Click);
            // 
            // btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen
            // 
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.Location = new System.Drawing.Point(87, 64);
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.Name = "btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen";
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.Size = new System.Drawing.Size(100, 35);
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.TabIndex = 4;
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.Text = "Read";
            this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen.Click += new System.EventHandler(this.btnReadEnableNotDetect1stAnd2ndTimeTcoverOpen_Click);
            // 
            // chkEnableNotDetect1stAnd2ndTimeTcoverOpen
            // 
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Location = new System.Drawing.Point(8, 30);
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Name = "chkEnableNotDetect1stAnd2ndTimeTcoverOpen";
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Properties.Caption = "Enable Not detect 1st and 2nd time T-cover open";
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Size = new System.Drawing.Size(285, 19);
            this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.TabIndex = 1;
            // 
            // grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting
            // 
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Controls.Add(this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting);
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Location = new System.Drawing.Point(6, 126);
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Name = "grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting";
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Size = new System.Drawing.Size(311, 114);
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.TabIndex = 5;
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.TabStop = false;
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Text = "Reset not detect 1st and 2nd time T-cover open";
            // 
            // btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting
            // 
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Location = new System.Drawing.Point(87, 34);
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Name = "btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting";
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Size = new System.Drawing.Size(206, 61);
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.TabIndex = 4;
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Text = "Reset";
            this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting.Click += new System.EventHandler(this.btnResetNotDetect1stAnd2ndTimeTcoverOpenSetting_Click);
            // 
            // SC2390_TamperDetectionSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting);
            this.Controls.Add(this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting);
            this.Name = "SC2390_TamperDetectionSX4";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(634, 365);
            this.grpEnableNotDetect1stAnd2ndTimeTcoverOpenSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNotDetect1stAnd2ndTimeTcoverOpen.Properties)).EndInit();
            this.grpResetNotDetect1stAnd2ndTimeTcoverOpenSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
