/*
 * Loads the company fields of billing type "1" into four text boxes. On Save it writes the edited
 * text back into that row and passes the row to UpdateTOUBillingInfo. Only after a successful
 * update is the row handed to the open TOU billing screen, if there is one, and the dialog closed;
 * a failure shows message 2026 and keeps the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Company information printed on the bills (tou_billing_info: company_name, company_address,
    /// company_others, remark). Saving writes it to every billing type and hands it to the TOU
    /// billing screen, whose invoices then carry it.
    /// </summary>
    public class SC2761_PopupTOUBillingInfo : DevExpress.XtraEditors.XtraForm
    {
        static DBCommunication DB = new DBCommunication();
        private DataTable dtBillingInfo;

        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.LabelControl lblCompanyAddress;
        private DevExpress.XtraEditors.LabelControl lblCompanyOthers;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.MemoEdit txtCompanyAddress;
        private DevExpress.XtraEditors.MemoEdit txtCompanyOthers;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public SC2761_PopupTOUBillingInfo()
        {
            InitializeComponent();
            Text = SC1000_Login.AssemblyProduct;
            // Every billing type holds the same company fields, so the first one is shown.
            dtBillingInfo = DB.GetTOUPriceInfo("1");
            // Without a row, Save is disabled, which keeps btnSave_Click from reading Rows[0] of
            // an empty or null table.
            if (dtBillingInfo == null || dtBillingInfo.Rows.Count == 0)
            {
                btnSave.Enabled = false;
                return;
            }
            DataRow dr = dtBillingInfo.Rows[0];
            txtCompanyName.Text = dr["company_name"].ToString();
            txtCompanyAddress.Text = dr["company_address"].ToString();
            txtCompanyOthers.Text = dr["company_others"].ToString();
            txtRemark.Text = dr["remark"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The loaded row is changed in place, so after a failed update it keeps the new text
            // and a second Save sends it again.
            DataRow dr = dtBillingInfo.Rows[0];
            dr["company_name"] = txtCompanyName.Text;
            dr["company_address"] = txtCompanyAddress.Text;
            dr["company_others"] = txtCompanyOthers.Text;
            dr["remark"] = txtRemark.Text;

            if (DB.UpdateTOUBillingInfo(dr))
            {
                // ?. skips the hand-over when no TOU billing screen instance exists.
                SC3030_TOUBilling.TOUBillingSC?.UpdateTOUBillingInfo(dr);
                SMEvaProMessageBox.ShowMessage("3017"); //Saved.
                Close();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2026"); //Failed to save.
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "==Designer=="

        private DevExpress.XtraEditors.LabelControl NewLabel(string name, string text, int y)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            // y + 3 lowers each label to line up with the text box placed at the same y.
            label.Location = new Point(15, y + 3);
            label.Name = name;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Labels sit at x 15 and inputs at x 130, sharing the y values passed to NewLabel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCompanyName = NewLabel("lblCompanyName", "Company Name:", 15);
            this.lblCompanyAddress = NewLabel("lblCompanyAddress", "Company Address:", 45);
            this.lblCompanyOthers = NewLabel("lblCompanyOthers", "Others:", 115);
            this.lblRemark = NewLabel("lblRemark", "Remark:", 185);
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txtCompanyAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txtCompanyOthers = new DevExpress.XtraEditors.MemoEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtCompanyName, txtCompanyAddress, txtCompanyOthers, txtRemark
            // 
            this.txtCompanyName.Location = new Point(130, 15);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new Size(330, 20);
            this.txtCompanyAddress.Location = new Point(130, 45);
            this.txtCompanyAddress.Name = "txtCompanyAddress";
            this.txtCompanyAddress.Size = new Size(330, 60);
            this.txtCompanyOthers.Location = new Point(130, 115);
            this.txtCompanyOthers.Name = "txtCompanyOthers";
            this.txtCompanyOthers.Size = new Size(330, 60);
            this.txtRemark.Location = new Point(130, 185);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(330, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(280, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(380, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // SC2761_PopupTOUBillingInfo
            // 
            this.ClientSize = new Size(480, 260);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblCompanyAddress);
            this.Controls.Add(this.lblCompanyOthers);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtCompanyAddress);
            this.Controls.Add(this.txtCompanyOthers);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC2761_PopupTOUBillingInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
