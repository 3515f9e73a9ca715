namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2621_PopUpAddJob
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2621_PopUpAddJob));
            this.sptControlMeter = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpJobDetail = new System.Windows.Forms.GroupBox();
            this.panelExecuteTime = new System.Windows.Forms.Panel();
            this.lblDateTimeExecute = new DevExpress.XtraEditors.LabelControl();
            this.picketTime = new DevExpress.XtraEditors.TimeEdit();
            this.pickerDate = new DevExpress.XtraEditors.DateEdit();
            this.panelAMR = new System.Windows.Forms.Panel();
            this.dateEditRunningTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditRuningFrom = new DevExpress.XtraEditors.DateEdit();
            this.cboRunningEvery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lblMeterUnit = new System.Windows.Forms.Label();
            this.lblNumMeter = new System.Windows.Forms.Label();
            this.btnSelectMeter = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowsePath = new DevExpress.XtraEditors.SimpleButton();
            this.cmbJobType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtJobName = new DevExpress.XtraEditors.TextEdit();
            this.lblMeter = new DevExpress.XtraEditors.LabelControl();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.lblJobType = new DevExpress.XtraEditors.LabelControl();
            this.lblJobName = new DevExpress.XtraEditors.LabelControl();
            this.dgcAddedJob = new DevExpress.XtraGrid.GridControl();
            this.dgvAddedJob = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_NoJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_JobType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FullFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ExecuteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IPAdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EnableStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.toolTipCtrlAddJob = new DevExpress.Utils.ToolTipController(this.components);
            this.lbl = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.radioButtonOneTime = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalTime = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.sptControlMeter)).BeginInit();
            this.sptControlMeter.SuspendLayout();
            this.grpJobDetail.SuspendLayout();
            this.panelExecuteTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picketTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickerDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickerDate.Properties)).BeginInit();
            this.panelAMR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRunningTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRunningTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRuningFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRuningFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunningEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJobType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAddedJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddedJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sptControlMeter
            // 
            this.sptControlMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptControlMeter.Location = new System.Drawing.Point(3, 3);
            this.sptControlMeter.Name = "sptControlMeter";
            this.sptControlMeter.Panel1.Controls.Add(this.grpJobDetail);
            this.sptControlMeter.Panel1.MinSize = 270;
            this.sptControlMeter.Panel1.Text = "Panel1";
            this.sptControlMeter.Panel2.Controls.Add(this.dgcAddedJob);
            this.sptControlMeter.Panel2.MinSize = 500;
            this.sptControlMeter.Panel2.Text = "Panel2";
            this.sptControlMeter.Size = new System.Drawing.Size(1178, 535);
            this.sptControlMeter.SplitterPosition = 270;
            this.sptControlMeter.TabIndex = 25;
            this.sptControlMeter.Text = "splitControlMeter";
            // 
            // grpJobDetail
            // 
            this.grpJobDetail.Controls.Add(this.radioButtonIntervalTime);
            this.grpJobDetail.Controls.Add(this.radioButtonOneTime);
            this.grpJobDetail.Controls.Add(this.panelExecuteTime);
            this.grpJobDetail.Controls.Add(this.panelAMR);
            this.grpJobDetail.Controls.Add(this.labelControl4);
            this.grpJobDetail.Controls.Add(this.labelControl3);
            this.grpJobDetail.Controls.Add(this.labelControl1);
            this.grpJobDetail.Controls.Add(this.btnAdd);
            this.grpJobDetail.Controls.Add(this.lblMeterUnit);
            this.grpJobDetail.Controls.Add(this.lblNumMeter);
            this.grpJobDetail.Controls.Add(this.btnSelectMeter);
            this.grpJobDetail.Controls.Add(this.txtFilePath);
            this.grpJobDetail.Controls.Add(this.btnBrowsePath);
            this.grpJobDetail.Controls.Add(this.cmbJobType);
            this.grpJobDetail.Controls.Add(this.txtJobName);
            this.grpJobDetail.Controls.Add(this.lblMeter);
            this.grpJobDetail.Controls.Add(this.lblFilePath);
            this.grpJobDetail.Controls.Add(this.lblJobType);
            this.grpJobDetail.Controls.Add(this.lblJobName);
            this.grpJobDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpJobDetail.Location = new System.Drawing.Point(0, 0);
            this.grpJobDetail.Name = "grpJobDetail";
            this.grpJobDetail.Size = new System.Drawing.Size(270, 535);
            this.grpJobDetail.TabIndex = 3;
            this.grpJobDetail.TabStop = false;
            this.grpJobDetail.Text = "Job Detail";
            // 
            // panelExecuteTime
            // 
            this.panelExecuteTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExecuteTime.Controls.Add(this.lblDateTimeExecute);
            this.panelExecuteTime.Controls.Add(this.picketTime);
            this.panelExecuteTime.Controls.Add(this.pickerDate);
            this.panelExecuteTime.Location = new System.Drawing.Point(22, 211);
            this.panelExecuteTime.Name = "panelExecuteTime";
            this.panelExecuteTime.Size = new System.Drawing.Size(237, 51);
            this.panelExecuteTime.TabIndex = 3;
            // 
            // lblDateTimeExecute
            // 
            this.lblDateTimeExecute.Location = new System.Drawing.Point(6, 5);
            this.lblDateTimeExecute.Name = "lblDateTimeExecute";
            this.lblDateTimeExecute.Size = new System.Drawing.Size(107, 13);
            this.lblDateTimeExecute.TabIndex = 9;
            this.lblDateTimeExecute.Text = "Date Time for Execute";
            // 
            // picketTime
            // 
            this.picketTime.EditValue = null;
            this.picketTime.Location = new System.Drawing.Point(132, 24);
            this.picketTime.Name = "picketTime";
            this.picketTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.picketTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.picketTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.picketTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.picketTime.Size = new System.Drawing.Size(96, 20);
            this.picketTime.TabIndex = 23;
            this.picketTime.Tag = "";
            // 
            // pickerDate
            // 
            this.pickerDate.EditValue = null;
            this.pickerDate.Location = new System.Drawing.Point(6, 24);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pickerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pickerDate.Properties.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd";
            this.pickerDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pickerDate.Properties.Mask.EditMask = "yyyy\'/\'MM\'/\'dd";
            this.pickerDate.Size = new System.Drawing.Size(121, 20);
            this.pickerDate.TabIndex = 24;
            // 
            // panelAMR
            // 
            this.panelAMR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAMR.Controls.Add(this.dateEditRunningTo);
            this.panelAMR.Controls.Add(this.labelControl2);
            this.panelAMR.Controls.Add(this.dateEditRuningFrom);
            this.panelAMR.Controls.Add(this.cboRunningEvery);
            this.panelAMR.Controls.Add(this.labelControl6);
            this.panelAMR.Controls.Add(this.labelControl5);
            this.panelAMR.Location = new System.Drawing.Point(22, 288);
            this.panelAMR.Name = "panelAMR";
            this.panelAMR.Size = new System.Drawing.Size(237, 114);
            this.panelAMR.TabIndex = 3;
            // 
            // dateEditRunningTo
            // 
            this.dateEditRunningTo.EditValue = null;
            this.dateEditRunningTo.Location = new System.Drawing.Point(96, 82);
            this.dateEditRunningTo.Name = "dateEditRunningTo";
            this.dateEditRunningTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRunningTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRunningTo.Properties.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd";
            this.dateEditRunningTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRunningTo.Properties.Mask.EditMask = "yyyy\'/\'MM\'/\'dd";
            this.dateEditRunningTo.Size = new System.Drawing.Size(132, 20);
            this.dateEditRunningTo.TabIndex = 36;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 13);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "Running Every :";
            // 
            // dateEditRuningFrom
            // 
            this.dateEditRuningFrom.EditValue = null;
            this.dateEditRuningFrom.Location = new System.Drawing.Point(96, 51);
            this.dateEditRuningFrom.Name = "dateEditRuningFrom";
            this.dateEditRuningFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRuningFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRuningFrom.Properties.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd";
            this.dateEditRuningFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRuningFrom.Properties.Mask.EditMask = "yyyy\'/\'MM\'/\'dd";
            this.dateEditRuningFrom.Size = new System.Drawing.Size(132, 20);
            this.dateEditRuningFrom.TabIndex = 36;
            // 
            // cboRunningEvery
            // 
            this.cboRunningEvery.EditValue = "15 Minute";
            this.cboRunningEvery.Location = new System.Drawing.Point(96, 19);
            this.cboRunningEvery.Name = "cboRunningEvery";
            this.cboRunningEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRunningEvery.Properties.DropDownRows = 6;
            this.cboRunningEvery.Properties.Items.AddRange(new object[] {
            "1 Minute",
            "15 Minute",
            "30 Minute",
            "60 Minute",
            "1 Day",
            "1 Month"});
            this.cboRunningEvery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRunningEvery.Size = new System.Drawing.Size(132, 20);
            this.cboRunningEvery.TabIndex = 34;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 85);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(66, 13);
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Text = "To End Date :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 13);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "Start From Date :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(22, 421);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(6, 13);
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(22, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(6, 13);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(22, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "*";
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(164, 471);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(96, 45);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblMeterUnit
            // 
            this.lblMeterUnit.AutoSize = true;
            this.lblMeterUnit.Location = new System.Drawing.Point(120, 423);
            this.lblMeterUnit.Name = "lblMeterUnit";
            this.lblMeterUnit.Size = new System.Drawing.Size(44, 13);
            this.lblMeterUnit.TabIndex = 27;
            this.lblMeterUnit.Text = "meter(s)";
            // 
            // lblNumMeter
            // 
            this.lblNumMeter.AutoSize = true;
            this.lblNumMeter.Location = new System.Drawing.Point(92, 423);
            this.lblNumMeter.Name = "lblNumMeter";
            this.lblNumMeter.Size = new System.Drawing.Size(13, 13);
            this.lblNumMeter.TabIndex = 26;
            this.lblNumMeter.Text = "0";
            // 
            // btnSelectMeter
            // 
            this.btnSelectMeter.Location = new System.Drawing.Point(185, 418);
            this.btnSelectMeter.Name = "btnSelectMeter";
            this.btnSelectMeter.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMeter.TabIndex = 25;
            this.btnSelectMeter.Text = "Select Meter";
            this.btnSelectMeter.Click += new System.EventHandler(this.btnSelectMeter_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(22, 146);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(238, 20);
            this.txtFilePath.TabIndex = 22;
            // 
            // btnBrowsePath
            // 
            this.btnBrowsePath.Location = new System.Drawing.Point(185, 172);
            this.btnBrowsePath.Name = "btnBrowsePath";
            this.btnBrowsePath.Size = new System.Drawing.Size(75, 23);
            this.btnBrowsePath.TabIndex = 21;
            this.btnBrowsePath.Text = "Browse";
            this.btnBrowsePath.Click += new System.EventHandler(this.btnBrowsePath_Click);
            // 
            // cmbJobType
            // 
            this.cmbJobType.Location = new System.Drawing.Point(22, 101);
            this.cmbJobType.Name = "cmbJobType";
            this.cmbJobType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJobType.Properties.DropDownRows = 6;
            this.cmbJobType.Properties.Items.AddRange(new object[] {
            "setting",
            "synctime",
            "upgrade",
            "profile",
            "billing"});
            this.cmbJobType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJobType.Size = new System.Drawing.Size(118, 20);
            this.cmbJobType.TabIndex = 13;
            this.cmbJobType.EditValueChanged += new System.EventHandler(this.cmbJobType_EditValueChanged);
            // 
            // txtJobName
            // 
            this.txtJobName.Location = new System.Drawing.Point(22, 56);
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.Properties.Mask.EditMask = "[^ก-๙,@:<>=\']*";
            this.txtJobName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtJobName.Properties.MaxLength = 50;
            this.txtJobName.Size = new System.Drawing.Size(238, 20);
            this.txtJobName.TabIndex = 12;
            // 
            // lblMeter
            // 
            this.lblMeter.Location = new System.Drawing.Point(30, 423);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Size = new System.Drawing.Size(47, 13);
            this.lblMeter.TabIndex = 10;
            this.lblMeter.Text = "To Meter:";
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(30, 127);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(41, 13);
            this.lblFilePath.TabIndex = 8;
            this.lblFilePath.Text = "File Path";
            // 
            // lblJobType
            // 
            this.lblJobType.Location = new System.Drawing.Point(22, 82);
            this.lblJobType.Name = "lblJobType";
            this.lblJobType.Size = new System.Drawing.Size(44, 13);
            this.lblJobType.TabIndex = 6;
            this.lblJobType.Text = "Job Type";
            // 
            // lblJobName
            // 
            this.lblJobName.Location = new System.Drawing.Point(30, 37);
            this.lblJobName.Name = "lblJobName";
            this.lblJobName.Size = new System.Drawing.Size(47, 13);
            this.lblJobName.TabIndex = 5;
            this.lblJobName.Text = "Job Name";
            // 
            // dgcAddedJob
            // 
            this.dgcAddedJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAddedJob.Location = new System.Drawing.Point(0, 0);
            this.dgcAddedJob.MainView = this.dgvAddedJob;
            this.dgcAddedJob.Name = "dgcAddedJob";
            this.dgcAddedJob.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit2});
            this.dgcAddedJob.Size = new System.Drawing.Size(903, 535);
            this.dgcAddedJob.TabIndex = 2;
            this.dgcAddedJob.ToolTipController = this.toolTipCtrlAddJob;
            this.dgcAddedJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAddedJob});
            // 
            // dgvAddedJob
            // 
            this.dgvAddedJob.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_select,
            this.col_NoJob,
            this.col_JobID,
            this.col_JobName,
            this.col_JobType,
            this.col_FullFilePath,
            this.col_FilePath,
            this.col_ExecuteTime,
            this.col_MeterGroup,
            this.col_MeterName,
            this.col_IPAdress,
            this.col_Port,
            this.col_Remark1,
            this.col_Remark2,
            this.col_Remark3,
            this.col_EnableStatus,
            this.col_StartTime});
            this.dgvAddedJob.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvAddedJob.GridControl = this.dgcAddedJob;
            this.dgvAddedJob.Name = "dgvAddedJob";
            this.dgvAddedJob.OptionsCustomization.AllowColumnMoving = false;
            this.dgvAddedJob.OptionsCustomization.AllowFilter = false;
            this.dgvAddedJob.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvAddedJob.OptionsCustomization.AllowSort = false;
            this.dgvAddedJob.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvAddedJob.OptionsFilter.AllowFilterEditor = false;
            this.dgvAddedJob.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvAddedJob.OptionsFilter.AllowMRUFilterList = false;
            this.dgvAddedJob.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvAddedJob.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvAddedJob.OptionsFind.AllowFindPanel = false;
            this.dgvAddedJob.OptionsFind.ClearFindOnClose = false;
            this.dgvAddedJob.OptionsFind.ShowClearButton = false;
            this.dgvAddedJob.OptionsFind.ShowCloseButton = false;
            this.dgvAddedJob.OptionsFind.ShowFindButton = false;
            this.dgvAddedJob.OptionsHint.ShowCellHints = false;
            this.dgvAddedJob.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvAddedJob.OptionsHint.ShowFooterHints = false;
            this.dgvAddedJob.OptionsMenu.EnableColumnMenu = false;
            this.dgvAddedJob.OptionsMenu.EnableFooterMenu = false;
            this.dgvAddedJob.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAddedJob.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvAddedJob.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvAddedJob.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAddedJob.OptionsMenu.ShowSplitItem = false;
            this.dgvAddedJob.OptionsSelection.MultiSelect = true;
            this.dgvAddedJob.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvAddedJob.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvAddedJob.OptionsView.ShowDetailButtons = false;
            this.dgvAddedJob.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvAddedJob.OptionsView.ShowGroupPanel = false;
            this.dgvAddedJob.OptionsView.ShowIndicator = false;
            this.dgvAddedJob.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAddedJob_KeyDown);
            this.dgvAddedJob.RowCountChanged += new System.EventHandler(this.dgvAddedJob_RowCountChanged);
            // 
            // col_select
            // 
            this.col_select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_select.FieldName = "select";
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsColumn.ShowCaption = false;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // col_NoJob
            // 
            this.col_NoJob.AppearanceCell.Options.UseTextOptions = true;
            this.col_NoJob.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NoJob.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NoJob.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NoJob.Caption = "No.";
            this.col_NoJob.FieldName = "number";
            this.col_NoJob.Name = "col_NoJob";
            this.col_NoJob.OptionsColumn.AllowEdit = false;
            this.col_NoJob.Visible = true;
            this.col_NoJob.VisibleIndex = 0;
            this.col_NoJob.Width = 40;
            // 
            // col_JobID
            // 
            this.col_JobID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JobID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JobID.Caption = "Job ID";
            this.col_JobID.FieldName = "jobId";
            this.col_JobID.Name = "col_JobID";
            this.col_JobID.OptionsColumn.AllowEdit = false;
            this.col_JobID.Width = 45;
            // 
            // col_JobName
            // 
            this.col_JobName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JobName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JobName.Caption = "Job Name";
            this.col_JobName.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_JobName.FieldName = "jobName";
            this.col_JobName.Name = "col_JobName";
            this.col_JobName.OptionsColumn.AllowEdit = false;
            this.col_JobName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_JobName.Visible = true;
            this.col_JobName.VisibleIndex = 1;
            this.col_JobName.Width = 72;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd HH:mm:ss";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit1.MaxLength = 50;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // col_JobType
            // 
            this.col_JobType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JobType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JobType.Caption = "Job Type";
            this.col_JobType.FieldName = "jobType";
            this.col_JobType.Name = "col_JobType";
            this.col_JobType.OptionsColumn.AllowEdit = false;
            this.col_JobType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_JobType.OptionsColumn.FixedWidth = true;
            this.col_JobType.Visible = true;
            this.col_JobType.VisibleIndex = 2;
            this.col_JobType.Width = 55;
            // 
            // col_FullFilePath
            // 
            this.col_FullFilePath.Caption = "gridColumn1";
            this.col_FullFilePath.FieldName = "jobFullFilePath";
            this.col_FullFilePath.Name = "col_FullFilePath";
            // 
            // col_FilePath
            // 
            this.col_FilePath.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FilePath.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FilePath.Caption = "File Path";
            this.col_FilePath.FieldName = "jobFilePath";
            this.col_FilePath.Name = "col_FilePath";
            this.col_FilePath.OptionsColumn.AllowEdit = false;
            this.col_FilePath.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_FilePath.Visible = true;
            this.col_FilePath.VisibleIndex = 3;
            this.col_FilePath.Width = 130;
            // 
            // col_ExecuteTime
            // 
            this.col_ExecuteTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ExecuteTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ExecuteTime.Caption = "Execute Time";
            this.col_ExecuteTime.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_ExecuteTime.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd HH:mm:ss";
            this.col_ExecuteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_ExecuteTime.FieldName = "jobExecuteTime";
            this.col_ExecuteTime.Name = "col_ExecuteTime";
            this.col_ExecuteTime.OptionsColumn.AllowEdit = false;
            this.col_ExecuteTime.OptionsColumn.FixedWidth = true;
            this.col_ExecuteTime.Visible = true;
            this.col_ExecuteTime.VisibleIndex = 4;
            this.col_ExecuteTime.Width = 130;
            // 
            // col_MeterGroup
            // 
            this.col_MeterGroup.AppearanceCell.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.Caption = "Group";
            this.col_MeterGroup.FieldName = "meterGroup";
            this.col_MeterGroup.Name = "col_MeterGroup";
            this.col_MeterGroup.OptionsColumn.AllowEdit = false;
            this.col_MeterGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_MeterGroup.OptionsColumn.FixedWidth = true;
            this.col_MeterGroup.Visible = true;
            this.col_MeterGroup.VisibleIndex = 5;
            this.col_MeterGroup.Width = 40;
            // 
            // col_MeterName
            // 
            this.col_MeterName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterName.Caption = "Meter Name";
            this.col_MeterName.FieldName = "meterName";
            this.col_MeterName.Name = "col_MeterName";
            this.col_MeterName.OptionsColumn.AllowEdit = false;
            this.col_MeterName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_MeterName.Visible = true;
            this.col_MeterName.VisibleIndex = 6;
            this.col_MeterName.Width = 70;
            // 
            // col_IPAdress
            // 
            this.col_IPAdress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IPAdress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IPAdress.Caption = "IP Address";
            this.col_IPAdress.FieldName = "meterIp";
            this.col_IPAdress.Name = "col_IPAdress";
            this.col_IPAdress.OptionsColumn.AllowEdit = false;
            this.col_IPAdress.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_IPAdress.Visible = true;
            this.col_IPAdress.VisibleIndex = 7;
            // 
            // col_Port
            // 
            this.col_Port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Port.Caption = "Port";
            this.col_Port.FieldName = "meterPort";
            this.col_Port.Name = "col_Port";
            this.col_Port.OptionsColumn.AllowEdit = false;
            this.col_Port.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Port.Visible = true;
            this.col_Port.VisibleIndex = 8;
            this.col_Port.Width = 41;
            // 
            // col_Remark1
            // 
            this.col_Remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark1.Caption = "Remark1";
            this.col_Remark1.FieldName = "meterRemark1";
            this.col_Remark1.Name = "col_Remark1";
            this.col_Remark1.Visible = true;
            this.col_Remark1.VisibleIndex = 9;
            this.col_Remark1.Width = 50;
            // 
            // col_Remark2
            // 
            this.col_Remark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark2.Caption = "Remark2";
            this.col_Remark2.FieldName = "meterRemark2";
            this.col_Remark2.Name = "col_Remark2";
            this.col_Remark2.Visible = true;
            this.col_Remark2.VisibleIndex = 10;
            this.col_Remark2.Width = 50;
            // 
            // col_Remark3
            // 
            this.col_Remark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark3.Caption = "Remark3";
            this.col_Remark3.FieldName = "meterRemark3";
            this.col_Remark3.Name = "col_Remark3";
            this.col_Remark3.Visible = true;
            this.col_Remark3.VisibleIndex = 11;
            this.col_Remark3.Width = 42;
            // 
            // col_EnableStatus
            // 
            this.col_EnableStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EnableStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EnableStatus.Caption = "Enable";
            this.col_EnableStatus.ColumnEdit = this.repositoryItemCheckEdit2;
            this.col_EnableStatus.FieldName = "jobEnable";
            this.col_EnableStatus.Name = "col_EnableStatus";
            this.col_EnableStatus.OptionsColumn.AllowEdit = false;
            this.col_EnableStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_EnableStatus.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // col_StartTime
            // 
            this.col_StartTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_StartTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_StartTime.Caption = "Start Time";
            this.col_StartTime.DisplayFormat.FormatString = "d";
            this.col_StartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_StartTime.FieldName = "jobStartTime";
            this.col_StartTime.Name = "col_StartTime";
            this.col_StartTime.OptionsColumn.AllowEdit = false;
            this.col_StartTime.Width = 20;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // toolTipCtrlAddJob
            // 
            this.toolTipCtrlAddJob.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlAddJob_GetActiveObjectInfo);
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(3, 538);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1178, 70);
            this.lbl.TabIndex = 26;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(980, 551);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSave.Size = new System.Drawing.Size(96, 45);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(1082, 551);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(96, 45);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioButtonOneTime
            // 
            this.radioButtonOneTime.AutoSize = true;
            this.radioButtonOneTime.Location = new System.Drawing.Point(22, 193);
            this.radioButtonOneTime.Name = "radioButtonOneTime";
            this.radioButtonOneTime.Size = new System.Drawing.Size(57, 17);
            this.radioButtonOneTime.TabIndex = 33;
            this.radioButtonOneTime.TabStop = true;
            this.radioButtonOneTime.Text = "1 Time";
            this.radioButtonOneTime.UseVisualStyleBackColor = true;
            this.radioButtonOneTime.CheckedChanged += new System.EventHandler(this.radioButtonOneTime_CheckedChanged);
            // 
            // radioButtonIntervalTime
            // 
            this.radioButtonIntervalTime.AutoSize = true;
            this.radioButtonIntervalTime.Location = new System.Drawing.Point(22, 268);
            this.radioButtonIntervalTime.Name = "radioButtonIntervalTime";
            this.radioButtonIntervalTime.Size = new System.Drawing.Size(86, 17);
            this.radioButtonIntervalTime.TabIndex = 33;
            this.radioButtonIntervalTime.TabStop = true;
            this.radioButtonIntervalTime.Text = "Interval Time";
            this.radioButtonIntervalTime.UseVisualStyleBackColor = true;
            this.radioButtonIntervalTime.CheckedChanged += new System.EventHandler(this.radioButtonIntervalTime_CheckedChanged);
            // 
            // SC2621_PopUpAddJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 611);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.sptControlMeter);
            this.Controls.Add(this.lbl);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(912, 506);
            this.Name = "SC2621_PopUpAddJob";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2621_PopUpAddJob_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SC2621_PopUpAddJob_FormClosed);
            this.Load += new System.EventHandler(this.SC2621_PopUpAddJob_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sptControlMeter)).EndInit();
            this.sptControlMeter.ResumeLayout(false);
            this.grpJobDetail.ResumeLayout(false);
            this.grpJobDetail.PerformLayout();
            this.panelExecuteTime.ResumeLayout(false);
            this.panelExecuteTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picketTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickerDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickerDate.Properties)).EndInit();
            this.panelAMR.ResumeLayout(false);
            this.panelAMR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRunningTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRunningTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRuningFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRuningFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunningEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJobType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAddedJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddedJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl sptControlMeter;
        private System.Windows.Forms.Label lbl;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.GroupBox grpJobDetail;
        private System.Windows.Forms.Label lblMeterUnit;
        private System.Windows.Forms.Label lblNumMeter;
        private DevExpress.XtraEditors.SimpleButton btnSelectMeter;
        private DevExpress.XtraEditors.DateEdit pickerDate;
        private DevExpress.XtraEditors.TimeEdit picketTime;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePath;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJobType;
        private DevExpress.XtraEditors.TextEdit txtJobName;
        private DevExpress.XtraEditors.LabelControl lblMeter;
        private DevExpress.XtraEditors.LabelControl lblDateTimeExecute;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.LabelControl lblJobType;
        private DevExpress.XtraEditors.LabelControl lblJobName;
        private DevExpress.XtraGrid.GridControl dgcAddedJob;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAddedJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_NoJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobID;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobType;
        private DevExpress.XtraGrid.Columns.GridColumn col_FilePath;
        private DevExpress.XtraGrid.Columns.GridColumn col_ExecuteTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_IPAdress;
        private DevExpress.XtraGrid.Columns.GridColumn col_Port;
        private DevExpress.XtraGrid.Columns.GridColumn col_EnableStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn col_StartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark3;
        private DevExpress.Utils.ToolTipController toolTipCtrlAddJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_FullFilePath;
        private DevExpress.XtraEditors.DateEdit dateEditRunningTo;
        private DevExpress.XtraEditors.DateEdit dateEditRuningFrom;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cboRunningEvery;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panelAMR;
        private System.Windows.Forms.Panel panelExecuteTime;
        private System.Windows.Forms.RadioButton radioButtonIntervalTime;
        private System.Windows.Forms.RadioButton radioButtonOneTime;
    }
}
