namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2131_ChangeDateTimeSMW110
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
            this.grpMeterDateTimeSetting = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lkuManualTimeZone = new DevExpress.XtraEditors.LookUpEdit();
            this.tpkManual = new DevExpress.XtraEditors.TimeEdit();
            this.dpkManual = new DevExpress.XtraEditors.DateEdit();
            this.rdoManualSetDateTime = new System.Windows.Forms.RadioButton();
            this.rdoSyncMeterDateTime = new System.Windows.Forms.RadioButton();
            this.btnSetDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.grpCurrentDateTime = new System.Windows.Forms.GroupBox();
            this.btnReadDateTime = new DevExpress.XtraEditors.SimpleButton();
            this.txbMeterTimeZone = new DevExpress.XtraEditors.TextEdit();
            this.txbClockBase = new DevExpress.XtraEditors.TextEdit();
            this.txtMeterTime = new DevExpress.XtraEditors.TextEdit();
            this.txbPcTimeZone = new DevExpress.XtraEditors.TextEdit();
            this.txtPCTime = new DevExpress.XtraEditors.TextEdit();
            this.lblMeterTime = new DevExpress.XtraEditors.LabelControl();
            this.lblClockBase = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeZone = new DevExpress.XtraEditors.LabelControl();
            this.lblDateTime = new DevExpress.XtraEditors.LabelControl();
            this.lblPCTime = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.grpMeterDateTimeSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuManualTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpkManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties)).BeginInit();
            this.grpCurrentDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbMeterTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbClockBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPcTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPCTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMeterDateTimeSetting
            // 
            this.grpMeterDateTimeSetting.Controls.Add(this.panel1);
            this.grpMeterDateTimeSetting.Controls.Add(this.btnSetDateTime);
            this.grpMeterDateTimeSetting.Location = new System.Drawing.Point(5, 186);
            this.grpMeterDateTimeSetting.Name = "grpMeterDateTimeSetting";
            this.grpMeterDateTimeSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpMeterDateTimeSetting.Size = new System.Drawing.Size(592, 133);
            this.grpMeterDateTimeSetting.TabIndex = 3;
            this.grpMeterDateTimeSetting.TabStop = false;
            this.grpMeterDateTimeSetting.Text = "Meter Date and Time Setting";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lkuManualTimeZone);
            this.panel1.Controls.Add(this.tpkManual);
            this.panel1.Controls.Add(this.dpkManual);
            this.panel1.Controls.Add(this.rdoManualSetDateTime);
            this.panel1.Controls.Add(this.rdoSyncMeterDateTime);
            this.panel1.Location = new System.Drawing.Point(28, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(527, 45);
            this.panel1.TabIndex = 6;
            // 
            // lkuManualTimeZone
            // 
            this.lkuManualTimeZone.Location = new System.Drawing.Point(344, 23);
            this.lkuManualTimeZone.Name = "lkuManualTimeZone";
            this.lkuManualTimeZone.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lkuManualTimeZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkuManualTimeZone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "", 20, DevExpress.Utils.FormatType.Custom, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkuManualTimeZone.Properties.PopupSizeable = false;
            this.lkuManualTimeZone.Properties.ShowFooter = false;
            this.lkuManualTimeZone.Properties.ShowHeader = false;
            this.lkuManualTimeZone.Properties.ShowLines = false;
            this.lkuManualTimeZone.Properties.ShowPopupShadow = false;
            this.lkuManualTimeZone.ShowToolTips = false;
            this.lkuManualTimeZone.Size = new System.Drawing.Size(147, 20);
            this.lkuManualTimeZone.TabIndex = 7;
            // 
            // tpkManual
            // 
            this.tpkManual.EditValue = new System.DateTime(2015, 1, 29, 12, 0, 0, 0);
            this.tpkManual.Location = new System.Drawing.Point(271, 23);
            this.tpkManual.Name = "tpkManual";
            this.tpkManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tpkManual.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.tpkManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tpkManual.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.tpkManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tpkManual.Properties.Mask.EditMask = "HH:mm:ss";
            this.tpkManual.Size = new System.Drawing.Size(67, 20);
            this.tpkManual.TabIndex = 1;
            // 
            // dpkManual
            // 
            this.dpkManual.EditValue = new System.DateTime(2015, 1, 29, 18, 40, 57, 374);
            this.dpkManual.Location = new System.Drawing.Point(184, 23);
            this.dpkManual.Name = "dpkManual";
            this.dpkManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkManual.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkManual.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkManual.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkManual.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkManual.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dpkManual.Size = new System.Drawing.Size(81, 20);
            this.dpkManual.TabIndex = 0;
            // 
            // rdoManualSetDateTime
            // 
            this.rdoManualSetDateTime.AutoSize = true;
            this.rdoManualSetDateTime.Location = new System.Drawing.Point(0, 23);
            this.rdoManualSetDateTime.Name = "rdoManualSetDateTime";
            this.rdoManualSetDateTime.Size = new System.Drawing.Size(169, 17);
            this.rdoManualSetDateTime.TabIndex = 0;
            this.rdoManualSetDateTime.TabStop = true;
            this.rdoManualSetDateTime.Text = "Manual Date and Time Setting";
            this.rdoManualSetDateTime.UseVisualStyleBackColor = true;
            this.rdoManualSetDateTime.CheckedChanged += new System.EventHandler(this.rdoManualSetDateTime_CheckedChanged);
            // 
            // rdoSyncMeterDateTime
            // 
            this.rdoSyncMeterDateTime.AutoSize = true;
            this.rdoSyncMeterDateTime.Checked = true;
            this.rdoSyncMeterDateTime.Location = new System.Drawing.Point(0, 0);
            this.rdoSyncMeterDateTime.Name = "rdoSyncMeterDateTime";
            this.rdoSyncMeterDateTime.Size = new System.Drawing.Size(225, 17);
            this.rdoSyncMeterDateTime.TabIndex = 0;
            this.rdoSyncMeterDateTime.TabStop = true;
            this.rdoSyncMeterDateTime.Text = "Synchronize Meter Date and Time with PC";
            this.rdoSyncMeterDateTime.UseVisualStyleBackColor = true;
            this.rdoSyncMeterDateTime.CheckedChanged += new System.EventHandler(this.rdoSyncMeterDateTime_CheckedChanged);
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetDateTime.Location = new System.Drawing.Point(134, 73);
            this.btnSetDateTime.Name = "btnSetDateTime";
            this.btnSetDateTime.Size = new System.Drawing.Size(150, 44);
            this.btnSetDateTime.TabIndex = 5;
            this.btnSetDateTime.Text = "Set Date and Time";
            this.btnSetDateTime.Click += new System.EventHandler(this.btnSetDateTime_Click);
            // 
            // grpCurrentDateTime
            // 
            this.grpCurrentDateTime.Controls.Add(this.btnReadDateTime);
            this.grpCurrentDateTime.Controls.Add(this.txbMeterTimeZone);
            this.grpCurrentDateTime.Controls.Add(this.txbClockBase);
            this.grpCurrentDateTime.Controls.Add(this.txtMeterTime);
            this.grpCurrentDateTime.Controls.Add(this.txbPcTimeZone);
            this.grpCurrentDateTime.Controls.Add(this.txtPCTime);
            this.grpCurrentDateTime.Controls.Add(this.lblMeterTime);
            this.grpCurrentDateTime.Controls.Add(this.lblClockBase);
            this.grpCurrentDateTime.Controls.Add(this.lblTimeZone);
            this.grpCurrentDateTime.Controls.Add(this.lblDateTime);
            this.grpCurrentDateTime.Controls.Add(this.lblPCTime);
            this.grpCurrentDateTime.Location = new System.Drawing.Point(5, 3);
            this.grpCurrentDateTime.Name = "grpCurrentDateTime";
            this.grpCurrentDateTime.Padding = new System.Windows.Forms.Padding(5);
            this.grpCurrentDateTime.Size = new System.Drawing.Size(592, 183);
            this.grpCurrentDateTime.TabIndex = 2;
            this.grpCurrentDateTime.TabStop = false;
            this.grpCurrentDateTime.Text = "Current Date and Time";
            // 
            // btnReadDateTime
            // 
            this.btnReadDateTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadDateTime.Location = new System.Drawing.Point(134, 126);
            this.btnReadDateTime.Name = "btnReadDateTime";
            this.btnReadDateTime.Size = new System.Drawing.Size(150, 44);
            this.btnReadDateTime.TabIndex = 4;
            this.btnReadDateTime.Text = "Read Date and Time";
            this.btnReadDateTime.Click += new System.EventHandler(this.btnReadDateTime_Click);
            // 
            // txbMeterTimeZone
            // 
            this.txbMeterTimeZone.Location = new System.Drawing.Point(325, 100);
            this.txbMeterTimeZone.Name = "txbMeterTimeZone";
            this.txbMeterTimeZone.Properties.ReadOnly = true;
            this.txbMeterTimeZone.Size = new System.Drawing.Size(185, 20);
            this.txbMeterTimeZone.TabIndex = 3;
            // 
            // txbClockBase
            // 
            this.txbClockBase.Location = new System.Drawing.Point(134, 21);
            this.txbClockBase.Name = "txbClockBase";
            this.txbClockBase.Properties.ReadOnly = true;
            this.txbClockBase.Size = new System.Drawing.Size(185, 20);
            this.txbClockBase.TabIndex = 3;
            // 
            // txtMeterTime
            // 
            this.txtMeterTime.Location = new System.Drawing.Point(134, 100);
            this.txtMeterTime.Name = "txtMeterTime";
            this.txtMeterTime.Properties.ReadOnly = true;
            this.txtMeterTime.Size = new System.Drawing.Size(185, 20);
            this.txtMeterTime.TabIndex = 3;
            // 
            // txbPcTimeZone
            // 
            this.txbPcTimeZone.Location = new System.Drawing.Point(325, 74);
            this.txbPcTimeZone.Name = "txbPcTimeZone";
            this.txbPcTimeZone.Properties.ReadOnly = true;
            this.txbPcTimeZone.Size = new System.Drawing.Size(185, 20);
            this.txbPcTimeZone.TabIndex = 2;
            // 
            // txtPCTime
            // 
            this.txtPCTime.Location = new System.Drawing.Point(134, 74);
            this.txtPCTime.Name = "txtPCTime";
            this.txtPCTime.Properties.ReadOnly = true;
            this.txtPCTime.Size = new System.Drawing.Size(185, 20);
            this.txtPCTime.TabIndex = 2;
            // 
            // lblMeterTime
            // 
            this.lblMeterTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMeterTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMeterTime.Location = new System.Drawing.Point(28, 103);
            this.lblMeterTime.Name = "lblMeterTime";
            this.lblMeterTime.Size = new System.Drawing.Size(100, 13);
            this.lblMeterTime.TabIndex = 1;
            this.lblMeterTime.Text = "Meter Date and Time";
            // 
            // lblClockBase
            // 
            this.lblClockBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblClockBase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClockBase.Location = new System.Drawing.Point(77, 24);
            this.lblClockBase.Name = "lblClockBase";
            this.lblClockBase.Size = new System.Drawing.Size(51, 13);
            this.lblClockBase.TabIndex = 0;
            this.lblClockBase.Text = "Clock Base";
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTimeZone.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTimeZone.Location = new System.Drawing.Point(325, 55);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new System.Drawing.Size(185, 13);
            this.lblTimeZone.TabIndex = 0;
            this.lblTimeZone.Text = "Time Zone";
            // 
            // lblDateTime
            // 
            this.lblDateTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDateTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateTime.Location = new System.Drawing.Point(134, 55);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(185, 13);
            this.lblDateTime.TabIndex = 0;
            this.lblDateTime.Text = "Date Time";
            // 
            // lblPCTime
            // 
            this.lblPCTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPCTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPCTime.Location = new System.Drawing.Point(43, 77);
            this.lblPCTime.Name = "lblPCTime";
            this.lblPCTime.Size = new System.Drawing.Size(85, 13);
            this.lblPCTime.TabIndex = 0;
            this.lblPCTime.Text = "PC Date and Time";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(13, 325);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(581, 26);
            this.lblNote.TabIndex = 6;
            this.lblNote.Text = "Note: Backward time changing must not be more than 1 interval time.\r\n          Backward time changing more than 1 interval time is allowed after clear metering data. (Menu Option > Clear Data)\r\n";
            // 
            // SC2131_ChangeDateTimeSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.grpMeterDateTimeSetting);
            this.Controls.Add(this.grpCurrentDateTime);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2131_ChangeDateTimeSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpMeterDateTimeSetting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkuManualTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpkManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkManual.Properties)).EndInit();
            this.grpCurrentDateTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txbMeterTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbClockBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPcTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPCTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMeterDateTimeSetting;
        private DevExpress.XtraEditors.SimpleButton btnSetDateTime;
        private System.Windows.Forms.GroupBox grpCurrentDateTime;
        private DevExpress.XtraEditors.SimpleButton btnReadDateTime;
        private DevExpress.XtraEditors.TextEdit txtMeterTime;
        private DevExpress.XtraEditors.TextEdit txtPCTime;
        private DevExpress.XtraEditors.LabelControl lblMeterTime;
        private DevExpress.XtraEditors.LabelControl lblPCTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoManualSetDateTime;
        private System.Windows.Forms.RadioButton rdoSyncMeterDateTime;
        private DevExpress.XtraEditors.DateEdit dpkManual;
        private DevExpress.XtraEditors.TimeEdit tpkManual;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.LookUpEdit lkuManualTimeZone;
        private DevExpress.XtraEditors.TextEdit txbMeterTimeZone;
        private DevExpress.XtraEditors.TextEdit txbClockBase;
        private DevExpress.XtraEditors.TextEdit txbPcTimeZone;
        private DevExpress.XtraEditors.LabelControl lblClockBase;
        private DevExpress.XtraEditors.LabelControl lblTimeZone;
        private DevExpress.XtraEditors.LabelControl lblDateTime;
    }
}
