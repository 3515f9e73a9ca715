namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2123_EventDataSX4
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpBack;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.RadioButton rdoAlarm;
        private System.Windows.Forms.RadioButton rdoEventLog;
        private System.Windows.Forms.RadioButton rdoCounterAndNewest;
        private System.Windows.Forms.GroupBox grpEventLog;
        private System.Windows.Forms.Panel pnlRecord;
        private System.Windows.Forms.Label lblRecordRemark;
        private System.Windows.Forms.Label lblRecordStandardTo;
        private System.Windows.Forms.Label lblRecordStandardFrom;
        private DevExpress.XtraEditors.TextEdit txtToRecord_StandardEvent;
        private DevExpress.XtraEditors.TextEdit txtFromRecord_StandardEvent;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_StandardEvent;
        private System.Windows.Forms.RadioButton rdoSearchAll_StandardEvent;
        private DevExpress.XtraEditors.CheckEdit checkBoxReadEventData;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBack = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_All = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_EventLog_Standard_Event = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Fraud_Detection_Event = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Power_Quality_Event = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_SpecialEvent = new DevExpress.XtraTab.XtraTabPage();
            this.grpEventLog = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBoxTamper = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxAlarm = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxSpecialEvent = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rdoSearchAll_SpecialEvent = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_SpecialEvent = new System.Windows.Forms.RadioButton();
            this.lblRecordSpecialTo = new System.Windows.Forms.Label();
            this.lblRecordSpecialFrom = new System.Windows.Forms.Label();
            this.txtToRecord_SpecialEvent = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_SpecialEvent = new DevExpress.XtraEditors.TextEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxNewestEvent = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxPowerQualityEvent = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rdoSearchAll_PowerQualityEvent = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_PowerQualityEvent = new System.Windows.Forms.RadioButton();
            this.lblRecordPowerQualityTo = new System.Windows.Forms.Label();
            this.lblRecordPowerQualityFrom = new System.Windows.Forms.Label();
            this.txtToRecord_PowerQualityEvent = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_PowerQualityEvent = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxFraudDetectionEvent = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoSearchAll_FraudDetectionEvent = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_FraudDetectionEvent = new System.Windows.Forms.RadioButton();
            this.lblRecordFraudDetectionTo = new System.Windows.Forms.Label();
            this.lblRecordFraudDetectionFrom = new System.Windows.Forms.Label();
            this.txtToRecord_FraudDetectionEvent = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_FraudDetectionEvent = new DevExpress.XtraEditors.TextEdit();
            this.pnlRecord = new System.Windows.Forms.Panel();
            this.checkBoxStandardEventLog = new System.Windows.Forms.CheckBox();
            this.lblRecordRemark = new System.Windows.Forms.Label();
            this.rdoSearchAll_StandardEvent = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_StandardEvent = new System.Windows.Forms.RadioButton();
            this.lblRecordStandardTo = new System.Windows.Forms.Label();
            this.lblRecordStandardFrom = new System.Windows.Forms.Label();
            this.txtToRecord_StandardEvent = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_StandardEvent = new DevExpress.XtraEditors.TextEdit();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.rdoTamper = new System.Windows.Forms.RadioButton();
            this.rdoAlarm = new System.Windows.Forms.RadioButton();
            this.rdoEventLog = new System.Windows.Forms.RadioButton();
            this.rdoCounterAndNewest = new System.Windows.Forms.RadioButton();
            this.checkBoxReadEventData = new DevExpress.XtraEditors.CheckEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grpBack.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.grpEventLog.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_SpecialEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_SpecialEvent.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_PowerQualityEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_PowerQualityEvent.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_FraudDetectionEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_FraudDetectionEvent.Properties)).BeginInit();
            this.pnlRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_StandardEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_StandardEvent.Properties)).BeginInit();
            this.pnlCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadEventData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBack
            // 
            this.grpBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBack.Controls.Add(this.groupBox1);
            this.grpBack.Controls.Add(this.grpEventLog);
            this.grpBack.Controls.Add(this.pnlCategory);
            this.grpBack.Location = new System.Drawing.Point(5, 35);
            this.grpBack.MinimumSize = new System.Drawing.Size(1050, 452);
            this.grpBack.Name = "grpBack";
            this.grpBack.Padding = new System.Windows.Forms.Padding(5);
            this.grpBack.Size = new System.Drawing.Size(1050, 657);
            this.grpBack.TabIndex = 1;
            this.grpBack.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xtraTabControl1);
            this.groupBox1.Location = new System.Drawing.Point(5, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1040, 368);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 16);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_All;
            this.xtraTabControl1.Size = new System.Drawing.Size(1034, 349);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_All,
            this.xtraTabPage_EventLog_Standard_Event,
            this.xtraTabPage_Fraud_Detection_Event,
            this.xtraTabPage_Power_Quality_Event,
            this.xtraTabPage_SpecialEvent});
            // 
            // xtraTabPage_All
            // 
            this.xtraTabPage_All.Name = "xtraTabPage_All";
            this.xtraTabPage_All.Size = new System.Drawing.Size(1028, 321);
            this.xtraTabPage_All.Text = "All Data";
            // 
            // xtraTabPage_EventLog_Standard_Event
            // 
            this.xtraTabPage_EventLog_Standard_Event.Name = "xtraTabPage_EventLog_Standard_Event";
            this.xtraTabPage_EventLog_Standard_Event.Size = new System.Drawing.Size(1028, 321);
            this.xtraTabPage_EventLog_Standard_Event.Text = "Standard Event Log";
            // 
            // xtraTabPage_Fraud_Detection_Event
            // 
            this.xtraTabPage_Fraud_Detection_Event.Name = "xtraTabPage_Fraud_Detection_Event";
            this.xtraTabPage_Fraud_Detection_Event.Size = new System.Drawing.Size(1028, 321);
            this.xtraTabPage_Fraud_Detection_Event.Text = "Fraud Detection Event Log";
            // 
            // xtraTabPage_Power_Quality_Event
            // 
            this.xtraTabPage_Power_Quality_Event.Name = "xtraTabPage_Power_Quality_Event";
            this.xtraTabPage_Power_Quality_Event.Size = new System.Drawing.Size(1028, 321);
            this.xtraTabPage_Power_Quality_Event.Text = "Power Quality Event Log";
            // 
            // xtraTabPage_SpecialEvent
            // 
            this.xtraTabPage_SpecialEvent.Name = "xtraTabPage_SpecialEvent";
            this.xtraTabPage_SpecialEvent.Size = new System.Drawing.Size(1028, 321);
            this.xtraTabPage_SpecialEvent.Text = "Special Event Log";
            // 
            // grpEventLog
            // 
            this.grpEventLog.Controls.Add(this.panel6);
            this.grpEventLog.Controls.Add(this.panel5);
            this.grpEventLog.Controls.Add(this.panel3);
            this.grpEventLog.Controls.Add(this.panel4);
            this.grpEventLog.Controls.Add(this.panel2);
            this.grpEventLog.Controls.Add(this.panel1);
            this.grpEventLog.Controls.Add(this.pnlRecord);
            this.grpEventLog.Location = new System.Drawing.Point(13, 8);
            this.grpEventLog.Name = "grpEventLog";
            this.grpEventLog.Padding = new System.Windows.Forms.Padding(5);
            this.grpEventLog.Size = new System.Drawing.Size(893, 244);
            this.grpEventLog.TabIndex = 6;
            this.grpEventLog.TabStop = false;
            this.grpEventLog.Text = "Events";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.checkBoxTamper);
            this.panel6.Location = new System.Drawing.Point(8, 212);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(877, 26);
            this.panel6.TabIndex = 11;
            // 
            // checkBoxTamper
            // 
            this.checkBoxTamper.AutoSize = true;
            this.checkBoxTamper.Location = new System.Drawing.Point(5, 5);
            this.checkBoxTamper.Name = "checkBoxTamper";
            this.checkBoxTamper.Size = new System.Drawing.Size(62, 17);
            this.checkBoxTamper.TabIndex = 2;
            this.checkBoxTamper.Text = "Tamper";
            this.checkBoxTamper.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkBoxAlarm);
            this.panel5.Location = new System.Drawing.Point(8, 180);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(877, 26);
            this.panel5.TabIndex = 1;
            // 
            // checkBoxAlarm
            // 
            this.checkBoxAlarm.AutoSize = true;
            this.checkBoxAlarm.Location = new System.Drawing.Point(5, 5);
            this.checkBoxAlarm.Name = "checkBoxAlarm";
            this.checkBoxAlarm.Size = new System.Drawing.Size(52, 17);
            this.checkBoxAlarm.TabIndex = 2;
            this.checkBoxAlarm.Text = "Alarm";
            this.checkBoxAlarm.UseVisualStyleBackColor = true;
            this.checkBoxAlarm.CheckedChanged += new System.EventHandler(this.checkBoxAccessExecute_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBoxSpecialEvent);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.rdoSearchAll_SpecialEvent);
            this.panel3.Controls.Add(this.rdoSearchRecordNo_SpecialEvent);
            this.panel3.Controls.Add(this.lblRecordSpecialTo);
            this.panel3.Controls.Add(this.lblRecordSpecialFrom);
            this.panel3.Controls.Add(this.txtToRecord_SpecialEvent);
            this.panel3.Controls.Add(this.txtFromRecord_SpecialEvent);
            this.panel3.Location = new System.Drawing.Point(8, 116);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(877, 26);
            this.panel3.TabIndex = 1;
            // 
            // checkBoxSpecialEvent
            // 
            this.checkBoxSpecialEvent.AutoSize = true;
            this.checkBoxSpecialEvent.Location = new System.Drawing.Point(5, 5);
            this.checkBoxSpecialEvent.Name = "checkBoxSpecialEvent";
            this.checkBoxSpecialEvent.Size = new System.Drawing.Size(113, 17);
            this.checkBoxSpecialEvent.TabIndex = 2;
            this.checkBoxSpecialEvent.Text = "Special Event Log";
            this.checkBoxSpecialEvent.UseVisualStyleBackColor = true;
            this.checkBoxSpecialEvent.CheckedChanged += new System.EventHandler(this.checkBoxTemperingRelated_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(542, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "(1~300)";
            // 
            // rdoSearchAll_SpecialEvent
            // 
            this.rdoSearchAll_SpecialEvent.AutoSize = true;
            this.rdoSearchAll_SpecialEvent.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_SpecialEvent.Name = "rdoSearchAll_SpecialEvent";
            this.rdoSearchAll_SpecialEvent.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_SpecialEvent.TabIndex = 0;
            this.rdoSearchAll_SpecialEvent.Text = "All";
            this.rdoSearchAll_SpecialEvent.UseVisualStyleBackColor = true;
            this.rdoSearchAll_SpecialEvent.CheckedChanged += new System.EventHandler(this.rdoSearchAll_TemperingRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_SpecialEvent
            // 
            this.rdoSearchRecordNo_SpecialEvent.AutoSize = true;
            this.rdoSearchRecordNo_SpecialEvent.Checked = true;
            this.rdoSearchRecordNo_SpecialEvent.Location = new System.Drawing.Point(227, 5);
            this.rdoSearchRecordNo_SpecialEvent.Name = "rdoSearchRecordNo_SpecialEvent";
            this.rdoSearchRecordNo_SpecialEvent.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_SpecialEvent.TabIndex = 0;
            this.rdoSearchRecordNo_SpecialEvent.TabStop = true;
            this.rdoSearchRecordNo_SpecialEvent.Text = "Record No.";
            this.rdoSearchRecordNo_SpecialEvent.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_SpecialEvent.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_TemperingRelated_CheckedChanged);
            // 
            // lblRecordSpecialTo
            // 
            this.lblRecordSpecialTo.AutoSize = true;
            this.lblRecordSpecialTo.Location = new System.Drawing.Point(434, 7);
            this.lblRecordSpecialTo.Name = "lblRecordSpecialTo";
            this.lblRecordSpecialTo.Size = new System.Drawing.Size(20, 13);
            this.lblRecordSpecialTo.TabIndex = 2;
            this.lblRecordSpecialTo.Text = "To";
            // 
            // lblRecordSpecialFrom
            // 
            this.lblRecordSpecialFrom.AutoSize = true;
            this.lblRecordSpecialFrom.Location = new System.Drawing.Point(313, 7);
            this.lblRecordSpecialFrom.Name = "lblRecordSpecialFrom";
            this.lblRecordSpecialFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRecordSpecialFrom.TabIndex = 2;
            this.lblRecordSpecialFrom.Text = "From";
            // 
            // txtToRecord_SpecialEvent
            // 
            this.txtToRecord_SpecialEvent.EditValue = "300";
            this.txtToRecord_SpecialEvent.Location = new System.Drawing.Point(460, 4);
            this.txtToRecord_SpecialEvent.Name = "txtToRecord_SpecialEvent";
            this.txtToRecord_SpecialEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtToRecord_SpecialEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_SpecialEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_SpecialEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_SpecialEvent.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_SpecialEvent.TabIndex = 0;
            this.txtToRecord_SpecialEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_TamperingRelated);
            // 
            // txtFromRecord_SpecialEvent
            // 
            this.txtFromRecord_SpecialEvent.EditValue = "1";
            this.txtFromRecord_SpecialEvent.Location = new System.Drawing.Point(349, 4);
            this.txtFromRecord_SpecialEvent.Name = "txtFromRecord_SpecialEvent";
            this.txtFromRecord_SpecialEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtFromRecord_SpecialEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_SpecialEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_SpecialEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_SpecialEvent.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_SpecialEvent.TabIndex = 0;
            this.txtFromRecord_SpecialEvent.TextChanged += new System.EventHandler(this.txtFromRecord_TamperingRelated_TextChanged);
            this.txtFromRecord_SpecialEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_TamperingRelated);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBoxNewestEvent);
            this.panel4.Location = new System.Drawing.Point(8, 148);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(877, 26);
            this.panel4.TabIndex = 1;
            // 
            // checkBoxNewestEvent
            // 
            this.checkBoxNewestEvent.AutoSize = true;
            this.checkBoxNewestEvent.Location = new System.Drawing.Point(5, 5);
            this.checkBoxNewestEvent.Name = "checkBoxNewestEvent";
            this.checkBoxNewestEvent.Size = new System.Drawing.Size(93, 17);
            this.checkBoxNewestEvent.TabIndex = 2;
            this.checkBoxNewestEvent.Text = "Newest Event";
            this.checkBoxNewestEvent.UseVisualStyleBackColor = true;
            this.checkBoxNewestEvent.CheckedChanged += new System.EventHandler(this.checkBoxGeneralAlarm_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxPowerQualityEvent);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.rdoSearchAll_PowerQualityEvent);
            this.panel2.Controls.Add(this.rdoSearchRecordNo_PowerQualityEvent);
            this.panel2.Controls.Add(this.lblRecordPowerQualityTo);
            this.panel2.Controls.Add(this.lblRecordPowerQualityFrom);
            this.panel2.Controls.Add(this.txtToRecord_PowerQualityEvent);
            this.panel2.Controls.Add(this.txtFromRecord_PowerQualityEvent);
            this.panel2.Location = new System.Drawing.Point(8, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(877, 26);
            this.panel2.TabIndex = 1;
            // 
            // checkBoxPowerQualityEvent
            // 
            this.checkBoxPowerQualityEvent.AutoSize = true;
            this.checkBoxPowerQualityEvent.Location = new System.Drawing.Point(5, 5);
            this.checkBoxPowerQualityEvent.Name = "checkBoxPowerQualityEvent";
            this.checkBoxPowerQualityEvent.Size = new System.Drawing.Size(143, 17);
            this.checkBoxPowerQualityEvent.TabIndex = 2;
            this.checkBoxPowerQualityEvent.Text = "Power Quality Event Log";
            this.checkBoxPowerQualityEvent.UseVisualStyleBackColor = true;
            this.checkBoxPowerQualityEvent.CheckedChanged += new System.EventHandler(this.checkBoxPowerFailureRelated_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(542, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "(1~300)";
            // 
            // rdoSearchAll_PowerQualityEvent
            // 
            this.rdoSearchAll_PowerQualityEvent.AutoSize = true;
            this.rdoSearchAll_PowerQualityEvent.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_PowerQualityEvent.Name = "rdoSearchAll_PowerQualityEvent";
            this.rdoSearchAll_PowerQualityEvent.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_PowerQualityEvent.TabIndex = 0;
            this.rdoSearchAll_PowerQualityEvent.Text = "All";
            this.rdoSearchAll_PowerQualityEvent.UseVisualStyleBackColor = true;
            this.rdoSearchAll_PowerQualityEvent.CheckedChanged += new System.EventHandler(this.rdoSearchAll_PowerFailureRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_PowerQualityEvent
            // 
            this.rdoSearchRecordNo_PowerQualityEvent.AutoSize = true;
            this.rdoSearchRecordNo_PowerQualityEvent.Checked = true;
            this.rdoSearchRecordNo_PowerQualityEvent.Location = new System.Drawing.Point(227, 5);
            this.rdoSearchRecordNo_PowerQualityEvent.Name = "rdoSearchRecordNo_PowerQualityEvent";
            this.rdoSearchRecordNo_PowerQualityEvent.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_PowerQualityEvent.TabIndex = 0;
            this.rdoSearchRecordNo_PowerQualityEvent.TabStop = true;
            this.rdoSearchRecordNo_PowerQualityEvent.Text = "Record No.";
            this.rdoSearchRecordNo_PowerQualityEvent.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_PowerQualityEvent.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_PowerFailureRelated_CheckedChanged);
            // 
            // lblRecordPowerQualityTo
            // 
            this.lblRecordPowerQualityTo.AutoSize = true;
            this.lblRecordPowerQualityTo.Location = new System.Drawing.Point(434, 7);
            this.lblRecordPowerQualityTo.Name = "lblRecordPowerQualityTo";
            this.lblRecordPowerQualityTo.Size = new System.Drawing.Size(20, 13);
            this.lblRecordPowerQualityTo.TabIndex = 2;
            this.lblRecordPowerQualityTo.Text = "To";
            // 
            // lblRecordPowerQualityFrom
            // 
            this.lblRecordPowerQualityFrom.AutoSize = true;
            this.lblRecordPowerQualityFrom.Location = new System.Drawing.Point(313, 7);
            this.lblRecordPowerQualityFrom.Name = "lblRecordPowerQualityFrom";
            this.lblRecordPowerQualityFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRecordPowerQualityFrom.TabIndex = 2;
            this.lblRecordPowerQualityFrom.Text = "From";
            // 
            // txtToRecord_PowerQualityEvent
            // 
            this.txtToRecord_PowerQualityEvent.EditValue = "300";
            this.txtToRecord_PowerQualityEvent.Location = new System.Drawing.Point(460, 4);
            this.txtToRecord_PowerQualityEvent.Name = "txtToRecord_PowerQualityEvent";
            this.txtToRecord_PowerQualityEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtToRecord_PowerQualityEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_PowerQualityEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_PowerQualityEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_PowerQualityEvent.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_PowerQualityEvent.TabIndex = 0;
            this.txtToRecord_PowerQualityEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_PowerFailureRelated);
            // 
            // txtFromRecord_PowerQualityEvent
            // 
            this.txtFromRecord_PowerQualityEvent.EditValue = "1";
            this.txtFromRecord_PowerQualityEvent.Location = new System.Drawing.Point(349, 4);
            this.txtFromRecord_PowerQualityEvent.Name = "txtFromRecord_PowerQualityEvent";
            this.txtFromRecord_PowerQualityEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtFromRecord_PowerQualityEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_PowerQualityEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_PowerQualityEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_PowerQualityEvent.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_PowerQualityEvent.TabIndex = 0;
            this.txtFromRecord_PowerQualityEvent.TextChanged += new System.EventHandler(this.txtFromRecord_PowerFailureRelated_TextChanged);
            this.txtFromRecord_PowerQualityEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_PowerFailureRelated);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxFraudDetectionEvent);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rdoSearchAll_FraudDetectionEvent);
            this.panel1.Controls.Add(this.rdoSearchRecordNo_FraudDetectionEvent);
            this.panel1.Controls.Add(this.lblRecordFraudDetectionTo);
            this.panel1.Controls.Add(this.lblRecordFraudDetectionFrom);
            this.panel1.Controls.Add(this.txtToRecord_FraudDetectionEvent);
            this.panel1.Controls.Add(this.txtFromRecord_FraudDetectionEvent);
            this.panel1.Location = new System.Drawing.Point(8, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(877, 26);
            this.panel1.TabIndex = 1;
            // 
            // checkBoxFraudDetectionEvent
            // 
            this.checkBoxFraudDetectionEvent.AutoSize = true;
            this.checkBoxFraudDetectionEvent.Location = new System.Drawing.Point(5, 5);
            this.checkBoxFraudDetectionEvent.Name = "checkBoxFraudDetectionEvent";
            this.checkBoxFraudDetectionEvent.Size = new System.Drawing.Size(154, 17);
            this.checkBoxFraudDetectionEvent.TabIndex = 2;
            this.checkBoxFraudDetectionEvent.Text = "Fraud Detection Event Log";
            this.checkBoxFraudDetectionEvent.UseVisualStyleBackColor = true;
            this.checkBoxFraudDetectionEvent.CheckedChanged += new System.EventHandler(this.checkBoxCurrentRelated_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(542, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "(1~300)";
            // 
            // rdoSearchAll_FraudDetectionEvent
            // 
            this.rdoSearchAll_FraudDetectionEvent.AutoSize = true;
            this.rdoSearchAll_FraudDetectionEvent.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_FraudDetectionEvent.Name = "rdoSearchAll_FraudDetectionEvent";
            this.rdoSearchAll_FraudDetectionEvent.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_FraudDetectionEvent.TabIndex = 0;
            this.rdoSearchAll_FraudDetectionEvent.Text = "All";
            this.rdoSearchAll_FraudDetectionEvent.UseVisualStyleBackColor = true;
            this.rdoSearchAll_FraudDetectionEvent.CheckedChanged += new System.EventHandler(this.rdoSearchAll_CurrentRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_FraudDetectionEvent
            // 
            this.rdoSearchRecordNo_FraudDetectionEvent.AutoSize = true;
            this.rdoSearchRecordNo_FraudDetectionEvent.Checked = true;
            this.rdoSearchRecordNo_FraudDetectionEvent.Location = new System.Drawing.Point(227, 5);
            this.rdoSearchRecordNo_FraudDetectionEvent.Name = "rdoSearchRecordNo_FraudDetectionEvent";
            this.rdoSearchRecordNo_FraudDetectionEvent.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_FraudDetectionEvent.TabIndex = 0;
            this.rdoSearchRecordNo_FraudDetectionEvent.TabStop = true;
            this.rdoSearchRecordNo_FraudDetectionEvent.Text = "Record No.";
            this.rdoSearchRecordNo_FraudDetectionEvent.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_FraudDetectionEvent.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_CurrentRelated_CheckedChanged);
            // 
            // lblRecordFraudDetectionTo
            // 
            this.lblRecordFraudDetectionTo.AutoSize = true;
            this.lblRecordFraudDetectionTo.Location = new System.Drawing.Point(434, 7);
            this.lblRecordFraudDetectionTo.Name = "lblRecordFraudDetectionTo";
            this.lblRecordFraudDetectionTo.Size = new System.Drawing.Size(20, 13);
            this.lblRecordFraudDetectionTo.TabIndex = 2;
            this.lblRecordFraudDetectionTo.Text = "To";
            // 
            // lblRecordFraudDetectionFrom
            // 
            this.lblRecordFraudDetectionFrom.AutoSize = true;
            this.lblRecordFraudDetectionFrom.Location = new System.Drawing.Point(313, 7);
            this.lblRecordFraudDetectionFrom.Name = "lblRecordFraudDetectionFrom";
            this.lblRecordFraudDetectionFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRecordFraudDetectionFrom.TabIndex = 2;
            this.lblRecordFraudDetectionFrom.Text = "From";
            // 
            // txtToRecord_FraudDetectionEvent
            // 
            this.txtToRecord_FraudDetectionEvent.EditValue = "300";
            this.txtToRecord_FraudDetectionEvent.Location = new System.Drawing.Point(460, 4);
            this.txtToRecord_FraudDetectionEvent.Name = "txtToRecord_FraudDetectionEvent";
            this.txtToRecord_FraudDetectionEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtToRecord_FraudDetectionEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_FraudDetectionEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_FraudDetectionEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_FraudDetectionEvent.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_FraudDetectionEvent.TabIndex = 0;
            this.txtToRecord_FraudDetectionEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_CurrentRelated);
            // 
            // txtFromRecord_FraudDetectionEvent
            // 
            this.txtFromRecord_FraudDetectionEvent.EditValue = "1";
            this.txtFromRecord_FraudDetectionEvent.Location = new System.Drawing.Point(349, 4);
            this.txtFromRecord_FraudDetectionEvent.Name = "txtFromRecord_FraudDetectionEvent";
            this.txtFromRecord_FraudDetectionEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtFromRecord_FraudDetectionEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_FraudDetectionEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_FraudDetectionEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_FraudDetectionEvent.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_FraudDetectionEvent.TabIndex = 0;
            this.txtFromRecord_FraudDetectionEvent.TextChanged += new System.EventHandler(this.txtFromRecord_CurrentRelated_TextChanged);
            this.txtFromRecord_FraudDetectionEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_CurrentRelated);
            // 
            // pnlRecord
            // 
            this.pnlRecord.Controls.Add(this.checkBoxStandardEventLog);
            this.pnlRecord.Controls.Add(this.lblRecordRemark);
            this.pnlRecord.Controls.Add(this.rdoSearchAll_StandardEvent);
            this.pnlRecord.Controls.Add(this.rdoSearchRecordNo_StandardEvent);
            this.pnlRecord.Controls.Add(this.lblRecordStandardTo);
            this.pnlRecord.Controls.Add(this.lblRecordStandardFrom);
            this.pnlRecord.Controls.Add(this.txtToRecord_StandardEvent);
            this.pnlRecord.Controls.Add(this.txtFromRecord_StandardEvent);
            this.pnlRecord.Location = new System.Drawing.Point(8, 20);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(877, 26);
            this.pnlRecord.TabIndex = 1;
            // 
            // checkBoxStandardEventLog
            // 
            this.checkBoxStandardEventLog.AutoSize = true;
            this.checkBoxStandardEventLog.Location = new System.Drawing.Point(5, 5);
            this.checkBoxStandardEventLog.Name = "checkBoxStandardEventLog";
            this.checkBoxStandardEventLog.Size = new System.Drawing.Size(117, 17);
            this.checkBoxStandardEventLog.TabIndex = 2;
            this.checkBoxStandardEventLog.Text = "Standard Event log";
            this.checkBoxStandardEventLog.UseVisualStyleBackColor = true;
            this.checkBoxStandardEventLog.CheckedChanged += new System.EventHandler(this.checkBoxVoltageRelated_CheckedChanged);
            // 
            // lblRecordRemark
            // 
            this.lblRecordRemark.AutoSize = true;
            this.lblRecordRemark.Location = new System.Drawing.Point(542, 7);
            this.lblRecordRemark.Name = "lblRecordRemark";
            this.lblRecordRemark.Size = new System.Drawing.Size(44, 13);
            this.lblRecordRemark.TabIndex = 2;
            this.lblRecordRemark.Text = "(1~300)";
            // 
            // rdoSearchAll_StandardEvent
            // 
            this.rdoSearchAll_StandardEvent.AutoSize = true;
            this.rdoSearchAll_StandardEvent.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_StandardEvent.Name = "rdoSearchAll_StandardEvent";
            this.rdoSearchAll_StandardEvent.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_StandardEvent.TabIndex = 0;
            this.rdoSearchAll_StandardEvent.Text = "All";
            this.rdoSearchAll_StandardEvent.UseVisualStyleBackColor = true;
            this.rdoSearchAll_StandardEvent.CheckedChanged += new System.EventHandler(this.rdoSearchAll_VoltageRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_StandardEvent
            // 
            this.rdoSearchRecordNo_StandardEvent.AutoSize = true;
            this.rdoSearchRecordNo_StandardEvent.Checked = true;
            this.rdoSearchRecordNo_StandardEvent.Location = new System.Drawing.Point(227, 5);
            this.rdoSearchRecordNo_StandardEvent.Name = "rdoSearchRecordNo_StandardEvent";
            this.rdoSearchRecordNo_StandardEvent.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_StandardEvent.TabIndex = 0;
            this.rdoSearchRecordNo_StandardEvent.TabStop = true;
            this.rdoSearchRecordNo_StandardEvent.Text = "Record No.";
            this.rdoSearchRecordNo_StandardEvent.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_StandardEvent.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_VoltageRelated_CheckedChanged);
            // 
            // lblRecordStandardTo
            // 
            this.lblRecordStandardTo.AutoSize = true;
            this.lblRecordStandardTo.Location = new System.Drawing.Point(434, 7);
            this.lblRecordStandardTo.Name = "lblRecordStandardTo";
            this.lblRecordStandardTo.Size = new System.Drawing.Size(20, 13);
            this.lblRecordStandardTo.TabIndex = 2;
            this.lblRecordStandardTo.Text = "To";
            // 
            // lblRecordStandardFrom
            // 
            this.lblRecordStandardFrom.AutoSize = true;
            this.lblRecordStandardFrom.Location = new System.Drawing.Point(313, 7);
            this.lblRecordStandardFrom.Name = "lblRecordStandardFrom";
            this.lblRecordStandardFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRecordStandardFrom.TabIndex = 2;
            this.lblRecordStandardFrom.Text = "From";
            // 
            // txtToRecord_StandardEvent
            // 
            this.txtToRecord_StandardEvent.EditValue = "300";
            this.txtToRecord_StandardEvent.Location = new System.Drawing.Point(460, 4);
            this.txtToRecord_StandardEvent.Name = "txtToRecord_StandardEvent";
            this.txtToRecord_StandardEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtToRecord_StandardEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_StandardEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_StandardEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_StandardEvent.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_StandardEvent.TabIndex = 0;
            this.txtToRecord_StandardEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_VoltageRelated);
            // 
            // txtFromRecord_StandardEvent
            // 
            this.txtFromRecord_StandardEvent.EditValue = "1";
            this.txtFromRecord_StandardEvent.Location = new System.Drawing.Point(349, 4);
            this.txtFromRecord_StandardEvent.Name = "txtFromRecord_StandardEvent";
            this.txtFromRecord_StandardEvent.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-2][0-9][0-9]|300";
            this.txtFromRecord_StandardEvent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_StandardEvent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_StandardEvent.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_StandardEvent.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_StandardEvent.TabIndex = 0;
            this.txtFromRecord_StandardEvent.TextChanged += new System.EventHandler(this.txtFromRecord_VoltageRelated_TextChanged);
            this.txtFromRecord_StandardEvent.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_VoltageRelated);
            // 
            // pnlCategory
            // 
            this.pnlCategory.Controls.Add(this.rdoTamper);
            this.pnlCategory.Controls.Add(this.rdoAlarm);
            this.pnlCategory.Controls.Add(this.rdoEventLog);
            this.pnlCategory.Controls.Add(this.rdoCounterAndNewest);
            this.pnlCategory.Location = new System.Drawing.Point(5, 253);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(1032, 31);
            this.pnlCategory.TabIndex = 2;
            // 
            // rdoTamper
            // 
            this.rdoTamper.AutoSize = true;
            this.rdoTamper.Location = new System.Drawing.Point(413, 8);
            this.rdoTamper.Name = "rdoTamper";
            this.rdoTamper.Size = new System.Drawing.Size(61, 17);
            this.rdoTamper.TabIndex = 11;
            this.rdoTamper.Text = "Tamper";
            this.rdoTamper.UseVisualStyleBackColor = true;
            // 
            // rdoAlarm
            // 
            this.rdoAlarm.AutoSize = true;
            this.rdoAlarm.Location = new System.Drawing.Point(292, 8);
            this.rdoAlarm.Name = "rdoAlarm";
            this.rdoAlarm.Size = new System.Drawing.Size(51, 17);
            this.rdoAlarm.TabIndex = 0;
            this.rdoAlarm.Text = "Alarm";
            this.rdoAlarm.UseVisualStyleBackColor = true;
            this.rdoAlarm.CheckedChanged += new System.EventHandler(this.rdoAlarm_CheckedChanged);
            // 
            // rdoEventLog
            // 
            this.rdoEventLog.AutoSize = true;
            this.rdoEventLog.Checked = true;
            this.rdoEventLog.Location = new System.Drawing.Point(16, 8);
            this.rdoEventLog.Name = "rdoEventLog";
            this.rdoEventLog.Size = new System.Drawing.Size(74, 17);
            this.rdoEventLog.TabIndex = 0;
            this.rdoEventLog.TabStop = true;
            this.rdoEventLog.Text = "Event Log";
            this.rdoEventLog.UseVisualStyleBackColor = true;
            this.rdoEventLog.CheckedChanged += new System.EventHandler(this.rdoEventLog_CheckedChanged);
            // 
            // rdoCounterAndNewest
            // 
            this.rdoCounterAndNewest.AutoSize = true;
            this.rdoCounterAndNewest.Location = new System.Drawing.Point(135, 8);
            this.rdoCounterAndNewest.Name = "rdoCounterAndNewest";
            this.rdoCounterAndNewest.Size = new System.Drawing.Size(92, 17);
            this.rdoCounterAndNewest.TabIndex = 0;
            this.rdoCounterAndNewest.Text = "Newest Event";
            this.rdoCounterAndNewest.UseVisualStyleBackColor = true;
            this.rdoCounterAndNewest.CheckedChanged += new System.EventHandler(this.rdoCounterAndNewest_CheckedChanged);
            // 
            // checkBoxReadEventData
            // 
            this.checkBoxReadEventData.Location = new System.Drawing.Point(8, 11);
            this.checkBoxReadEventData.Name = "checkBoxReadEventData";
            this.checkBoxReadEventData.Properties.Caption = "Read Event Data";
            this.checkBoxReadEventData.Size = new System.Drawing.Size(318, 19);
            this.checkBoxReadEventData.TabIndex = 8;
            this.checkBoxReadEventData.CheckedChanged += new System.EventHandler(this.checkBoxReadEventData_CheckedChanged);
            // 
            // SC2123_EventDataSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBack);
            this.Controls.Add(this.checkBoxReadEventData);
            this.MinimumSize = new System.Drawing.Size(1050, 462);
            this.Name = "SC2123_EventDataSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1050, 697);
            this.grpBack.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.grpEventLog.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_SpecialEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_SpecialEvent.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_PowerQualityEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_PowerQualityEvent.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_FraudDetectionEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_FraudDetectionEvent.Properties)).EndInit();
            this.pnlRecord.ResumeLayout(false);
            this.pnlRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_StandardEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_StandardEvent.Properties)).EndInit();
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadEventData.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_All;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_EventLog_Standard_Event;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Fraud_Detection_Event;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Power_Quality_Event;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_SpecialEvent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxStandardEventLog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxFraudDetectionEvent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoSearchAll_FraudDetectionEvent;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_FraudDetectionEvent;
        private System.Windows.Forms.Label lblRecordFraudDetectionTo;
        private System.Windows.Forms.Label lblRecordFraudDetectionFrom;
        private DevExpress.XtraEditors.TextEdit txtToRecord_FraudDetectionEvent;
        private DevExpress.XtraEditors.TextEdit txtFromRecord_FraudDetectionEvent;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxPowerQualityEvent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdoSearchAll_PowerQualityEvent;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_PowerQualityEvent;
        private System.Windows.Forms.Label lblRecordPowerQualityTo;
        private System.Windows.Forms.Label lblRecordPowerQualityFrom;
        private DevExpress.XtraEditors.TextEdit txtToRecord_PowerQualityEvent;
        private DevExpress.XtraEditors.TextEdit txtFromRecord_PowerQualityEvent;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBoxAlarm;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxNewestEvent;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxSpecialEvent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rdoSearchAll_SpecialEvent;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_SpecialEvent;
        private System.Windows.Forms.Label lblRecordSpecialTo;
        private System.Windows.Forms.Label lblRecordSpecialFrom;
        private DevExpress.XtraEditors.TextEdit txtToRecord_SpecialEvent;
        private DevExpress.XtraEditors.TextEdit txtFromRecord_SpecialEvent;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBoxTamper;
        private System.Windows.Forms.RadioButton rdoTamper;
    }
}
