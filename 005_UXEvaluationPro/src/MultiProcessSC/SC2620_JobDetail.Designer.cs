namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2620_JobDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2620_JobDetail));
            this.dgcJob = new DevExpress.XtraGrid.GridControl();
            this.dgvJob = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_NoJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JobName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_JobType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ExecuteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IPAdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EnableStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FinishDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipCtrlJobDetail = new DevExpress.Utils.ToolTipController(this.components);
            this.btnReJob = new DevExpress.XtraEditors.SimpleButton();
            this.lbl = new System.Windows.Forms.Label();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lblNumJob = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
            this.timerAutoRefresh = new System.Windows.Forms.Timer(this.components);
            this.btnProcessManager = new DevExpress.XtraEditors.SimpleButton();
            this.pgbControl = new ProgressControl();
            this.pnlBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.col_FullFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnGroup)).BeginInit();
            this.pnlBtnGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgcJob
            // 
            this.dgcJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcJob.Location = new System.Drawing.Point(0, 42);
            this.dgcJob.MainView = this.dgvJob;
            this.dgcJob.Name = "dgcJob";
            this.dgcJob.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit2});
            this.dgcJob.Size = new System.Drawing.Size(1337, 575);
            this.dgcJob.TabIndex = 1;
            this.dgcJob.ToolTipController = this.toolTipCtrlJobDetail;
            this.dgcJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvJob});
            // 
            // dgvJob
            // 
            this.dgvJob.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.col_Remark_1,
            this.col_Remark_2,
            this.col_Remark_3,
            this.col_EnableStatus,
            this.col_Status,
            this.col_FinishDetail});
            this.dgvJob.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvJob.GridControl = this.dgcJob;
            this.dgvJob.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.dgvJob.Name = "dgvJob";
            this.dgvJob.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvJob.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvJob.OptionsDetail.EnableDetailToolTip = true;
            this.dgvJob.OptionsFind.AllowFindPanel = false;
            this.dgvJob.OptionsFind.AlwaysVisible = true;
            this.dgvJob.OptionsFind.ClearFindOnClose = false;
            this.dgvJob.OptionsFind.ShowCloseButton = false;
            this.dgvJob.OptionsFind.ShowFindButton = false;
            this.dgvJob.OptionsHint.ShowCellHints = false;
            this.dgvJob.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvJob.OptionsHint.ShowFooterHints = false;
            this.dgvJob.OptionsMenu.EnableColumnMenu = false;
            this.dgvJob.OptionsMenu.EnableFooterMenu = false;
            this.dgvJob.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvJob.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvJob.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvJob.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvJob.OptionsMenu.ShowSplitItem = false;
            this.dgvJob.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvJob.OptionsSelection.MultiSelect = true;
            this.dgvJob.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvJob.OptionsView.ShowDetailButtons = false;
            this.dgvJob.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvJob.OptionsView.ShowGroupedColumns = true;
            this.dgvJob.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvJob_SelectionChanged);
            this.dgvJob.RowCountChanged += new System.EventHandler(this.dgvJob_RowCountChanged);
            // 
            // col_select
            // 
            this.col_select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_select.FieldName = "select";
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.AllowMove = false;
            this.col_select.OptionsColumn.AllowSize = false;
            this.col_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsColumn.FixedWidth = true;
            this.col_select.OptionsColumn.ShowCaption = false;
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 20;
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
            this.col_JobID.VisibleIndex = 1;
            this.col_JobID.Width = 49;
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
            this.col_JobName.VisibleIndex = 2;
            this.col_JobName.Width = 90;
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
            this.col_JobType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_JobType.OptionsColumn.FixedWidth = true;
            this.col_JobType.Visible = true;
            this.col_JobType.VisibleIndex = 3;
            this.col_JobType.Width = 60;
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
            this.col_FilePath.VisibleIndex = 4;
            this.col_FilePath.Width = 180;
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
            this.col_ExecuteTime.OptionsColumn.FixedWidth = true;
            this.col_ExecuteTime.Visible = true;
            this.col_ExecuteTime.VisibleIndex = 5;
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
            this.col_MeterGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_MeterGroup.OptionsColumn.FixedWidth = true;
            this.col_MeterGroup.Visible = true;
            this.col_MeterGroup.VisibleIndex = 6;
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
            this.col_MeterName.VisibleIndex = 7;
            this.col_MeterName.Width = 83;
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
            this.col_IPAdress.VisibleIndex = 8;
            this.col_IPAdress.Width = 111;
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
            this.col_Port.VisibleIndex = 9;
            this.col_Port.Width = 43;
            // 
            // col_Remark_1
            // 
            this.col_Remark_1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark_1.Caption = "Remark 1";
            this.col_Remark_1.FieldName = "meterRemark1";
            this.col_Remark_1.Name = "col_Remark_1";
            this.col_Remark_1.OptionsColumn.AllowEdit = false;
            this.col_Remark_1.Visible = true;
            this.col_Remark_1.VisibleIndex = 10;
            this.col_Remark_1.Width = 93;
            // 
            // col_Remark_2
            // 
            this.col_Remark_2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark_2.Caption = "Remark 2";
            this.col_Remark_2.FieldName = "meterRemark2";
            this.col_Remark_2.Name = "col_Remark_2";
            this.col_Remark_2.OptionsColumn.AllowEdit = false;
            this.col_Remark_2.Visible = true;
            this.col_Remark_2.VisibleIndex = 11;
            this.col_Remark_2.Width = 93;
            // 
            // col_Remark_3
            // 
            this.col_Remark_3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark_3.Caption = "Remark 3";
            this.col_Remark_3.FieldName = "meterRemark3";
            this.col_Remark_3.Name = "col_Remark_3";
            this.col_Remark_3.OptionsColumn.AllowEdit = false;
            this.col_Remark_3.Visible = true;
            this.col_Remark_3.VisibleIndex = 12;
            this.col_Remark_3.Width = 93;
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
            this.col_EnableStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_EnableStatus.OptionsColumn.FixedWidth = true;
            this.col_EnableStatus.Visible = true;
            this.col_EnableStatus.VisibleIndex = 13;
            this.col_EnableStatus.Width = 40;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // col_Status
            // 
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Status.Caption = "Status";
            this.col_Status.FieldName = "jobStatus";
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_Status.OptionsColumn.FixedWidth = true;
            this.col_Status.Width = 60;
            // 
            // col_FinishDetail
            // 
            this.col_FinishDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FinishDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FinishDetail.Caption = "Detail";
            this.col_FinishDetail.FieldName = "jobFinishDetail";
            this.col_FinishDetail.Name = "col_FinishDetail";
            this.col_FinishDetail.OptionsColumn.AllowEdit = false;
            this.col_FinishDetail.Visible = true;
            this.col_FinishDetail.VisibleIndex = 14;
            this.col_FinishDetail.Width = 194;
            // 
            // toolTipCtrlJobDetail
            // 
            this.toolTipCtrlJobDetail.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlJobDetail_GetActiveObjectInfo);
            // 
            // btnReJob
            // 
            this.btnReJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReJob.Appearance.Options.UseTextOptions = true;
            this.btnReJob.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReJob.Image = ((System.Drawing.Image)(resources.GetObject("btnReJob.Image")));
            this.btnReJob.Location = new System.Drawing.Point(1247, 55);
            this.btnReJob.Name = "btnReJob";
            this.btnReJob.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReJob.Size = new System.Drawing.Size(68, 24);
            this.btnReJob.TabIndex = 21;
            this.btnReJob.Text = "Refresh";
            this.btnReJob.Click += new System.EventHandler(this.btnReJob_Click);
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(0, 0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1337, 42);
            this.lbl.TabIndex = 12;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(188, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 30);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(96, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 30);
            this.btnRemove.TabIndex = 23;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(4, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 30);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblNumJob
            // 
            this.lblNumJob.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblNumJob.Location = new System.Drawing.Point(552, 60);
            this.lblNumJob.Name = "lblNumJob";
            this.lblNumJob.Size = new System.Drawing.Size(6, 13);
            this.lblNumJob.TabIndex = 24;
            this.lblNumJob.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelControl1.Location = new System.Drawing.Point(431, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(115, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Number of Pending Job:";
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoRefresh.Location = new System.Drawing.Point(1154, 57);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chkAutoRefresh.Properties.Appearance.Options.UseBackColor = true;
            this.chkAutoRefresh.Properties.Caption = "Auto Refresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(87, 19);
            this.chkAutoRefresh.TabIndex = 29;
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // timerAutoRefresh
            // 
            this.timerAutoRefresh.Enabled = true;
            this.timerAutoRefresh.Interval = 60000;
            this.timerAutoRefresh.Tick += new System.EventHandler(this.timerAutoRefresh_Tick);
            // 
            // btnProcessManager
            // 
            this.btnProcessManager.Appearance.Options.UseTextOptions = true;
            this.btnProcessManager.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnProcessManager.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessManager.Image")));
            this.btnProcessManager.Location = new System.Drawing.Point(13, 7);
            this.btnProcessManager.Name = "btnProcessManager";
            this.btnProcessManager.Size = new System.Drawing.Size(116, 30);
            this.btnProcessManager.TabIndex = 30;
            this.btnProcessManager.Text = "Process Manager";
            this.btnProcessManager.Click += new System.EventHandler(this.btnProcessManager_Click);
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
            this.pgbControl.TabIndex = 31;
            this.pgbControl.Type = ProgressControl.ProgressType.Marquee;
            // 
            // pnlBtnGroup
            // 
            this.pnlBtnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBtnGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtnGroup.Appearance.Options.UseBackColor = true;
            this.pnlBtnGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBtnGroup.Controls.Add(this.btnAdd);
            this.pnlBtnGroup.Controls.Add(this.btnRemove);
            this.pnlBtnGroup.Controls.Add(this.btnEdit);
            this.pnlBtnGroup.Location = new System.Drawing.Point(1050, 3);
            this.pnlBtnGroup.Name = "pnlBtnGroup";
            this.pnlBtnGroup.Size = new System.Drawing.Size(280, 36);
            this.pnlBtnGroup.TabIndex = 32;
            // 
            // col_FullFilePath
            // 
            this.col_FullFilePath.Caption = "gridColumn1";
            this.col_FullFilePath.FieldName = "jobFullFilePath";
            this.col_FullFilePath.Name = "col_FullFilePath";
            // 
            // SC2620_JobDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgbControl);
            this.Controls.Add(this.btnProcessManager);
            this.Controls.Add(this.chkAutoRefresh);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblNumJob);
            this.Controls.Add(this.btnReJob);
            this.Controls.Add(this.dgcJob);
            this.Controls.Add(this.pnlBtnGroup);
            this.Controls.Add(this.lbl);
            this.Name = "SC2620_JobDetail";
            this.Size = new System.Drawing.Size(1337, 617);
            this.Load += new System.EventHandler(this.SC2620_JobDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtnGroup)).EndInit();
            this.pnlBtnGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgcJob;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobID;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobName;
        private DevExpress.XtraGrid.Columns.GridColumn col_JobType;
        private DevExpress.XtraGrid.Columns.GridColumn col_FilePath;
        private DevExpress.XtraGrid.Columns.GridColumn col_ExecuteTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_EnableStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_IPAdress;
        private DevExpress.XtraGrid.Columns.GridColumn col_Port;
        private DevExpress.XtraGrid.Columns.GridColumn col_NoJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton btnReJob;
        private System.Windows.Forms.Label lbl;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark_1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark_2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark_3;
        private DevExpress.XtraEditors.LabelControl lblNumJob;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn col_FinishDetail;
        private DevExpress.XtraEditors.CheckEdit chkAutoRefresh;
        private System.Windows.Forms.Timer timerAutoRefresh;
        private DevExpress.XtraEditors.SimpleButton btnProcessManager;
        private ProgressControl pgbControl;
        private DevExpress.XtraEditors.PanelControl pnlBtnGroup;
        private DevExpress.Utils.ToolTipController toolTipCtrlJobDetail;
        private DevExpress.XtraGrid.Columns.GridColumn col_FullFilePath;
    }
}
