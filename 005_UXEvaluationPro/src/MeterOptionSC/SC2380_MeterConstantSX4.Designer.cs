namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2380_MeterConstantSX4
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpMeterConstant = new System.Windows.Forms.GroupBox();
            this.lblUnitReactive = new System.Windows.Forms.Label();
            this.lblUnitActive = new System.Windows.Forms.Label();
            this.cboMeterConstantReactive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnReadMeterConstant = new DevExpress.XtraEditors.SimpleButton();
            this.cboMeterConstantActive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSetMeterConstant = new DevExpress.XtraEditors.SimpleButton();
            this.lblReactive = new DevExpress.XtraEditors.LabelControl();
            this.lblActive = new DevExpress.XtraEditors.LabelControl();
            this.grpMeterConstant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMeterConstantReactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMeterConstantActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMeterConstant
            // 
            this.grpMeterConstant.Controls.Add(this.lblUnitReactive);
            this.grpMeterConstant.Controls.Add(this.lblUnitActive);
            this.grpMeterConstant.Controls.Add(this.cboMeterConstantReactive);
            this.grpMeterConstant.Controls.Add(this.btnReadMeterConstant);
            this.grpMeterConstant.Controls.Add(this.cboMeterConstantActive);
            this.grpMeterConstant.Controls.Add(this.btnSetMeterConstant);
            this.grpMeterConstant.Controls.Add(this.lblReactive);
            this.grpMeterConstant.Controls.Add(this.lblActive);
            this.grpMeterConstant.Location = new System.Drawing.Point(8, 8);
            this.grpMeterConstant.Name = "grpMeterConstant";
            this.grpMeterConstant.Padding = new System.Windows.Forms.Padding(5);
            this.grpMeterConstant.Size = new System.Drawing.Size(474, 160);
            this.grpMeterConstant.TabIndex = 7;
            this.grpMeterConstant.TabStop = false;
            this.grpMeterConstant.Text = "Meter Constant";
            // 
            // lblUnitReactive
            // 
            this.lblUnitReactive.AutoSize = true;
            this.lblUnitReactive.Location = new System.Drawing.Point(311, 58);
            this.lblUnitReactive.Name = "lblUnitReactive";
            this.lblUnitReactive.Size = new System.Drawing.Size(55, 13);
            this.lblUnitReactive.TabIndex = 14;
            this.lblUnitReactive.Text = "imp/kvarh";
            // 
            // lblUnitActive
            // 
            this.lblUnitActive.AutoSize = true;
            this.lblUnitActive.Location = new System.Drawing.Point(311, 29);
            this.lblUnitActive.Name = "lblUnitActive";
            this.lblUnitActive.Size = new System.Drawing.Size(51, 13);
            this.lblUnitActive.TabIndex = 13;
            this.lblUnitActive.Text = "imp/kWh";
            // 
            // cboMeterConstantReactive
            // 
            this.cboMeterConstantReactive.EditValue = "";
            this.cboMeterConstantReactive.Location = new System.Drawing.Point(216, 55);
            this.cboMeterConstantReactive.Name = "cboMeterConstantReactive";
            this.cboMeterConstantReactive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMeterConstantReactive.Properties.Items.AddRange(new object[] {
            "1000",
            "10000",
            "30000"});
            this.cboMeterConstantReactive.Properties.ReadOnly = true;
            this.cboMeterConstantReactive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboMeterConstantReactive.Size = new System.Drawing.Size(89, 20);
            this.cboMeterConstantReactive.TabIndex = 11;
            // 
            // btnReadMeterConstant
            // 
            this.btnReadMeterConstant.Location = new System.Drawing.Point(116, 96);
            this.btnReadMeterConstant.Name = "btnReadMeterConstant";
            this.btnReadMeterConstant.Size = new System.Drawing.Size(123, 44);
            this.btnReadMeterConstant.TabIndex = 4;
            this.btnReadMeterConstant.Text = "Read";
            this.btnReadMeterConstant.Click += new System.EventHandler(this.btnReadMeterConstant_Click);
            // 
            // cboMeterConstantActive
            // 
            this.cboMeterConstantActive.EditValue = "";
            this.cboMeterConstantActive.Location = new System.Drawing.Point(216, 26);
            this.cboMeterConstantActive.Name = "cboMeterConstantActive";
            this.cboMeterConstantActive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMeterConstantActive.Properties.Items.AddRange(new object[] {
            "1000",
            "10000",
            "30000"});
            this.cboMeterConstantActive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboMeterConstantActive.Size = new System.Drawing.Size(89, 20);
            this.cboMeterConstantActive.TabIndex = 12;
            this.cboMeterConstantActive.SelectedIndexChanged += new System.EventHandler(this.cboMeterConstantActive_SelectedIndexChanged);
            // 
            // btnSetMeterConstant
            // 
            this.btnSetMeterConstant.Location = new System.Drawing.Point(245, 96);
            this.btnSetMeterConstant.Name = "btnSetMeterConstant";
            this.btnSetMeterConstant.Size = new System.Drawing.Size(123, 44);
            this.btnSetMeterConstant.TabIndex = 9;
            this.btnSetMeterConstant.Text = "Set";
            this.btnSetMeterConstant.Click += new System.EventHandler(this.btnSetMeterConstant_Click);
            // 
            // lblReactive
            // 
            this.lblReactive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReactive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReactive.Location = new System.Drawing.Point(58, 58);
            this.lblReactive.Name = "lblReactive";
            this.lblReactive.Size = new System.Drawing.Size(152, 13);
            this.lblReactive.TabIndex = 1;
            this.lblReactive.Text = "Meter constant reactive energy";
            // 
            // lblActive
            // 
            this.lblActive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblActive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblActive.Location = new System.Drawing.Point(68, 29);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(142, 13);
            this.lblActive.TabIndex = 0;
            this.lblActive.Text = "Meter constant active energy";
            // 
            // SC2380_MeterConstantSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMeterConstant);
            this.Name = "SC2380_MeterConstantSX4";
            this.Size = new System.Drawing.Size(828, 483);
            this.grpMeterConstant.ResumeLayout(false);
            this.grpMeterConstant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMeterConstantReactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMeterConstantActive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSetMeterConstant;
        private System.Windows.Forms.GroupBox grpMeterConstant;
        private DevExpress.XtraEditors.SimpleButton btnReadMeterConstant;
        private DevExpress.XtraEditors.LabelControl lblReactive;
        private DevExpress.XtraEditors.LabelControl lblActive;
        private DevExpress.XtraEditors.ComboBoxEdit cboMeterConstantReactive;
        private DevExpress.XtraEditors.ComboBoxEdit cboMeterConstantActive;
        private System.Windows.Forms.Label lblUnitReactive;
        private System.Windows.Forms.Label lblUnitActive;
    }
}
