/*
 * Runs the login window that must succeed before the main window opens. It lists the meter models
 * it is given and restores the last chosen model and user name from the executable's appSettings.
 * Credentials are checked through UserInformation after it reads the license file. After a
 * successful OK, it copies the authorization level, meter password and user name into
 * SC2000_Main's static fields, saves the model and user name, closes itself, then shows and
 * initializes SC2000_Main.MainSC. Change password runs the same check, then hides this form and
 * opens the change-password window. Closing without a successful check either exits the process or
 * cancels the close.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace UX_EvaluationPro
{
    public class SC1000_Login : Form
    {        
        /// <summary>
        /// Becomes true only after CheckUserPassword succeeds; FormClosing reads it to tell a
        /// normal close from an attempt to quit, so it must be set before Close or Hide.
        /// </summary>
        private bool UserPasswordCorrect = false;
        private SC1000_1_ChangePassword ChangePasswordSC;

        /// <summary>
        /// Holds the most recently constructed login form, assigned in the constructor, so other
        /// code can reach it without a reference.
        /// </summary>
        public static SC1000_Login SC1000_LoginSC;

        private IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnChangePassword;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblMeterModel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMeterModel;
        private RadioButton rdoMeterManagement;
        private RadioButton rdoBillingManagement;
        
        public static string AssemblyProduct
        {
            get
            {
                // Opens the executable's config on every read; if the "sw_name" key is absent the
                // indexer returns null and reading Value throws NullReferenceException.
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value;
            }
        }

        public SC1000_Login()
        {
            InitializeComponent();
            // Replaces the designer's placeholder title with the configured product name.
            Text = AssemblyProduct;
            SC1000_LoginSC = this;
        }    

        #region "===Function==="

        private void btnOK_Click(object sender, EventArgs e)
        {
            OkOperation();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelOperation();
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            ChangePasswordOperation();
        }
        #endregion

        #region "==Subroutine=="

        /// <summary>
        /// This subroutine validate Login information.
        /// </summary>
        private void OkOperation()
        {
            // CheckUserPassword has already shown any message it needs, so a failed check just
            // leaves the form open for another try.
            if (!CheckUserPassword())
            {
                return;
            }

            //Set authorize and the meter password for the use after login
            SC2000_Main.AuthorizeLevel = UserInformation.AuthorizeLevel(); //authorize
            SC2000_Main.MeterPassword = UserInformation.MeterPassword; //meter password
            SC2000_Main.UserName = UserInformation.UserNameLogin;  //Login user name
            
            

            //Save diaplay the last meter model and the last user login when user login to software.
            SaveLastSelectedMeterModelAndLastUserLogin();

            // Set before Close so that FormClosing skips the exit prompt.
            UserPasswordCorrect = true;
           
            Close();            
            SC2000_Main.MainSC.SetSelectedMeterModel(comboBoxEditMeterModel.Text);  //Set the selected meter model in main window
        
            SC2000_Main.MainSC.Opacity = 100; //Set the Opacity to 100%
            SC2000_Main.MainSC.ShowInTaskbar = true;
            SC2000_Main.MainSC.InitializeMain();
            SC2000_Main.MainSC.barEditItemLanguageEditValue = SC2000_Main.MainSC.CountryCode;
            SC2000_Main.MainSC.Show();
            SC2000_Main.MainSC.SetLastCommunicationType(); //Set the last communication interface to ComboBox
            SC2000_Main.MainSC.SetInitialParameter(); //Set the initial communication parameter (Timeout, Max Retry Time, Block Length)            
            // Only "SX4" and "SMW110" load a billing template, each into its own screen, and only
            // when the billing menu flag is on; any other model text loads none.
            switch (comboBoxEditMeterModel.Text)
            {
                case "SX4":
                    if (SC2000_Main.vBillingMenu)
                        SC2000_Main.MainSC.BillingDataSCSX4.LoadBillingTemplate();
                    break;
                case "SMW110":
                    if (SC2000_Main.vBillingMenu)
                        SC2000_Main.MainSC.BillingDataSC.LoadBillingTemplate();
                    break;
            }

            // The reading template is loaded whatever the model, but only when both the meter
            // management and reading menu flags are true.
            if(SC2000_Main.vMeterManagementMenu && SC2000_Main.vReadingMenu)
                SC2000_Main.MainSC.MeterReadingSC.LoadLastReadingTemplate();
        }

        /// <summary>
        ///  This subroutine closes this window.
        /// </summary>
        private void CancelOperation()
        {
            Close();
        }

        /// <summary>
        ///  This subroutine opens ChangePassword window.
        /// </summary>
        private void ChangePasswordOperation()
        {
            // A blank user name gets message 1011 here, before CheckUserPassword, which would
            // otherwise answer the same case with 1001.
            if (txtUserName.Text == "")
            {
                SMEvaProMessageBox.ShowMessage("1011"); //Please enter both user name and password.
                return;
            }
            if (!CheckUserPassword())
            {
                return;
            }

            // The flag keeps a later close of this hidden form from prompting to exit; the
            // password is cleared so it does not stay in the hidden window.
            UserPasswordCorrect = true;
            txtPassword.Text = string.Empty;
            // Hide rather than Close, so the form is not disposed and can be shown again.
            Hide();            
            // The change-password window receives the meter model currently selected here.
            ChangePasswordSC = new SC1000_1_ChangePassword(comboBoxEditMeterModel.Text);
            ChangePasswordSC.Show();            
        }

        /// <summary>
        /// This function checks valid user name and password that user entered.
        /// </summary>
        private bool CheckUserPassword()
        {
            string UserName = txtUserName.Text;
            string Password = txtPassword.Text;

            // Checks run in a fixed order: empty fields give message 1001, a failed license read
            // returns false with no message from this method, and only then are the credentials
            // validated.
            if (UserName == "" || Password == "")
            {
                SMEvaProMessageBox.ShowMessage("1001"); //Please enter both user name and password
                return false;
            }

            if(!UserInformation.ReadLicenseFile())
                { return false; }

            // Validation depends on the selected meter model as well as the user name and
            // password.
            if (!UserInformation.ValidateUserPassword(UserName, Password, comboBoxEditMeterModel.Text))
            {
                SMEvaProMessageBox.ShowMessage("1002"); //Invalid user password!
                return false;
            }

            return true;
        }

        /// <summary>
        /// This subroutine set the meter model and the last user login from AppSetting.
        /// </summary>
        /// <param name="MeterModels">List of meter models from AppSetting</param>
        public void SetMeterModelsAndLastUserLogin(List<string> MeterModels)
        {
            // Replaces the designer's default SX4/SMW110 items with the supplied list.
            comboBoxEditMeterModel.Properties.Items.Clear();
            foreach (string Model in MeterModels)
            {
                comboBoxEditMeterModel.Properties.Items.Add(Model);
            }

            //Make read only if meter model is only one.
            if (comboBoxEditMeterModel.Properties.Items.Count == 1)
            {
                // With exactly one model there is nothing to choose, so the combo box is locked.
                comboBoxEditMeterModel.Properties.ReadOnly = true;
            }
            // Get Configuration file name.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None); //Get config file.

            // Set last selected meter model to combobox
            string LastSelectedMeterModel = config.AppSettings.Settings["last_selected_meter_model"].Value; // Get las selected meter model from AppSetting file
            // An empty stored model leaves the current edit value as it is. A stored model missing
            // from the list selects the first item instead; for example, a stored "SX4" with the
            // list {"SMW110"} shows SMW110.
            if (LastSelectedMeterModel != "")
            {
                if (comboBoxEditMeterModel.Properties.Items.Contains(LastSelectedMeterModel))
                {
                    comboBoxEditMeterModel.EditValue = LastSelectedMeterModel;
                }
                else if (comboBoxEditMeterModel.Properties.Items.Count >= 1)
                {
                    comboBoxEditMeterModel.SelectedIndex = 0;
                }
            }

            //Set last user login
            string LastUserLogin = config.AppSettings.Settings["last_user_login"].Value; //Get las user login from AppSetting file
            txtUserName.Text = LastUserLogin;
            // Checking the billing radio unchecks the meter radio in the same container. That
            // fires rdoMeterManagement_CheckedChanged, which sets the user name to "billing",
            // makes it read-only and clears the password.
            if (LastUserLogin == "billing")
            {
                rdoBillingManagement.Checked = true;
            }
        }
               
        /// <summary>
        /// This subroutine save last selectec meter model that user selected in login window and the last user login to AppSetting file
        /// </summary>
        private void SaveLastSelectedMeterModelAndLastUserLogin()
        {
            // Get Configuration file name.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Both keys must already exist in appSettings, or the indexer returns null and setting
            // Value throws.
            config.AppSettings.Settings["last_selected_meter_model"].Value = comboBoxEditMeterModel.Text;
            config.AppSettings.Settings["last_user_login"].Value = txtUserName.Text;
            // Save the changes in config file.
            config.Save(ConfigurationSaveMode.Modified);
            // To force a reload of a changed setting.
            ConfigurationManager.RefreshSection("appSettings");
        }
        
        /// <summary>
        /// Set all language in this form.
        /// </summary>
        public void SetLang()
        {
            // Each caption is looked up by key and the main window's CountryCode, so
            // SC2000_Main.MainSC must be set before this runs.
            lblMeterModel.Text = SC2000_Main.MainSC.Langauge.GetLang("login_meter_model",SC2000_Main.MainSC.CountryCode);
            lblLogin.Text = SC2000_Main.MainSC.Langauge.GetLang("login_login", SC2000_Main.MainSC.CountryCode);
            lblUserName.Text = SC2000_Main.MainSC.Langauge.GetLang("login_username", SC2000_Main.MainSC.CountryCode);
            lblUserName.Text = SC2000_Main.MainSC.Langauge.GetLang("login_username", SC2000_Main.MainSC.CountryCode);
            lblPassword.Text = SC2000_Main.MainSC.Langauge.GetLang("login_password", SC2000_Main.MainSC.CountryCode);
            btnOK.Text = SC2000_Main.MainSC.Langauge.GetLang("login_ok", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("login_cancel", SC2000_Main.MainSC.CountryCode);
            btnChangePassword.Text = SC2000_Main.MainSC.Langauge.GetLang("login_changepass", SC2000_Main.MainSC.CountryCode);
        }
        #endregion

        private void SC1000_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close without a successful check asks message 4001. Yes ends the whole process
            // with code 0; any other answer cancels the close and keeps the window.
            if (!UserPasswordCorrect)
            {
                if (SMEvaProMessageBox.ShowMessage("4001") == DialogResult.Yes)
                {
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box goes through the same OK path as clicking the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }

        /// <summary>
        /// Only the meter radio's CheckedChanged calls this, but that event fires on both check and
        /// uncheck, so switching either way runs it. Meter mode makes the user name editable with
        /// "user"; billing mode fixes it to "billing" and read-only. The password is cleared in
        /// both cases.
        /// </summary>
        private void radioButtonOperation()
        {
            if (rdoMeterManagement.Checked)
            {
                txtUserName.Properties.ReadOnly = false;
                txtUserName.Text = "user";
                txtPassword.Text = "";
            }

            if (rdoBillingManagement.Checked)
            {
                txtUserName.Properties.ReadOnly = true;
                txtUserName.Text = "billing";
                txtPassword.Text = "";
            }
        }

        private void rdoMeterManagement_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonOperation();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "==Designer=="

        /// <summary>
        /// Both text boxes take at most 20 ASCII letters or digits through a regex mask. The combo
        /// box disables its text editor, so only listed items can be chosen. The form has no
        /// control box and stays on top, so it is closed through its buttons or FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SC1000_Login));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangePassword = new DevExpress.XtraEditors.SimpleButton();
            this.lblLogin = new DevExpress.XtraEditors.LabelControl();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new Panel();
            this.lblMeterModel = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMeterModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoMeterManagement = new RadioButton();
            this.rdoBillingManagement = new RadioButton();
            ((ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditMeterModel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(91, 238);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(193, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnChangePassword.Location = new Point(279, 201);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Size = new Size(104, 23);
            this.btnChangePassword.TabIndex = 4;
            this.btnChangePassword.Text = "Change password";
            this.btnChangePassword.Click += new EventHandler(this.btnChangePassword_Click);
            // 
            // lblLogin
            // 
            this.lblLogin.Appearance.Font = new Font("Microsoft Sans Serif", 20F);
            this.lblLogin.Appearance.Image = ((Image)(resources.GetObject("lblLogin.Appearance.Image")));
            this.lblLogin.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblLogin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLogin.Location = new Point(21, 8);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(102, 33);
            this.lblLogin.TabIndex = 5;
            this.lblLogin.Text = "Login";
            // 
            // lblUserName
            // 
            this.lblUserName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUserName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUserName.Location = new Point(21, 173);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(56, 13);
            this.lblUserName.TabIndex = 6;
            this.lblUserName.Text = "User Name:";
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassword.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPassword.Location = new Point(27, 206);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(50, 13);
            this.lblPassword.TabIndex = 7;
            this.lblPassword.Text = "Password:";
            // 
            // txtUserName
            // 
            this.txtUserName.EditValue = "";
            this.txtUserName.Location = new Point(91, 170);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Mask.EditMask = "[0-9A-Za-z]{0,20}";
            this.txtUserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUserName.Properties.Mask.ShowPlaceHolders = false;
            this.txtUserName.Size = new Size(182, 20);
            this.txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new Point(91, 203);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Mask.EditMask = "[0-9A-Za-z]{0,20}";
            this.txtPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPassword.Properties.Mask.ShowPlaceHolders = false;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new Size(182, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Red;
            this.panel1.Location = new Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(410, 3);
            this.panel1.TabIndex = 9;
            // 
            // lblMeterModel
            // 
            this.lblMeterModel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMeterModel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMeterModel.Location = new Point(12, 70);
            this.lblMeterModel.Name = "lblMeterModel";
            this.lblMeterModel.Size = new Size(65, 13);
            this.lblMeterModel.TabIndex = 11;
            this.lblMeterModel.Text = "Meter Model:";
            // 
            // comboBoxEditMeterModel
            // 
            this.comboBoxEditMeterModel.EditValue = "SMW110";
            this.comboBoxEditMeterModel.Location = new Point(91, 67);
            this.comboBoxEditMeterModel.Name = "comboBoxEditMeterModel";
            this.comboBoxEditMeterModel.Properties.AllowFocused = false;
            this.comboBoxEditMeterModel.Properties.AutoComplete = false;
            this.comboBoxEditMeterModel.Properties.AutoHeight = false;
            this.comboBoxEditMeterModel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMeterModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMeterModel.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMeterModel.Properties.DropDownRows = 10;
            this.comboBoxEditMeterModel.Properties.Items.AddRange(new object[] {
                "SX4",
                "SMW110"});
            this.comboBoxEditMeterModel.Properties.ShowPopupShadow = false;
            this.comboBoxEditMeterModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMeterModel.Size = new Size(182, 20);
            this.comboBoxEditMeterModel.TabIndex = 12;
            this.comboBoxEditMeterModel.TabStop = false;
            // 
            // rdoMeterManagement
            // 
            this.rdoMeterManagement.AutoSize = true;
            this.rdoMeterManagement.Checked = true;
            this.rdoMeterManagement.Location = new Point(91, 103);
            this.rdoMeterManagement.Name = "rdoMeterManagement";
            this.rdoMeterManagement.Size = new Size(117, 17);
            this.rdoMeterManagement.TabIndex = 13;
            this.rdoMeterManagement.Text = "Meter Management";
            this.rdoMeterManagement.UseVisualStyleBackColor = true;
            this.rdoMeterManagement.CheckedChanged += new EventHandler(this.rdoMeterManagement_CheckedChanged);
            // 
            // rdoBillingManagement
            // 
            this.rdoBillingManagement.AutoSize = true;
            this.rdoBillingManagement.Location = new Point(91, 135);
            this.rdoBillingManagement.Name = "rdoBillingManagement";
            this.rdoBillingManagement.Size = new Size(52, 17);
            this.rdoBillingManagement.TabIndex = 13;
            this.rdoBillingManagement.Text = "Billing";
            this.rdoBillingManagement.UseVisualStyleBackColor = true;
            // 
            // SC1000_Login
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(394, 277);
            this.ControlBox = false;
            this.Controls.Add(this.rdoBillingManagement);
            this.Controls.Add(this.rdoMeterManagement);
            this.Controls.Add(this.comboBoxEditMeterModel);
            this.Controls.Add(this.lblMeterModel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.btnChangePassword);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(410, 260);
            this.Name = "SC1000_Login";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.SC1000_Login_FormClosing);
            ((ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditMeterModel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
