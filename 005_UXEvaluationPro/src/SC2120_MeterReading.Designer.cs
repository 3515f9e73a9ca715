namespace UX_EvaluationPro
{
    partial class SC2120_MeterReading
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2120_MeterReading));
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.lblTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.pgbReadingControl = new UX_EvaluationPro.ProgressControl();
            this.tbcReading = new DevExpress.XtraTab.XtraTabControl();
            this.tbpMeterData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterData = new System.Windows.Forms.Panel();
            this.tbpMeterDataSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterDataSX4 = new System.Windows.Forms.Panel();
            this.tbpLoadProfile = new DevExpress.XtraTab.XtraTabPage();
            this.pnlLoadProfile = new System.Windows.Forms.Panel();
            this.tbpLoadProfileSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlLoadProfileSX4 = new System.Windows.Forms.Panel();
            this.tbpEventData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEventData = new System.Windows.Forms.Panel();
            this.tbpEventDataSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEventDataSX4 = new System.Windows.Forms.Panel();
            this.tbpPQMData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlPQMData = new System.Windows.Forms.Panel();
            this.tbpInstantaneousData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlInstantaneousData = new System.Windows.Forms.Panel();
            this.tbpPreviousData = new DevExpress.XtraTab.XtraTabPage();
            this.pnlPreviousData = new System.Windows.Forms.Panel();
            this.tbpPreviousDataSX4 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlPreviousDataSX4 = new System.Windows.Forms.Panel();
            this.tbpProgramInfo = new DevExpress.XtraTab.XtraTabPage();
            this.pnlProgramInfo = new System.Windows.Forms.Panel();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grpFile = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.grpMeter = new System.Windows.Forms.GroupBox();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.grpReport = new System.Windows.Forms.GroupBox();
            this.btnExportXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.timerReadManyData = new System.Windows.Forms.Timer(this.components);
            this.pnlBackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcReading)).BeginInit();
            this.tbcReading.SuspendLayout();
            this.tbpMeterData.SuspendLayout();
            this.tbpMeterDataSX4.SuspendLayout();
            this.tbpLoadProfile.SuspendLayout();
            this.tbpLoadProfileSX4.SuspendLayout();
            this.tbpEventData.SuspendLayout();
            this.tbpEventDataSX4.SuspendLayout();
            this.tbpPQMData.SuspendLayout();
            this.tbpInstantaneousData.SuspendLayout();
            this.tbpPreviousData.SuspendLayout();
            this.tbpPreviousDataSX4.SuspendLayout();
            this.tbpProgramInfo.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.grpFile.SuspendLayout();
            this.grpMeter.SuspendLayout();
            this.grpReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBackGround
            // 
            this.pnlBackGround.Controls.Add(this.lblTemplateName);
            this.pnlBackGround.Controls.Add(this.pgbReadingControl);
            this.pnlBackGround.Controls.Add(this.tbcReading);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(0, 0);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.Size = new System.Drawing.Size(990, 448);
            this.pnlBackGround.TabIndex = 5;
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemplateName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTemplateName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTemplateName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTemplateName.Location = new System.Drawing.Point(0, 3);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(980, 16);
            this.lblTemplateName.TabIndex = 2;
            this.lblTemplateName.Text = "[Select Template:]";
            // 
            // pgbReadingControl
            // 
            this.pgbReadingControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbReadingControl.BackColor = System.Drawing.SystemColors.Control;
            this.pgbReadingControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgbReadingControl.ButtonStopText = "Stop";
            this.pgbReadingControl.ButtonStopVisible = false;
            this.pgbReadingControl.isStop = false;
            this.pgbReadingControl.Location = new System.Drawing.Point(106, 124);
            this.pgbReadingControl.MaximumSize = new System.Drawing.Size(676, 80);
            this.pgbReadingControl.MinimumSize = new System.Drawing.Size(676, 47);
            this.pgbReadingControl.Name = "pgbReadingControl";
            this.pgbReadingControl.Size = new System.Drawing.Size(676, 80);
            this.pgbReadingControl.TabIndex = 1;
            this.pgbReadingControl.Type = UX_EvaluationPro.ProgressControl.ProgressType.Percentage;
            // 
            // tbcReading
            // 
            this.tbcReading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcReading.AppearancePage.Header.Options.UseTextOptions = true;
            this.tbcReading.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tbcReading.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcReading.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcReading.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tbcReading.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tbcReading.Location = new System.Drawing.Point(0, 22);
            this.tbcReading.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tbcReading.Name = "tbcReading";
            this.tbcReading.SelectedTabPage = this.tbpMeterData;
            this.tbcReading.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tbcReading.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tbcReading.Size = new System.Drawing.Size(990, 426);
            this.tbcReading.TabIndex = 0;
            this.tbcReading.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.Default;
            this.tbcReading.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpMeterData,
            this.tbpMeterDataSX4,
            this.tbpLoadProfile,
            this.tbpLoadProfileSX4,
            this.tbpEventData,
            this.tbpEventDataSX4,
            this.tbpPQMData,
            this.tbpInstantaneousData,
            this.tbpPreviousData,
            this.tbpPreviousDataSX4,
            this.tbpProgramInfo});
            this.tbcReading.TabPageWidth = 140;
            // 
            // tbpMeterData
            // 
            this.tbpMeterData.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpMeterData.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpMeterData.Controls.Add(this.pnlMeterData);
            this.tbpMeterData.Image = ((System.Drawing.Image)(resources.GetObject("tbpMeterData.Image")));
            this.tbpMeterData.Name = "tbpMeterData";
            this.tbpMeterData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeterData.Size = new System.Drawing.Size(830, 420);
            this.tbpMeterData.Text = "Meter Data";
            // 
            // pnlMeterData
            // 
            this.pnlMeterData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterData.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterData.Name = "pnlMeterData";
            this.pnlMeterData.Size = new System.Drawing.Size(820, 410);
            this.pnlMeterData.TabIndex = 0;
            // 
            // tbpMeterDataSX4
            // 
            this.tbpMeterDataSX4.Controls.Add(this.pnlMeterDataSX4);
            this.tbpMeterDataSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpMeterDataSX4.Image")));
            this.tbpMeterDataSX4.Name = "tbpMeterDataSX4";
            this.tbpMeterDataSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeterDataSX4.Size = new System.Drawing.Size(830, 420);
            this.tbpMeterDataSX4.Text = "Meter Data";
            // 
            // pnlMeterDataSX4
            // 
            this.pnlMeterDataSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterDataSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterDataSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterDataSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterDataSX4.Name = "pnlMeterDataSX4";
            this.pnlMeterDataSX4.Size = new System.Drawing.Size(820, 410);
            this.pnlMeterDataSX4.TabIndex = 1;
            // 
            // tbpLoadProfile
            // 
            this.tbpLoadProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbpLoadProfile.Controls.Add(this.pnlLoadProfile);
            this.tbpLoadProfile.Image = ((System.Drawing.Image)(resources.GetObject("tbpLoadProfile.Image")));
            this.tbpLoadProfile.Name = "tbpLoadProfile";
            this.tbpLoadProfile.Padding = new System.Windows.Forms.Padding(5);
            this.tbpLoadProfile.Size = new System.Drawing.Size(830, 420);
            this.tbpLoadProfile.Text = "Load Profile Data";
            // 
            // pnlLoadProfile
            // 
            this.pnlLoadProfile.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLoadProfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadProfile.Location = new System.Drawing.Point(5, 5);
            this.pnlLoadProfile.Name = "pnlLoadProfile";
            this.pnlLoadProfile.Size = new System.Drawing.Size(820, 410);
            this.pnlLoadProfile.TabIndex = 1;
            // 
            // tbpLoadProfileSX4
            // 
            this.tbpLoadProfileSX4.Controls.Add(this.pnlLoadProfileSX4);
            this.tbpLoadProfileSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpLoadProfileSX4.Image")));
            this.tbpLoadProfileSX4.Name = "tbpLoadProfileSX4";
            this.tbpLoadProfileSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpLoadProfileSX4.Size = new System.Drawing.Size(830, 420);
            this.tbpLoadProfileSX4.Text = "Load Profile Data";
            // 
            // pnlLoadProfileSX4
            // 
            this.pnlLoadProfileSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLoadProfileSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadProfileSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoadProfileSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlLoadProfileSX4.Name = "pnlLoadProfileSX4";
            this.pnlLoadProfileSX4.Size = new System.Drawing.Size(820, 410);
            this.pnlLoadProfileSX4.TabIndex = 2;
            // 
            // tbpEventData
            // 
            this.tbpEventData.Controls.Add(this.pnlEventData);
            this.tbpEventData.Image = ((System.Drawing.Image)(resources.GetObject("tbpEventData.Image")));
            this.tbpEventData.Name = "tbpEventData";
            this.tbpEventData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpEventData.Size = new System.Drawing.Size(830, 420);
            this.tbpEventData.Text = "Event Data";
            // 
            // pnlEventData
            // 
            this.pnlEventData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEventData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEventData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventData.Location = new System.Drawing.Point(5, 5);
            this.pnlEventData.Name = "pnlEventData";
            this.pnlEventData.Size = new System.Drawing.Size(820, 410);
            this.pnlEventData.TabIndex = 3;
            // 
            // tbpEventDataSX4
            // 
            this.tbpEventDataSX4.Controls.Add(this.pnlEventDataSX4);
            this.tbpEventDataSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpEventDataSX4.Image")));
            this.tbpEventDataSX4.Name = "tbpEventDataSX4";
            this.tbpEventDataSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpEventDataSX4.Size = new System.Drawing.Size(830, 420);
            this.tbpEventDataSX4.Text = "Event Data";
            // 
            // pnlEventDataSX4
            // 
            this.pnlEventDataSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEventDataSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEventDataSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventDataSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlEventDataSX4.Name = "pnlEventDataSX4";
            this.pnlEventDataSX4.Size = new System.Drawing.Size(820, 410);
            this.pnlEventDataSX4.TabIndex = 4;
            // 
            // tbpPQMData
            // 
            this.tbpPQMData.Controls.Add(this.pnlPQMData);
            this.tbpPQMData.Image = ((System.Drawing.Image)(resources.GetObject("tbpPQMData.Image")));
            this.tbpPQMData.Name = "tbpPQMData";
            this.tbpPQMData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpPQMData.Size = new System.Drawing.Size(830, 420);
            this.tbpPQMData.Text = "PQM Data";
            // 
            // pnlPQMData
            // 
            this.pnlPQMData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPQMData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPQMData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPQMData.Location = new System.Drawing.Point(5, 5);
            this.pnlPQMData.Name = "pnlPQMData";
            this.pnlPQMData.Size = new System.Drawing.Size(820, 410);
            this.pnlPQMData.TabIndex = 2;
            // 
            // tbpInstantaneousData
            // 
            this.tbpInstantaneousData.Controls.Add(this.pnlInstantaneousData);
            this.tbpInstantaneousData.Image = ((System.Drawing.Image)(resources.GetObject("tbpInstantaneousData.Image")));
            this.tbpInstantaneousData.Name = "tbpInstantaneousData";
            this.tbpInstantaneousData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpInstantaneousData.Size = new System.Drawing.Size(830, 420);
            this.tbpInstantaneousData.Text = "Instantaneous Data";
            // 
            // pnlInstantaneousData
            // 
            this.pnlInstantaneousData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlInstantaneousData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInstantaneousData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInstantaneousData.Location = new System.Drawing.Point(5, 5);
            this.pnlInstantaneousData.Name = "pnlInstantaneousData";
            this.pnlInstantaneousData.Size = new System.Drawing.Size(820, 410);
            this.pnlInstantaneousData.TabIndex = 1;
            // 
            // tbpPreviousData
            // 
            this.tbpPreviousData.Controls.Add(this.pnlPreviousData);
            this.tbpPreviousData.Image = ((System.Drawing.Image)(resources.GetObject("tbpPreviousData.Image")));
            this.tbpPreviousData.Name = "tbpPreviousData";
            this.tbpPreviousData.Padding = new System.Windows.Forms.Padding(5);
            this.tbpPreviousData.Size = new System.Drawing.Size(830, 420);
            this.tbpPreviousData.Text = "Previous Data";
            // 
            // pnlPreviousData
            // 
            this.pnlPreviousData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPreviousData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreviousData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreviousData.Location = new System.Drawing.Point(5, 5);
            this.pnlPreviousData.Name = "pnlPreviousData";
            this.pnlPreviousData.Size = new System.Drawing.Size(820, 410);
            this.pnlPreviousData.TabIndex = 3;
            // 
            // tbpPreviousDataSX4
            // 
            this.tbpPreviousDataSX4.Controls.Add(this.pnlPreviousDataSX4);
            this.tbpPreviousDataSX4.Image = ((System.Drawing.Image)(resources.GetObject("tbpPreviousDataSX4.Image")));
            this.tbpPreviousDataSX4.Name = "tbpPreviousDataSX4";
            this.tbpPreviousDataSX4.Padding = new System.Windows.Forms.Padding(5);
            this.tbpPreviousDataSX4.Size = new System.Drawing.Size(830, 420);
            this.tbpPreviousDataSX4.Text = "Previous Data";
            // 
            // pnlPreviousDataSX4
            // 
            this.pnlPreviousDataSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPreviousDataSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreviousDataSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreviousDataSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlPreviousDataSX4.Name = "pnlPreviousDataSX4";
            this.pnlPreviousDataSX4.Size = new System.Drawing.Size(820, 410);
            this.pnlPreviousDataSX4.TabIndex = 4;
            // 
            // tbpProgramInfo
            // 
            this.tbpProgramInfo.Controls.Add(this.pnlProgramInfo);
            this.tbpProgramInfo.Image = ((System.Drawing.Image)(resources.GetObject("tbpProgramInfo.Image")));
            this.tbpProgramInfo.Name = "tbpProgramInfo";
            this.tbpProgramInfo.Padding = new System.Windows.Forms.Padding(5);
            this.tbpProgramInfo.Size = new System.Drawing.Size(830, 420);
            this.tbpProgramInfo.TabPageWidth = 100;
            this.tbpProgramInfo.Text = "Program Information";
            // 
            // pnlProgramInfo
            // 
            this.pnlProgramInfo.BackColor = System.Drawing.SystemColors.Control;
            this.pnlProgramInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgramInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgramInfo.Location = new System.Drawing.Point(5, 5);
            this.pnlProgramInfo.Name = "pnlProgramInfo";
            this.pnlProgramInfo.Size = new System.Drawing.Size(820, 410);
            this.pnlProgramInfo.TabIndex = 4;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.grpFile);
            this.pnlButton.Controls.Add(this.grpMeter);
            this.pnlButton.Controls.Add(this.grpReport);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButton.Location = new System.Drawing.Point(990, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(110, 448);
            this.pnlButton.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(9, 63);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 35);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save\r\n(F3)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpFile
            // 
            this.grpFile.Controls.Add(this.btnBrowse);
            this.grpFile.Location = new System.Drawing.Point(3, 3);
            this.grpFile.Name = "grpFile";
            this.grpFile.Size = new System.Drawing.Size(100, 107);
            this.grpFile.TabIndex = 1;
            this.grpFile.TabStop = false;
            this.grpFile.Text = "File";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.Options.UseTextOptions = true;
            this.btnBrowse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnBrowse.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.Location = new System.Drawing.Point(5, 19);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 35);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse\r\n(F1)";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // grpMeter
            // 
            this.grpMeter.Controls.Add(this.btnRead);
            this.grpMeter.Location = new System.Drawing.Point(3, 111);
            this.grpMeter.Name = "grpMeter";
            this.grpMeter.Size = new System.Drawing.Size(100, 68);
            this.grpMeter.TabIndex = 1;
            this.grpMeter.TabStop = false;
            this.grpMeter.Text = "Meter";
            // 
            // btnRead
            // 
            this.btnRead.Appearance.Options.UseTextOptions = true;
            this.btnRead.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRead.Image")));
            this.btnRead.Location = new System.Drawing.Point(5, 19);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(90, 35);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "Read\r\n(F2)";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // grpReport
            // 
            this.grpReport.Controls.Add(this.btnExportXLSX);
            this.grpReport.Controls.Add(this.btnExportCSV);
            this.grpReport.Location = new System.Drawing.Point(3, 180);
            this.grpReport.Name = "grpReport";
            this.grpReport.Size = new System.Drawing.Size(100, 108);
            this.grpReport.TabIndex = 1;
            this.grpReport.TabStop = false;
            this.grpReport.Text = "Report";
            // 
            // btnExportXLSX
            // 
            this.btnExportXLSX.Appearance.Options.UseTextOptions = true;
            this.btnExportXLSX.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExportXLSX.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExportXLSX.Image = ((System.Drawing.Image)(resources.GetObject("btnExportXLSX.Image")));
            this.btnExportXLSX.Location = new System.Drawing.Point(5, 60);
            this.btnExportXLSX.Name = "btnExportXLSX";
            this.btnExportXLSX.Size = new System.Drawing.Size(90, 35);
            this.btnExportXLSX.TabIndex = 2;
            this.btnExportXLSX.Text = "Export\r\n(F5)";
            this.btnExportXLSX.Click += new System.EventHandler(this.btnExportXLSX_Click);
            // 
            // btnExportCSV
            // 
            this.btnExportCSV.Appearance.Options.UseTextOptions = true;
            this.btnExportCSV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExportCSV.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExportCSV.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportCSV.Image")));
            this.btnExportCSV.Location = new System.Drawing.Point(5, 19);
            this.btnExportCSV.Name = "btnExportCSV";
            this.btnExportCSV.Size = new System.Drawing.Size(90, 35);
            this.btnExportCSV.TabIndex = 2;
            this.btnExportCSV.Text = "Export\r\n(F4)";
            this.btnExportCSV.Click += new System.EventHandler(this.btnExportCSV_Click);
            // 
            // timerReadManyData
            // 
            this.timerReadManyData.Interval = 500;
            this.timerReadManyData.Tick += new System.EventHandler(this.timerReadLoadProfile_Tick);
            // 
            // SC2120_MeterReading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBackGround);
            this.Controls.Add(this.pnlButton);
            this.Name = "SC2120_MeterReading";
            this.Size = new System.Drawing.Size(1100, 448);
            this.pnlBackGround.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcReading)).EndInit();
            this.tbcReading.ResumeLayout(false);
            this.tbpMeterData.ResumeLayout(false);
            this.tbpMeterDataSX4.ResumeLayout(false);
            this.tbpLoadProfile.ResumeLayout(false);
            this.tbpLoadProfileSX4.ResumeLayout(false);
            this.tbpEventData.ResumeLayout(false);
            this.tbpEventDataSX4.ResumeLayout(false);
            this.tbpPQMData.ResumeLayout(false);
            this.tbpInstantaneousData.ResumeLayout(false);
            this.tbpPreviousData.ResumeLayout(false);
            this.tbpPreviousDataSX4.ResumeLayout(false);
            this.tbpProgramInfo.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.grpFile.ResumeLayout(false);
            this.grpMeter.ResumeLayout(false);
            this.grpReport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel pnlBackGround;
        private DevExpress.XtraTab.XtraTabControl tbcReading;
        private DevExpress.XtraTab.XtraTabPage tbpMeterData;
        private DevExpress.XtraTab.XtraTabPage tbpLoadProfile;
        public DevExpress.XtraTab.XtraTabPage tbpEventData;
        public DevExpress.XtraTab.XtraTabPage tbpPQMData;
        private DevExpress.XtraTab.XtraTabPage tbpInstantaneousData;
        private DevExpress.XtraTab.XtraTabPage tbpPreviousData;
        private DevExpress.XtraTab.XtraTabPage tbpProgramInfo;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.GroupBox grpFile;
        private System.Windows.Forms.GroupBox grpMeter;
        private System.Windows.Forms.GroupBox grpReport;
        private ProgressControl pgbReadingControl;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnExportXLSX;
        private DevExpress.XtraEditors.LabelControl lblTemplateName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExportCSV;
        private System.Windows.Forms.Panel pnlMeterData;
        private System.Windows.Forms.Panel pnlLoadProfile;
        private System.Windows.Forms.Panel pnlEventData;
        private System.Windows.Forms.Panel pnlPQMData;
        private System.Windows.Forms.Panel pnlInstantaneousData;
        private System.Windows.Forms.Panel pnlPreviousData;
        private System.Windows.Forms.Panel pnlProgramInfo;
        private System.Windows.Forms.Timer timerReadManyData;
        private DevExpress.XtraTab.XtraTabPage tbpMeterDataSX4;
        private System.Windows.Forms.Panel pnlMeterDataSX4;
        private DevExpress.XtraTab.XtraTabPage tbpLoadProfileSX4;
        private System.Windows.Forms.Panel pnlLoadProfileSX4;
        private DevExpress.XtraTab.XtraTabPage tbpEventDataSX4;
        private System.Windows.Forms.Panel pnlEventDataSX4;
        private DevExpress.XtraTab.XtraTabPage tbpPreviousDataSX4;
        private System.Windows.Forms.Panel pnlPreviousDataSX4;
    }
}
