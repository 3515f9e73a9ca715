/*
 * A Windows Forms panel that reads security-related items from the connected meter into read-only
 * fields and sends a key-change action built from the hex fields the user checks. At construction
 * it takes the items whose Screen is "Security" from SC2130_MeterOption.ExecuteTemp, and both the
 * read path and the change path work on that list. Reading connects, calls GetData on every item,
 * disconnects and only then fills the text boxes from the items' attribute values. Changing
 * validates all four key fields, builds one MultipleKeyTranfer per checked box, asks for
 * confirmation and then connects, runs the action and disconnects. Both paths share
 * SC2000_Main.Meter's single communication object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MEATH;
using static MEATH.DLMSMeter;
using System.Text.RegularExpressions;
using static MEATH.SMTemplate;

namespace UX_EvaluationPro.MeterOptionSC
{
    public class SC2370_SecurityKeySMW110 : UserControl
    {
        /// <summary>
        /// Filled once in the constructor, so items added to the template later are not picked up;
        /// it is null only if the constructor fails before the assignment.
        /// </summary>
        List<TemplateItem> SecurityItem;
        /// <summary>
        /// Rebuilt from scratch by every PrepareKey call, so entries never carry over between
        /// change attempts.
        /// </summary>
        List<MultipleKeyTranfer> MultiKeyTransfer = new List<MultipleKeyTranfer>();
        public SC2370_SecurityKeySMW110()
        {
            InitializeComponent();        
            // Needs SC2130_MeterOption.ExecuteTemp to be set before this control is created,
            // because its ItemList is read here.
            InitMeterSecurityeItem();
        }

        private void InitMeterSecurityeItem()
        {
            SMTemplate m_Template = SC2130_MeterOption.ExecuteTemp;
            // The match on Screen is an exact, case-sensitive string comparison.
            SecurityItem = m_Template.ItemList.Where(i => i.Screen == "Security").ToList();
        }

        private void ReadMeterSecurityInfo()
        {
            // The meter is not contacted if the item list was never built.
            if (SecurityItem == null) return;
            if (!SC2000_Main.Meter.Communication.Connect())
            {
                SC2000_Main.WriteLog("{NEWLINE}");
                // Each known connection error gets its own message code. Any other error value
                // returns without a message, after only the log line above.
                switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                {
                    case DLMSCommunication.MeterResultConnectionError.Incorrect_Serial_Port:
                        SMEvaProMessageBox.ShowMessage("2043");
                        return;
                    case DLMSCommunication.MeterResultConnectionError.Invalid_Association:
                        SMEvaProMessageBox.ShowMessage("2002");
                        return;
                    case DLMSCommunication.MeterResultConnectionError.Invalid_Password:
                        SMEvaProMessageBox.ShowMessage("2044");
                        return;
                    case DLMSCommunication.MeterResultConnectionError.Invalid_Security_Suite:
                        SMEvaProMessageBox.ShowMessage("2045");
                        return;
                    case DLMSCommunication.MeterResultConnectionError.Invalid_System_Title:
                        SMEvaProMessageBox.ShowMessage("2046");
                        return;
                    default:
                        return;
                }
            }
            // Stops at the first item that fails, disconnects and shows one message, so the fields
            // keep their earlier text and later items are not read.
            foreach (TemplateItem item in SecurityItem)
            {
                if (!SC2000_Main.Meter.Service.GetData(item))
                {
                    SC2000_Main.Meter.Communication.Disconnect();
                    SMEvaProMessageBox.ShowMessage("1022"); return;
                }
            }
            // Disconnects before filling the fields, so ShowSecurityInfo only reads what GetData
            // left on the items and makes no further meter calls.
            SC2000_Main.Meter.Communication.Disconnect();
            ShowSecurityInfo();
        }
        private void ShowSecurityInfo()
        {

            // Looks up three items by their Obis string in the list that was just read, then
            // copies fixed attribute indexes into the fields. A template that orders the
            // attributes differently would put the wrong value in each box.
            TemplateItem iAssociationLN = SecurityItem.Where(i => i.Obis == "0.0.40.0.5.255").FirstOrDefault();
            TemplateItem iKBex2 = SecurityItem.Where(i => i.Obis == "0.0.43.1.1.255").FirstOrDefault();
            TemplateItem iCustomKBex2 = SecurityItem.Where(i => i.Obis == "0.0.43.0.1.255").FirstOrDefault();

            textEditAssociatedPartnerID.Text = iAssociationLN.AttributeList[2].Value.DisplayValue;
            textEditApplicationContextName.Text = iAssociationLN.AttributeList[3].Value.DisplayValue;
            textEditxDLMSContextInfo.Text = iAssociationLN.AttributeList[4].Value.DisplayValue;
            textEditAssociationStatus.Text = iAssociationLN.AttributeList[7].Value.DisplayValue;
            textEditSecuritySetupReference.Text = iAssociationLN.AttributeList[8].Value.DisplayValue;

            textEditAuthenticationMechanismName.Text = iAssociationLN.AttributeList[5].Value.DisplayValue;
            // Reads the first four bytes of attribute 1 as an unsigned 32-bit number in the
            // machine's byte order. For example, the bytes 0x2A 0x00 0x00 0x00 show as 42 on a
            // little-endian PC. The byte array must hold at least four bytes.
            textEditInvocationFrameCounter.Text = BitConverter.ToUInt32(iKBex2.AttributeList[1].Value.ByteValue, 0).ToString();

            // These four fields come from the same item that ChangeKeyOperation later sends the
            // key action to.
            textEditSecurityPolicy.Text = iCustomKBex2.AttributeList[1].Value.DisplayValue;
            textEditSecuritySuit.Text = iCustomKBex2.AttributeList[2].Value.DisplayValue;
            textEditClientSystemTiltle.Text = iCustomKBex2.AttributeList[3].Value.DisplayValue;
            textEditServerSystemTiltle.Text = iCustomKBex2.AttributeList[4].Value.DisplayValue;
        }


        private void simpleButtonReadSecurityInfo_Click(object sender, EventArgs e)
        {
            ReadMeterSecurityInfo();
        }
        private void simpleButtonChangeSecurityKey_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless all four fields pass the format check. In that case the
            // method returns without showing a message.
            if (!CheckTextBoxNewKeys()) return;
            ChangeKeyOperation();
        }
        private bool CheckTextBoxNewKeys()
        {
            // Requires exactly 32 hex digits from start to end. For example, a 31-character entry
            // or one containing 'g' fails. The check covers all four fields, including those whose
            // checkbox is unticked.
            string pattern = @"^[0-9A-Fa-f]{32}$";
            Match mMasterKey = Regex.Match(textEditMasterKey.Text, pattern, RegexOptions.IgnoreCase);
            Match mNewEncryptionKey = Regex.Match(textEditNewEncryptionKey.Text, pattern, RegexOptions.IgnoreCase);
            Match mNewAuthenticationKey = Regex.Match(textEditNewAuthenticationKey.Text, pattern, RegexOptions.IgnoreCase);
            Match mNewMasterKey = Regex.Match(textEditNewMasterKey.Text, pattern, RegexOptions.IgnoreCase);
            if (!mMasterKey.Success || !mNewEncryptionKey.Success || !mNewAuthenticationKey.Success || !mNewMasterKey.Success) return false;

            return true;
        }
        /// <summary>
        /// Adds the checked keys to the list in a fixed order: encryption, then authentication,
        /// then master. Every entry pairs the same current master key with its own new key. The
        /// method returns false when no box is ticked.
        /// </summary>
        private bool PrepareKey()
        {
            MultiKeyTransfer.Clear();
            if (checkBoxSelectEncryptionKey.Checked)
            {
                MultipleKeyTranfer multiKey = new MultipleKeyTranfer();
                multiKey.KeyTranferID = KeyTranferID.Global_UnicastKey;
                // The hex text is turned into bytes here by DLMSConvert. CheckTextBoxNewKeys has
                // already limited the text to 32 hex digits.
                multiKey.MasterKeyValue = DLMSConvert.ConvertHexStringToByte(textEditMasterKey.Text);
                multiKey.NewKeyValue = DLMSConvert.ConvertHexStringToByte(textEditNewEncryptionKey.Text);
                MultiKeyTransfer.Add(multiKey);
            }
            if (checkBoxSelectAuthenticationKey.Checked)
            {
                MultipleKeyTranfer multiKey = new MultipleKeyTranfer();
                multiKey.KeyTranferID = KeyTranferID.AuthenticationKey;
                multiKey.MasterKeyValue = DLMSConvert.ConvertHexStringToByte(textEditMasterKey.Text);
                multiKey.NewKeyValue = DLMSConvert.ConvertHexStringToByte(textEditNewAuthenticationKey.Text);
                MultiKeyTransfer.Add(multiKey);
            }
            if (checkBoxSelectMasterKey.Checked)
            {
                MultipleKeyTranfer multiKey = new MultipleKeyTranfer();
                multiKey.KeyTranferID = KeyTranferID.MasterKey;
                multiKey.MasterKeyValue = DLMSConvert.ConvertHexStringToByte(textEditMasterKey.Text);
                multiKey.NewKeyValue = DLMSConvert.ConvertHexStringToByte(textEditNewMasterKey.Text);
                MultiKeyTransfer.Add(multiKey);
            }
            if (MultiKeyTransfer.Count < 1) return false;

            return true;
        }
        private void ChangeKeyOperation()
        {
            // The key list is prepared before the confirmation prompt, so an empty selection is
            // reported without asking the user anything.
            if (!PrepareKey())
            {
                SMEvaProMessageBox.ShowMessage("1026");
                return;
            }
            // Any answer other than Yes cancels the change before the meter is contacted.
            if (SMEvaProMessageBox.ShowMessage("4019") != DialogResult.Yes) return;
            // This is the same Obis as iCustomKBex2 in ShowSecurityInfo. All selected keys go to
            // the meter in one action call on this item.
            TemplateItem iKBex2 = SecurityItem.Where(i => i.Obis == "0.0.43.0.1.255").FirstOrDefault();
            // When the connection fails, the method returns without a message or a log entry. This
            // differs from the read path, which maps each error to a message.
            if (!SC2000_Main.Meter.Communication.Connect()) return;
            if (SC2000_Main.Meter.Service.ExecuteActionIC64MultipleKey(iKBex2, MultiKeyTransfer))
            {
                SC2000_Main.WriteLog(string.Format("Change selected Success"));
                // Disconnects before the message box in both branches, so the link is not held
                // open while the dialog waits for the user.
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("3015"); 
            }
            else
            {
                SC2000_Main.WriteLog(string.Format("Change selected key Fail"));
                SC2000_Main.Meter.Communication.Disconnect();
                SMEvaProMessageBox.ShowMessage("2017");
            }

        }

        private void checkBoxShowHideKeys_CheckedChanged(object sender, EventArgs e)
        {
            // Setting PasswordChar to '\0' turns masking off, and '*' turns it back on. All four
            // key fields switch together, and they start masked because the designer sets '*'.
            if (chkShowKey.Checked)
            {
                textEditMasterKey.Properties.PasswordChar = '\0';
                textEditNewEncryptionKey.Properties.PasswordChar = '\0';
                textEditNewAuthenticationKey.Properties.PasswordChar = '\0';
                textEditNewMasterKey.Properties.PasswordChar = '\0';
            }
            else
            {
                textEditMasterKey.Properties.PasswordChar = '*';
                textEditNewEncryptionKey.Properties.PasswordChar = '*';
                textEditNewAuthenticationKey.Properties.PasswordChar = '*';
                textEditNewMasterKey.Properties.PasswordChar = '*';
            }
        }

        #region Translate

        /// <summary>
        /// Replaces the designer's English captions with the texts found for each key and
        /// SC2000_Main.MainSC.CountryCode. Nothing in this control calls it, so the captions change
        /// only when the owner calls it.
        /// </summary>
        public void SetLang()
        {
            grpRomoteCommunication.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_remote_communication_group", SC2000_Main.MainSC.CountryCode);
            lblAssociatedPartnerID.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_associated_partner_id_label", SC2000_Main.MainSC.CountryCode);
            lblApplicationContextName.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_application_context_name_label", SC2000_Main.MainSC.CountryCode);
            lblxDLMSContextInfo.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_xdlms_context_info_label", SC2000_Main.MainSC.CountryCode);
            lblAuthenticationMechanismName.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_authentication_mechanism_name_label", SC2000_Main.MainSC.CountryCode);
            lblAssociationStatus.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_association_status_label", SC2000_Main.MainSC.CountryCode);
            lblSecuritySetupReference.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_security_setup_reference_label", SC2000_Main.MainSC.CountryCode);

            grpInvocationFrameCounter.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_invocation_frame_counter_group", SC2000_Main.MainSC.CountryCode);
            lblInvocationFrameCounter.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_invocation_frame_counter_label", SC2000_Main.MainSC.CountryCode);

            grpSecurityInformationGroup.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_security_policy_group", SC2000_Main.MainSC.CountryCode);
            lblSecurityPolicy.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_security_policy_label", SC2000_Main.MainSC.CountryCode);
            lblSecuritySuit.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_security_suite_label", SC2000_Main.MainSC.CountryCode);
            lblClientSystemTitle.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_client_system_title_label", SC2000_Main.MainSC.CountryCode);
            lblServerSystemTitle.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_server_system_title_label", SC2000_Main.MainSC.CountryCode);

            btnReadSecurityInfo.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_read_button", SC2000_Main.MainSC.CountryCode);

            grpNewSecuritySetup.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_new_security_remote_setup_group", SC2000_Main.MainSC.CountryCode);
            lblKeyRangeNote.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_key_value_note_label", SC2000_Main.MainSC.CountryCode);
            lblMasterKey.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_master_key_label", SC2000_Main.MainSC.CountryCode);  
            lblNewEncryptionKey.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_new_encryption_key_label", SC2000_Main.MainSC.CountryCode);  
            lblNewAuthenticationKey.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_new_authentication_key_label", SC2000_Main.MainSC.CountryCode);  
            lblNewMasterKey.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_new_master_key_label", SC2000_Main.MainSC.CountryCode);  
            chkShowKey.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_show_key_checkbox", SC2000_Main.MainSC.CountryCode);  
            btnChangeSecuritySelectedKey.Text = SC2000_Main.MainSC.Langauge.GetLang("sot_high_level_security_change_select_key_button", SC2000_Main.MainSC.CountryCode);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Stays null unless a component is added to it. Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when called with disposing true, then lets the base class
        /// release the child controls.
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
        /// Builds the control tree. The four key fields get a RegEx mask of 32 hex digits and
        /// MaxLength 32, which matches the check in CheckTextBoxNewKeys. The display fields are
        /// read-only because only ShowSecurityInfo fills them. The Read and Change buttons and the
        /// Show Keys checkbox are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEditSecurityPolicy = new DevExpress.XtraEditors.TextEdit();
            this.lblSecurityPolicy = new DevExpress.XtraEditors.LabelControl();
            this.textEditSecuritySuit = new DevExpress.XtraEditors.TextEdit();
            this.lblSecuritySuit = new DevExpress.XtraEditors.LabelControl();
            this.textEditClientSystemTiltle = new DevExpress.XtraEditors.TextEdit();
            this.lblClientSystemTitle = new DevExpress.XtraEditors.LabelControl();
            this.textEditServerSystemTiltle = new DevExpress.XtraEditors.TextEdit();
            this.lblServerSystemTitle = new DevExpress.XtraEditors.LabelControl();
            this.grpSecurityInformationGroup = new System.Windows.Forms.GroupBox();
            this.btnReadSecurityInfo = new DevExpress.XtraEditors.SimpleButton();
            this.grpNewSecuritySetup = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectMasterKey = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectAuthenticationKey = new System.Windows.Forms.CheckBox();
            this.chkShowKey = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectEncryptionKey = new System.Windows.Forms.CheckBox();
            this.lblKeyRangeNote = new DevExpress.XtraEditors.LabelControl();
            this.lblMasterKey = new DevExpress.XtraEditors.LabelControl();
            this.lblNewMasterKey = new DevExpress.XtraEditors.LabelControl();
            this.lblNewAuthenticationKey = new DevExpress.XtraEditors.LabelControl();
            this.lblNewEncryptionKey = new DevExpress.XtraEditors.LabelControl();
            this.btnChangeSecuritySelectedKey = new DevExpress.XtraEditors.SimpleButton();
            this.textEditMasterKey = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewMasterKey = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewAuthenticationKey = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewEncryptionKey = new DevExpress.XtraEditors.TextEdit();
            this.grpRomoteCommunication = new System.Windows.Forms.GroupBox();
            this.lblSecuritySetupReference = new DevExpress.XtraEditors.LabelControl();
            this.lblAssociationStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblAuthenticationMechanismName = new DevExpress.XtraEditors.LabelControl();
            this.textEditSecuritySetupReference = new DevExpress.XtraEditors.TextEdit();
            this.lblxDLMSContextInfo = new DevExpress.XtraEditors.LabelControl();
            this.textEditAssociationStatus = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthenticationMechanismName = new DevExpress.XtraEditors.TextEdit();
            this.lblAssociatedPartnerID = new DevExpress.XtraEditors.LabelControl();
            this.textEditxDLMSContextInfo = new DevExpress.XtraEditors.TextEdit();
            this.textEditAssociatedPartnerID = new DevExpress.XtraEditors.TextEdit();
            this.textEditApplicationContextName = new DevExpress.XtraEditors.TextEdit();
            this.lblApplicationContextName = new DevExpress.XtraEditors.LabelControl();
            this.textEditInvocationFrameCounter = new DevExpress.XtraEditors.TextEdit();
            this.lblInvocationFrameCounter = new DevExpress.XtraEditors.LabelControl();
            this.grpInvocationFrameCounter = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecurityPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecuritySuit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientSystemTiltle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerSystemTiltle.Properties)).BeginInit();
            this.grpSecurityInformationGroup.SuspendLayout();
            this.grpNewSecuritySetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewMasterKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewAuthenticationKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewEncryptionKey.Properties)).BeginInit();
            this.grpRomoteCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecuritySetupReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAssociationStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthenticationMechanismName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditxDLMSContextInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAssociatedPartnerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplicationContextName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvocationFrameCounter.Properties)).BeginInit();
            this.grpInvocationFrameCounter.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEditSecurityPolicy
            // 
            this.textEditSecurityPolicy.Location = new System.Drawing.Point(182, 18);
            this.textEditSecurityPolicy.Name = "textEditSecurityPolicy";
            this.textEditSecurityPolicy.Properties.ReadOnly = true;
            this.textEditSecurityPolicy.Size = new System.Drawing.Size(518, 20);
            this.textEditSecurityPolicy.TabIndex = 0;
            // 
            // lblSecurityPolicy
            // 
            this.lblSecurityPolicy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSecurityPolicy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecurityPolicy.Location = new System.Drawing.Point(93, 21);
            this.lblSecurityPolicy.Name = "lblSecurityPolicy";
            this.lblSecurityPolicy.Size = new System.Drawing.Size(76, 13);
            this.lblSecurityPolicy.TabIndex = 1;
            this.lblSecurityPolicy.Text = "Security Policy :";
            // 
            // textEditSecuritySuit
            // 
            this.textEditSecuritySuit.Location = new System.Drawing.Point(182, 44);
            this.textEditSecuritySuit.Name = "textEditSecuritySuit";
            this.textEditSecuritySuit.Properties.ReadOnly = true;
            this.textEditSecuritySuit.Size = new System.Drawing.Size(518, 20);
            this.textEditSecuritySuit.TabIndex = 0;
            // 
            // lblSecuritySuit
            // 
            this.lblSecuritySuit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSecuritySuit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecuritySuit.Location = new System.Drawing.Point(96, 47);
            this.lblSecuritySuit.Name = "lblSecuritySuit";
            this.lblSecuritySuit.Size = new System.Drawing.Size(73, 13);
            this.lblSecuritySuit.TabIndex = 1;
            this.lblSecuritySuit.Text = "Security Suite :";
            // 
            // textEditClientSystemTiltle
            // 
            this.textEditClientSystemTiltle.Location = new System.Drawing.Point(182, 70);
            this.textEditClientSystemTiltle.Name = "textEditClientSystemTiltle";
            this.textEditClientSystemTiltle.Properties.ReadOnly = true;
            this.textEditClientSystemTiltle.Size = new System.Drawing.Size(518, 20);
            this.textEditClientSystemTiltle.TabIndex = 0;
            // 
            // lblClientSystemTitle
            // 
            this.lblClientSystemTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblClientSystemTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClientSystemTitle.Location = new System.Drawing.Point(74, 72);
            this.lblClientSystemTitle.Name = "lblClientSystemTitle";
            this.lblClientSystemTitle.Size = new System.Drawing.Size(95, 13);
            this.lblClientSystemTitle.TabIndex = 1;
            this.lblClientSystemTitle.Text = "Client System Title :";
            // 
            // textEditServerSystemTiltle
            // 
            this.textEditServerSystemTiltle.Location = new System.Drawing.Point(182, 96);
            this.textEditServerSystemTiltle.Name = "textEditServerSystemTiltle";
            this.textEditServerSystemTiltle.Properties.ReadOnly = true;
            this.textEditServerSystemTiltle.Size = new System.Drawing.Size(518, 20);
            this.textEditServerSystemTiltle.TabIndex = 0;
            // 
            // lblServerSystemTitle
            // 
            this.lblServerSystemTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblServerSystemTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblServerSystemTitle.Location = new System.Drawing.Point(69, 102);
            this.lblServerSystemTitle.Name = "lblServerSystemTitle";
            this.lblServerSystemTitle.Size = new System.Drawing.Size(100, 13);
            this.lblServerSystemTitle.TabIndex = 1;
            this.lblServerSystemTitle.Text = "Server System Title :";
            // 
            // grpSecurityInformationGroup
            // 
            this.grpSecurityInformationGroup.Controls.Add(this.lblSecurityPolicy);
            this.grpSecurityInformationGroup.Controls.Add(this.lblServerSystemTitle);
            this.grpSecurityInformationGroup.Controls.Add(this.lblSecuritySuit);
            this.grpSecurityInformationGroup.Controls.Add(this.textEditServerSystemTiltle);
            this.grpSecurityInformationGroup.Controls.Add(this.textEditSecuritySuit);
            this.grpSecurityInformationGroup.Controls.Add(this.textEditClientSystemTiltle);
            this.grpSecurityInformationGroup.Controls.Add(this.lblClientSystemTitle);
            this.grpSecurityInformationGroup.Controls.Add(this.textEditSecurityPolicy);
            this.grpSecurityInformationGroup.Location = new System.Drawing.Point(6, 235);
            this.grpSecurityInformationGroup.Name = "grpSecurityInformationGroup";
            this.grpSecurityInformationGroup.Size = new System.Drawing.Size(716, 125);
            this.grpSecurityInformationGroup.TabIndex = 2;
            this.grpSecurityInformationGroup.TabStop = false;
            this.grpSecurityInformationGroup.Text = "Security  Remote Communication Information";
            // 
            // btnReadSecurityInfo
            // 
            this.btnReadSecurityInfo.Location = new System.Drawing.Point(602, 363);
            this.btnReadSecurityInfo.Name = "btnReadSecurityInfo";
            this.btnReadSecurityInfo.Size = new System.Drawing.Size(104, 25);
            this.btnReadSecurityInfo.TabIndex = 2;
            this.btnReadSecurityInfo.Text = "Read";
            this.btnReadSecurityInfo.Click += new System.EventHandler(this.simpleButtonReadSecurityInfo_Click);
            // 
            // grpNewSecuritySetup
            // 
            this.grpNewSecuritySetup.Controls.Add(this.checkBoxSelectMasterKey);
            this.grpNewSecuritySetup.Controls.Add(this.checkBoxSelectAuthenticationKey);
            this.grpNewSecuritySetup.Controls.Add(this.chkShowKey);
            this.grpNewSecuritySetup.Controls.Add(this.checkBoxSelectEncryptionKey);
            this.grpNewSecuritySetup.Controls.Add(this.lblKeyRangeNote);
            this.grpNewSecuritySetup.Controls.Add(this.lblMasterKey);
            this.grpNewSecuritySetup.Controls.Add(this.lblNewMasterKey);
            this.grpNewSecuritySetup.Controls.Add(this.lblNewAuthenticationKey);
            this.grpNewSecuritySetup.Controls.Add(this.lblNewEncryptionKey);
            this.grpNewSecuritySetup.Controls.Add(this.btnChangeSecuritySelectedKey);
            this.grpNewSecuritySetup.Controls.Add(this.textEditMasterKey);
            this.grpNewSecuritySetup.Controls.Add(this.textEditNewMasterKey);
            this.grpNewSecuritySetup.Controls.Add(this.textEditNewAuthenticationKey);
            this.grpNewSecuritySetup.Controls.Add(this.textEditNewEncryptionKey);
            this.grpNewSecuritySetup.Location = new System.Drawing.Point(14, 392);
            this.grpNewSecuritySetup.Name = "grpNewSecuritySetup";
            this.grpNewSecuritySetup.Size = new System.Drawing.Size(743, 144);
            this.grpNewSecuritySetup.TabIndex = 2;
            this.grpNewSecuritySetup.TabStop = false;
            this.grpNewSecuritySetup.Text = "New Security Setting for Remote Communication";
            // 
            // checkBoxSelectMasterKey
            // 
            this.checkBoxSelectMasterKey.AutoSize = true;
            this.checkBoxSelectMasterKey.Location = new System.Drawing.Point(251, 119);
            this.checkBoxSelectMasterKey.Name = "checkBoxSelectMasterKey";
            this.checkBoxSelectMasterKey.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectMasterKey.TabIndex = 4;
            this.checkBoxSelectMasterKey.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelectAuthenticationKey
            // 
            this.checkBoxSelectAuthenticationKey.AutoSize = true;
            this.checkBoxSelectAuthenticationKey.Location = new System.Drawing.Point(251, 93);
            this.checkBoxSelectAuthenticationKey.Name = "checkBoxSelectAuthenticationKey";
            this.checkBoxSelectAuthenticationKey.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectAuthenticationKey.TabIndex = 4;
            this.checkBoxSelectAuthenticationKey.UseVisualStyleBackColor = true;
            // 
            // chkShowKey
            // 
            this.chkShowKey.AutoSize = true;
            this.chkShowKey.Location = new System.Drawing.Point(602, 40);
            this.chkShowKey.Name = "chkShowKey";
            this.chkShowKey.Size = new System.Drawing.Size(79, 17);
            this.chkShowKey.TabIndex = 4;
            this.chkShowKey.Text = "Show Keys";
            this.chkShowKey.UseVisualStyleBackColor = true;
            this.chkShowKey.CheckedChanged += new System.EventHandler(this.checkBoxShowHideKeys_CheckedChanged);
            // 
            // checkBoxSelectEncryptionKey
            // 
            this.checkBoxSelectEncryptionKey.AutoSize = true;
            this.checkBoxSelectEncryptionKey.Location = new System.Drawing.Point(251, 67);
            this.checkBoxSelectEncryptionKey.Name = "checkBoxSelectEncryptionKey";
            this.checkBoxSelectEncryptionKey.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectEncryptionKey.TabIndex = 4;
            this.checkBoxSelectEncryptionKey.UseVisualStyleBackColor = true;
            // 
            // lblKeyRangeNote
            // 
            this.lblKeyRangeNote.Location = new System.Drawing.Point(268, 19);
            this.lblKeyRangeNote.Name = "lblKeyRangeNote";
            this.lblKeyRangeNote.Size = new System.Drawing.Size(124, 13);
            this.lblKeyRangeNote.TabIndex = 1;
            this.lblKeyRangeNote.Text = "Keys Value: {0-9,a-f,A-F}";
            // 
            // lblMasterKey
            // 
            this.lblMasterKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMasterKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMasterKey.Location = new System.Drawing.Point(201, 41);
            this.lblMasterKey.Name = "lblMasterKey";
            this.lblMasterKey.Size = new System.Drawing.Size(61, 13);
            this.lblMasterKey.TabIndex = 1;
            this.lblMasterKey.Text = "Master Key :";
            // 
            // lblNewMasterKey
            // 
            this.lblNewMasterKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNewMasterKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewMasterKey.Location = new System.Drawing.Point(162, 119);
            this.lblNewMasterKey.Name = "lblNewMasterKey";
            this.lblNewMasterKey.Size = new System.Drawing.Size(85, 13);
            this.lblNewMasterKey.TabIndex = 1;
            this.lblNewMasterKey.Text = "New Master Key :";
            // 
            // lblNewAuthenticationKey
            // 
            this.lblNewAuthenticationKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNewAuthenticationKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewAuthenticationKey.Location = new System.Drawing.Point(126, 93);
            this.lblNewAuthenticationKey.Name = "lblNewAuthenticationKey";
            this.lblNewAuthenticationKey.Size = new System.Drawing.Size(122, 13);
            this.lblNewAuthenticationKey.TabIndex = 1;
            this.lblNewAuthenticationKey.Text = "New Authentication Key :";
            // 
            // lblNewEncryptionKey
            // 
            this.lblNewEncryptionKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNewEncryptionKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewEncryptionKey.Location = new System.Drawing.Point(145, 67);
            this.lblNewEncryptionKey.Name = "lblNewEncryptionKey";
            this.lblNewEncryptionKey.Size = new System.Drawing.Size(103, 13);
            this.lblNewEncryptionKey.TabIndex = 1;
            this.lblNewEncryptionKey.Text = "New Encryption Key :";
            // 
            // btnChangeSecuritySelectedKey
            // 
            this.btnChangeSecuritySelectedKey.Location = new System.Drawing.Point(602, 113);
            this.btnChangeSecuritySelectedKey.Name = "btnChangeSecuritySelectedKey";
            this.btnChangeSecuritySelectedKey.Size = new System.Drawing.Size(135, 25);
            this.btnChangeSecuritySelectedKey.TabIndex = 2;
            this.btnChangeSecuritySelectedKey.Text = "Change Select Key";
            this.btnChangeSecuritySelectedKey.Click += new System.EventHandler(this.simpleButtonChangeSecurityKey_Click);
            // 
            // textEditMasterKey
            // 
            this.textEditMasterKey.EditValue = "00000000000000000000000000000000";
            this.textEditMasterKey.Location = new System.Drawing.Point(268, 38);
            this.textEditMasterKey.Name = "textEditMasterKey";
            this.textEditMasterKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditMasterKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditMasterKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditMasterKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditMasterKey.Properties.MaxLength = 32;
            this.textEditMasterKey.Properties.PasswordChar = '*';
            this.textEditMasterKey.Size = new System.Drawing.Size(324, 20);
            this.textEditMasterKey.TabIndex = 0;
            // 
            // textEditNewMasterKey
            // 
            this.textEditNewMasterKey.EditValue = "00000000000000000000000000000000";
            this.textEditNewMasterKey.Location = new System.Drawing.Point(268, 116);
            this.textEditNewMasterKey.Name = "textEditNewMasterKey";
            this.textEditNewMasterKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditNewMasterKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditNewMasterKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNewMasterKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditNewMasterKey.Properties.MaxLength = 32;
            this.textEditNewMasterKey.Properties.PasswordChar = '*';
            this.textEditNewMasterKey.Size = new System.Drawing.Size(324, 20);
            this.textEditNewMasterKey.TabIndex = 0;
            // 
            // textEditNewAuthenticationKey
            // 
            this.textEditNewAuthenticationKey.EditValue = "00000000000000000000000000000000";
            this.textEditNewAuthenticationKey.Location = new System.Drawing.Point(268, 90);
            this.textEditNewAuthenticationKey.Name = "textEditNewAuthenticationKey";
            this.textEditNewAuthenticationKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditNewAuthenticationKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditNewAuthenticationKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNewAuthenticationKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditNewAuthenticationKey.Properties.MaxLength = 32;
            this.textEditNewAuthenticationKey.Properties.PasswordChar = '*';
            this.textEditNewAuthenticationKey.Size = new System.Drawing.Size(324, 20);
            this.textEditNewAuthenticationKey.TabIndex = 0;
            // 
            // textEditNewEncryptionKey
            // 
            this.textEditNewEncryptionKey.EditValue = "00000000000000000000000000000000";
            this.textEditNewEncryptionKey.Location = new System.Drawing.Point(268, 64);
            this.textEditNewEncryptionKey.Name = "textEditNewEncryptionKey";
            this.textEditNewEncryptionKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.textEditNewEncryptionKey.Properties.Mask.IgnoreMaskBlank = false;
            this.textEditNewEncryptionKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNewEncryptionKey.Properties.Mask.ShowPlaceHolders = false;
            this.textEditNewEncryptionKey.Properties.MaxLength = 32;
            this.textEditNewEncryptionKey.Properties.PasswordChar = '*';
            this.textEditNewEncryptionKey.Size = new System.Drawing.Size(324, 20);
            this.textEditNewEncryptionKey.TabIndex = 0;
            // 
            // grpRomoteCommunication
            // 
            this.grpRomoteCommunication.Controls.Add(this.lblSecuritySetupReference);
            this.grpRomoteCommunication.Controls.Add(this.lblAssociationStatus);
            this.grpRomoteCommunication.Controls.Add(this.lblAuthenticationMechanismName);
            this.grpRomoteCommunication.Controls.Add(this.textEditSecuritySetupReference);
            this.grpRomoteCommunication.Controls.Add(this.lblxDLMSContextInfo);
            this.grpRomoteCommunication.Controls.Add(this.textEditAssociationStatus);
            this.grpRomoteCommunication.Controls.Add(this.textEditAuthenticationMechanismName);
            this.grpRomoteCommunication.Controls.Add(this.lblAssociatedPartnerID);
            this.grpRomoteCommunication.Controls.Add(this.textEditxDLMSContextInfo);
            this.grpRomoteCommunication.Controls.Add(this.textEditAssociatedPartnerID);
            this.grpRomoteCommunication.Controls.Add(this.textEditApplicationContextName);
            this.grpRomoteCommunication.Controls.Add(this.lblApplicationContextName);
            this.grpRomoteCommunication.Location = new System.Drawing.Point(6, 10);
            this.grpRomoteCommunication.Name = "grpRomoteCommunication";
            this.grpRomoteCommunication.Size = new System.Drawing.Size(716, 178);
            this.grpRomoteCommunication.TabIndex = 2;
            this.grpRomoteCommunication.TabStop = false;
            this.grpRomoteCommunication.Text = "Security  Remote Communication Information";
            // 
            // lblSecuritySetupReference
            // 
            this.lblSecuritySetupReference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSecuritySetupReference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecuritySetupReference.Location = new System.Drawing.Point(39, 155);
            this.lblSecuritySetupReference.Name = "lblSecuritySetupReference";
            this.lblSecuritySetupReference.Size = new System.Drawing.Size(130, 13);
            this.lblSecuritySetupReference.TabIndex = 1;
            this.lblSecuritySetupReference.Text = "Security Setup Reference :";
            // 
            // lblAssociationStatus
            // 
            this.lblAssociationStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAssociationStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAssociationStatus.Location = new System.Drawing.Point(74, 129);
            this.lblAssociationStatus.Name = "lblAssociationStatus";
            this.lblAssociationStatus.Size = new System.Drawing.Size(95, 13);
            this.lblAssociationStatus.TabIndex = 1;
            this.lblAssociationStatus.Text = "Association Status :";
            // 
            // lblAuthenticationMechanismName
            // 
            this.lblAuthenticationMechanismName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAuthenticationMechanismName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAuthenticationMechanismName.Location = new System.Drawing.Point(7, 103);
            this.lblAuthenticationMechanismName.Name = "lblAuthenticationMechanismName";
            this.lblAuthenticationMechanismName.Size = new System.Drawing.Size(162, 13);
            this.lblAuthenticationMechanismName.TabIndex = 1;
            this.lblAuthenticationMechanismName.Text = "Authentication Mechanism Name :";
            // 
            // textEditSecuritySetupReference
            // 
            this.textEditSecuritySetupReference.EditValue = "";
            this.textEditSecuritySetupReference.Location = new System.Drawing.Point(183, 152);
            this.textEditSecuritySetupReference.Name = "textEditSecuritySetupReference";
            this.textEditSecuritySetupReference.Properties.ReadOnly = true;
            this.textEditSecuritySetupReference.Size = new System.Drawing.Size(517, 20);
            this.textEditSecuritySetupReference.TabIndex = 0;
            // 
            // lblxDLMSContextInfo
            // 
            this.lblxDLMSContextInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblxDLMSContextInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblxDLMSContextInfo.Location = new System.Drawing.Point(65, 77);
            this.lblxDLMSContextInfo.Name = "lblxDLMSContextInfo";
            this.lblxDLMSContextInfo.Size = new System.Drawing.Size(104, 13);
            this.lblxDLMSContextInfo.TabIndex = 1;
            this.lblxDLMSContextInfo.Text = "xDLMS Context Info :";
            // 
            // textEditAssociationStatus
            // 
            this.textEditAssociationStatus.EditValue = "";
            this.textEditAssociationStatus.Location = new System.Drawing.Point(183, 126);
            this.textEditAssociationStatus.Name = "textEditAssociationStatus";
            this.textEditAssociationStatus.Properties.ReadOnly = true;
            this.textEditAssociationStatus.Size = new System.Drawing.Size(517, 20);
            this.textEditAssociationStatus.TabIndex = 0;
            // 
            // textEditAuthenticationMechanismName
            // 
            this.textEditAuthenticationMechanismName.Location = new System.Drawing.Point(183, 100);
            this.textEditAuthenticationMechanismName.Name = "textEditAuthenticationMechanismName";
            this.textEditAuthenticationMechanismName.Properties.ReadOnly = true;
            this.textEditAuthenticationMechanismName.Size = new System.Drawing.Size(517, 20);
            this.textEditAuthenticationMechanismName.TabIndex = 0;
            // 
            // lblAssociatedPartnerID
            // 
            this.lblAssociatedPartnerID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAssociatedPartnerID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAssociatedPartnerID.Location = new System.Drawing.Point(57, 25);
            this.lblAssociatedPartnerID.Name = "lblAssociatedPartnerID";
            this.lblAssociatedPartnerID.Size = new System.Drawing.Size(112, 13);
            this.lblAssociatedPartnerID.TabIndex = 1;
            this.lblAssociatedPartnerID.Text = "Associated Partner ID :";
            // 
            // textEditxDLMSContextInfo
            // 
            this.textEditxDLMSContextInfo.Location = new System.Drawing.Point(183, 74);
            this.textEditxDLMSContextInfo.Name = "textEditxDLMSContextInfo";
            this.textEditxDLMSContextInfo.Properties.ReadOnly = true;
            this.textEditxDLMSContextInfo.Size = new System.Drawing.Size(517, 20);
            this.textEditxDLMSContextInfo.TabIndex = 0;
            // 
            // textEditAssociatedPartnerID
            // 
            this.textEditAssociatedPartnerID.Location = new System.Drawing.Point(183, 22);
            this.textEditAssociatedPartnerID.Name = "textEditAssociatedPartnerID";
            this.textEditAssociatedPartnerID.Properties.ReadOnly = true;
            this.textEditAssociatedPartnerID.Size = new System.Drawing.Size(517, 20);
            this.textEditAssociatedPartnerID.TabIndex = 0;
            // 
            // textEditApplicationContextName
            // 
            this.textEditApplicationContextName.Location = new System.Drawing.Point(183, 48);
            this.textEditApplicationContextName.Name = "textEditApplicationContextName";
            this.textEditApplicationContextName.Properties.ReadOnly = true;
            this.textEditApplicationContextName.Size = new System.Drawing.Size(517, 20);
            this.textEditApplicationContextName.TabIndex = 0;
            // 
            // lblApplicationContextName
            // 
            this.lblApplicationContextName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblApplicationContextName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblApplicationContextName.Location = new System.Drawing.Point(38, 51);
            this.lblApplicationContextName.Name = "lblApplicationContextName";
            this.lblApplicationContextName.Size = new System.Drawing.Size(131, 13);
            this.lblApplicationContextName.TabIndex = 1;
            this.lblApplicationContextName.Text = "Application Context Name :";
            // 
            // textEditInvocationFrameCounter
            // 
            this.textEditInvocationFrameCounter.Location = new System.Drawing.Point(183, 17);
            this.textEditInvocationFrameCounter.Name = "textEditInvocationFrameCounter";
            this.textEditInvocationFrameCounter.Properties.ReadOnly = true;
            this.textEditInvocationFrameCounter.Size = new System.Drawing.Size(517, 20);
            this.textEditInvocationFrameCounter.TabIndex = 0;
            // 
            // lblInvocationFrameCounter
            // 
            this.lblInvocationFrameCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInvocationFrameCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInvocationFrameCounter.Location = new System.Drawing.Point(36, 20);
            this.lblInvocationFrameCounter.Name = "lblInvocationFrameCounter";
            this.lblInvocationFrameCounter.Size = new System.Drawing.Size(133, 13);
            this.lblInvocationFrameCounter.TabIndex = 1;
            this.lblInvocationFrameCounter.Text = "Invocation Frame Counter :";
            // 
            // grpInvocationFrameCounter
            // 
            this.grpInvocationFrameCounter.Controls.Add(this.lblInvocationFrameCounter);
            this.grpInvocationFrameCounter.Controls.Add(this.textEditInvocationFrameCounter);
            this.grpInvocationFrameCounter.Location = new System.Drawing.Point(6, 189);
            this.grpInvocationFrameCounter.Name = "grpInvocationFrameCounter";
            this.grpInvocationFrameCounter.Size = new System.Drawing.Size(716, 42);
            this.grpInvocationFrameCounter.TabIndex = 2;
            this.grpInvocationFrameCounter.TabStop = false;
            this.grpInvocationFrameCounter.Text = "Invocation Frame Counter";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnReadSecurityInfo);
            this.groupBox4.Controls.Add(this.grpRomoteCommunication);
            this.groupBox4.Controls.Add(this.grpSecurityInformationGroup);
            this.groupBox4.Controls.Add(this.grpInvocationFrameCounter);
            this.groupBox4.Location = new System.Drawing.Point(14, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(743, 392);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // SC2370_SecurityKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.grpNewSecuritySetup);
            this.Name = "SC2370_SecurityKey";
            this.Size = new System.Drawing.Size(773, 540);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecurityPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecuritySuit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientSystemTiltle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerSystemTiltle.Properties)).EndInit();
            this.grpSecurityInformationGroup.ResumeLayout(false);
            this.grpNewSecuritySetup.ResumeLayout(false);
            this.grpNewSecuritySetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewMasterKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewAuthenticationKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewEncryptionKey.Properties)).EndInit();
            this.grpRomoteCommunication.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecuritySetupReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAssociationStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthenticationMechanismName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditxDLMSContextInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAssociatedPartnerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplicationContextName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvocationFrameCounter.Properties)).EndInit();
            this.grpInvocationFrameCounter.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The fields below are created by InitializeComponent and must exist before the
        /// constructor calls InitMeterSecurityeItem or any handler runs.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditSecurityPolicy;
        private DevExpress.XtraEditors.LabelControl lblSecurityPolicy;
        private DevExpress.XtraEditors.TextEdit textEditSecuritySuit;
        private DevExpress.XtraEditors.LabelControl lblSecuritySuit;
        private DevExpress.XtraEditors.TextEdit textEditClientSystemTiltle;
        private DevExpress.XtraEditors.LabelControl lblClientSystemTitle;
        private DevExpress.XtraEditors.TextEdit textEditServerSystemTiltle;
        private DevExpress.XtraEditors.LabelControl lblServerSystemTitle;
        private System.Windows.Forms.GroupBox grpSecurityInformationGroup;
        private DevExpress.XtraEditors.SimpleButton btnReadSecurityInfo;
        private System.Windows.Forms.GroupBox grpNewSecuritySetup;
        private DevExpress.XtraEditors.SimpleButton btnChangeSecuritySelectedKey;
        private System.Windows.Forms.GroupBox grpRomoteCommunication;
        private DevExpress.XtraEditors.LabelControl lblSecuritySetupReference;
        private DevExpress.XtraEditors.LabelControl lblAssociationStatus;
        private DevExpress.XtraEditors.LabelControl lblAuthenticationMechanismName;
        private DevExpress.XtraEditors.TextEdit textEditSecuritySetupReference;
        private DevExpress.XtraEditors.LabelControl lblxDLMSContextInfo;
        private DevExpress.XtraEditors.TextEdit textEditAssociationStatus;
        private DevExpress.XtraEditors.TextEdit textEditAuthenticationMechanismName;
        private DevExpress.XtraEditors.LabelControl lblAssociatedPartnerID;
        private DevExpress.XtraEditors.TextEdit textEditxDLMSContextInfo;
        private DevExpress.XtraEditors.TextEdit textEditAssociatedPartnerID;
        private DevExpress.XtraEditors.TextEdit textEditApplicationContextName;
        private DevExpress.XtraEditors.LabelControl lblApplicationContextName;
        private DevExpress.XtraEditors.TextEdit textEditInvocationFrameCounter;
        private DevExpress.XtraEditors.LabelControl lblInvocationFrameCounter;
        private System.Windows.Forms.GroupBox grpInvocationFrameCounter;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The key entry fields, their checkboxes and labels make up the change area. Each key
        /// field's checkbox decides whether PrepareKey adds that key to MultiKeyTransfer.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNewEncryptionKey;
        private DevExpress.XtraEditors.TextEdit textEditNewEncryptionKey;
        private DevExpress.XtraEditors.LabelControl lblKeyRangeNote;
        private DevExpress.XtraEditors.LabelControl lblMasterKey;
        private DevExpress.XtraEditors.TextEdit textEditMasterKey;
        /// <summary>
        /// These three checkboxes have no text of their own and sit beside the key field they
        /// select. Only their Checked state is read, in PrepareKey.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxSelectMasterKey;
        private System.Windows.Forms.CheckBox checkBoxSelectAuthenticationKey;
        private System.Windows.Forms.CheckBox checkBoxSelectEncryptionKey;
        private DevExpress.XtraEditors.LabelControl lblNewMasterKey;
        private DevExpress.XtraEditors.LabelControl lblNewAuthenticationKey;
        private DevExpress.XtraEditors.TextEdit textEditNewMasterKey;
        private DevExpress.XtraEditors.TextEdit textEditNewAuthenticationKey;
        private System.Windows.Forms.CheckBox chkShowKey;

        #endregion
    }

}
