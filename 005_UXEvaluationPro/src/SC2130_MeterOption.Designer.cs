namespace UX_EvaluationPro
{
    partial class SC2130_MeterOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2130_MeterOption));
            this.tbcOption = new DevExpress.XtraTab.XtraTabControl();
            this.tbpChangeMeterDateTime = new DevExpress.XtraTab.XtraTabPage();
            this.pnlChangeMeterDateTime = new System.Windows.Forms.Panel();
            this.tbpChangeMeterDateTimeSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlChangeMeterDateTimeSX4 = new System.Windows.Forms.Panel();
            this.tbpManualDemandReset = new DevExpress.XtraTab.XtraTabPage();
            this.pnlManualDemandReset = new System.Windows.Forms.Panel();
            this.tbpManualDemandResetSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlManualDemandResetSX4 = new System.Windows.Forms.Panel();
            this.tbpMeterCalibration = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterCalibration = new System.Windows.Forms.Panel();
            this.tbpMeterCalibrationSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterCalibrationSX4 = new System.Windows.Forms.Panel();
            this.tbpFirmwareUpgrade = new DevExpress.XtraTab.XtraTabPage();
            this.pnlFirmwareUpgrade = new System.Windows.Forms.Panel();
            this.tbpFirmwareUpgradeSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlFirmwareUpgradeSX4 = new System.Windows.Forms.Panel();
            this.tbpClearData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlClearData = new System.Windows.Forms.Panel();
            this.tbpClearDataSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlClearDataSX4 = new System.Windows.Forms.Panel();
            this.tbpLoadDisconnect = new DevExpress.XtraTab.XtraTabPage();
            this.pnlLoadDisconnect = new System.Windows.Forms.Panel();
            this.tbpMeterConstant = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterConstant = new System.Windows.Forms.Panel();
            this.tbpMeterConstantSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterConstantSX4 = new System.Windows.Forms.Panel();
            this.tbpAutoSyncTime = new DevExpress.XtraTab.XtraTabPage();
            this.pnlAutoSyncTime = new System.Windows.Forms.Panel();
            this.tbpSecurity = new DevExpress.XtraTab.XtraTabPage();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.tbpTamperDetectionSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTamperDetection = new System.Windows.Forms.Panel();
            this.tbpDisplaySettingSX4ForCam = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDisplaySettingForCam = new System.Windows.Forms.Panel();
            this.pgbExecuteControl = new UX_EvaluationPro.ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbcOption)).BeginInit();
            this.tbcOption.SuspendLayout();
            this.tbpChangeMeterDateTime.SuspendLayout();
            this.tbpChangeMeterDateTimeSX4.SuspendLayout();
            this.tbpManualDemandReset.SuspendLayout();
            this.tbpManualDemandResetSX4.SuspendLayout();
            this.tbpMeterCalibration.SuspendLayout();
            this.tbpMeterCalibrationSX4.SuspendLayout();
            this.tbpFirmwareUpgrade.SuspendLayout();
            this.tbpFirmwareUpgradeSX4.SuspendLayout();
            this.tbpClearData.SuspendLayout();
            this.tbpClearDataSX4.SuspendLayout();
            this.tbpLoadDisconnect.SuspendLayout();
            this.tbpMeterConstant.SuspendLayout();
            this.tbpMeterConstantSX4.SuspendLayout();
            this.tbpAutoSyncTime.SuspendLayout();
            this.tbpSecurity.SuspendLayout();
            this.tbpTamperDetectionSX4.SuspendLayout();
            this.tbpDisplaySettingSX4ForCam.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcOption
            // 
            this.tbcOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcOption.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tbcOption.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tbcOption.Location = new System.Drawing.Point(0, 0);
            this.tbcOption.Name = "tbcOption";
            this.tbcOption.SelectedTabPage = this.tbpChangeMeterDateTime;
            this.tbcOption.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tbcOption.Size = new System.Drawing.Size(990, 500);
            this.tbcOption.TabIndex = 0;
            this.tbcOption.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpChangeMeterDateTime,
            this.tbpChangeMeterDateTimeSX4,
            this.tbpManualDemandReset,
            this.tbpManualDemandResetSX4,
            this.tbpMeterCalibration,
            this.tbpMeterCalibrationSX4,
            this.tbpFirmwareUpgrade,
            this.tbpFirmwareUpgradeSX4,
            this.tbpClearData,
            this.tbpClearDataSX4,
            this.tbpLoadDisconnect,
            this.tbpMeterConstant,
            this.tbpMeterConstantSX4,
            this.tbpAutoSyncTime,
            this.tbpSecurity,
            this.tbpTamperDetectionSX4,
            this.tbpDisplaySettingSX4ForCam});
            this.tbcOption.TabPageWidth = 175;
            // 
            // tbpChangeMeterDateTime
            // 
            this.tbpChangeMeterDateTime.Controls.Add(this.pnlChangeMeterDateTime);
            this.tbpChangeMeterDateTime.Image = ((System.Drawing.Image)(resources.GetObject("tbpChangeMeterDateTime.Image")));
            this.tbpChangeMeterDateTime.Name = "tbpChangeMeterDateTime";
            this.tbpChangeMeterDateTime.Padding = new System.Windows.Forms.Padding(5);
            this.tbpChangeMeterDateTime.Size = new System.Drawing.Size(795, 494);
            this.tbpChangeMeterDateTime.Text = "Change Meter Date and Time";
            // 
            // pnlChangeMeterDateTime
            // 
            this.pnlChangeMeterDateTime.BackColor = System.Drawing.SystemColors.Control;
            this.pnlChangeMeterDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChangeMeterDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChangeMeterDateTime.Location = new System.Drawing.Point(5, 5);
            this.pnlChangeMeterDateTime.Name = "pnlChangeMeterDateTime";
            this.pnlChangeMeterDateTime.Size = new System.Drawing.Size(785, 484);
            this.pnlChangeMeterDateTime.TabIndex = 1;
            // 
            // tbpChangeMeterDateTimeSX4
            // 
            this.tbpChangeMeterDateTimeSX4.Controls.Add(this.pnlChangeMeterDateTimeSX4);
            this.tbpChangeMeterDateTimeSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpChangeMeterDateTimeSX4.Image")));
            this.tbpChangeMeterDateTimeSX4.Name = "tbpChangeMeterDateTimeSX4";
            this.tbpChangeMeterDateTimeSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpChangeMeterDateTimeSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpChangeMeterDateTimeSX4.Text = "Change Meter Date and Time";
            // 
            // pnlChangeMeterDateTimeSX4
            // 
            this.pnlChangeMeterDateTimeSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlChangeMeterDateTimeSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChangeMeterDateTimeSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChangeMeterDateTimeSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlChangeMeterDateTimeSX4.Name = "pnlChangeMeterDateTimeSX4";
            this.pnlChangeMeterDateTimeSX4.Size = new System.Drawing.Size(785, 484);
            this.pnlChangeMeterDateTimeSX4.TabIndex = 2;
            // 
            // tbpManualDemandReset
            // 
            this.tbpManualDemandReset.Controls.Add(this.pnlManualDemandReset);
            this.tbpManualDemandReset.Image = ((System.Drawing.Image)(resources.GetObject("tbpManualDemandReset.Image")));
            this.tbpManualDemandReset.Name = "tbpManualDemandReset";
            this.tbpManualDemandReset.Padding = new System.Windows.Forms.Padding(5);
            this.tbpManualDemandReset.Size = new System.Drawing.Size(795, 494);
            this.tbpManualDemandReset.Text = "Manual Demand Reset";
            // 
            // pnlManualDemandReset
            // 
            this.pnlManualDemandReset.BackColor = System.Drawing.SystemColors.Control;
            this.pnlManualDemandReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlManualDemandReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManualDemandReset.Location = new System.Drawing.Point(5, 5);
            this.pnlManualDemandReset.Name = "pnlManualDemandReset";
            this.pnlManualDemandReset.Size = new System.Drawing.Size(785, 484);
            this.pnlManualDemandReset.TabIndex = 2;
            // 
            // tbpManualDemandResetSX4
            // 
            this.tbpManualDemandResetSX4.Controls.Add(this.pnlManualDemandResetSX4);
            this.tbpManualDemandResetSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpManualDemandResetSX4.Image")));
            this.tbpManualDemandResetSX4.Name = "tbpManualDemandResetSX4";
            this.tbpManualDemandResetSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpManualDemandResetSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpManualDemandResetSX4.Text = "Manual Demand Reset";
            // 
            // pnlManualDemandResetSX4
            // 
            this.pnlManualDemandResetSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlManualDemandResetSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlManualDemandResetSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManualDemandResetSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlManualDemandResetSX4.Name = "pnlManualDemandResetSX4";
            this.pnlManualDemandResetSX4.Size = new System.Drawing.Size(785, 484);
            this.pnlManualDemandResetSX4.TabIndex = 3;
            // 
            // tbpMeterCalibration
            // 
            this.tbpMeterCalibration.Controls.Add(this.pnlMeterCalibration);
            this.tbpMeterCalibration.Image = ((System.Drawing.Image)(resources.GetObject("tbpMeterCalibration.Image")));
            this.tbpMeterCalibration.Name = "tbpMeterCalibration";
            this.tbpMeterCalibration.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeterCalibration.Size = new System.Drawing.Size(795, 494);
            this.tbpMeterCalibration.Text = "Meter Calibration";
            // 
            // pnlMeterCalibration
            // 
            this.pnlMeterCalibration.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterCalibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterCalibration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterCalibration.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterCalibration.Name = "pnlMeterCalibration";
            this.pnlMeterCalibration.Size = new System.Drawing.Size(785, 484);
            this.pnlMeterCalibration.TabIndex = 1;
            // 
            // tbpMeterCalibrationSX4
            // 
            this.tbpMeterCalibrationSX4.Controls.Add(this.pnlMeterCalibrationSX4);
            this.tbpMeterCalibrationSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpMeterCalibrationSX4.Image")));
            this.tbpMeterCalibrationSX4.Name = "tbpMeterCalibrationSX4";
            this.tbpMeterCalibrationSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeterCalibrationSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpMeterCalibrationSX4.Text = "Meter Calibration";
            // 
            // pnlMeterCalibrationSX4
            // 
            this.pnlMeterCalibrationSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterCalibrationSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterCalibrationSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterCalibrationSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterCalibrationSX4.Name = "pnlMeterCalibrationSX4";
            this.pnlMeterCalibrationSX4.Size = new System.Drawing.Size(785, 484);
            this.pnlMeterCalibrationSX4.TabIndex = 2;
            // 
            // tbpFirmwareUpgrade
            // 
            this.tbpFirmwareUpgrade.Controls.Add(this.pnlFirmwareUpgrade);
            this.tbpFirmwareUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("tbpFirmwareUpgrade.Image")));
            this.tbpFirmwareUpgrade.Name = "tbpFirmwareUpgrade";
            this.tbpFirmwareUpgrade.Padding = new System.Windows.Forms.Padding(5);
            this.tbpFirmwareUpgrade.Size = new System.Drawing.Size(795, 494);
            this.tbpFirmwareUpgrade.Text = "Firmware Upgrade";
            // 
            // pnlFirmwareUpgrade
            // 
            this.pnlFirmwareUpgrade.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFirmwareUpgrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFirmwareUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFirmwareUpgrade.Location = new System.Drawing.Point(5, 5);
            this.pnlFirmwareUpgrade.Name = "pnlFirmwareUpgrade";
            this.pnlFirmwareUpgrade.Size = new System.Drawing.Size(785, 484);
            this.pnlFirmwareUpgrade.TabIndex = 1;
            // 
            // tbpFirmwareUpgradeSX4
            // 
            this.tbpFirmwareUpgradeSX4.Controls.Add(this.pnlFirmwareUpgradeSX4);
            this.tbpFirmwareUpgradeSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpFirmwareUpgradeSX4.Image")));
            this.tbpFirmwareUpgradeSX4.Name = "tbpFirmwareUpgradeSX4";
            this.tbpFirmwareUpgradeSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpFirmwareUpgradeSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpFirmwareUpgradeSX4.Text = "Firmware Upgrade";
            // 
            // pnlFirmwareUpgradeSX4
            // 
            this.pnlFirmwareUpgradeSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFirmwareUpgradeSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFirmwareUpgradeSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFirmwareUpgradeSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlFirmwareUpgradeSX4.Name = "pnlFirmwareUpgradeSX4";
            this.pnlFirmwareUpgradeSX4.Size = new System.Drawing.Size(785, 484);
            this.pnlFirmwareUpgradeSX4.TabIndex = 2;
            // 
            // tbpClearData
            // 
            this.tbpClearData.Controls.Add(this.pnlClearData);
            this.tbpClearData.Image = ((System.Drawing.Image)(resources.GetObject("tbpClearData.Image")));
            this.tbpClearData.Name = "tbpClearData";
            this.tbpClearData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpClearData.Size = new System.Drawing.Size(795, 494);
            this.tbpClearData.Text = "Clear Data";
            // 
            // pnlClearData
            // 
            this.pnlClearData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlClearData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlClearData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClearData.Location = new System.Drawing.Point(5, 5);
            this.pnlClearData.Name = "pnlClearData";
            this.pnlClearData.Size = new System.Drawing.Size(785, 484);
            this.pnlClearData.TabIndex = 1;
            // 
            // tbpClearDataSX4
            // 
            this.tbpClearDataSX4.Controls.Add(this.pnlClearDataSX4);
            this.tbpClearDataSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpClearDataSX4.Image")));
            this.tbpClearDataSX4.Name = "tbpClearDataSX4";
            this.tbpClearDataSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpClearDataSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpClearDataSX4.Text = "Clear Data";
            // 
            // pnlClearDataSX4
            // 
            this.pnlClearDataSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlClearDataSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlClearDataSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClearDataSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlClearDataSX4.Name = "pnlClearDataSX4";
            this.pnlClearDataSX4.Size = new System.Drawing.Size(785, 484);
            this.pnlClearDataSX4.TabIndex = 2;
            // 
            // tbpLoadDisconnect
            // 
            this.tbpLoadDisconnect.Controls.Add(this.pnlLoadDisconnect);
            this.tbpLoadDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tbpLoadDisconnect.Image")));
            this.tbpLoadDisconnect.Name = "tbpLoadDisconnect";
            this.tbpLoadDisconnect.Padding = new System.Windows.Forms.Padding(5);
            this.tbpLoadDisconnect.Size = new System.Drawing.Size(795, 494);
            this.tbpLoadDisconnect.Text = "Load Connect/Disconnect";
            // 
            // pnlLoadDisconnect
            // 
            this.pnlLoadDisconnect.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLoadDisconnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadDisconnect.Location = new System.Drawing.Point(5, 5);
            this.pnlLoadDisconnect.Name = "pnlLoadDisconnect";
            this.pnlLoadDisconnect.Size = new System.Drawing.Size(785, 484);
            this.pnlLoadDisconnect.TabIndex = 1;
            // 
            // tbpMeterConstant
            // 
            this.tbpMeterConstant.Controls.Add(this.pnlMeterConstant);
            this.tbpMeterConstant.Image = ((System.Drawing.Image)(resources.GetObject("tbpMeterConstant.Image")));
            this.tbpMeterConstant.Name = "tbpMeterConstant";
            this.tbpMeterConstant.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeterConstant.Size = new System.Drawing.Size(795, 494);
            this.tbpMeterConstant.Text = "Meter Constant";
            // 
            // pnlMeterConstant
            // 
            this.pnlMeterConstant.AutoScroll = true;
            this.pnlMeterConstant.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterConstant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterConstant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterConstant.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterConstant.Name = "pnlMeterConstant";
            this.pnlMeterConstant.Size = new System.Drawing.Size(785, 484);
            this.pnlMeterConstant.TabIndex = 0;
            // 
            // tbpMeterConstantSX4
            // 
            this.tbpMeterConstantSX4.Controls.Add(this.pnlMeterConstantSX4);
            this.tbpMeterConstantSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpMeterConstantSX4.Image")));
            this.tbpMeterConstantSX4.Name = "tbpMeterConstantSX4";
            this.tbpMeterConstantSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeterConstantSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpMeterConstantSX4.Text = "Meter Constant";
            // 
            // pnlMeterConstantSX4
            // 
            this.pnlMeterConstantSX4.AutoScroll = true;
            this.pnlMeterConstantSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterConstantSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterConstantSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterConstantSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterConstantSX4.Name = "pnlMeterConstantSX4";
            this.pnlMeterConstantSX4.Size = new System.Drawing.Size(785, 484);
            this.pnlMeterConstantSX4.TabIndex = 1;
            // 
            // tbpAutoSyncTime
            // 
            this.tbpAutoSyncTime.Controls.Add(this.pnlAutoSyncTime);
            this.tbpAutoSyncTime.Image = ((System.Drawing.Image)(resources.GetObject("tbpAutoSyncTime.Image")));
            this.tbpAutoSyncTime.Name = "tbpAutoSyncTime";
            this.tbpAutoSyncTime.Padding = new System.Windows.Forms.Padding(5);
            this.tbpAutoSyncTime.Size = new System.Drawing.Size(795, 494);
            this.tbpAutoSyncTime.Text = "Auto Synchronize Meter Time";
            // 
            // pnlAutoSyncTime
            // 
            this.pnlAutoSyncTime.AutoScroll = true;
            this.pnlAutoSyncTime.BackColor = System.Drawing.SystemColors.Control;
            this.pnlAutoSyncTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAutoSyncTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAutoSyncTime.Location = new System.Drawing.Point(5, 5);
            this.pnlAutoSyncTime.Name = "pnlAutoSyncTime";
            this.pnlAutoSyncTime.Size = new System.Drawing.Size(785, 484);
            this.pnlAutoSyncTime.TabIndex = 1;
            // 
            // tbpSecurity
            // 
            this.tbpSecurity.Controls.Add(this.pnlSecurity);
            this.tbpSecurity.Image = ((System.Drawing.Image)(resources.GetObject("tbpSecurity.Image")));
            this.tbpSecurity.Name = "tbpSecurity";
            this.tbpSecurity.Padding = new System.Windows.Forms.Padding(5);
            this.tbpSecurity.Size = new System.Drawing.Size(795, 494);
            this.tbpSecurity.Text = "Security";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.AutoScroll = true;
            this.pnlSecurity.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSecurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSecurity.Location = new System.Drawing.Point(5, 5);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(785, 484);
            this.pnlSecurity.TabIndex = 2;
            // 
            // tbpTamperDetectionSX4
            // 
            this.tbpTamperDetectionSX4.Controls.Add(this.pnlTamperDetection);
            this.tbpTamperDetectionSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpTamperDetectionSX4.Image")));
            this.tbpTamperDetectionSX4.Name = "tbpTamperDetectionSX4";
            this.tbpTamperDetectionSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpTamperDetectionSX4.Size = new System.Drawing.Size(795, 494);
            this.tbpTamperDetectionSX4.Text = "Tamper Detection";
            // 
            // pnlTamperDetection
            // 
            this.pnlTamperDetection.AutoScroll = true;
            this.pnlTamperDetection.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTamperDetection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTamperDetection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTamperDetection.Location = new System.Drawing.Point(5, 5);
            this.pnlTamperDetection.Name = "pnlTamperDetection";
            this.pnlTamperDetection.Size = new System.Drawing.Size(785, 484);
            this.pnlTamperDetection.TabIndex = 3;
            // 
            // tbpDisplaySettingSX4ForCam
            // 
            this.tbpDisplaySettingSX4ForCam.Controls.Add(this.pnlDisplaySettingForCam);
            this.tbpDisplaySettingSX4ForCam.Image = ((System.Drawing.Image)(resources.GetObject("tbpDisplaySettingSX4ForCam.Image")));
            this.tbpDisplaySettingSX4ForCam.Name = "tbpDisplaySettingSX4ForCam";
            this.tbpDisplaySettingSX4ForCam.Size = new System.Drawing.Size(795, 494);
            this.tbpDisplaySettingSX4ForCam.Text = "Display";
            // 
            // pnlDisplaySettingForCam
            // 
            this.pnlDisplaySettingForCam.AutoScroll = true;
            this.pnlDisplaySettingForCam.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDisplaySettingForCam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisplaySettingForCam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDisplaySettingForCam.Location = new System.Drawing.Point(0, 0);
            this.pnlDisplaySettingForCam.Name = "pnlDisplaySettingForCam";
            this.pnlDisplaySettingForCam.Size = new System.Drawing.Size(795, 494);
            this.pnlDisplaySettingForCam.TabIndex = 4;
            // 
            // pgbExecuteControl
            // 
            this.pgbExecuteControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbExecuteControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgbExecuteControl.ButtonStopText = "Stop";
            this.pgbExecuteControl.ButtonStopVisible = false;
            this.pgbExecuteControl.isStop = false;
            this.pgbExecuteControl.Location = new System.Drawing.Point(279, 156);
            this.pgbExecuteControl.MaximumSize = new System.Drawing.Size(676, 80);
            this.pgbExecuteControl.MinimumSize = new System.Drawing.Size(676, 47);
            this.pgbExecuteControl.Name = "pgbExecuteControl";
            this.pgbExecuteControl.Size = new System.Drawing.Size(676, 80);
            this.pgbExecuteControl.TabIndex = 1;
            this.pgbExecuteControl.Type = UX_EvaluationPro.ProgressControl.ProgressType.Marquee;
            // 
            // SC2130_MeterOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgbExecuteControl);
            this.Controls.Add(this.tbcOption);
            this.MinimumSize = new System.Drawing.Size(990, 500);
            this.Name = "SC2130_MeterOption";
            this.Size = new System.Drawing.Size(990, 500);
            ((System.ComponentModel.ISupportInitialize)(this.tbcOption)).EndInit();
            this.tbcOption.ResumeLayout(false);
            this.tbpChangeMeterDateTime.ResumeLayout(false);
            this.tbpChangeMeterDateTimeSX4.ResumeLayout(false);
            this.tbpManualDemandReset.ResumeLayout(false);
            this.tbpManualDemandResetSX4.ResumeLayout(false);
            this.tbpMeterCalibration.ResumeLayout(false);
            this.tbpMeterCalibrationSX4.ResumeLayout(false);
            this.tbpFirmwareUpgrade.ResumeLayout(false);
            this.tbpFirmwareUpgradeSX4.ResumeLayout(false);
            this.tbpClearData.ResumeLayout(false);
            this.tbpClearDataSX4.ResumeLayout(false);
            this.tbpLoadDisconnect.ResumeLayout(false);
            this.tbpMeterConstant.ResumeLayout(false);
            this.tbpMeterConstantSX4.ResumeLayout(false);
            this.tbpAutoSyncTime.ResumeLayout(false);
            this.tbpSecurity.ResumeLayout(false);
            this.tbpTamperDetectionSX4.ResumeLayout(false);
            this.tbpDisplaySettingSX4ForCam.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tbcOption;
        private DevExpress.XtraTab.XtraTabPage tbpChangeMeterDateTime;
        private DevExpress.XtraTab.XtraTabPage tbpMeterCalibration;
        private DevExpress.XtraTab.XtraTabPage tbpFirmwareUpgrade;
        private DevExpress.XtraTab.XtraTabPage tbpClearData;
        private DevExpress.XtraTab.XtraTabPage tbpLoadDisconnect;
        private System.Windows.Forms.Panel pnlChangeMeterDateTime;
        private System.Windows.Forms.Panel pnlMeterCalibration;
        private System.Windows.Forms.Panel pnlFirmwareUpgrade;
        private System.Windows.Forms.Panel pnlClearData;
        private System.Windows.Forms.Panel pnlLoadDisconnect;
        private DevExpress.XtraTab.XtraTabPage tbpManualDemandReset;
        private System.Windows.Forms.Panel pnlManualDemandReset;
        private ProgressControl pgbExecuteControl;
        private DevExpress.XtraTab.XtraTabPage tbpSecurity;
        private System.Windows.Forms.Panel pnlSecurity;
        private DevExpress.XtraTab.XtraTabPage tbpMeterConstant;
        private System.Windows.Forms.Panel pnlMeterConstant;
        private DevExpress.XtraTab.XtraTabPage tbpAutoSyncTime;
        private System.Windows.Forms.Panel pnlAutoSyncTime;
        private DevExpress.XtraTab.XtraTabPage tbpManualDemandResetSX4;
        private System.Windows.Forms.Panel pnlManualDemandResetSX4;
        private DevExpress.XtraTab.XtraTabPage tbpClearDataSX4;
        private System.Windows.Forms.Panel pnlClearDataSX4;
        private DevExpress.XtraTab.XtraTabPage tbpFirmwareUpgradeSX4;
        private System.Windows.Forms.Panel pnlFirmwareUpgradeSX4;
        private DevExpress.XtraTab.XtraTabPage tbpMeterConstantSX4;
        private System.Windows.Forms.Panel pnlMeterConstantSX4;
        private DevExpress.XtraTab.XtraTabPage tbpChangeMeterDateTimeSX4;
        private System.Windows.Forms.Panel pnlChangeMeterDateTimeSX4;
        private DevExpress.XtraTab.XtraTabPage tbpMeterCalibrationSX4;
        private System.Windows.Forms.Panel pnlMeterCalibrationSX4;
        private DevExpress.XtraTab.XtraTabPage tbpTamperDetectionSX4;
        private System.Windows.Forms.Panel pnlTamperDetection;
        private DevExpress.XtraTab.XtraTabPage tbpDisplaySettingSX4ForCam;
        private System.Windows.Forms.Panel pnlDisplaySettingForCam;
    }
}
