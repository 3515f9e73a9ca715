using DevExpress.XtraEditors;
namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SC2123_EventDataSMW110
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
            this.grpBack = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_All = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_VolatageRelated = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_CurrentRelated = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_PowerFailureRelated = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_TamperingRelated = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_GeneralAlarm = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_AccessExecute = new DevExpress.XtraTab.XtraTabPage();
            this.grpCondition = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxAccessExecute = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.rdoSearchAll_AccessExecute = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_AccessExecute = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtToRecord_AccessExecute = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_AccessExecute = new DevExpress.XtraEditors.TextEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxGeneralAlarm = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rdoSearchAll_GeneralAlarm = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_GeneralAlarm = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtToRecord_GeneralAlarm = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_GeneralAlarm = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxTemperingRelated = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rdoSearchAll_TemperingRelated = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_TemperingRelated = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtToRecord_TamperingRelated = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_TamperingRelated = new DevExpress.XtraEditors.TextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxPowerFailureRelated = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rdoSearchAll_PowerFailureRelated = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_PowerFailureRelated = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtToRecord_PowerFailureRelated = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_PowerFailureRelated = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxCurrentRelated = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoSearchAll_CurrentRelated = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_CurrentRelated = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtToRecord_CurrentRelated = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_CurrentRelated = new DevExpress.XtraEditors.TextEdit();
            this.pnlRecord = new System.Windows.Forms.Panel();
            this.checkBoxVoltageRelated = new System.Windows.Forms.CheckBox();
            this.lblRecordRemark = new System.Windows.Forms.Label();
            this.rdoSearchAll_VoltageRelated = new System.Windows.Forms.RadioButton();
            this.rdoSearchRecordNo_VoltageRelated = new System.Windows.Forms.RadioButton();
            this.lblRecordTo = new System.Windows.Forms.Label();
            this.lblRecordFrom = new System.Windows.Forms.Label();
            this.txtToRecord_VoltageRelated = new DevExpress.XtraEditors.TextEdit();
            this.txtFromRecord_VoltageRelated = new DevExpress.XtraEditors.TextEdit();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.rdoAlarm = new System.Windows.Forms.RadioButton();
            this.rdoEventLog = new System.Windows.Forms.RadioButton();
            this.rdoCounterAndNewest = new System.Windows.Forms.RadioButton();
            this.checkBoxReadEventData = new DevExpress.XtraEditors.CheckEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grpBack.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.grpCondition.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_AccessExecute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_AccessExecute.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_GeneralAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_GeneralAlarm.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_TamperingRelated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_TamperingRelated.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_PowerFailureRelated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_PowerFailureRelated.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_CurrentRelated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_CurrentRelated.Properties)).BeginInit();
            this.pnlRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_VoltageRelated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_VoltageRelated.Properties)).BeginInit();
            this.pnlCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadEventData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBack
            // 
            this.grpBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBack.Controls.Add(this.groupBox1);
            this.grpBack.Controls.Add(this.grpCondition);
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xtraTabControl1);
            this.groupBox1.Location = new System.Drawing.Point(5, 283);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1040, 369);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 16);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_All;
            this.xtraTabControl1.Size = new System.Drawing.Size(1034, 350);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_All,
            this.xtraTabPage_VolatageRelated,
            this.xtraTabPage_CurrentRelated,
            this.xtraTabPage_PowerFailureRelated,
            this.xtraTabPage_TamperingRelated,
            this.xtraTabPage_GeneralAlarm,
            this.xtraTabPage_AccessExecute});
            // 
            // xtraTabPage_All
            // 
            this.xtraTabPage_All.Name = "xtraTabPage_All";
            this.xtraTabPage_All.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_All.Text = "All Data";
            // 
            // xtraTabPage_VolatageRelated
            // 
            this.xtraTabPage_VolatageRelated.Name = "xtraTabPage_VolatageRelated";
            this.xtraTabPage_VolatageRelated.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_VolatageRelated.Text = "Voltage Related";
            // 
            // xtraTabPage_CurrentRelated
            // 
            this.xtraTabPage_CurrentRelated.Name = "xtraTabPage_CurrentRelated";
            this.xtraTabPage_CurrentRelated.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_CurrentRelated.Text = "Current Related";
            // 
            // xtraTabPage_PowerFailureRelated
            // 
            this.xtraTabPage_PowerFailureRelated.Name = "xtraTabPage_PowerFailureRelated";
            this.xtraTabPage_PowerFailureRelated.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_PowerFailureRelated.Text = "Power Failure Related";
            // 
            // xtraTabPage_TamperingRelated
            // 
            this.xtraTabPage_TamperingRelated.Name = "xtraTabPage_TamperingRelated";
            this.xtraTabPage_TamperingRelated.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_TamperingRelated.Text = "Tampering Related";
            // 
            // xtraTabPage_GeneralAlarm
            // 
            this.xtraTabPage_GeneralAlarm.Name = "xtraTabPage_GeneralAlarm";
            this.xtraTabPage_GeneralAlarm.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_GeneralAlarm.Text = "General/Alarm";
            // 
            // xtraTabPage_AccessExecute
            // 
            this.xtraTabPage_AccessExecute.Name = "xtraTabPage_AccessExecute";
            this.xtraTabPage_AccessExecute.Size = new System.Drawing.Size(1028, 322);
            this.xtraTabPage_AccessExecute.Text = "Access/Execute";
            // 
            // grpCondition
            // 
            this.grpCondition.Controls.Add(this.panel5);
            this.grpCondition.Controls.Add(this.panel4);
            this.grpCondition.Controls.Add(this.panel3);
            this.grpCondition.Controls.Add(this.panel2);
            this.grpCondition.Controls.Add(this.panel1);
            this.grpCondition.Controls.Add(this.pnlRecord);
            this.grpCondition.Location = new System.Drawing.Point(13, 11);
            this.grpCondition.Name = "grpCondition";
            this.grpCondition.Padding = new System.Windows.Forms.Padding(5);
            this.grpCondition.Size = new System.Drawing.Size(699, 229);
            this.grpCondition.TabIndex = 6;
            this.grpCondition.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkBoxAccessExecute);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.rdoSearchAll_AccessExecute);
            this.panel5.Controls.Add(this.rdoSearchRecordNo_AccessExecute);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.txtToRecord_AccessExecute);
            this.panel5.Controls.Add(this.txtFromRecord_AccessExecute);
            this.panel5.Location = new System.Drawing.Point(8, 183);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(683, 26);
            this.panel5.TabIndex = 1;
            // 
            // checkBoxAccessExecute
            // 
            this.checkBoxAccessExecute.AutoSize = true;
            this.checkBoxAccessExecute.Location = new System.Drawing.Point(5, 5);
            this.checkBoxAccessExecute.Name = "checkBoxAccessExecute";
            this.checkBoxAccessExecute.Size = new System.Drawing.Size(117, 17);
            this.checkBoxAccessExecute.TabIndex = 2;
            this.checkBoxAccessExecute.Text = "6) Access/Execute";
            this.checkBoxAccessExecute.UseVisualStyleBackColor = true;
            this.checkBoxAccessExecute.CheckedChanged += new System.EventHandler(this.checkBoxAccessExecute_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(548, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "(1~1000)";
            // 
            // rdoSearchAll_AccessExecute
            // 
            this.rdoSearchAll_AccessExecute.AutoSize = true;
            this.rdoSearchAll_AccessExecute.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_AccessExecute.Name = "rdoSearchAll_AccessExecute";
            this.rdoSearchAll_AccessExecute.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_AccessExecute.TabIndex = 0;
            this.rdoSearchAll_AccessExecute.Text = "All";
            this.rdoSearchAll_AccessExecute.UseVisualStyleBackColor = true;
            this.rdoSearchAll_AccessExecute.CheckedChanged += new System.EventHandler(this.rdoSearchAll_AccessExecute_CheckedChanged);
            // 
            // rdoSearchRecordNo_AccessExecute
            // 
            this.rdoSearchRecordNo_AccessExecute.AutoSize = true;
            this.rdoSearchRecordNo_AccessExecute.Checked = true;
            this.rdoSearchRecordNo_AccessExecute.Location = new System.Drawing.Point(233, 4);
            this.rdoSearchRecordNo_AccessExecute.Name = "rdoSearchRecordNo_AccessExecute";
            this.rdoSearchRecordNo_AccessExecute.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_AccessExecute.TabIndex = 0;
            this.rdoSearchRecordNo_AccessExecute.TabStop = true;
            this.rdoSearchRecordNo_AccessExecute.Text = "Record No.";
            this.rdoSearchRecordNo_AccessExecute.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_AccessExecute.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_AccessExecute_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(440, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "To";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(319, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "From";
            // 
            // txtToRecord_AccessExecute
            // 
            this.txtToRecord_AccessExecute.EditValue = "1000";
            this.txtToRecord_AccessExecute.Location = new System.Drawing.Point(466, 3);
            this.txtToRecord_AccessExecute.Name = "txtToRecord_AccessExecute";
            this.txtToRecord_AccessExecute.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtToRecord_AccessExecute.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_AccessExecute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_AccessExecute.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_AccessExecute.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_AccessExecute.TabIndex = 0;
            this.txtToRecord_AccessExecute.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_AccessExecute);
            // 
            // txtFromRecord_AccessExecute
            // 
            this.txtFromRecord_AccessExecute.EditValue = "1";
            this.txtFromRecord_AccessExecute.Location = new System.Drawing.Point(355, 3);
            this.txtFromRecord_AccessExecute.Name = "txtFromRecord_AccessExecute";
            this.txtFromRecord_AccessExecute.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtFromRecord_AccessExecute.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_AccessExecute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_AccessExecute.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_AccessExecute.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_AccessExecute.TabIndex = 0;
            this.txtFromRecord_AccessExecute.TextChanged += new System.EventHandler(this.txtFromRecord_AccessExecute_TextChanged);
            this.txtFromRecord_AccessExecute.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_AccessExecute);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBoxGeneralAlarm);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.rdoSearchAll_GeneralAlarm);
            this.panel4.Controls.Add(this.rdoSearchRecordNo_GeneralAlarm);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.txtToRecord_GeneralAlarm);
            this.panel4.Controls.Add(this.txtFromRecord_GeneralAlarm);
            this.panel4.Location = new System.Drawing.Point(8, 151);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(683, 26);
            this.panel4.TabIndex = 1;
            // 
            // checkBoxGeneralAlarm
            // 
            this.checkBoxGeneralAlarm.AutoSize = true;
            this.checkBoxGeneralAlarm.Location = new System.Drawing.Point(5, 5);
            this.checkBoxGeneralAlarm.Name = "checkBoxGeneralAlarm";
            this.checkBoxGeneralAlarm.Size = new System.Drawing.Size(106, 17);
            this.checkBoxGeneralAlarm.TabIndex = 2;
            this.checkBoxGeneralAlarm.Text = "5) General/Alarm";
            this.checkBoxGeneralAlarm.UseVisualStyleBackColor = true;
            this.checkBoxGeneralAlarm.CheckedChanged += new System.EventHandler(this.checkBoxGeneralAlarm_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(548, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "(1~1000)";
            // 
            // rdoSearchAll_GeneralAlarm
            // 
            this.rdoSearchAll_GeneralAlarm.AutoSize = true;
            this.rdoSearchAll_GeneralAlarm.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_GeneralAlarm.Name = "rdoSearchAll_GeneralAlarm";
            this.rdoSearchAll_GeneralAlarm.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_GeneralAlarm.TabIndex = 0;
            this.rdoSearchAll_GeneralAlarm.Text = "All";
            this.rdoSearchAll_GeneralAlarm.UseVisualStyleBackColor = true;
            this.rdoSearchAll_GeneralAlarm.CheckedChanged += new System.EventHandler(this.rdoSearchAll_GeneralAlarm_CheckedChanged);
            // 
            // rdoSearchRecordNo_GeneralAlarm
            // 
            this.rdoSearchRecordNo_GeneralAlarm.AutoSize = true;
            this.rdoSearchRecordNo_GeneralAlarm.Checked = true;
            this.rdoSearchRecordNo_GeneralAlarm.Location = new System.Drawing.Point(233, 5);
            this.rdoSearchRecordNo_GeneralAlarm.Name = "rdoSearchRecordNo_GeneralAlarm";
            this.rdoSearchRecordNo_GeneralAlarm.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_GeneralAlarm.TabIndex = 0;
            this.rdoSearchRecordNo_GeneralAlarm.TabStop = true;
            this.rdoSearchRecordNo_GeneralAlarm.Text = "Record No.";
            this.rdoSearchRecordNo_GeneralAlarm.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_GeneralAlarm.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_GeneralAlarm_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(440, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "To";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(319, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "From";
            // 
            // txtToRecord_GeneralAlarm
            // 
            this.txtToRecord_GeneralAlarm.EditValue = "1000";
            this.txtToRecord_GeneralAlarm.Location = new System.Drawing.Point(466, 4);
            this.txtToRecord_GeneralAlarm.Name = "txtToRecord_GeneralAlarm";
            this.txtToRecord_GeneralAlarm.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtToRecord_GeneralAlarm.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_GeneralAlarm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_GeneralAlarm.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_GeneralAlarm.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_GeneralAlarm.TabIndex = 0;
            this.txtToRecord_GeneralAlarm.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_GeneralAlarm);
            // 
            // txtFromRecord_GeneralAlarm
            // 
            this.txtFromRecord_GeneralAlarm.EditValue = "1";
            this.txtFromRecord_GeneralAlarm.Location = new System.Drawing.Point(355, 4);
            this.txtFromRecord_GeneralAlarm.Name = "txtFromRecord_GeneralAlarm";
            this.txtFromRecord_GeneralAlarm.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtFromRecord_GeneralAlarm.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_GeneralAlarm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_GeneralAlarm.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_GeneralAlarm.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_GeneralAlarm.TabIndex = 0;
            this.txtFromRecord_GeneralAlarm.TextChanged += new System.EventHandler(this.txtFromRecord_GeneralAlarm_TextChanged);
            this.txtFromRecord_GeneralAlarm.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_GeneralAlarm);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBoxTemperingRelated);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.rdoSearchAll_TemperingRelated);
            this.panel3.Controls.Add(this.rdoSearchRecordNo_TemperingRelated);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtToRecord_TamperingRelated);
            this.panel3.Controls.Add(this.txtFromRecord_TamperingRelated);
            this.panel3.Location = new System.Drawing.Point(8, 119);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(683, 26);
            this.panel3.TabIndex = 1;
            // 
            // checkBoxTemperingRelated
            // 
            this.checkBoxTemperingRelated.AutoSize = true;
            this.checkBoxTemperingRelated.Location = new System.Drawing.Point(5, 5);
            this.checkBoxTemperingRelated.Name = "checkBoxTemperingRelated";
            this.checkBoxTemperingRelated.Size = new System.Drawing.Size(128, 17);
            this.checkBoxTemperingRelated.TabIndex = 2;
            this.checkBoxTemperingRelated.Text = "4) Tampering Related";
            this.checkBoxTemperingRelated.UseVisualStyleBackColor = true;
            this.checkBoxTemperingRelated.CheckedChanged += new System.EventHandler(this.checkBoxTemperingRelated_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(548, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "(1~1000)";
            // 
            // rdoSearchAll_TemperingRelated
            // 
            this.rdoSearchAll_TemperingRelated.AutoSize = true;
            this.rdoSearchAll_TemperingRelated.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_TemperingRelated.Name = "rdoSearchAll_TemperingRelated";
            this.rdoSearchAll_TemperingRelated.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_TemperingRelated.TabIndex = 0;
            this.rdoSearchAll_TemperingRelated.Text = "All";
            this.rdoSearchAll_TemperingRelated.UseVisualStyleBackColor = true;
            this.rdoSearchAll_TemperingRelated.CheckedChanged += new System.EventHandler(this.rdoSearchAll_TemperingRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_TemperingRelated
            // 
            this.rdoSearchRecordNo_TemperingRelated.AutoSize = true;
            this.rdoSearchRecordNo_TemperingRelated.Checked = true;
            this.rdoSearchRecordNo_TemperingRelated.Location = new System.Drawing.Point(233, 5);
            this.rdoSearchRecordNo_TemperingRelated.Name = "rdoSearchRecordNo_TemperingRelated";
            this.rdoSearchRecordNo_TemperingRelated.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_TemperingRelated.TabIndex = 0;
            this.rdoSearchRecordNo_TemperingRelated.TabStop = true;
            this.rdoSearchRecordNo_TemperingRelated.Text = "Record No.";
            this.rdoSearchRecordNo_TemperingRelated.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_TemperingRelated.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_TemperingRelated_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(440, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "To";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(319, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "From";
            // 
            // txtToRecord_TamperingRelated
            // 
            this.txtToRecord_TamperingRelated.EditValue = "1000";
            this.txtToRecord_TamperingRelated.Location = new System.Drawing.Point(466, 4);
            this.txtToRecord_TamperingRelated.Name = "txtToRecord_TamperingRelated";
            this.txtToRecord_TamperingRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtToRecord_TamperingRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_TamperingRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_TamperingRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_TamperingRelated.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_TamperingRelated.TabIndex = 0;
            this.txtToRecord_TamperingRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_TamperingRelated);
            // 
            // txtFromRecord_TamperingRelated
            // 
            this.txtFromRecord_TamperingRelated.EditValue = "1";
            this.txtFromRecord_TamperingRelated.Location = new System.Drawing.Point(355, 4);
            this.txtFromRecord_TamperingRelated.Name = "txtFromRecord_TamperingRelated";
            this.txtFromRecord_TamperingRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtFromRecord_TamperingRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_TamperingRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_TamperingRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_TamperingRelated.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_TamperingRelated.TabIndex = 0;
            this.txtFromRecord_TamperingRelated.TextChanged += new System.EventHandler(this.txtFromRecord_TamperingRelated_TextChanged);
            this.txtFromRecord_TamperingRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_TamperingRelated);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxPowerFailureRelated);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.rdoSearchAll_PowerFailureRelated);
            this.panel2.Controls.Add(this.rdoSearchRecordNo_PowerFailureRelated);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtToRecord_PowerFailureRelated);
            this.panel2.Controls.Add(this.txtFromRecord_PowerFailureRelated);
            this.panel2.Location = new System.Drawing.Point(8, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(683, 26);
            this.panel2.TabIndex = 1;
            // 
            // checkBoxPowerFailureRelated
            // 
            this.checkBoxPowerFailureRelated.AutoSize = true;
            this.checkBoxPowerFailureRelated.Location = new System.Drawing.Point(5, 5);
            this.checkBoxPowerFailureRelated.Name = "checkBoxPowerFailureRelated";
            this.checkBoxPowerFailureRelated.Size = new System.Drawing.Size(142, 17);
            this.checkBoxPowerFailureRelated.TabIndex = 2;
            this.checkBoxPowerFailureRelated.Text = "3) Power Failure Related";
            this.checkBoxPowerFailureRelated.UseVisualStyleBackColor = true;
            this.checkBoxPowerFailureRelated.CheckedChanged += new System.EventHandler(this.checkBoxPowerFailureRelated_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(548, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "(1~1000)";
            // 
            // rdoSearchAll_PowerFailureRelated
            // 
            this.rdoSearchAll_PowerFailureRelated.AutoSize = true;
            this.rdoSearchAll_PowerFailureRelated.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_PowerFailureRelated.Name = "rdoSearchAll_PowerFailureRelated";
            this.rdoSearchAll_PowerFailureRelated.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_PowerFailureRelated.TabIndex = 0;
            this.rdoSearchAll_PowerFailureRelated.Text = "All";
            this.rdoSearchAll_PowerFailureRelated.UseVisualStyleBackColor = true;
            this.rdoSearchAll_PowerFailureRelated.CheckedChanged += new System.EventHandler(this.rdoSearchAll_PowerFailureRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_PowerFailureRelated
            // 
            this.rdoSearchRecordNo_PowerFailureRelated.AutoSize = true;
            this.rdoSearchRecordNo_PowerFailureRelated.Checked = true;
            this.rdoSearchRecordNo_PowerFailureRelated.Location = new System.Drawing.Point(233, 4);
            this.rdoSearchRecordNo_PowerFailureRelated.Name = "rdoSearchRecordNo_PowerFailureRelated";
            this.rdoSearchRecordNo_PowerFailureRelated.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_PowerFailureRelated.TabIndex = 0;
            this.rdoSearchRecordNo_PowerFailureRelated.TabStop = true;
            this.rdoSearchRecordNo_PowerFailureRelated.Text = "Record No.";
            this.rdoSearchRecordNo_PowerFailureRelated.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_PowerFailureRelated.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_PowerFailureRelated_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(440, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "To";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(319, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "From";
            // 
            // txtToRecord_PowerFailureRelated
            // 
            this.txtToRecord_PowerFailureRelated.EditValue = "1000";
            this.txtToRecord_PowerFailureRelated.Location = new System.Drawing.Point(466, 3);
            this.txtToRecord_PowerFailureRelated.Name = "txtToRecord_PowerFailureRelated";
            this.txtToRecord_PowerFailureRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtToRecord_PowerFailureRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_PowerFailureRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_PowerFailureRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_PowerFailureRelated.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_PowerFailureRelated.TabIndex = 0;
            this.txtToRecord_PowerFailureRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_PowerFailureRelated);
            // 
            // txtFromRecord_PowerFailureRelated
            // 
            this.txtFromRecord_PowerFailureRelated.EditValue = "1";
            this.txtFromRecord_PowerFailureRelated.Location = new System.Drawing.Point(355, 3);
            this.txtFromRecord_PowerFailureRelated.Name = "txtFromRecord_PowerFailureRelated";
            this.txtFromRecord_PowerFailureRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtFromRecord_PowerFailureRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_PowerFailureRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_PowerFailureRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_PowerFailureRelated.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_PowerFailureRelated.TabIndex = 0;
            this.txtFromRecord_PowerFailureRelated.TextChanged += new System.EventHandler(this.txtFromRecord_PowerFailureRelated_TextChanged);
            this.txtFromRecord_PowerFailureRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_PowerFailureRelated);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxCurrentRelated);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rdoSearchAll_CurrentRelated);
            this.panel1.Controls.Add(this.rdoSearchRecordNo_CurrentRelated);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtToRecord_CurrentRelated);
            this.panel1.Controls.Add(this.txtFromRecord_CurrentRelated);
            this.panel1.Location = new System.Drawing.Point(8, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 26);
            this.panel1.TabIndex = 1;
            // 
            // checkBoxCurrentRelated
            // 
            this.checkBoxCurrentRelated.AutoSize = true;
            this.checkBoxCurrentRelated.Location = new System.Drawing.Point(5, 5);
            this.checkBoxCurrentRelated.Name = "checkBoxCurrentRelated";
            this.checkBoxCurrentRelated.Size = new System.Drawing.Size(112, 17);
            this.checkBoxCurrentRelated.TabIndex = 2;
            this.checkBoxCurrentRelated.Text = "2) Current Related";
            this.checkBoxCurrentRelated.UseVisualStyleBackColor = true;
            this.checkBoxCurrentRelated.CheckedChanged += new System.EventHandler(this.checkBoxCurrentRelated_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(548, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "(1~1000)";
            // 
            // rdoSearchAll_CurrentRelated
            // 
            this.rdoSearchAll_CurrentRelated.AutoSize = true;
            this.rdoSearchAll_CurrentRelated.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_CurrentRelated.Name = "rdoSearchAll_CurrentRelated";
            this.rdoSearchAll_CurrentRelated.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_CurrentRelated.TabIndex = 0;
            this.rdoSearchAll_CurrentRelated.Text = "All";
            this.rdoSearchAll_CurrentRelated.UseVisualStyleBackColor = true;
            this.rdoSearchAll_CurrentRelated.CheckedChanged += new System.EventHandler(this.rdoSearchAll_CurrentRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_CurrentRelated
            // 
            this.rdoSearchRecordNo_CurrentRelated.AutoSize = true;
            this.rdoSearchRecordNo_CurrentRelated.Checked = true;
            this.rdoSearchRecordNo_CurrentRelated.Location = new System.Drawing.Point(233, 5);
            this.rdoSearchRecordNo_CurrentRelated.Name = "rdoSearchRecordNo_CurrentRelated";
            this.rdoSearchRecordNo_CurrentRelated.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_CurrentRelated.TabIndex = 0;
            this.rdoSearchRecordNo_CurrentRelated.TabStop = true;
            this.rdoSearchRecordNo_CurrentRelated.Text = "Record No.";
            this.rdoSearchRecordNo_CurrentRelated.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_CurrentRelated.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_CurrentRelated_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "From";
            // 
            // txtToRecord_CurrentRelated
            // 
            this.txtToRecord_CurrentRelated.EditValue = "1000";
            this.txtToRecord_CurrentRelated.Location = new System.Drawing.Point(466, 4);
            this.txtToRecord_CurrentRelated.Name = "txtToRecord_CurrentRelated";
            this.txtToRecord_CurrentRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtToRecord_CurrentRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_CurrentRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_CurrentRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_CurrentRelated.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_CurrentRelated.TabIndex = 0;
            this.txtToRecord_CurrentRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_CurrentRelated);
            // 
            // txtFromRecord_CurrentRelated
            // 
            this.txtFromRecord_CurrentRelated.EditValue = "1";
            this.txtFromRecord_CurrentRelated.Location = new System.Drawing.Point(355, 4);
            this.txtFromRecord_CurrentRelated.Name = "txtFromRecord_CurrentRelated";
            this.txtFromRecord_CurrentRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtFromRecord_CurrentRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_CurrentRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_CurrentRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_CurrentRelated.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_CurrentRelated.TabIndex = 0;
            this.txtFromRecord_CurrentRelated.TextChanged += new System.EventHandler(this.txtFromRecord_CurrentRelated_TextChanged);
            this.txtFromRecord_CurrentRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_CurrentRelated);
            // 
            // pnlRecord
            // 
            this.pnlRecord.Controls.Add(this.checkBoxVoltageRelated);
            this.pnlRecord.Controls.Add(this.lblRecordRemark);
            this.pnlRecord.Controls.Add(this.rdoSearchAll_VoltageRelated);
            this.pnlRecord.Controls.Add(this.rdoSearchRecordNo_VoltageRelated);
            this.pnlRecord.Controls.Add(this.lblRecordTo);
            this.pnlRecord.Controls.Add(this.lblRecordFrom);
            this.pnlRecord.Controls.Add(this.txtToRecord_VoltageRelated);
            this.pnlRecord.Controls.Add(this.txtFromRecord_VoltageRelated);
            this.pnlRecord.Location = new System.Drawing.Point(8, 23);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(683, 26);
            this.pnlRecord.TabIndex = 1;
            // 
            // checkBoxVoltageRelated
            // 
            this.checkBoxVoltageRelated.AutoSize = true;
            this.checkBoxVoltageRelated.Location = new System.Drawing.Point(5, 5);
            this.checkBoxVoltageRelated.Name = "checkBoxVoltageRelated";
            this.checkBoxVoltageRelated.Size = new System.Drawing.Size(114, 17);
            this.checkBoxVoltageRelated.TabIndex = 2;
            this.checkBoxVoltageRelated.Text = "1) Voltage Related";
            this.checkBoxVoltageRelated.UseVisualStyleBackColor = true;
            this.checkBoxVoltageRelated.CheckedChanged += new System.EventHandler(this.checkBoxVoltageRelated_CheckedChanged);
            // 
            // lblRecordRemark
            // 
            this.lblRecordRemark.AutoSize = true;
            this.lblRecordRemark.Location = new System.Drawing.Point(548, 7);
            this.lblRecordRemark.Name = "lblRecordRemark";
            this.lblRecordRemark.Size = new System.Drawing.Size(50, 13);
            this.lblRecordRemark.TabIndex = 2;
            this.lblRecordRemark.Text = "(1~1000)";
            // 
            // rdoSearchAll_VoltageRelated
            // 
            this.rdoSearchAll_VoltageRelated.AutoSize = true;
            this.rdoSearchAll_VoltageRelated.Location = new System.Drawing.Point(161, 5);
            this.rdoSearchAll_VoltageRelated.Name = "rdoSearchAll_VoltageRelated";
            this.rdoSearchAll_VoltageRelated.Size = new System.Drawing.Size(36, 17);
            this.rdoSearchAll_VoltageRelated.TabIndex = 0;
            this.rdoSearchAll_VoltageRelated.Text = "All";
            this.rdoSearchAll_VoltageRelated.UseVisualStyleBackColor = true;
            this.rdoSearchAll_VoltageRelated.CheckedChanged += new System.EventHandler(this.rdoSearchAll_VoltageRelated_CheckedChanged);
            // 
            // rdoSearchRecordNo_VoltageRelated
            // 
            this.rdoSearchRecordNo_VoltageRelated.AutoSize = true;
            this.rdoSearchRecordNo_VoltageRelated.Checked = true;
            this.rdoSearchRecordNo_VoltageRelated.Location = new System.Drawing.Point(233, 5);
            this.rdoSearchRecordNo_VoltageRelated.Name = "rdoSearchRecordNo_VoltageRelated";
            this.rdoSearchRecordNo_VoltageRelated.Size = new System.Drawing.Size(80, 17);
            this.rdoSearchRecordNo_VoltageRelated.TabIndex = 0;
            this.rdoSearchRecordNo_VoltageRelated.TabStop = true;
            this.rdoSearchRecordNo_VoltageRelated.Text = "Record No.";
            this.rdoSearchRecordNo_VoltageRelated.UseVisualStyleBackColor = true;
            this.rdoSearchRecordNo_VoltageRelated.CheckedChanged += new System.EventHandler(this.rdoSearchRecordNo_VoltageRelated_CheckedChanged);
            // 
            // lblRecordTo
            // 
            this.lblRecordTo.AutoSize = true;
            this.lblRecordTo.Location = new System.Drawing.Point(440, 7);
            this.lblRecordTo.Name = "lblRecordTo";
            this.lblRecordTo.Size = new System.Drawing.Size(20, 13);
            this.lblRecordTo.TabIndex = 2;
            this.lblRecordTo.Text = "To";
            // 
            // lblRecordFrom
            // 
            this.lblRecordFrom.AutoSize = true;
            this.lblRecordFrom.Location = new System.Drawing.Point(319, 7);
            this.lblRecordFrom.Name = "lblRecordFrom";
            this.lblRecordFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRecordFrom.TabIndex = 2;
            this.lblRecordFrom.Text = "From";
            // 
            // txtToRecord_VoltageRelated
            // 
            this.txtToRecord_VoltageRelated.EditValue = "1000";
            this.txtToRecord_VoltageRelated.Location = new System.Drawing.Point(466, 4);
            this.txtToRecord_VoltageRelated.Name = "txtToRecord_VoltageRelated";
            this.txtToRecord_VoltageRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtToRecord_VoltageRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtToRecord_VoltageRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToRecord_VoltageRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtToRecord_VoltageRelated.Size = new System.Drawing.Size(79, 20);
            this.txtToRecord_VoltageRelated.TabIndex = 0;
            this.txtToRecord_VoltageRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtToRecord_Validating_VoltageRelated);
            // 
            // txtFromRecord_VoltageRelated
            // 
            this.txtFromRecord_VoltageRelated.EditValue = "1";
            this.txtFromRecord_VoltageRelated.Location = new System.Drawing.Point(355, 4);
            this.txtFromRecord_VoltageRelated.Name = "txtFromRecord_VoltageRelated";
            this.txtFromRecord_VoltageRelated.Properties.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|1000";
            this.txtFromRecord_VoltageRelated.Properties.Mask.IgnoreMaskBlank = false;
            this.txtFromRecord_VoltageRelated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromRecord_VoltageRelated.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromRecord_VoltageRelated.Size = new System.Drawing.Size(79, 20);
            this.txtFromRecord_VoltageRelated.TabIndex = 0;
            this.txtFromRecord_VoltageRelated.TextChanged += new System.EventHandler(this.txtFromRecord_VoltageRelated_TextChanged);
            this.txtFromRecord_VoltageRelated.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromRecord_Validating_VoltageRelated);
            // 
            // pnlCategory
            // 
            this.pnlCategory.Controls.Add(this.rdoAlarm);
            this.pnlCategory.Controls.Add(this.rdoEventLog);
            this.pnlCategory.Controls.Add(this.rdoCounterAndNewest);
            this.pnlCategory.Location = new System.Drawing.Point(10, 246);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(445, 31);
            this.pnlCategory.TabIndex = 2;
            // 
            // rdoAlarm
            // 
            this.rdoAlarm.AutoSize = true;
            this.rdoAlarm.Location = new System.Drawing.Point(309, 8);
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
            this.rdoEventLog.Location = new System.Drawing.Point(3, 8);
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
            this.rdoCounterAndNewest.Location = new System.Drawing.Point(119, 8);
            this.rdoCounterAndNewest.Name = "rdoCounterAndNewest";
            this.rdoCounterAndNewest.Size = new System.Drawing.Size(148, 17);
            this.rdoCounterAndNewest.TabIndex = 0;
            this.rdoCounterAndNewest.Text = "Counter and Newest Date";
            this.rdoCounterAndNewest.UseVisualStyleBackColor = true;
            this.rdoCounterAndNewest.CheckedChanged += new System.EventHandler(this.rdoCounterAndNewest_CheckedChanged);
            // 
            // checkBoxReadEventData
            // 
            this.checkBoxReadEventData.Location = new System.Drawing.Point(8, 11);
            this.checkBoxReadEventData.Name = "checkBoxReadEventData";
            this.checkBoxReadEventData.Properties.Caption = "Read Event Data";
            this.checkBoxReadEventData.Size = new System.Drawing.Size(301, 19);
            this.checkBoxReadEventData.TabIndex = 8;
            this.checkBoxReadEventData.CheckedChanged += new System.EventHandler(this.checkBoxReadEventData_CheckedChanged);
            // 
            // SC2123_EventDataSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBack);
            this.Controls.Add(this.checkBoxReadEventData);
            this.MinimumSize = new System.Drawing.Size(1050, 462);
            this.Name = "SC2123_EventData";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1050, 697);
            this.grpBack.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.grpCondition.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_AccessExecute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_AccessExecute.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_GeneralAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_GeneralAlarm.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_TamperingRelated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_TamperingRelated.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_PowerFailureRelated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_PowerFailureRelated.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_CurrentRelated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_CurrentRelated.Properties)).EndInit();
            this.pnlRecord.ResumeLayout(false);
            this.pnlRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRecord_VoltageRelated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRecord_VoltageRelated.Properties)).EndInit();
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReadEventData.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBack;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.RadioButton rdoAlarm;
        private System.Windows.Forms.RadioButton rdoEventLog;
        private System.Windows.Forms.RadioButton rdoCounterAndNewest;
        private System.Windows.Forms.GroupBox grpCondition;
        private System.Windows.Forms.Panel pnlRecord;
        private System.Windows.Forms.Label lblRecordRemark;
        private System.Windows.Forms.Label lblRecordTo;
        private System.Windows.Forms.Label lblRecordFrom;
        private TextEdit txtToRecord_VoltageRelated;
        private TextEdit txtFromRecord_VoltageRelated;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_VoltageRelated;
        private System.Windows.Forms.RadioButton rdoSearchAll_VoltageRelated;
        private CheckEdit checkBoxReadEventData;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_All;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_VolatageRelated;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CurrentRelated;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_PowerFailureRelated;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_TamperingRelated;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_GeneralAlarm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_AccessExecute;
        private System.Windows.Forms.CheckBox checkBoxVoltageRelated;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxCurrentRelated;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoSearchAll_CurrentRelated;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_CurrentRelated;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TextEdit txtToRecord_CurrentRelated;
        private TextEdit txtFromRecord_CurrentRelated;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxPowerFailureRelated;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdoSearchAll_PowerFailureRelated;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_PowerFailureRelated;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TextEdit txtToRecord_PowerFailureRelated;
        private TextEdit txtFromRecord_PowerFailureRelated;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBoxAccessExecute;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton rdoSearchAll_AccessExecute;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_AccessExecute;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private TextEdit txtToRecord_AccessExecute;
        private TextEdit txtFromRecord_AccessExecute;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxGeneralAlarm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rdoSearchAll_GeneralAlarm;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_GeneralAlarm;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private TextEdit txtToRecord_GeneralAlarm;
        private TextEdit txtFromRecord_GeneralAlarm;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxTemperingRelated;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rdoSearchAll_TemperingRelated;
        private System.Windows.Forms.RadioButton rdoSearchRecordNo_TemperingRelated;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TextEdit txtToRecord_TamperingRelated;
        private TextEdit txtFromRecord_TamperingRelated;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
