namespace UX_EvaluationPro.MeterSettingSC
{
    partial class PopupCalendarBatchSettingSMW110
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupCalendarBatchSettingSMW110));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.chkAll_Incomplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnProgramAllSelect = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMiddle = new DevExpress.XtraEditors.PanelControl();
            this.prgOperation = new ProgressControl();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_location_info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditLocationInfo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_ct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterCT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_commu_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpEditMeterCommuPort = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_ip_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditIPAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_ip_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditIPPort = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_last_program_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditLastProgramDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_program_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditProgramTOUStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_program_button = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repButtonProgramEachRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repoCheckEditSelect_LP = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll_Incomplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLocationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditMeterCommuPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastProgramDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastProgramDateTime.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditProgramTOUStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonProgramEachRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect_LP)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnRemove);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnEdit);
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1238, 66);
            this.pnlBottom.TabIndex = 50;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(962, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 56);
            this.btnRemove.TabIndex = 23;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1146, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(86, 56);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(870, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(778, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 56);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(1054, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.chkAll_Incomplete);
            this.panelTop.Controls.Add(this.chkSelectAll);
            this.panelTop.Controls.Add(this.btnProgramAllSelect);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1238, 66);
            this.panelTop.TabIndex = 52;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(992, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 55);
            this.btnExport.TabIndex = 50;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkAll_Incomplete
            // 
            this.chkAll_Incomplete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAll_Incomplete.Location = new System.Drawing.Point(96, 44);
            this.chkAll_Incomplete.Name = "chkAll_Incomplete";
            this.chkAll_Incomplete.Properties.Caption = "Select All Incomplete";
            this.chkAll_Incomplete.Size = new System.Drawing.Size(123, 19);
            this.chkAll_Incomplete.TabIndex = 49;
            this.chkAll_Incomplete.CheckedChanged += new System.EventHandler(this.chkAll_Incomplete_CheckedChanged);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.Location = new System.Drawing.Point(21, 44);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(69, 19);
            this.chkSelectAll.TabIndex = 48;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnProgramAllSelect
            // 
            this.btnProgramAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgramAllSelect.Appearance.Options.UseTextOptions = true;
            this.btnProgramAllSelect.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnProgramAllSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnProgramAllSelect.Image")));
            this.btnProgramAllSelect.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProgramAllSelect.Location = new System.Drawing.Point(1138, 6);
            this.btnProgramAllSelect.Name = "btnProgramAllSelect";
            this.btnProgramAllSelect.Size = new System.Drawing.Size(94, 55);
            this.btnProgramAllSelect.TabIndex = 3;
            this.btnProgramAllSelect.Text = "Program All Select";
            this.btnProgramAllSelect.Click += new System.EventHandler(this.btnProgramAllSelect_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMiddle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMiddle.Appearance.Options.UseBackColor = true;
            this.pnlMiddle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMiddle.Controls.Add(this.prgOperation);
            this.pnlMiddle.Controls.Add(this.dgcMeterList);
            this.pnlMiddle.Location = new System.Drawing.Point(0, 72);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1238, 541);
            this.pnlMiddle.TabIndex = 53;
            // 
            // prgOperation
            // 
            this.prgOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgOperation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgOperation.ButtonStopText = "Stop";
            this.prgOperation.ButtonStopVisible = false;
            this.prgOperation.isStop = false;
            this.prgOperation.Location = new System.Drawing.Point(282, 176);
            this.prgOperation.Name = "prgOperation";
            this.prgOperation.Size = new System.Drawing.Size(674, 76);
            this.prgOperation.TabIndex = 43;
            this.prgOperation.Type = ProgressControl.ProgressType.Percentage;
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.Location = new System.Drawing.Point(0, 0);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTextEditMeterName,
            this.repoTextEditProgramTOUStatus,
            this.repTextEditIPAddress,
            this.repTextEditIPPort,
            this.repTextEditMeterCT,
            this.repTextEditMeterSerial,
            this.repButtonProgramEachRow,
            this.repCheckEditSelect,
            this.repoDateEditLastProgramDateTime,
            this.repoLookUpEditMeterCommuPort,
            this.repoCheckEditSelect_LP,
            this.repoTextEditLocationInfo});
            this.dgcMeterList.Size = new System.Drawing.Size(1238, 541);
            this.dgcMeterList.TabIndex = 42;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_id,
            this.col_operate,
            this.col_select,
            this.col_no,
            this.col_meter_name,
            this.col_meter_serial,
            this.col_location_info,
            this.col_meter_model,
            this.col_meter_ct,
            this.col_commu_port,
            this.col_ip_address,
            this.col_ip_port,
            this.col_last_program_datetime,
            this.col_program_status,
            this.col_program_button});
            this.dgvMeterList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
            this.dgvMeterList.OptionsCustomization.AllowFilter = false;
            this.dgvMeterList.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowFilterEditor = false;
            this.dgvMeterList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvMeterList.OptionsFilter.AllowMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvMeterList.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFind.AlwaysVisible = true;
            this.dgvMeterList.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterList.OptionsFind.ShowClearButton = false;
            this.dgvMeterList.OptionsFind.ShowCloseButton = false;
            this.dgvMeterList.OptionsFind.ShowFindButton = false;
            this.dgvMeterList.OptionsHint.ShowCellHints = false;
            this.dgvMeterList.OptionsHint.ShowFooterHints = false;
            this.dgvMeterList.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterList.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterList.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterList.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMeterList.OptionsSelection.MultiSelect = true;
            this.dgvMeterList.OptionsView.ShowDetailButtons = false;
            this.dgvMeterList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterList.OptionsView.ShowGroupPanel = false;
            this.dgvMeterList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvAddMeter_CustomDrawCell);
            this.dgvMeterList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterList_SelectionChanged);
            this.dgvMeterList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvMeterList_ShowingEditor);
            this.dgvMeterList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMeterList_CellValueChanged);
            // 
            // col_id
            // 
            this.col_id.Caption = "id";
            this.col_id.FieldName = "id";
            this.col_id.Name = "col_id";
            this.col_id.OptionsColumn.ReadOnly = true;
            // 
            // col_operate
            // 
            this.col_operate.Caption = "Operate";
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            // 
            // col_select
            // 
            this.col_select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select.Caption = " ";
            this.col_select.ColumnEdit = this.repCheckEditSelect;
            this.col_select.FieldName = "select";
            this.col_select.MaxWidth = 30;
            this.col_select.MinWidth = 30;
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsColumn.AllowMove = false;
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 30;
            // 
            // repCheckEditSelect
            // 
            this.repCheckEditSelect.AutoHeight = false;
            this.repCheckEditSelect.Caption = "Check";
            this.repCheckEditSelect.Name = "repCheckEditSelect";
            this.repCheckEditSelect.ValueChecked = 1L;
            this.repCheckEditSelect.ValueUnchecked = 0L;
            // 
            // col_no
            // 
            this.col_no.AppearanceCell.Options.UseTextOptions = true;
            this.col_no.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_no.AppearanceHeader.Options.UseTextOptions = true;
            this.col_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_no.Caption = "No.";
            this.col_no.FieldName = "no";
            this.col_no.MaxWidth = 45;
            this.col_no.MinWidth = 45;
            this.col_no.Name = "col_no";
            this.col_no.OptionsColumn.AllowEdit = false;
            this.col_no.OptionsColumn.AllowFocus = false;
            this.col_no.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_no.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_no.OptionsColumn.AllowMove = false;
            this.col_no.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_no.OptionsColumn.ReadOnly = true;
            this.col_no.Visible = true;
            this.col_no.VisibleIndex = 1;
            this.col_no.Width = 45;
            // 
            // col_meter_name
            // 
            this.col_meter_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_name.Caption = "Meter Name";
            this.col_meter_name.ColumnEdit = this.repTextEditMeterName;
            this.col_meter_name.FieldName = "meter_name";
            this.col_meter_name.MinWidth = 100;
            this.col_meter_name.Name = "col_meter_name";
            this.col_meter_name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_name.OptionsColumn.AllowMove = false;
            this.col_meter_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_name.Visible = true;
            this.col_meter_name.VisibleIndex = 2;
            this.col_meter_name.Width = 100;
            // 
            // repTextEditMeterName
            // 
            this.repTextEditMeterName.AutoHeight = false;
            this.repTextEditMeterName.Mask.EditMask = "[^\\\\,/,:,*,?,\"\",<,>,|]*";
            this.repTextEditMeterName.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterName.MaxLength = 50;
            this.repTextEditMeterName.Name = "repTextEditMeterName";
            this.repTextEditMeterName.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterName_Validating);
            // 
            // col_meter_serial
            // 
            this.col_meter_serial.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.Caption = "Meter Serial No.";
            this.col_meter_serial.ColumnEdit = this.repTextEditMeterSerial;
            this.col_meter_serial.FieldName = "meter_serial";
            this.col_meter_serial.MinWidth = 100;
            this.col_meter_serial.Name = "col_meter_serial";
            this.col_meter_serial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.AllowMove = false;
            this.col_meter_serial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_serial.Visible = true;
            this.col_meter_serial.VisibleIndex = 3;
            this.col_meter_serial.Width = 100;
            // 
            // repTextEditMeterSerial
            // 
            this.repTextEditMeterSerial.AutoHeight = false;
            this.repTextEditMeterSerial.Mask.EditMask = "[0-9]{11}";
            this.repTextEditMeterSerial.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterSerial.Name = "repTextEditMeterSerial";
            this.repTextEditMeterSerial.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterSerial_Validating);
            // 
            // col_location_info
            // 
            this.col_location_info.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_info.Caption = "Location";
            this.col_location_info.ColumnEdit = this.repoTextEditLocationInfo;
            this.col_location_info.FieldName = "location_info";
            this.col_location_info.MinWidth = 150;
            this.col_location_info.Name = "col_location_info";
            this.col_location_info.OptionsColumn.AllowEdit = false;
            this.col_location_info.OptionsColumn.AllowFocus = false;
            this.col_location_info.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_location_info.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_location_info.OptionsColumn.AllowMove = false;
            this.col_location_info.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_location_info.OptionsColumn.ReadOnly = true;
            this.col_location_info.OptionsFilter.AllowAutoFilter = false;
            this.col_location_info.OptionsFilter.AllowFilter = false;
            this.col_location_info.Visible = true;
            this.col_location_info.VisibleIndex = 4;
            this.col_location_info.Width = 150;
            // 
            // repoTextEditLocationInfo
            // 
            this.repoTextEditLocationInfo.AutoHeight = false;
            this.repoTextEditLocationInfo.MaxLength = 500;
            this.repoTextEditLocationInfo.Name = "repoTextEditLocationInfo";
            // 
            // col_meter_model
            // 
            this.col_meter_model.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_model.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_model.Caption = "Meter Model";
            this.col_meter_model.FieldName = "meter_model";
            this.col_meter_model.MinWidth = 70;
            this.col_meter_model.Name = "col_meter_model";
            this.col_meter_model.OptionsColumn.AllowEdit = false;
            this.col_meter_model.OptionsColumn.AllowFocus = false;
            this.col_meter_model.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_model.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_model.OptionsColumn.AllowMove = false;
            this.col_meter_model.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_model.OptionsColumn.ReadOnly = true;
            this.col_meter_model.Visible = true;
            this.col_meter_model.VisibleIndex = 5;
            this.col_meter_model.Width = 76;
            // 
            // col_meter_ct
            // 
            this.col_meter_ct.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_ct.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_ct.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_ct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_ct.Caption = "Multiplier";
            this.col_meter_ct.ColumnEdit = this.repTextEditMeterCT;
            this.col_meter_ct.FieldName = "meter_ct";
            this.col_meter_ct.MinWidth = 60;
            this.col_meter_ct.Name = "col_meter_ct";
            this.col_meter_ct.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_ct.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_ct.OptionsColumn.AllowMove = false;
            this.col_meter_ct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_ct.Visible = true;
            this.col_meter_ct.VisibleIndex = 6;
            this.col_meter_ct.Width = 60;
            // 
            // repTextEditMeterCT
            // 
            this.repTextEditMeterCT.AutoHeight = false;
            this.repTextEditMeterCT.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|[1-4][0-9][0-9][0-9]|5000";
            this.repTextEditMeterCT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterCT.Name = "repTextEditMeterCT";
            // 
            // col_commu_port
            // 
            this.col_commu_port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_commu_port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_commu_port.Caption = "Meter Communication";
            this.col_commu_port.ColumnEdit = this.repoLookUpEditMeterCommuPort;
            this.col_commu_port.FieldName = "commu_port";
            this.col_commu_port.MinWidth = 110;
            this.col_commu_port.Name = "col_commu_port";
            this.col_commu_port.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_commu_port.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_commu_port.OptionsColumn.AllowMove = false;
            this.col_commu_port.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_commu_port.Visible = true;
            this.col_commu_port.VisibleIndex = 7;
            this.col_commu_port.Width = 110;
            // 
            // repoLookUpEditMeterCommuPort
            // 
            this.repoLookUpEditMeterCommuPort.AutoHeight = false;
            this.repoLookUpEditMeterCommuPort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditMeterCommuPort.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("commu_port", "commu_port")});
            this.repoLookUpEditMeterCommuPort.Name = "repoLookUpEditMeterCommuPort";
            this.repoLookUpEditMeterCommuPort.PopupFormMinSize = new System.Drawing.Size(80, 0);
            this.repoLookUpEditMeterCommuPort.ShowFooter = false;
            this.repoLookUpEditMeterCommuPort.ShowHeader = false;
            // 
            // col_ip_address
            // 
            this.col_ip_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_address.Caption = "IP Address/Host Name";
            this.col_ip_address.ColumnEdit = this.repTextEditIPAddress;
            this.col_ip_address.FieldName = "ip_address";
            this.col_ip_address.MinWidth = 130;
            this.col_ip_address.Name = "col_ip_address";
            this.col_ip_address.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_address.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_address.OptionsColumn.AllowMove = false;
            this.col_ip_address.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_ip_address.Visible = true;
            this.col_ip_address.VisibleIndex = 8;
            this.col_ip_address.Width = 130;
            // 
            // repTextEditIPAddress
            // 
            this.repTextEditIPAddress.AutoHeight = false;
            this.repTextEditIPAddress.MaxLength = 50;
            this.repTextEditIPAddress.Name = "repTextEditIPAddress";
            this.repTextEditIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditIPAddress_Validating);
            // 
            // col_ip_port
            // 
            this.col_ip_port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_port.Caption = "IP Port/Com Port No.";
            this.col_ip_port.ColumnEdit = this.repTextEditIPPort;
            this.col_ip_port.FieldName = "ip_port";
            this.col_ip_port.MinWidth = 110;
            this.col_ip_port.Name = "col_ip_port";
            this.col_ip_port.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_port.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_port.OptionsColumn.AllowMove = false;
            this.col_ip_port.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_ip_port.Visible = true;
            this.col_ip_port.VisibleIndex = 9;
            this.col_ip_port.Width = 110;
            // 
            // repTextEditIPPort
            // 
            this.repTextEditIPPort.AutoHeight = false;
            this.repTextEditIPPort.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9]{2}|[1-9][0-9]{3}|[1-5][0-9]{4}|[6][1-4][0-9]{3}|[6][5][0-4][0-9]{2}|[6][5][5][0-2][0-9]|[6][5][5][3][0-5]";
            this.repTextEditIPPort.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditIPPort.Name = "repTextEditIPPort";
            // 
            // col_last_program_datetime
            // 
            this.col_last_program_datetime.AppearanceCell.Options.UseTextOptions = true;
            this.col_last_program_datetime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_program_datetime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_last_program_datetime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_program_datetime.Caption = "Last Program";
            this.col_last_program_datetime.ColumnEdit = this.repoDateEditLastProgramDateTime;
            this.col_last_program_datetime.FieldName = "last_program_datetime";
            this.col_last_program_datetime.MinWidth = 120;
            this.col_last_program_datetime.Name = "col_last_program_datetime";
            this.col_last_program_datetime.OptionsColumn.AllowEdit = false;
            this.col_last_program_datetime.OptionsColumn.AllowFocus = false;
            this.col_last_program_datetime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_last_program_datetime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_last_program_datetime.OptionsColumn.AllowMove = false;
            this.col_last_program_datetime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_last_program_datetime.OptionsColumn.ReadOnly = true;
            this.col_last_program_datetime.Visible = true;
            this.col_last_program_datetime.VisibleIndex = 10;
            this.col_last_program_datetime.Width = 120;
            // 
            // repoDateEditLastProgramDateTime
            // 
            this.repoDateEditLastProgramDateTime.AutoHeight = false;
            this.repoDateEditLastProgramDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLastProgramDateTime.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLastProgramDateTime.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.repoDateEditLastProgramDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditLastProgramDateTime.Name = "repoDateEditLastProgramDateTime";
            this.repoDateEditLastProgramDateTime.ReadOnly = true;
            // 
            // col_program_status
            // 
            this.col_program_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_program_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_program_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_program_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_program_status.Caption = "Status";
            this.col_program_status.ColumnEdit = this.repoTextEditProgramTOUStatus;
            this.col_program_status.FieldName = "program_status";
            this.col_program_status.MaxWidth = 130;
            this.col_program_status.MinWidth = 130;
            this.col_program_status.Name = "col_program_status";
            this.col_program_status.OptionsColumn.AllowEdit = false;
            this.col_program_status.OptionsColumn.AllowFocus = false;
            this.col_program_status.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_program_status.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_program_status.OptionsColumn.AllowMove = false;
            this.col_program_status.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_program_status.OptionsColumn.ReadOnly = true;
            this.col_program_status.Visible = true;
            this.col_program_status.VisibleIndex = 11;
            this.col_program_status.Width = 130;
            // 
            // repoTextEditProgramTOUStatus
            // 
            this.repoTextEditProgramTOUStatus.AutoHeight = false;
            this.repoTextEditProgramTOUStatus.MaxLength = 300;
            this.repoTextEditProgramTOUStatus.Name = "repoTextEditProgramTOUStatus";
            // 
            // col_program_button
            // 
            this.col_program_button.ColumnEdit = this.repButtonProgramEachRow;
            this.col_program_button.MaxWidth = 60;
            this.col_program_button.MinWidth = 60;
            this.col_program_button.Name = "col_program_button";
            this.col_program_button.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_program_button.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_program_button.OptionsColumn.AllowMove = false;
            this.col_program_button.Visible = true;
            this.col_program_button.VisibleIndex = 12;
            this.col_program_button.Width = 60;
            // 
            // repButtonProgramEachRow
            // 
            this.repButtonProgramEachRow.AccessibleDescription = "";
            this.repButtonProgramEachRow.AccessibleName = "";
            this.repButtonProgramEachRow.AutoHeight = false;
            this.repButtonProgramEachRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Program", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repButtonProgramEachRow.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repButtonProgramEachRow.Name = "repButtonProgramEachRow";
            this.repButtonProgramEachRow.NullValuePromptShowForEmptyValue = true;
            this.repButtonProgramEachRow.ReadOnly = true;
            this.repButtonProgramEachRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repButtonProgramEachRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repButtonProgramEachRow_ButtonClick);
            // 
            // repoCheckEditSelect_LP
            // 
            this.repoCheckEditSelect_LP.AutoHeight = false;
            this.repoCheckEditSelect_LP.Caption = "Check";
            this.repoCheckEditSelect_LP.Name = "repoCheckEditSelect_LP";
            this.repoCheckEditSelect_LP.ValueChecked = 1;
            this.repoCheckEditSelect_LP.ValueUnchecked = 0;
            // 
            // PopupCalendarBatchSettingSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 681);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1137, 720);
            this.Name = "PopupCalendarBatchSettingSMW110";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Setting TOU Calendar";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupCalendarBatchSettingSMW110_FormClosing);
            this.Load += new System.EventHandler(this.PopupCalendarBatchSettingSMW110_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAll_Incomplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLocationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditMeterCommuPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastProgramDateTime.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastProgramDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditProgramTOUStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonProgramEachRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect_LP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnProgramAllSelect;
        private DevExpress.XtraEditors.PanelControl pnlMiddle;
        private ProgressControl prgOperation;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraGrid.Columns.GridColumn col_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditSelect_LP;
        private DevExpress.XtraGrid.Columns.GridColumn col_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_serial;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterSerial;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_model;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_ct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterCT;
        private DevExpress.XtraGrid.Columns.GridColumn col_commu_port;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditMeterCommuPort;
        private DevExpress.XtraGrid.Columns.GridColumn col_ip_address;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_ip_port;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPPort;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_program_datetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditLastProgramDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_program_status;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditProgramTOUStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_program_button;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtonProgramEachRow;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraEditors.CheckEdit chkAll_Incomplete;
        private DevExpress.XtraGrid.Columns.GridColumn col_location_info;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditLocationInfo;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
