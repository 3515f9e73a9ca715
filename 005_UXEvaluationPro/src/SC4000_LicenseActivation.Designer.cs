namespace UX_EvaluationPro
{
    partial class SC4000_LicenseActivation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpActivation = new System.Windows.Forms.GroupBox();
            this.dpkExpiredDate = new DevExpress.XtraEditors.DateEdit();
            this.lblExpiredDate = new DevExpress.XtraEditors.LabelControl();
            this.lblUnlockRegisterCode = new DevExpress.XtraEditors.LabelControl();
            this.lblEnterUnlockRegisterCode = new DevExpress.XtraEditors.LabelControl();
            this.lblRegisterCodeDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblRegisterCode = new DevExpress.XtraEditors.LabelControl();
            this.btnActivateUnlock = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportRegisterCode = new DevExpress.XtraEditors.SimpleButton();
            this.txbUnlockRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.txbRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.grpActivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkExpiredDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkExpiredDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbUnlockRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbRegisterCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpActivation
            // 
            this.grpActivation.Controls.Add(this.dpkExpiredDate);
            this.grpActivation.Controls.Add(this.lblExpiredDate);
            this.grpActivation.Controls.Add(this.lblUnlockRegisterCode);
            this.grpActivation.Controls.Add(this.lblEnterUnlockRegisterCode);
            this.grpActivation.Controls.Add(this.lblRegisterCodeDescription);
            this.grpActivation.Controls.Add(this.lblRegisterCode);
            this.grpActivation.Controls.Add(this.btnActivateUnlock);
            this.grpActivation.Controls.Add(this.btnExportRegisterCode);
            this.grpActivation.Controls.Add(this.txbUnlockRegisterCode);
            this.grpActivation.Controls.Add(this.txbRegisterCode);
            this.grpActivation.Location = new System.Drawing.Point(3, 7);
            this.grpActivation.Name = "grpActivation";
            this.grpActivation.Size = new System.Drawing.Size(413, 184);
            this.grpActivation.TabIndex = 0;
            this.grpActivation.TabStop = false;
            this.grpActivation.Text = "Activation";
            // 
            // dpkExpiredDate
            // 
            this.dpkExpiredDate.EditValue = new System.DateTime(2016, 7, 28, 9, 15, 43, 766);
            this.dpkExpiredDate.Location = new System.Drawing.Point(118, 147);
            this.dpkExpiredDate.Name = "dpkExpiredDate";
            this.dpkExpiredDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dpkExpiredDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dpkExpiredDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dpkExpiredDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.dpkExpiredDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dpkExpiredDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dpkExpiredDate.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkExpiredDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkExpiredDate.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkExpiredDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkExpiredDate.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkExpiredDate.Properties.ReadOnly = true;
            this.dpkExpiredDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dpkExpiredDate.Properties.ShowPopupShadow = false;
            this.dpkExpiredDate.Properties.ShowToday = false;
            this.dpkExpiredDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dpkExpiredDate.Size = new System.Drawing.Size(152, 20);
            this.dpkExpiredDate.TabIndex = 3;
            // 
            // lblExpiredDate
            // 
            this.lblExpiredDate.Location = new System.Drawing.Point(50, 150);
            this.lblExpiredDate.Name = "lblExpiredDate";
            this.lblExpiredDate.Size = new System.Drawing.Size(62, 13);
            this.lblExpiredDate.TabIndex = 2;
            this.lblExpiredDate.Text = "Expired Date";
            // 
            // lblUnlockRegisterCode
            // 
            this.lblUnlockRegisterCode.Location = new System.Drawing.Point(10, 124);
            this.lblUnlockRegisterCode.Name = "lblUnlockRegisterCode";
            this.lblUnlockRegisterCode.Size = new System.Drawing.Size(102, 13);
            this.lblUnlockRegisterCode.TabIndex = 2;
            this.lblUnlockRegisterCode.Text = "Unlock Register Code";
            // 
            // lblEnterUnlockRegisterCode
            // 
            this.lblEnterUnlockRegisterCode.Location = new System.Drawing.Point(10, 102);
            this.lblEnterUnlockRegisterCode.Name = "lblEnterUnlockRegisterCode";
            this.lblEnterUnlockRegisterCode.Size = new System.Drawing.Size(131, 13);
            this.lblEnterUnlockRegisterCode.TabIndex = 2;
            this.lblEnterUnlockRegisterCode.Text = "Enter Unlock Register Code";
            // 
            // lblRegisterCodeDescription
            // 
            this.lblRegisterCodeDescription.Location = new System.Drawing.Point(10, 65);
            this.lblRegisterCodeDescription.Name = "lblRegisterCodeDescription";
            this.lblRegisterCodeDescription.Size = new System.Drawing.Size(356, 13);
            this.lblRegisterCodeDescription.TabIndex = 2;
            this.lblRegisterCodeDescription.Text = "Please send Register Code back to manufacturer for Unlock Register Code";
            // 
            // lblRegisterCode
            // 
            this.lblRegisterCode.Location = new System.Drawing.Point(10, 19);
            this.lblRegisterCode.Name = "lblRegisterCode";
            this.lblRegisterCode.Size = new System.Drawing.Size(68, 13);
            this.lblRegisterCode.TabIndex = 2;
            this.lblRegisterCode.Text = "Register Code";
            // 
            // btnActivateUnlock
            // 
            this.btnActivateUnlock.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnActivateUnlock.Location = new System.Drawing.Point(276, 119);
            this.btnActivateUnlock.Name = "btnActivateUnlock";
            this.btnActivateUnlock.Size = new System.Drawing.Size(128, 23);
            this.btnActivateUnlock.TabIndex = 1;
            this.btnActivateUnlock.Text = "Activate / Renew";
            this.btnActivateUnlock.Click += new System.EventHandler(this.btnActivateUnlock_Click);
            // 
            // btnExportRegisterCode
            // 
            this.btnExportRegisterCode.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExportRegisterCode.Location = new System.Drawing.Point(276, 36);
            this.btnExportRegisterCode.Name = "btnExportRegisterCode";
            this.btnExportRegisterCode.Size = new System.Drawing.Size(128, 23);
            this.btnExportRegisterCode.TabIndex = 1;
            this.btnExportRegisterCode.Text = "Export Register Code";
            this.btnExportRegisterCode.Click += new System.EventHandler(this.btnExportRegisterCode_Click);
            // 
            // txbUnlockRegisterCode
            // 
            this.txbUnlockRegisterCode.Location = new System.Drawing.Point(118, 121);
            this.txbUnlockRegisterCode.Name = "txbUnlockRegisterCode";
            this.txbUnlockRegisterCode.Size = new System.Drawing.Size(152, 20);
            this.txbUnlockRegisterCode.TabIndex = 0;
            // 
            // txbRegisterCode
            // 
            this.txbRegisterCode.Location = new System.Drawing.Point(10, 38);
            this.txbRegisterCode.Name = "txbRegisterCode";
            this.txbRegisterCode.Properties.ReadOnly = true;
            this.txbRegisterCode.Size = new System.Drawing.Size(260, 20);
            this.txbRegisterCode.TabIndex = 0;
            // 
            // SC4000_LicenseActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 194);
            this.Controls.Add(this.grpActivation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SC4000_LicenseActivation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.SC4000_LicenseActivation_VisibleChanged);
            this.grpActivation.ResumeLayout(false);
            this.grpActivation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkExpiredDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkExpiredDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbUnlockRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbRegisterCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpActivation;
        private DevExpress.XtraEditors.TextEdit txbRegisterCode;
        private DevExpress.XtraEditors.SimpleButton btnExportRegisterCode;
        private DevExpress.XtraEditors.TextEdit txbUnlockRegisterCode;
        private DevExpress.XtraEditors.LabelControl lblUnlockRegisterCode;
        private DevExpress.XtraEditors.LabelControl lblEnterUnlockRegisterCode;
        private DevExpress.XtraEditors.LabelControl lblRegisterCodeDescription;
        private DevExpress.XtraEditors.LabelControl lblRegisterCode;
        private DevExpress.XtraEditors.LabelControl lblExpiredDate;
        private DevExpress.XtraEditors.SimpleButton btnActivateUnlock;
        private DevExpress.XtraEditors.DateEdit dpkExpiredDate;
    }
}
