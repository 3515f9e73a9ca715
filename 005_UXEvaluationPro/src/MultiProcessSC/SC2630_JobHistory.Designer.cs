namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2630_JobHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2630_JobHistory));
            this.btnReHistory = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dgvJobHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_NoJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ExecuteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IPAdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FinishTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FinishDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcJobHistory = new DevExpress.XtraGrid.GridControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNumHistoryJob = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
            this.timerAutoRefresh = new System.Windows.Forms.Timer(this.components);
            this.pgbControl = new ProgressControl();
            this.toolTipCtrlHisJob = new DevExpress.Utils.ToolTipController(this.components);
            this.col_FullFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcJobHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReHistory
            // 
            this.btnReHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReHistory.Appearance.Options.UseTextOptions = true;
            this.btnReHistory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnReHistory.Image")));
            this.btnReHistory.Location = new System.Drawing.Point(1247, 12);
            this.btnReHistory.Name = "btnReHistory";
            this.btnReHistory.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReHistory.Size = new System.Drawing.Size(68, 24);
            this.btnReHistory.TabIndex = 7;
            this.btnReHistory.Text = "Refresh";
            this.btnReHistory.Click += new System.EventHandler(this.btnReHistory_Click);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // dgvJobHistory
            // 
            this.dgvJobHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.col_StartTime,
            this.col_Status,
            this.col_FinishTime,
            this.col_FinishDetail});
            this.dgvJobHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvJobHistory.GridControl = this.dgcJobHistory;
            this.dgvJobHistory.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.dgvJobHistory.Name = "dgvJobHistory";
            this.dgvJobHistory.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvJobHistory.OptionsBehavior.Editable = false;
            this.dgvJobHistory.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvJobHistory.OptionsFind.AllowFindPanel = false;
            this.dgvJobHistory.OptionsFind.AlwaysVisible = true;
            this.dgvJobHistory.OptionsFind.ClearFindOnClose = false;
            this.dgvJobHistory.OptionsFind.HighlightFindResults = false;
            this.dgvJobHistory.OptionsFind.ShowCloseButton = false;
            this.dgvJobHistory.OptionsFind.ShowFindButton = false;
            this.dgvJobHistory.OptionsHint.ShowCellHints = false;
            this.dgvJobHistory.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvJobHistory.OptionsHint.ShowFooterHints = false;
            this.dgvJobHistory.OptionsMenu.EnableColumnMenu = false;
            this.dgvJobHistory.OptionsMenu.EnableFooterMenu = false;
            this.dgvJobHistory.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvJobHistory.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvJobHistory.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvJobHistory.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvJobHistory.OptionsMenu.ShowSplitItem = false;
            this.dgvJobHistory.OptionsPrint.EnableAppearanceEvenRow = true;
            this.dgvJobHistory.OptionsPrint.PrintFooter = false;
            this.dgvJobHistory.OptionsPrint.PrintGroupFooter = false;
            this.dgvJobHistory.OptionsView.AllowHtmlDrawGroups = false;
            this.dgvJobHistory.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvJobHistory.OptionsView.ShowDetailButtons = false;
            this.dgvJobHistory.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvJobHistory.OptionsView.ShowGroupedColumns = true;
            this.dgvJobHistory.RowCountChanged += new System.EventHandler(this.dgvJobHistory_RowCountChanged);
            // 
            // col_NoJob
            // 
            this.col_NoJob.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NoJob.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NoJob.Caption = "No.";
            this.col_NoJob.FieldName = "number";
            this.col_NoJob.Name = "col_NoJob";
            this.col_NoJob.OptionsColumn.AllowEdit = false;
            this.col_NoJob.Width = 52;
            // 
            // col_JobID
            // 
            this.col_JobID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JobID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JobID.Caption = "Job ID";
            this.col_JobID.FieldName = "jobId";
            this.col_JobID.Name = "col_JobID";
            this.col_JobID.OptionsColumn.AllowEdit = false;
            this.col_JobID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_JobID.Visible = true;
            this.col_JobID.VisibleIndex = 0;
            this.col_JobID.Width = 50;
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
            this.col_JobName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_JobName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "jobName", "Count: {0}")});
            this.col_JobName.Visible = true;
            this.col_JobName.VisibleIndex = 1;
            this.col_JobName.Width = 79;
            // 
            // col_JobType
            // 
            this.col_JobType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JobType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JobType.Caption = "Job Type";
            this.col_JobType.FieldName = "jobType";
            this.col_JobType.Name = "col_JobType";
            this.col_JobType.OptionsColumn.AllowEdit = false;
            this.col_JobType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_JobType.Visible = true;
            this.col_JobType.VisibleIndex = 2;
            this.col_JobType.Width = 59;
            // 
            // col_FilePath
            // 
            this.col_FilePath.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FilePath.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FilePath.Caption = "File Path";
            this.col_FilePath.FieldName = "jobFilePath";
            this.col_FilePath.Name = "col_FilePath";
            this.col_FilePath.OptionsColumn.AllowEdit = false;
            this.col_FilePath.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_FilePath.Visible = true;
            this.col_FilePath.VisibleIndex = 3;
            this.col_FilePath.Width = 178;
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
            this.col_ExecuteTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_ExecuteTime.Visible = true;
            this.col_ExecuteTime.VisibleIndex = 4;
            this.col_ExecuteTime.Width = 99;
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
            this.col_MeterGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_MeterName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_MeterName.Visible = true;
            this.col_MeterName.VisibleIndex = 6;
            this.col_MeterName.Width = 100;
            // 
            // col_IPAdress
            // 
            this.col_IPAdress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IPAdress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IPAdress.Caption = "IP Address";
            this.col_IPAdress.FieldName = "meterIp";
            this.col_IPAdress.Name = "col_IPAdress";
            this.col_IPAdress.OptionsColumn.AllowEdit = false;
            this.col_IPAdress.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_IPAdress.Visible = true;
            this.col_IPAdress.VisibleIndex = 7;
            this.col_IPAdress.Width = 100;
            // 
            // col_Port
            // 
            this.col_Port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Port.Caption = "Port";
            this.col_Port.FieldName = "meterPort";
            this.col_Port.Name = "col_Port";
            this.col_Port.OptionsColumn.AllowEdit = false;
            this.col_Port.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Port.Visible = true;
            this.col_Port.VisibleIndex = 8;
            this.col_Port.Width = 49;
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
            this.col_Remark1.Width = 59;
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
            this.col_Remark2.Width = 59;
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
            this.col_Remark3.Width = 59;
            // 
            // col_StartTime
            // 
            this.col_StartTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_StartTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_StartTime.Caption = "Start Time";
            this.col_StartTime.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd HH:mm:ss";
            this.col_StartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_StartTime.FieldName = "jobStartTime";
            this.col_StartTime.Name = "col_StartTime";
            this.col_StartTime.OptionsColumn.AllowEdit = false;
            this.col_StartTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_StartTime.Visible = true;
            this.col_StartTime.VisibleIndex = 12;
            this.col_StartTime.Width = 100;
            // 
            // col_Status
            // 
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Status.Caption = "Status";
            this.col_Status.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Status.FieldName = "jobStatus";
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Status.OptionsColumn.FixedWidth = true;
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 13;
            this.col_Status.Width = 60;
            // 
            // col_FinishTime
            // 
            this.col_FinishTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FinishTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FinishTime.Caption = "Finish Time";
            this.col_FinishTime.DisplayFormat.FormatString = "yyyy\'/\'MM\'/\'dd HH:mm:ss";
            this.col_FinishTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_FinishTime.FieldName = "jobFinishTime";
            this.col_FinishTime.Name = "col_FinishTime";
            this.col_FinishTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_FinishTime.Visible = true;
            this.col_FinishTime.VisibleIndex = 14;
            this.col_FinishTime.Width = 91;
            // 
            // col_FinishDetail
            // 
            this.col_FinishDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FinishDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FinishDetail.Caption = "Detail";
            this.col_FinishDetail.FieldName = "jobFinishDetail";
            this.col_FinishDetail.Name = "col_FinishDetail";
            this.col_FinishDetail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_FinishDetail.Visible = true;
            this.col_FinishDetail.VisibleIndex = 15;
            this.col_FinishDetail.Width = 137;
            // 
            // dgcJobHistory
            // 
            this.dgcJobHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcJobHistory.Location = new System.Drawing.Point(0, 0);
            this.dgcJobHistory.MainView = this.dgvJobHistory;
            this.dgcJobHistory.Name = "dgcJobHistory";
            this.dgcJobHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit2});
            this.dgcJobHistory.Size = new System.Drawing.Size(1337, 617);
            this.dgcJobHistory.TabIndex = 2;
            this.dgcJobHistory.ToolTipController = this.toolTipCtrlHisJob;
            this.dgcJobHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvJobHistory});
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelControl1.Location = new System.Drawing.Point(431, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Number of History Job:";
            // 
            // lblNumHistoryJob
            // 
            this.lblNumHistoryJob.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblNumHistoryJob.Location = new System.Drawing.Point(548, 17);
            this.lblNumHistoryJob.Name = "lblNumHistoryJob";
            this.lblNumHistoryJob.Size = new System.Drawing.Size(6, 13);
            this.lblNumHistoryJob.TabIndex = 26;
            this.lblNumHistoryJob.Text = "0";
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoRefresh.Location = new System.Drawing.Point(1154, 14);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chkAutoRefresh.Properties.Appearance.Options.UseBackColor = true;
            this.chkAutoRefresh.Properties.Caption = "Auto Refresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(87, 19);
            this.chkAutoRefresh.TabIndex = 28;
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // timerAutoRefresh
            // 
            this.timerAutoRefresh.Enabled = true;
            this.timerAutoRefresh.Interval = 60000;
            this.timerAutoRefresh.Tick += new System.EventHandler(this.timerAutoRefresh_Tick);
            // 
            // pgbControl
            // 
            this.pgbControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgbControl.Location = new System.Drawing.Point(330, 285);
            this.pgbControl.MaximumSize = new System.Drawing.Size(676, 47);
            this.pgbControl.MinimumSize = new System.Drawing.Size(676, 47);
            this.pgbControl.Name = "pgbControl";
            this.pgbControl.Size = new System.Drawing.Size(676, 47);
            this.pgbControl.TabIndex = 29;
            this.pgbControl.Type = ProgressControl.ProgressType.Marquee;
            // 
            // toolTipCtrlHisJob
            // 
            this.toolTipCtrlHisJob.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlHisJob_GetActiveObjectInfo);
            // 
            // col_FullFilePath
            // 
            this.col_FullFilePath.Caption = "gridColumn1";
            this.col_FullFilePath.FieldName = "jobFullFilePath";
            this.col_FullFilePath.Name = "col_FullFilePath";
            // 
            // SC2630_JobHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgbControl);
            this.Controls.Add(this.chkAutoRefresh);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblNumHistoryJob);
            this.Controls.Add(this.btnReHistory);
            this.Controls.Add(this.dgcJobHistory);
            this.Name = "SC2630_JobHistory";
            this.Size = new System.Drawing.Size(1337, 617);
            this.Load += new System.EventHandler(this.SC2630_JobHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcJobHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnReHistory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvJobHistory;
        private DevExpress.XtraGrid.Columns.GridColumn col_NoJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobID;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobName;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobType;
        private DevExpress.XtraGrid.Columns.GridColumn col_FilePath;
        private DevExpress.XtraGrid.Columns.GridColumn col_ExecuteTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_IPAdress;
        private DevExpress.XtraGrid.Columns.GridColumn col_Port;
        private DevExpress.XtraGrid.Columns.GridColumn col_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_FinishTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_FinishDetail;
        private DevExpress.XtraGrid.GridControl dgcJobHistory;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNumHistoryJob;
        private DevExpress.XtraEditors.CheckEdit chkAutoRefresh;
        private System.Windows.Forms.Timer timerAutoRefresh;
        private ProgressControl pgbControl;
        private DevExpress.Utils.ToolTipController toolTipCtrlHisJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_FullFilePath;
    }
}
