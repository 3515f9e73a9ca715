namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2132_ManualDemandResetSX4
    {
        private MEATH.SMTemplate.TemplateItem EndOfBillingItem;
        private MEATH.SMTemplate.TemplateItem ManualDemandResetButtonEnabledItem;
        private MEATH.SMTemplate.TemplateItem ManualDemandResetLockoutTimeItem;
        private ushort ManualDemandResetScriptID = 0x02;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpManualDemandReset = new System.Windows.Forms.GroupBox();
            this.btnManualDemandReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblLockoutTime = new DevExpress.XtraEditors.LabelControl();
            this.chkSwitchEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.txbLockoutTime = new DevExpress.XtraEditors.TextEdit();
            this.lblMin = new DevExpress.XtraEditors.LabelControl();
            this.btnReadSwitchSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetSwitchSetting = new DevExpress.XtraEditors.SimpleButton();
            this.grpManualDmdResetSwitchSetting = new System.Windows.Forms.GroupBox();
            this.grpManualDemandReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwitchEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbLockoutTime.Properties)).BeginInit();
            this.grpManualDmdResetSwitchSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpManualDemandReset
            // 
            this.grpManualDemandReset.Controls.Add(this.btnManualDemandReset);
            this.grpManualDemandReset.Location = new System.Drawing.Point(8, 8);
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
            this.btnManualDemandReset.Location = new System.Drawing.Point(67, 34);
            this.btnManualDemandReset.Name = "btnManualDemandReset";
            this.btnManualDemandReset.Size = new System.Drawing.Size(206, 61);
            this.btnManualDemandReset.TabIndex = 4;
            this.btnManualDemandReset.Text = "Manual Demand Reset";
            this.btnManualDemandReset.Click += new System.EventHandler(this.btnManualDemandReset_Click);
            // 
            // lblLockoutTime
            // 
            this.lblLockoutTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLockoutTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLockoutTime.Location = new System.Drawing.Point(67, 23);
            this.lblLockoutTime.Name = "lblLockoutTime";
            this.lblLockoutTime.Size = new System.Drawing.Size(125, 13);
            this.lblLockoutTime.TabIndex = 0;
            this.lblLockoutTime.Text = "Lockout Time";
            // 
            // chkSwitchEnabled
            // 
            this.chkSwitchEnabled.Location = new System.Drawing.Point(8, 38);
            this.chkSwitchEnabled.Name = "chkSwitchEnabled";
            this.chkSwitchEnabled.Properties.Caption = "Enable";
            this.chkSwitchEnabled.Size = new System.Drawing.Size(60, 19);
            this.chkSwitchEnabled.TabIndex = 1;
            // 
            // txbLockoutTime
            // 
            this.txbLockoutTime.EditValue = 1;
            this.txbLockoutTime.Location = new System.Drawing.Point(67, 38);
            this.txbLockoutTime.Name = "txbLockoutTime";
            this.txbLockoutTime.Properties.Mask.EditMask = "[1-255]";
            this.txbLockoutTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txbLockoutTime.Size = new System.Drawing.Size(125, 20);
            this.txbLockoutTime.TabIndex = 2;
            this.txbLockoutTime.Validating += new System.ComponentModel.CancelEventHandler(this.txbLockoutTime_Validating);
            // 
            // lblMin
            // 
            this.lblMin.Location = new System.Drawing.Point(198, 41);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(59, 13);
            this.lblMin.TabIndex = 3;
            this.lblMin.Text = "min. (1-255)";
            // 
            // btnReadSwitchSetting
            // 
            this.btnReadSwitchSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadSwitchSetting.Location = new System.Drawing.Point(67, 64);
            this.btnReadSwitchSetting.Name = "btnReadSwitchSetting";
            this.btnReadSwitchSetting.Size = new System.Drawing.Size(100, 35);
            this.btnReadSwitchSetting.TabIndex = 4;
            this.btnReadSwitchSetting.Text = "Read";
            this.btnReadSwitchSetting.Click += new System.EventHandler(this.btnReadSwitchSetting_Click);
            // 
            // btnSetSwitchSetting
            // 
            this.btnSetSwitchSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetSwitchSetting.Location = new System.Drawing.Point(173, 64);
            this.btnSetSwitchSetting.Name = "btnSetSwitchSetting";
            this.btnSetSwitchSetting.Size = new System.Drawing.Size(100, 35);
            this.btnSetSwitchSetting.TabIndex = 4;
            this.btnSetSwitchSetting.Text = "Set";
            this.btnSetSwitchSetting.Click += new System.EventHandler(this.btnSetSwitchSetting_Click);
            // 
            // grpManualDmdResetSwitchSetting
            // 
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.btnSetSwitchSetting);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.btnReadSwitchSetting);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.lblMin);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.txbLockoutTime);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.chkSwitchEnabled);
            this.grpManualDmdResetSwitchSetting.Controls.Add(this.lblLockoutTime);
            this.grpManualDmdResetSwitchSetting.Location = new System.Drawing.Point(325, 8);
            this.grpManualDmdResetSwitchSetting.Name = "grpManualDmdResetSwitchSetting";
            this.grpManualDmdResetSwitchSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpManualDmdResetSwitchSetting.Size = new System.Drawing.Size(311, 114);
            this.grpManualDmdResetSwitchSetting.TabIndex = 3;
            this.grpManualDmdResetSwitchSetting.TabStop = false;
            this.grpManualDmdResetSwitchSetting.Text = "Manual Demand Reset Switch Setting";
            this.grpManualDmdResetSwitchSetting.Visible = false;
            // 
            // SC2132_ManualDemandResetSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpManualDmdResetSwitchSetting);
            this.Controls.Add(this.grpManualDemandReset);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2132_ManualDemandResetSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpManualDemandReset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSwitchEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbLockoutTime.Properties)).EndInit();
            this.grpManualDmdResetSwitchSetting.ResumeLayout(false);
            this.grpManualDmdResetSwitchSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpManualDemandReset;
        private DevExpress.XtraEditors.SimpleButton btnManualDemandReset;
        private DevExpress.XtraEditors.LabelControl lblLockoutTime;
        private DevExpress.XtraEditors.CheckEdit chkSwitchEnabled;
        private DevExpress.XtraEditors.TextEdit txbLockoutTime;
        private DevExpress.XtraEditors.LabelControl lblMin;
        private DevExpress.XtraEditors.SimpleButton btnReadSwitchSetting;
        private DevExpress.XtraEditors.SimpleButton btnSetSwitchSetting;
        private System.Windows.Forms.GroupBox grpManualDmdResetSwitchSetting;
    }
}
