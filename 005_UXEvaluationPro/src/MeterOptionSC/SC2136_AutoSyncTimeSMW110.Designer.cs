namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2136_AutoSyncTimeSMW110
    {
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
            this.grpAutoSyncTime = new System.Windows.Forms.GroupBox();
            this.lbldicistionRange = new DevExpress.XtraEditors.LabelControl();
            this.btnSetSyncTime = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDecistiontimeValue = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxMinute = new DevExpress.XtraEditors.TextEdit();
            this.txtMinMinute = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoSyncTime = new DevExpress.XtraEditors.CheckEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.grpAutoSyncTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSyncTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAutoSyncTime
            // 
            this.grpAutoSyncTime.Controls.Add(this.lbldicistionRange);
            this.grpAutoSyncTime.Controls.Add(this.btnSetSyncTime);
            this.grpAutoSyncTime.Controls.Add(this.labelControl2);
            this.grpAutoSyncTime.Controls.Add(this.lblDecistiontimeValue);
            this.grpAutoSyncTime.Controls.Add(this.txtMaxMinute);
            this.grpAutoSyncTime.Controls.Add(this.txtMinMinute);
            this.grpAutoSyncTime.Controls.Add(this.chkAutoSyncTime);
            this.grpAutoSyncTime.Location = new System.Drawing.Point(8, 8);
            this.grpAutoSyncTime.Name = "grpAutoSyncTime";
            this.grpAutoSyncTime.Padding = new System.Windows.Forms.Padding(5);
            this.grpAutoSyncTime.Size = new System.Drawing.Size(585, 175);
            this.grpAutoSyncTime.TabIndex = 8;
            this.grpAutoSyncTime.TabStop = false;
            this.grpAutoSyncTime.Text = "Synchronize Time";
            // 
            // lbldicistionRange
            // 
            this.lbldicistionRange.Location = new System.Drawing.Point(291, 77);
            this.lbldicistionRange.Name = "lbldicistionRange";
            this.lbldicistionRange.Size = new System.Drawing.Size(71, 13);
            this.lbldicistionRange.TabIndex = 11;
            this.lbldicistionRange.Text = "minute (0 - 99)";
            // 
            // btnSetSyncTime
            // 
            this.btnSetSyncTime.Location = new System.Drawing.Point(239, 110);
            this.btnSetSyncTime.Name = "btnSetSyncTime";
            this.btnSetSyncTime.Size = new System.Drawing.Size(123, 44);
            this.btnSetSyncTime.TabIndex = 10;
            this.btnSetSyncTime.Text = "Set";
            this.btnSetSyncTime.Click += new System.EventHandler(this.btnSetMeterConstant_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "-";
            // 
            // lblDecistiontimeValue
            // 
            this.lblDecistiontimeValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDecistiontimeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDecistiontimeValue.Location = new System.Drawing.Point(46, 77);
            this.lblDecistiontimeValue.Name = "lblDecistiontimeValue";
            this.lblDecistiontimeValue.Size = new System.Drawing.Size(120, 13);
            this.lblDecistiontimeValue.TabIndex = 3;
            this.lblDecistiontimeValue.Text = "Auto sync. decision time:";
            // 
            // txtMaxMinute
            // 
            this.txtMaxMinute.EditValue = "5";
            this.txtMaxMinute.Location = new System.Drawing.Point(235, 74);
            this.txtMaxMinute.Name = "txtMaxMinute";
            this.txtMaxMinute.Properties.Mask.EditMask = "([0-9][0-9]?)";
            this.txtMaxMinute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMaxMinute.Size = new System.Drawing.Size(47, 20);
            this.txtMaxMinute.TabIndex = 2;
            // 
            // txtMinMinute
            // 
            this.txtMinMinute.EditValue = "0";
            this.txtMinMinute.Location = new System.Drawing.Point(172, 74);
            this.txtMinMinute.Name = "txtMinMinute";
            this.txtMinMinute.Properties.Mask.EditMask = "([0-9][0-9]?)";
            this.txtMinMinute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinMinute.Size = new System.Drawing.Size(47, 20);
            this.txtMinMinute.TabIndex = 1;
            // 
            // chkAutoSyncTime
            // 
            this.chkAutoSyncTime.EditValue = true;
            this.chkAutoSyncTime.Location = new System.Drawing.Point(44, 38);
            this.chkAutoSyncTime.Name = "chkAutoSyncTime";
            this.chkAutoSyncTime.Properties.Caption = "Auto Synchronize Time";
            this.chkAutoSyncTime.Size = new System.Drawing.Size(146, 19);
            this.chkAutoSyncTime.TabIndex = 0;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(8, 189);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(581, 26);
            this.lblNote.TabIndex = 9;
            this.lblNote.Text = "Note: Backward time changing must not be more than 1 interval time.\r\n          Back" +
    "ward time changing more than 1 interval time is allowed after clear metering dat" +
    "a. (Menu Option > Clear Data)\r\n";
            // 
            // SC2136_AutoSyncTimeSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.grpAutoSyncTime);
            this.Name = "SC2136_AutoSyncTime";
            this.Size = new System.Drawing.Size(828, 483);
            this.grpAutoSyncTime.ResumeLayout(false);
            this.grpAutoSyncTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSyncTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAutoSyncTime;
        private DevExpress.XtraEditors.CheckEdit chkAutoSyncTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblDecistiontimeValue;
        private DevExpress.XtraEditors.TextEdit txtMaxMinute;
        private DevExpress.XtraEditors.TextEdit txtMinMinute;
        private DevExpress.XtraEditors.SimpleButton btnSetSyncTime;
        private DevExpress.XtraEditors.LabelControl lbldicistionRange;
        private DevExpress.XtraEditors.LabelControl lblNote;


    }
}
