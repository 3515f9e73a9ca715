namespace UX_EvaluationPro.MultiProcessSC
{
    partial class SC2622_PopUpEditJob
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2622_PopUpEditJob));
            this.lbl = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dgcEditedJob = new DevExpress.XtraGrid.GridControl();
            this.dgvEditedJob = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.col_Remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EnableStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FinishDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.toolTipCtrlEditJob = new DevExpress.Utils.ToolTipController(this.components);
            this.col_FullFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEditedJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditedJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(3, 538);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1178, 70);
            this.lbl.TabIndex = 27;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(983, 550);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSave.Size = new System.Drawing.Size(96, 45);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(1085, 550);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(96, 45);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgcEditedJob
            // 
            this.dgcEditedJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEditedJob.Location = new System.Drawing.Point(3, 3);
            this.dgcEditedJob.MainView = this.dgvEditedJob;
            this.dgcEditedJob.Name = "dgcEditedJob";
            this.dgcEditedJob.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit2});
            this.dgcEditedJob.Size = new System.Drawing.Size(1178, 535);
            this.dgcEditedJob.TabIndex = 30;
            this.dgcEditedJob.ToolTipController = this.toolTipCtrlEditJob;
            this.dgcEditedJob.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEditedJob});
            // 
            // dgvEditedJob
            // 
            this.dgvEditedJob.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.col_Status,
            this.col_FinishDetail});
            this.dgvEditedJob.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEditedJob.GridControl = this.dgcEditedJob;
            this.dgvEditedJob.Name = "dgvEditedJob";
            this.dgvEditedJob.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvEditedJob.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEditedJob.OptionsFind.AllowFindPanel = false;
            this.dgvEditedJob.OptionsFind.AlwaysVisible = true;
            this.dgvEditedJob.OptionsFind.ClearFindOnClose = false;
            this.dgvEditedJob.OptionsFind.ShowCloseButton = false;
            this.dgvEditedJob.OptionsFind.ShowFindButton = false;
            this.dgvEditedJob.OptionsHint.ShowCellHints = false;
            this.dgvEditedJob.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEditedJob.OptionsHint.ShowFooterHints = false;
            this.dgvEditedJob.OptionsMenu.EnableColumnMenu = false;
            this.dgvEditedJob.OptionsMenu.EnableFooterMenu = false;
            this.dgvEditedJob.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEditedJob.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEditedJob.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEditedJob.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEditedJob.OptionsMenu.ShowSplitItem = false;
            this.dgvEditedJob.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvEditedJob.OptionsSelection.MultiSelect = true;
            this.dgvEditedJob.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvEditedJob.OptionsView.ShowDetailButtons = false;
            this.dgvEditedJob.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEditedJob.OptionsView.ShowGroupedColumns = true;
            this.dgvEditedJob.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvEditedJob_CellValueChanged);
            // 
            // col_select
            // 
            this.col_select.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_select.FieldName = "select";
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.AllowEdit = false;
            this.col_select.OptionsColumn.AllowMove = false;
            this.col_select.OptionsColumn.AllowSize = false;
            this.col_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.col_JobID.Width = 40;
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
            this.col_JobName.Visible = true;
            this.col_JobName.VisibleIndex = 2;
            this.col_JobName.Width = 86;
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
            this.col_JobType.Visible = true;
            this.col_JobType.VisibleIndex = 3;
            this.col_JobType.Width = 55;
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
            this.col_FilePath.Width = 170;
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
            this.col_ExecuteTime.VisibleIndex = 5;
            this.col_ExecuteTime.Width = 101;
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
            this.col_MeterName.Width = 72;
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
            this.col_IPAdress.Width = 90;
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
            this.col_Port.Width = 38;
            // 
            // col_Remark1
            // 
            this.col_Remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark1.Caption = "Remark1";
            this.col_Remark1.FieldName = "meterRemark1";
            this.col_Remark1.Name = "col_Remark1";
            this.col_Remark1.OptionsColumn.AllowEdit = false;
            this.col_Remark1.Visible = true;
            this.col_Remark1.VisibleIndex = 10;
            this.col_Remark1.Width = 72;
            // 
            // col_Remark2
            // 
            this.col_Remark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark2.Caption = "Remark2";
            this.col_Remark2.FieldName = "meterRemark2";
            this.col_Remark2.Name = "col_Remark2";
            this.col_Remark2.OptionsColumn.AllowEdit = false;
            this.col_Remark2.Visible = true;
            this.col_Remark2.VisibleIndex = 11;
            this.col_Remark2.Width = 72;
            // 
            // col_Remark3
            // 
            this.col_Remark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark3.Caption = "Remark3";
            this.col_Remark3.FieldName = "meterRemark3";
            this.col_Remark3.Name = "col_Remark3";
            this.col_Remark3.OptionsColumn.AllowEdit = false;
            this.col_Remark3.Visible = true;
            this.col_Remark3.VisibleIndex = 12;
            this.col_Remark3.Width = 72;
            // 
            // col_EnableStatus
            // 
            this.col_EnableStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EnableStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EnableStatus.Caption = "Enable";
            this.col_EnableStatus.ColumnEdit = this.repositoryItemCheckEdit2;
            this.col_EnableStatus.FieldName = "jobEnable";
            this.col_EnableStatus.Name = "col_EnableStatus";
            this.col_EnableStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_EnableStatus.OptionsColumn.FixedWidth = true;
            this.col_EnableStatus.Visible = true;
            this.col_EnableStatus.VisibleIndex = 13;
            this.col_EnableStatus.Width = 44;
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
            this.col_FinishDetail.Width = 149;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // toolTipCtrlEditJob
            // 
            this.toolTipCtrlEditJob.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCtrlEditJob_GetActiveObjectInfo);
            // 
            // col_FullFilePath
            // 
            this.col_FullFilePath.Caption = "gridColumn1";
            this.col_FullFilePath.FieldName = "jobFullFilePath";
            this.col_FullFilePath.Name = "col_FullFilePath";
            // 
            // SC2622_PopUpEditJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 611);
            this.Controls.Add(this.dgcEditedJob);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbl);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(912, 506);
            this.Name = "SC2622_PopUpEditJob";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Software Name]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SC2622_PopUpEditJob_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SC2622_PopUpEditJob_FormClosed);
            this.Load += new System.EventHandler(this.SC2622_PopUpEditJob_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEditedJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEditedJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Label lbl;
        private DevExpress.XtraGrid.GridControl dgcEditedJob;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEditedJob;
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
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark3;
        private DevExpress.XtraGrid.Columns.GridColumn col_FinishDetail;
        private DevExpress.Utils.ToolTipController toolTipCtrlEditJob;
        private DevExpress.XtraGrid.Columns.GridColumn col_FullFilePath;
    }
}
