namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2135_ClearDataSMW110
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2135_ClearDataSMW110));
            this.grpEventData = new System.Windows.Forms.GroupBox();
            this.btnClearEventData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearEventDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpMeteringData = new System.Windows.Forms.GroupBox();
            this.btnClearMeteringData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearMeteringDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpClearData = new System.Windows.Forms.GroupBox();
            this.grpClearAll = new System.Windows.Forms.GroupBox();
            this.btnClearAllData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearAllDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpLoadLimit = new System.Windows.Forms.GroupBox();
            this.btnClearLoadLimit = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearLoadLimitDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpAlarmData = new System.Windows.Forms.GroupBox();
            this.btnClearAlarmData = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearAlarmDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpEventIndicator = new System.Windows.Forms.GroupBox();
            this.btnClearEventIndicator = new DevExpress.XtraEditors.SimpleButton();
            this.lblClearEventIndicatorDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpLoadProfileData = new System.Windows.Forms.GroupBox();
            this.btnClearLoadProfileData = new DevExpress.XtraEditors.SimpleButton();
            this.lblLoadProfileDataDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpEventData.SuspendLayout();
            this.grpMeteringData.SuspendLayout();
            this.grpClearData.SuspendLayout();
            this.grpClearAll.SuspendLayout();
            this.grpLoadLimit.SuspendLayout();
            this.grpAlarmData.SuspendLayout();
            this.grpEventIndicator.SuspendLayout();
            this.grpLoadProfileData.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEventData
            // 
            this.grpEventData.Controls.Add(this.btnClearEventData);
            this.grpEventData.Controls.Add(this.lblClearEventDataDescription);
            this.grpEventData.Location = new System.Drawing.Point(9, 201);
            this.grpEventData.Name = "grpEventData";
            this.grpEventData.Size = new System.Drawing.Size(180, 180);
            this.grpEventData.TabIndex = 8;
            this.grpEventData.TabStop = false;
            this.grpEventData.Text = "Event Data";
            // 
            // btnClearEventData
            // 
            this.btnClearEventData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearEventData.Location = new System.Drawing.Point(14, 79);
            this.btnClearEventData.Name = "btnClearEventData";
            this.btnClearEventData.Size = new System.Drawing.Size(150, 77);
            this.btnClearEventData.TabIndex = 10;
            this.btnClearEventData.Text = "Clear";
            this.btnClearEventData.Click += new System.EventHandler(this.btnClearEventData_Click);
            // 
            // lblClearEventDataDescription
            // 
            this.lblClearEventDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearEventDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearEventDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearEventDataDescription.Name = "lblClearEventDataDescription";
            this.lblClearEventDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearEventDataDescription.TabIndex = 2;
            this.lblClearEventDataDescription.Text = "- Counter and Newest Date\r\n- Event Log";
            // 
            // grpMeteringData
            // 
            this.grpMeteringData.Controls.Add(this.btnClearMeteringData);
            this.grpMeteringData.Controls.Add(this.lblClearMeteringDataDescription);
            this.grpMeteringData.Location = new System.Drawing.Point(381, 201);
            this.grpMeteringData.Name = "grpMeteringData";
            this.grpMeteringData.Size = new System.Drawing.Size(180, 180);
            this.grpMeteringData.TabIndex = 9;
            this.grpMeteringData.TabStop = false;
            this.grpMeteringData.Text = "Metering Data";
            // 
            // btnClearMeteringData
            // 
            this.btnClearMeteringData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearMeteringData.Location = new System.Drawing.Point(14, 79);
            this.btnClearMeteringData.Name = "btnClearMeteringData";
            this.btnClearMeteringData.Size = new System.Drawing.Size(150, 77);
            this.btnClearMeteringData.TabIndex = 11;
            this.btnClearMeteringData.Text = "Clear";
            this.btnClearMeteringData.Click += new System.EventHandler(this.btnClearMeteringData_Click);
            // 
            // lblClearMeteringDataDescription
            // 
            this.lblClearMeteringDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearMeteringDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearMeteringDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearMeteringDataDescription.Name = "lblClearMeteringDataDescription";
            this.lblClearMeteringDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearMeteringDataDescription.TabIndex = 2;
            this.lblClearMeteringDataDescription.Text = "- Present Data\r\n- Load Profile Data\r\n- Billing Data\r\n- Energy Credit";
            // 
            // grpClearData
            // 
            this.grpClearData.Controls.Add(this.grpClearAll);
            this.grpClearData.Controls.Add(this.grpLoadLimit);
            this.grpClearData.Controls.Add(this.grpAlarmData);
            this.grpClearData.Controls.Add(this.grpEventIndicator);
            this.grpClearData.Controls.Add(this.grpLoadProfileData);
            this.grpClearData.Controls.Add(this.grpEventData);
            this.grpClearData.Controls.Add(this.grpMeteringData);
            this.grpClearData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpClearData.Location = new System.Drawing.Point(5, 5);
            this.grpClearData.Name = "grpClearData";
            this.grpClearData.Padding = new System.Windows.Forms.Padding(5);
            this.grpClearData.Size = new System.Drawing.Size(1135, 474);
            this.grpClearData.TabIndex = 11;
            this.grpClearData.TabStop = false;
            // 
            // grpClearAll
            // 
            this.grpClearAll.Controls.Add(this.btnClearAllData);
            this.grpClearAll.Controls.Add(this.lblClearAllDataDescription);
            this.grpClearAll.Location = new System.Drawing.Point(595, 15);
            this.grpClearAll.Name = "grpClearAll";
            this.grpClearAll.Size = new System.Drawing.Size(267, 366);
            this.grpClearAll.TabIndex = 14;
            this.grpClearAll.TabStop = false;
            this.grpClearAll.Text = "Clear All";
            // 
            // btnClearAllData
            // 
            this.btnClearAllData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearAllData.Location = new System.Drawing.Point(40, 221);
            this.btnClearAllData.Name = "btnClearAllData";
            this.btnClearAllData.Size = new System.Drawing.Size(189, 107);
            this.btnClearAllData.TabIndex = 10;
            this.btnClearAllData.Text = "Clear";
            this.btnClearAllData.Click += new System.EventHandler(this.btnClearAllData_Click);
            // 
            // lblClearAllDataDescription
            // 
            this.lblClearAllDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearAllDataDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblClearAllDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearAllDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearAllDataDescription.Name = "lblClearAllDataDescription";
            this.lblClearAllDataDescription.Size = new System.Drawing.Size(247, 196);
            this.lblClearAllDataDescription.TabIndex = 2;
            this.lblClearAllDataDescription.Text = resources.GetString("lblClearAllDataDescription.Text");
            // 
            // grpLoadLimit
            // 
            this.grpLoadLimit.Controls.Add(this.btnClearLoadLimit);
            this.grpLoadLimit.Controls.Add(this.lblClearLoadLimitDescription);
            this.grpLoadLimit.Location = new System.Drawing.Point(381, 15);
            this.grpLoadLimit.Name = "grpLoadLimit";
            this.grpLoadLimit.Size = new System.Drawing.Size(180, 180);
            this.grpLoadLimit.TabIndex = 10;
            this.grpLoadLimit.TabStop = false;
            this.grpLoadLimit.Text = "Load Limit";
            // 
            // btnClearLoadLimit
            // 
            this.btnClearLoadLimit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearLoadLimit.Location = new System.Drawing.Point(14, 79);
            this.btnClearLoadLimit.Name = "btnClearLoadLimit";
            this.btnClearLoadLimit.Size = new System.Drawing.Size(150, 77);
            this.btnClearLoadLimit.TabIndex = 10;
            this.btnClearLoadLimit.Text = "Clear";
            this.btnClearLoadLimit.Click += new System.EventHandler(this.btnClearLoadLimit_Click);
            // 
            // lblClearLoadLimitDescription
            // 
            this.lblClearLoadLimitDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearLoadLimitDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearLoadLimitDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearLoadLimitDescription.Name = "lblClearLoadLimitDescription";
            this.lblClearLoadLimitDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearLoadLimitDescription.TabIndex = 2;
            this.lblClearLoadLimitDescription.Text = "- Load Limit Cycle Count";
            // 
            // grpAlarmData
            // 
            this.grpAlarmData.Controls.Add(this.btnClearAlarmData);
            this.grpAlarmData.Controls.Add(this.lblClearAlarmDataDescription);
            this.grpAlarmData.Location = new System.Drawing.Point(195, 15);
            this.grpAlarmData.Name = "grpAlarmData";
            this.grpAlarmData.Size = new System.Drawing.Size(180, 180);
            this.grpAlarmData.TabIndex = 10;
            this.grpAlarmData.TabStop = false;
            this.grpAlarmData.Text = "Alarm Data";
            // 
            // btnClearAlarmData
            // 
            this.btnClearAlarmData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearAlarmData.Location = new System.Drawing.Point(14, 79);
            this.btnClearAlarmData.Name = "btnClearAlarmData";
            this.btnClearAlarmData.Size = new System.Drawing.Size(150, 77);
            this.btnClearAlarmData.TabIndex = 10;
            this.btnClearAlarmData.Text = "Clear";
            this.btnClearAlarmData.Click += new System.EventHandler(this.btnClearAlarmData_Click);
            // 
            // lblClearAlarmDataDescription
            // 
            this.lblClearAlarmDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearAlarmDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearAlarmDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearAlarmDataDescription.Name = "lblClearAlarmDataDescription";
            this.lblClearAlarmDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearAlarmDataDescription.TabIndex = 2;
            this.lblClearAlarmDataDescription.Text = "- Alarm Register of Power\r\n  Quality, System and Tamper";
            // 
            // grpEventIndicator
            // 
            this.grpEventIndicator.Controls.Add(this.btnClearEventIndicator);
            this.grpEventIndicator.Controls.Add(this.lblClearEventIndicatorDescription);
            this.grpEventIndicator.Location = new System.Drawing.Point(9, 15);
            this.grpEventIndicator.Name = "grpEventIndicator";
            this.grpEventIndicator.Size = new System.Drawing.Size(180, 180);
            this.grpEventIndicator.TabIndex = 10;
            this.grpEventIndicator.TabStop = false;
            this.grpEventIndicator.Text = "Event Indicator";
            // 
            // btnClearEventIndicator
            // 
            this.btnClearEventIndicator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearEventIndicator.Location = new System.Drawing.Point(14, 79);
            this.btnClearEventIndicator.Name = "btnClearEventIndicator";
            this.btnClearEventIndicator.Size = new System.Drawing.Size(150, 77);
            this.btnClearEventIndicator.TabIndex = 10;
            this.btnClearEventIndicator.Text = "Clear";
            this.btnClearEventIndicator.Click += new System.EventHandler(this.btnClearEventIndicator_Click);
            // 
            // lblClearEventIndicatorDescription
            // 
            this.lblClearEventIndicatorDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblClearEventIndicatorDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearEventIndicatorDescription.Location = new System.Drawing.Point(14, 19);
            this.lblClearEventIndicatorDescription.Name = "lblClearEventIndicatorDescription";
            this.lblClearEventIndicatorDescription.Size = new System.Drawing.Size(150, 54);
            this.lblClearEventIndicatorDescription.TabIndex = 2;
            this.lblClearEventIndicatorDescription.Text = "- Event Indicator";
            // 
            // grpLoadProfileData
            // 
            this.grpLoadProfileData.Controls.Add(this.btnClearLoadProfileData);
            this.grpLoadProfileData.Controls.Add(this.lblLoadProfileDataDescription);
            this.grpLoadProfileData.Location = new System.Drawing.Point(195, 201);
            this.grpLoadProfileData.Name = "grpLoadProfileData";
            this.grpLoadProfileData.Size = new System.Drawing.Size(180, 180);
            this.grpLoadProfileData.TabIndex = 8;
            this.grpLoadProfileData.TabStop = false;
            this.grpLoadProfileData.Text = "Load Profile Data";
            // 
            // btnClearLoadProfileData
            // 
            this.btnClearLoadProfileData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearLoadProfileData.Location = new System.Drawing.Point(14, 79);
            this.btnClearLoadProfileData.Name = "btnClearLoadProfileData";
            this.btnClearLoadProfileData.Size = new System.Drawing.Size(150, 77);
            this.btnClearLoadProfileData.TabIndex = 10;
            this.btnClearLoadProfileData.Text = "Clear";
            this.btnClearLoadProfileData.Click += new System.EventHandler(this.btnClearLoadProfileData_Click);
            // 
            // lblLoadProfileDataDescription
            // 
            this.lblLoadProfileDataDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblLoadProfileDataDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoadProfileDataDescription.Location = new System.Drawing.Point(14, 19);
            this.lblLoadProfileDataDescription.Name = "lblLoadProfileDataDescription";
            this.lblLoadProfileDataDescription.Size = new System.Drawing.Size(150, 54);
            this.lblLoadProfileDataDescription.TabIndex = 2;
            this.lblLoadProfileDataDescription.Text = "- Load Profile Data";
            // 
            // SC2135_ClearDataSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpClearData);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2135_ClearDataSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpEventData.ResumeLayout(false);
            this.grpMeteringData.ResumeLayout(false);
            this.grpClearData.ResumeLayout(false);
            this.grpClearAll.ResumeLayout(false);
            this.grpLoadLimit.ResumeLayout(false);
            this.grpAlarmData.ResumeLayout(false);
            this.grpEventIndicator.ResumeLayout(false);
            this.grpLoadProfileData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEventData;
        private DevExpress.XtraEditors.LabelControl lblClearEventDataDescription;
        private System.Windows.Forms.GroupBox grpMeteringData;
        private DevExpress.XtraEditors.SimpleButton btnClearEventData;
        private System.Windows.Forms.GroupBox grpClearData;
        private DevExpress.XtraEditors.SimpleButton btnClearMeteringData;
        private System.Windows.Forms.GroupBox grpAlarmData;
        private DevExpress.XtraEditors.SimpleButton btnClearAlarmData;
        private DevExpress.XtraEditors.SimpleButton btnClearEventIndicator;
        private System.Windows.Forms.GroupBox grpEventIndicator;
        private System.Windows.Forms.GroupBox grpLoadProfileData;
        private DevExpress.XtraEditors.SimpleButton btnClearLoadProfileData;
        private DevExpress.XtraEditors.LabelControl lblClearMeteringDataDescription;
        private DevExpress.XtraEditors.LabelControl lblClearAlarmDataDescription;
        private DevExpress.XtraEditors.LabelControl lblClearEventIndicatorDescription;
        private DevExpress.XtraEditors.LabelControl lblLoadProfileDataDescription;
        private System.Windows.Forms.GroupBox grpLoadLimit;
        private DevExpress.XtraEditors.SimpleButton btnClearLoadLimit;
        private DevExpress.XtraEditors.LabelControl lblClearLoadLimitDescription;
        private System.Windows.Forms.GroupBox grpClearAll;
        private DevExpress.XtraEditors.SimpleButton btnClearAllData;
        private DevExpress.XtraEditors.LabelControl lblClearAllDataDescription;
    }
}
