/*
 * Change-password dialog: OK checks that all three fields are filled, that the old password equals
 * the one kept at login and that the new and confirm entries match, and only then calls
 * UserInformation.WriteNewPassword with the meter model. On success it confirms and closes; on
 * failure the window stays open. Any close fires FormClosed, which shows the login window again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Change-password window opened by the login for the signed-in user of a meter model. The new
    /// password is written into License.lic; closing the window brings the login back.
    /// </summary>
    public class SC1000_1_ChangePassword : Form
    {
        /// <summary>
        /// Meter model given by the caller, handed unchanged to WriteNewPassword.
        /// </summary>
        private readonly string MeterModel;

        private IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblOldPassword;
        private DevExpress.XtraEditors.LabelControl lblNewPassword;
        private DevExpress.XtraEditors.LabelControl lblConfirmPassword;
        private DevExpress.XtraEditors.TextEdit txtOldPassword;
        private DevExpress.XtraEditors.TextEdit txtNewPassword;
        private DevExpress.XtraEditors.TextEdit txtConfirmPassword;

        public SC1000_1_ChangePassword(string meterModel)
        {
            InitializeComponent();
            MeterModel = meterModel;
            Text = SC1000_Login.AssemblyProduct;
            // Must follow InitializeComponent, which creates the buttons and sets their designer
            // captions that would otherwise overwrite these.
            btnOK.Text = SC2000_Main.MainSC.Langauge.GetLang("login_ok", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("login_cancel", SC2000_Main.MainSC.CountryCode);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in this order, so a wrong old password is reported even when new and
            // confirm also differ.
            if (txtOldPassword.Text == "" || txtNewPassword.Text == "" || txtConfirmPassword.Text == "")
            {
                SMEvaProMessageBox.ShowMessage("1001"); //Please enter all required values.
                return;
            }
            // Plain, case-sensitive string comparison with the password kept from login.
            if (txtOldPassword.Text != UserInformation.PasswordLogin)
            {
                SMEvaProMessageBox.ShowMessage("1002"); //Invalid user name or password!
                return;
            }
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                SMEvaProMessageBox.ShowMessage("1017"); //Invalid value.
                return;
            }
            // WriteNewPassword shows its own message when the licence file can't be rewritten.
            if (UserInformation.WriteNewPassword(txtNewPassword.Text, MeterModel))
            {
                SMEvaProMessageBox.ShowMessage("3017"); //Saved.
                // Close raises FormClosed, which brings the login back.
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SC1000_1_ChangePassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            // With no login instance, nothing is shown.
            SC1000_Login.SC1000_LoginSC?.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "==Designer=="

        private DevExpress.XtraEditors.TextEdit NewPasswordEdit(string name, int y, int tabIndex)
        {
            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();
            edit.EditValue = "";
            edit.Location = new Point(150, y);
            edit.Name = name;
            // Only ASCII letters and digits, at most 20, can be typed; {0,20} still allows an
            // empty field, hence the empty check in btnOK_Click.
            edit.Properties.Mask.EditMask = "[0-9A-Za-z]{0,20}";
            edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            edit.Properties.Mask.ShowPlaceHolders = false;
            edit.Properties.PasswordChar = '*';
            edit.Size = new Size(182, 20);
            edit.TabIndex = tabIndex;
            return edit;
        }

        private DevExpress.XtraEditors.LabelControl NewLabel(string name, string text, int y)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            // The 3-pixel offset lines the label text up with the edit placed at the same y.
            label.Location = new Point(20, y + 3);
            label.Name = name;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// TabIndex 0 to 4 gives the order old, new, confirm, OK, Cancel; TopMost keeps the dialog
        /// above other windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtOldPassword = NewPasswordEdit("txtOldPassword", 20, 0);
            this.txtNewPassword = NewPasswordEdit("txtNewPassword", 53, 1);
            this.txtConfirmPassword = NewPasswordEdit("txtConfirmPassword", 86, 2);
            this.lblOldPassword = NewLabel("lblOldPassword", "Old Password:", 20);
            this.lblNewPassword = NewLabel("lblNewPassword", "New Password:", 53);
            this.lblConfirmPassword = NewLabel("lblConfirmPassword", "Confirm Password:", 86);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(150, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(252, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // SC1000_1_ChangePassword
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(354, 165);
            this.Controls.Add(this.lblOldPassword);
            this.Controls.Add(this.lblNewPassword);
            this.Controls.Add(this.lblConfirmPassword);
            this.Controls.Add(this.txtOldPassword);
            this.Controls.Add(this.txtNewPassword);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC1000_1_ChangePassword";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.SC1000_1_ChangePassword_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
