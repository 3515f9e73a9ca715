namespace UX_EvaluationPro.MeterOptionSC
{
    partial class SC2134_FirmwareUpgradeSMW110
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
            this.grpFirmwareInfo = new System.Windows.Forms.GroupBox();
            this.lblLastActivation = new DevExpress.XtraEditors.LabelControl();
            this.txtLastActivation = new DevExpress.XtraEditors.TextEdit();
            this.btnReadCurrentFirmware = new DevExpress.XtraEditors.SimpleButton();
            this.txtVersion = new DevExpress.XtraEditors.TextEdit();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.grpUpgradeFirmware = new System.Windows.Forms.GroupBox();
            this.btnBrowseImageFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpgradeFirmware = new DevExpress.XtraEditors.SimpleButton();
            this.txtFirmwareFile = new DevExpress.XtraEditors.TextEdit();
            this.lblFirmwareFile = new DevExpress.XtraEditors.LabelControl();
            this.grpRestoreFirmware = new System.Windows.Forms.GroupBox();
            this.btnRestoreFirmware = new DevExpress.XtraEditors.SimpleButton();
            this.bgwUpgrade = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.grpFirmwareInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastActivation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).BeginInit();
            this.grpUpgradeFirmware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmwareFile.Properties)).BeginInit();
            this.grpRestoreFirmware.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFirmwareInfo
            // 
            this.grpFirmwareInfo.Controls.Add(this.lblLastActivation);
            this.grpFirmwareInfo.Controls.Add(this.txtLastActivation);
            this.grpFirmwareInfo.Controls.Add(this.btnReadCurrentFirmware);
            this.grpFirmwareInfo.Controls.Add(this.txtVersion);
            this.grpFirmwareInfo.Controls.Add(this.lblVersion);
            this.grpFirmwareInfo.Location = new System.Drawing.Point(8, 3);
            this.grpFirmwareInfo.Name = "grpFirmwareInfo";
            this.grpFirmwareInfo.Padding = new System.Windows.Forms.Padding(5);
            this.grpFirmwareInfo.Size = new System.Drawing.Size(529, 144);
            this.grpFirmwareInfo.TabIndex = 3;
            this.grpFirmwareInfo.TabStop = false;
            this.grpFirmwareInfo.Text = "Firmware Information";
            // 
            // lblLastActivation
            // 
            this.lblLastActivation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLastActivation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLastActivation.Location = new System.Drawing.Point(8, 50);
            this.lblLastActivation.Name = "lblLastActivation";
            this.lblLastActivation.Size = new System.Drawing.Size(75, 13);
            this.lblLastActivation.TabIndex = 8;
            this.lblLastActivation.Text = "Last Activation:";
            // 
            // txtLastActivation
            // 
            this.txtLastActivation.Location = new System.Drawing.Point(89, 47);
            this.txtLastActivation.Name = "txtLastActivation";
            this.txtLastActivation.Properties.ReadOnly = true;
            this.txtLastActivation.Size = new System.Drawing.Size(304, 20);
            this.txtLastActivation.TabIndex = 7;
            // 
            // btnReadCurrentFirmware
            // 
            this.btnReadCurrentFirmware.Location = new System.Drawing.Point(158, 82);
            this.btnReadCurrentFirmware.Name = "btnReadCurrentFirmware";
            this.btnReadCurrentFirmware.Size = new System.Drawing.Size(150, 44);
            this.btnReadCurrentFirmware.TabIndex = 6;
            this.btnReadCurrentFirmware.Text = "Read Current Firmware";
            this.btnReadCurrentFirmware.Click += new System.EventHandler(this.btnReadCurrentFirmware_Click);
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(89, 21);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Properties.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(304, 20);
            this.txtVersion.TabIndex = 2;
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVersion.Location = new System.Drawing.Point(44, 24);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(39, 13);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "Version:";
            // 
            // grpUpgradeFirmware
            // 
            this.grpUpgradeFirmware.Controls.Add(this.btnBrowseImageFile);
            this.grpUpgradeFirmware.Controls.Add(this.btnUpgradeFirmware);
            this.grpUpgradeFirmware.Controls.Add(this.txtFirmwareFile);
            this.grpUpgradeFirmware.Controls.Add(this.lblFirmwareFile);
            this.grpUpgradeFirmware.Location = new System.Drawing.Point(8, 153);
            this.grpUpgradeFirmware.Name = "grpUpgradeFirmware";
            this.grpUpgradeFirmware.Padding = new System.Windows.Forms.Padding(5);
            this.grpUpgradeFirmware.Size = new System.Drawing.Size(529, 128);
            this.grpUpgradeFirmware.TabIndex = 4;
            this.grpUpgradeFirmware.TabStop = false;
            this.grpUpgradeFirmware.Text = "Upgrade Firmware";
            // 
            // btnBrowseImageFile
            // 
            this.btnBrowseImageFile.Location = new System.Drawing.Point(399, 19);
            this.btnBrowseImageFile.Name = "btnBrowseImageFile";
            this.btnBrowseImageFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseImageFile.TabIndex = 7;
            this.btnBrowseImageFile.Text = "Browse";
            this.btnBrowseImageFile.Click += new System.EventHandler(this.btnBrowseImageFile_Click);
            // 
            // btnUpgradeFirmware
            // 
            this.btnUpgradeFirmware.Location = new System.Drawing.Point(158, 57);
            this.btnUpgradeFirmware.Name = "btnUpgradeFirmware";
            this.btnUpgradeFirmware.Size = new System.Drawing.Size(150, 44);
            this.btnUpgradeFirmware.TabIndex = 6;
            this.btnUpgradeFirmware.Text = "Upgrade Firmware";
            this.btnUpgradeFirmware.Click += new System.EventHandler(this.btnUpgradeFirmware_Click);
            // 
            // txtFirmwareFile
            // 
            this.txtFirmwareFile.Location = new System.Drawing.Point(89, 21);
            this.txtFirmwareFile.Name = "txtFirmwareFile";
            this.txtFirmwareFile.Properties.ReadOnly = true;
            this.txtFirmwareFile.Size = new System.Drawing.Size(304, 20);
            this.txtFirmwareFile.TabIndex = 2;
            // 
            // lblFirmwareFile
            // 
            this.lblFirmwareFile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFirmwareFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFirmwareFile.Location = new System.Drawing.Point(16, 24);
            this.lblFirmwareFile.Name = "lblFirmwareFile";
            this.lblFirmwareFile.Size = new System.Drawing.Size(67, 13);
            this.lblFirmwareFile.TabIndex = 0;
            this.lblFirmwareFile.Text = "Firmware File:";
            // 
            // grpRestoreFirmware
            // 
            this.grpRestoreFirmware.Controls.Add(this.btnRestoreFirmware);
            this.grpRestoreFirmware.Location = new System.Drawing.Point(8, 287);
            this.grpRestoreFirmware.Name = "grpRestoreFirmware";
            this.grpRestoreFirmware.Padding = new System.Windows.Forms.Padding(5);
            this.grpRestoreFirmware.Size = new System.Drawing.Size(529, 104);
            this.grpRestoreFirmware.TabIndex = 5;
            this.grpRestoreFirmware.TabStop = false;
            this.grpRestoreFirmware.Text = "Restore Firmware";
            // 
            // btnRestoreFirmware
            // 
            this.btnRestoreFirmware.Location = new System.Drawing.Point(158, 31);
            this.btnRestoreFirmware.Name = "btnRestoreFirmware";
            this.btnRestoreFirmware.Size = new System.Drawing.Size(150, 44);
            this.btnRestoreFirmware.TabIndex = 6;
            this.btnRestoreFirmware.Text = "Restore Firmware";
            this.btnRestoreFirmware.Click += new System.EventHandler(this.btnRestoreFirmware_Click);
            // 
            // bgwUpgrade
            // 
            this.bgwUpgrade.WorkerSupportsCancellation = true;
            this.bgwUpgrade.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpgrade_DoWork);
            this.bgwUpgrade.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpgrade_RunWorkerCompleted);
            // 
            // bgwRestore
            // 
            this.bgwRestore.WorkerSupportsCancellation = true;
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            // 
            // SC2134_FirmwareUpgradeSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFirmwareInfo);
            this.Controls.Add(this.grpUpgradeFirmware);
            this.Controls.Add(this.grpRestoreFirmware);
            this.MinimumSize = new System.Drawing.Size(1145, 484);
            this.Name = "SC2134_FirmwareUpgradeSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1145, 484);
            this.grpFirmwareInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLastActivation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).EndInit();
            this.grpUpgradeFirmware.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmwareFile.Properties)).EndInit();
            this.grpRestoreFirmware.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpFirmwareInfo;
        private DevExpress.XtraEditors.SimpleButton btnReadCurrentFirmware;
        private DevExpress.XtraEditors.TextEdit txtVersion;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private System.Windows.Forms.GroupBox grpUpgradeFirmware;
        private DevExpress.XtraEditors.SimpleButton btnBrowseImageFile;
        private DevExpress.XtraEditors.SimpleButton btnUpgradeFirmware;
        private DevExpress.XtraEditors.TextEdit txtFirmwareFile;
        private DevExpress.XtraEditors.LabelControl lblFirmwareFile;
        private System.Windows.Forms.GroupBox grpRestoreFirmware;
        private DevExpress.XtraEditors.SimpleButton btnRestoreFirmware;
        private System.ComponentModel.BackgroundWorker bgwUpgrade;
        private System.ComponentModel.BackgroundWorker bgwRestore;
        private DevExpress.XtraEditors.LabelControl lblLastActivation;
        private DevExpress.XtraEditors.TextEdit txtLastActivation;
    }
}
