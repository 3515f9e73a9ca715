namespace UX_EvaluationPro
{
    partial class SC2250_ExportHHU
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2250_ExportHHU));
            this.repoCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repHHUName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repHHUDetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repHHURemark1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repHHURemark2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repHHURemark3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.progressControlExport = new ProgressControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.dgcHHUSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvHHUSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hhu_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hhu_detail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hhu_remark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hhu_remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hhu_remark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlDataGrid = new System.Windows.Forms.Panel();
            this.tbcDatabase = new DevExpress.XtraTab.XtraTabControl();
            this.tbpExportToHHU = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterData = new System.Windows.Forms.Panel();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.tbpBackupRestore = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeterDataSX4 = new System.Windows.Forms.Panel();
            this.progressControlBackupRestoreDatabase = new ProgressControl();
            this.grpBoxRestoreDatabase = new System.Windows.Forms.GroupBox();
            this.btnRestoreDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.grpBoxBackupDatabase = new System.Windows.Forms.GroupBox();
            this.btnBackupDatabase = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcHHUSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHUSetting)).BeginInit();
            this.pnlDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDatabase)).BeginInit();
            this.tbcDatabase.SuspendLayout();
            this.tbpExportToHHU.SuspendLayout();
            this.pnlMeterData.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.tbpBackupRestore.SuspendLayout();
            this.pnlMeterDataSX4.SuspendLayout();
            this.grpBoxRestoreDatabase.SuspendLayout();
            this.grpBoxBackupDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // repoCheckEditSelect
            // 
            this.repoCheckEditSelect.AutoHeight = false;
            this.repoCheckEditSelect.Caption = "Check";
            this.repoCheckEditSelect.Name = "repoCheckEditSelect";
            // 
            // repHHUName
            // 
            this.repHHUName.AutoHeight = false;
            this.repHHUName.MaxLength = 50;
            this.repHHUName.Name = "repHHUName";
            // 
            // repHHUDetail
            // 
            this.repHHUDetail.AutoHeight = false;
            this.repHHUDetail.MaxLength = 100;
            this.repHHUDetail.Name = "repHHUDetail";
            // 
            // repHHURemark1
            // 
            this.repHHURemark1.AutoHeight = false;
            this.repHHURemark1.MaxLength = 300;
            this.repHHURemark1.Name = "repHHURemark1";
            // 
            // repHHURemark2
            // 
            this.repHHURemark2.AutoHeight = false;
            this.repHHURemark2.Name = "repHHURemark2";
            // 
            // repHHURemark3
            // 
            this.repHHURemark3.AutoHeight = false;
            this.repHHURemark3.Name = "repHHURemark3";
            // 
            // progressControlExport
            // 
            this.progressControlExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlExport.ButtonStopText = "Stop";
            this.progressControlExport.ButtonStopVisible = false;
            this.progressControlExport.isStop = false;
            this.progressControlExport.Location = new System.Drawing.Point(70, 229);
            this.progressControlExport.MaximumSize = new System.Drawing.Size(675, 80);
            this.progressControlExport.Name = "progressControlExport";
            this.progressControlExport.Size = new System.Drawing.Size(675, 48);
            this.progressControlExport.TabIndex = 40;
            this.progressControlExport.Type = ProgressControl.ProgressType.Marquee;
            this.progressControlExport.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(27, 47);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 246);
            this.chkSelectAll.Properties.Appearance.Options.UseBackColor = true;
            this.chkSelectAll.Properties.Caption = "";
            this.chkSelectAll.Size = new System.Drawing.Size(19, 19);
            this.chkSelectAll.TabIndex = 39;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dgcHHUSetting
            // 
            this.dgcHHUSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcHHUSetting.Location = new System.Drawing.Point(0, 0);
            this.dgcHHUSetting.MainView = this.dgvHHUSetting;
            this.dgcHHUSetting.Name = "dgcHHUSetting";
            this.dgcHHUSetting.Size = new System.Drawing.Size(866, 431);
            this.dgcHHUSetting.TabIndex = 38;
            this.dgcHHUSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvHHUSetting});
            this.dgcHHUSetting.Load += new System.EventHandler(this.dgcHHUSetting_Load);
            // 
            // dgvHHUSetting
            // 
            this.dgvHHUSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_operate,
            this.col_ID,
            this.col_select,
            this.col_No,
            this.col_hhu_name,
            this.col_hhu_detail,
            this.col_hhu_remark1,
            this.col_hhu_remark2,
            this.col_hhu_remark3});
            this.dgvHHUSetting.GridControl = this.dgcHHUSetting;
            this.dgvHHUSetting.Name = "dgvHHUSetting";
            this.dgvHHUSetting.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvHHUSetting.OptionsFind.AlwaysVisible = true;
            this.dgvHHUSetting.OptionsFind.ClearFindOnClose = false;
            this.dgvHHUSetting.OptionsFind.ShowClearButton = false;
            this.dgvHHUSetting.OptionsFind.ShowCloseButton = false;
            this.dgvHHUSetting.OptionsFind.ShowFindButton = false;
            this.dgvHHUSetting.OptionsHint.ShowCellHints = false;
            this.dgvHHUSetting.OptionsHint.ShowFooterHints = false;
            this.dgvHHUSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvHHUSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvHHUSetting.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvHHUSetting.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvHHUSetting.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvHHUSetting.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvHHUSetting.OptionsMenu.ShowSplitItem = false;
            this.dgvHHUSetting.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvHHUSetting.OptionsSelection.MultiSelect = true;
            this.dgvHHUSetting.OptionsView.ShowDetailButtons = false;
            this.dgvHHUSetting.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvHHUSetting.OptionsView.ShowGroupPanel = false;
            this.dgvHHUSetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvHHUSetting_SelectionChanged);
            // 
            // col_operate
            // 
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            this.col_operate.OptionsColumn.AllowEdit = false;
            // 
            // col_ID
            // 
            this.col_ID.Caption = "HHU ID";
            this.col_ID.FieldName = "area_id";
            this.col_ID.Name = "col_ID";
            this.col_ID.OptionsColumn.AllowEdit = false;
            // 
            // col_select
            // 
            this.col_select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select.Caption = "Select";
            this.col_select.ColumnEdit = this.repoCheckEditSelect;
            this.col_select.FieldName = "select";
            this.col_select.MaxWidth = 40;
            this.col_select.MinWidth = 40;
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.ShowCaption = false;
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 40;
            // 
            // col_No
            // 
            this.col_No.AppearanceCell.Options.UseTextOptions = true;
            this.col_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.AppearanceHeader.Options.UseTextOptions = true;
            this.col_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_No.Caption = "No.";
            this.col_No.FieldName = "no";
            this.col_No.MinWidth = 50;
            this.col_No.Name = "col_No";
            this.col_No.OptionsColumn.AllowEdit = false;
            this.col_No.OptionsColumn.AllowFocus = false;
            this.col_No.OptionsColumn.ReadOnly = true;
            this.col_No.Visible = true;
            this.col_No.VisibleIndex = 1;
            this.col_No.Width = 50;
            // 
            // col_hhu_name
            // 
            this.col_hhu_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hhu_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hhu_name.Caption = "HHU Name";
            this.col_hhu_name.ColumnEdit = this.repHHUName;
            this.col_hhu_name.FieldName = "hhu_name";
            this.col_hhu_name.MinWidth = 150;
            this.col_hhu_name.Name = "col_hhu_name";
            this.col_hhu_name.OptionsColumn.AllowEdit = false;
            this.col_hhu_name.OptionsColumn.AllowFocus = false;
            this.col_hhu_name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_name.OptionsColumn.ReadOnly = true;
            this.col_hhu_name.Visible = true;
            this.col_hhu_name.VisibleIndex = 2;
            this.col_hhu_name.Width = 211;
            // 
            // col_hhu_detail
            // 
            this.col_hhu_detail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hhu_detail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hhu_detail.Caption = "Detail";
            this.col_hhu_detail.ColumnEdit = this.repHHUDetail;
            this.col_hhu_detail.FieldName = "hhu_detail";
            this.col_hhu_detail.MinWidth = 150;
            this.col_hhu_detail.Name = "col_hhu_detail";
            this.col_hhu_detail.OptionsColumn.AllowEdit = false;
            this.col_hhu_detail.OptionsColumn.AllowFocus = false;
            this.col_hhu_detail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_detail.OptionsColumn.ReadOnly = true;
            this.col_hhu_detail.Visible = true;
            this.col_hhu_detail.VisibleIndex = 3;
            this.col_hhu_detail.Width = 264;
            // 
            // col_hhu_remark1
            // 
            this.col_hhu_remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_hhu_remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_hhu_remark1.Caption = "Remark";
            this.col_hhu_remark1.ColumnEdit = this.repHHURemark1;
            this.col_hhu_remark1.FieldName = "hhu_remark1";
            this.col_hhu_remark1.MinWidth = 150;
            this.col_hhu_remark1.Name = "col_hhu_remark1";
            this.col_hhu_remark1.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark1.OptionsColumn.AllowFocus = false;
            this.col_hhu_remark1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_remark1.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark1.Visible = true;
            this.col_hhu_remark1.VisibleIndex = 4;
            this.col_hhu_remark1.Width = 168;
            // 
            // col_hhu_remark2
            // 
            this.col_hhu_remark2.Caption = "Remark 2";
            this.col_hhu_remark2.ColumnEdit = this.repHHURemark2;
            this.col_hhu_remark2.FieldName = "hhu_remark2";
            this.col_hhu_remark2.MinWidth = 100;
            this.col_hhu_remark2.Name = "col_hhu_remark2";
            this.col_hhu_remark2.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark2.OptionsColumn.AllowFocus = false;
            this.col_hhu_remark2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_remark2.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark2.Visible = true;
            this.col_hhu_remark2.VisibleIndex = 5;
            this.col_hhu_remark2.Width = 168;
            // 
            // col_hhu_remark3
            // 
            this.col_hhu_remark3.Caption = "Remark 3";
            this.col_hhu_remark3.ColumnEdit = this.repHHURemark3;
            this.col_hhu_remark3.FieldName = "hhu_remark3";
            this.col_hhu_remark3.MinWidth = 100;
            this.col_hhu_remark3.Name = "col_hhu_remark3";
            this.col_hhu_remark3.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark3.OptionsColumn.AllowFocus = false;
            this.col_hhu_remark3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_hhu_remark3.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark3.Visible = true;
            this.col_hhu_remark3.VisibleIndex = 6;
            this.col_hhu_remark3.Width = 211;
            // 
            // pnlDataGrid
            // 
            this.pnlDataGrid.Controls.Add(this.chkSelectAll);
            this.pnlDataGrid.Controls.Add(this.progressControlExport);
            this.pnlDataGrid.Controls.Add(this.dgcHHUSetting);
            this.pnlDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlDataGrid.Name = "pnlDataGrid";
            this.pnlDataGrid.Size = new System.Drawing.Size(866, 431);
            this.pnlDataGrid.TabIndex = 44;
            // 
            // tbcDatabase
            // 
            this.tbcDatabase.AppearancePage.Header.Options.UseTextOptions = true;
            this.tbcDatabase.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tbcDatabase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcDatabase.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDatabase.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tbcDatabase.Location = new System.Drawing.Point(0, 0);
            this.tbcDatabase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tbcDatabase.Name = "tbcDatabase";
            this.tbcDatabase.SelectedTabPage = this.tbpExportToHHU;
            this.tbcDatabase.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tbcDatabase.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tbcDatabase.Size = new System.Drawing.Size(884, 561);
            this.tbcDatabase.TabIndex = 45;
            this.tbcDatabase.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.None;
            this.tbcDatabase.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpExportToHHU,
            this.tbpBackupRestore});
            this.tbcDatabase.TabPageWidth = 140;
            // 
            // tbpExportToHHU
            // 
            this.tbpExportToHHU.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpExportToHHU.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpExportToHHU.Controls.Add(this.pnlMeterData);
            this.tbpExportToHHU.Image = ((System.Drawing.Image)(resources.GetObject("tbpExportToHHU.Image")));
            this.tbpExportToHHU.Name = "tbpExportToHHU";
            this.tbpExportToHHU.Padding = new System.Windows.Forms.Padding(5);
            this.tbpExportToHHU.Size = new System.Drawing.Size(878, 514);
            this.tbpExportToHHU.Text = "Export to HHU";
            // 
            // pnlMeterData
            // 
            this.pnlMeterData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterData.Controls.Add(this.pnlDataGrid);
            this.pnlMeterData.Controls.Add(this.pnlButton);
            this.pnlMeterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterData.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterData.Name = "pnlMeterData";
            this.pnlMeterData.Size = new System.Drawing.Size(868, 504);
            this.pnlMeterData.TabIndex = 0;
            // 
            // pnlButton
            // 
            this.pnlButton.AutoScroll = true;
            this.pnlButton.BackColor = System.Drawing.SystemColors.Control;
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 431);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(5);
            this.pnlButton.Size = new System.Drawing.Size(866, 71);
            this.pnlButton.TabIndex = 45;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(775, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 56);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExport.Location = new System.Drawing.Point(683, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(86, 56);
            this.btnExport.TabIndex = 23;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // tbpBackupRestore
            // 
            this.tbpBackupRestore.Controls.Add(this.pnlMeterDataSX4);
            this.tbpBackupRestore.Image = ((System.Drawing.Image)(resources.GetObject("tbpBackupRestore.Image")));
            this.tbpBackupRestore.Name = "tbpBackupRestore";
            this.tbpBackupRestore.Padding = new System.Windows.Forms.Padding(5);
            this.tbpBackupRestore.Size = new System.Drawing.Size(878, 514);
            this.tbpBackupRestore.Text = "Backup/Restore";
            // 
            // pnlMeterDataSX4
            // 
            this.pnlMeterDataSX4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeterDataSX4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterDataSX4.Controls.Add(this.progressControlBackupRestoreDatabase);
            this.pnlMeterDataSX4.Controls.Add(this.grpBoxRestoreDatabase);
            this.pnlMeterDataSX4.Controls.Add(this.grpBoxBackupDatabase);
            this.pnlMeterDataSX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeterDataSX4.Location = new System.Drawing.Point(5, 5);
            this.pnlMeterDataSX4.Name = "pnlMeterDataSX4";
            this.pnlMeterDataSX4.Size = new System.Drawing.Size(868, 504);
            this.pnlMeterDataSX4.TabIndex = 1;
            // 
            // progressControlBackupRestoreDatabase
            // 
            this.progressControlBackupRestoreDatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlBackupRestoreDatabase.ButtonStopText = "Stop";
            this.progressControlBackupRestoreDatabase.ButtonStopVisible = false;
            this.progressControlBackupRestoreDatabase.isStop = false;
            this.progressControlBackupRestoreDatabase.Location = new System.Drawing.Point(92, 206);
            this.progressControlBackupRestoreDatabase.Name = "progressControlBackupRestoreDatabase";
            this.progressControlBackupRestoreDatabase.Size = new System.Drawing.Size(673, 50);
            this.progressControlBackupRestoreDatabase.TabIndex = 12;
            this.progressControlBackupRestoreDatabase.Type = ProgressControl.ProgressType.Percentage;
            // 
            // grpBoxRestoreDatabase
            // 
            this.grpBoxRestoreDatabase.Controls.Add(this.btnRestoreDatabase);
            this.grpBoxRestoreDatabase.Location = new System.Drawing.Point(5, 109);
            this.grpBoxRestoreDatabase.Name = "grpBoxRestoreDatabase";
            this.grpBoxRestoreDatabase.Size = new System.Drawing.Size(280, 100);
            this.grpBoxRestoreDatabase.TabIndex = 11;
            this.grpBoxRestoreDatabase.TabStop = false;
            this.grpBoxRestoreDatabase.Text = "Restore Database";
            // 
            // btnRestoreDatabase
            // 
            this.btnRestoreDatabase.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRestoreDatabase.Location = new System.Drawing.Point(37, 19);
            this.btnRestoreDatabase.Name = "btnRestoreDatabase";
            this.btnRestoreDatabase.Size = new System.Drawing.Size(206, 61);
            this.btnRestoreDatabase.TabIndex = 6;
            this.btnRestoreDatabase.Text = "Restore";
            this.btnRestoreDatabase.Click += new System.EventHandler(this.btnRestoreDatabase_Click);
            // 
            // grpBoxBackupDatabase
            // 
            this.grpBoxBackupDatabase.Controls.Add(this.btnBackupDatabase);
            this.grpBoxBackupDatabase.Location = new System.Drawing.Point(5, 3);
            this.grpBoxBackupDatabase.Name = "grpBoxBackupDatabase";
            this.grpBoxBackupDatabase.Size = new System.Drawing.Size(280, 100);
            this.grpBoxBackupDatabase.TabIndex = 10;
            this.grpBoxBackupDatabase.TabStop = false;
            this.grpBoxBackupDatabase.Text = "Back up Database";
            // 
            // btnBackupDatabase
            // 
            this.btnBackupDatabase.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBackupDatabase.Location = new System.Drawing.Point(37, 19);
            this.btnBackupDatabase.Name = "btnBackupDatabase";
            this.btnBackupDatabase.Size = new System.Drawing.Size(206, 61);
            this.btnBackupDatabase.TabIndex = 5;
            this.btnBackupDatabase.Text = "Backup";
            this.btnBackupDatabase.Click += new System.EventHandler(this.btnBackupDatabase_Click);
            // 
            // SC2250_ExportHHU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tbcDatabase);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(900, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "SC2250_ExportHHU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExportHHU";
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHUDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHHURemark3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcHHUSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHHUSetting)).EndInit();
            this.pnlDataGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcDatabase)).EndInit();
            this.tbcDatabase.ResumeLayout(false);
            this.tbpExportToHHU.ResumeLayout(false);
            this.pnlMeterData.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.tbpBackupRestore.ResumeLayout(false);
            this.pnlMeterDataSX4.ResumeLayout(false);
            this.grpBoxRestoreDatabase.ResumeLayout(false);
            this.grpBoxBackupDatabase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.GridControl dgcHHUSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHHUSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_detail;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_remark1;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_remark2;
        private DevExpress.XtraGrid.Columns.GridColumn col_hhu_remark3;
        private ProgressControl progressControlExport;
        private System.Windows.Forms.Panel pnlDataGrid;
        private DevExpress.XtraTab.XtraTabControl tbcDatabase;
        private DevExpress.XtraTab.XtraTabPage tbpExportToHHU;
        private System.Windows.Forms.Panel pnlMeterData;
        private DevExpress.XtraTab.XtraTabPage tbpBackupRestore;
        private System.Windows.Forms.Panel pnlMeterDataSX4;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHUName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHUDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHURemark1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHURemark2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repHHURemark3;
        private ProgressControl progressControlBackupRestoreDatabase;
        private System.Windows.Forms.GroupBox grpBoxRestoreDatabase;
        private DevExpress.XtraEditors.SimpleButton btnRestoreDatabase;
        private System.Windows.Forms.GroupBox grpBoxBackupDatabase;
        private DevExpress.XtraEditors.SimpleButton btnBackupDatabase;
    }
}
