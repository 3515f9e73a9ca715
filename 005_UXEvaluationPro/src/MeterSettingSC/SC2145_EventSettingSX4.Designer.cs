namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2145_EventSettingSX4
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Release all resources used.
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
            this.chkEventEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grpEventEnable = new System.Windows.Forms.GroupBox();
            this.dgcEventEnabled = new DevExpress.XtraGrid.GridControl();
            this.dgvEventEnabled = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_enabled_check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEventEnableCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_enabled_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_main_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_enabled_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_enabled_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpAlarmFlagEnable = new System.Windows.Forms.GroupBox();
            this.dgcEventAlarm = new DevExpress.XtraGrid.GridControl();
            this.dgvEventAlarm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_alarm_check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckAlarmEnableCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_alarm_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_main_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alarm_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpEventDetectionSetting = new System.Windows.Forms.GroupBox();
            this.dgcEventSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvEventSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_enabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EventSettingCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_obis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txbValueEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_regex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_accessln3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_min_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_max_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboEventFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEventFilter = new DevExpress.XtraEditors.LabelControl();
            this.pnlCalendarHeader = new DevExpress.XtraEditors.PanelControl();
            this.chkEnabledEventSetting = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.grpTamperFlagEnable = new System.Windows.Forms.GroupBox();
            this.dgcEventTamper = new DevExpress.XtraGrid.GridControl();
            this.dgvEventTamper = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_tamper_check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTamperCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_tamper_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tamper_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tamper_main_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tamper_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tamper_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipsMultiSelect = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventEnable)).BeginInit();
            this.grpEventEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEventEnableCheckEdit)).BeginInit();
            this.grpAlarmFlagEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckAlarmEnableCheckEdit)).BeginInit();
            this.grpEventDetectionSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventSettingCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).BeginInit();
            this.pnlCalendarHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledEventSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.grpTamperFlagEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTamperCheckEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEventEnable
            // 
            this.chkEventEnable.AutoHeight = false;
            this.chkEventEnable.Caption = "Check";
            this.chkEventEnable.Name = "chkEventEnable";
            // 
            // grpEventEnable
            // 
            this.grpEventEnable.Controls.Add(this.dgcEventEnabled);
            this.grpEventEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEventEnable.Location = new System.Drawing.Point(0, 0);
            this.grpEventEnable.Name = "grpEventEnable";
            this.grpEventEnable.Size = new System.Drawing.Size(218, 460);
            this.grpEventEnable.TabIndex = 0;
            this.grpEventEnable.TabStop = false;
            this.grpEventEnable.Text = "Event Detection Enable";
            // 
            // dgcEventEnabled
            // 
            this.dgcEventEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventEnabled.Location = new System.Drawing.Point(3, 16);
            this.dgcEventEnabled.MainView = this.dgvEventEnabled;
            this.dgcEventEnabled.Name = "dgcEventEnabled";
            this.dgcEventEnabled.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckEventEnableCheckEdit});
            this.dgcEventEnabled.Size = new System.Drawing.Size(212, 441);
            this.dgcEventEnabled.TabIndex = 4;
            this.dgcEventEnabled.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventEnabled});
            // 
            // dgvEventEnabled
            // 
            this.dgvEventEnabled.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventEnabled.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventEnabled.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_id,
            this.col_enabled_check,
            this.col_enabled_item,
            this.col_main_group,
            this.col_enabled_group,
            this.col_enabled_category});
            this.dgvEventEnabled.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventEnabled.GridControl = this.dgcEventEnabled;
            this.dgvEventEnabled.Name = "dgvEventEnabled";
            this.dgvEventEnabled.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventEnabled.OptionsCustomization.AllowFilter = false;
            this.dgvEventEnabled.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEventEnabled.OptionsCustomization.AllowSort = false;
            this.dgvEventEnabled.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventEnabled.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventEnabled.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventEnabled.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventEnabled.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventEnabled.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventEnabled.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventEnabled.OptionsFind.AllowFindPanel = false;
            this.dgvEventEnabled.OptionsFind.ClearFindOnClose = false;
            this.dgvEventEnabled.OptionsFind.HighlightFindResults = false;
            this.dgvEventEnabled.OptionsFind.ShowClearButton = false;
            this.dgvEventEnabled.OptionsFind.ShowCloseButton = false;
            this.dgvEventEnabled.OptionsFind.ShowFindButton = false;
            this.dgvEventEnabled.OptionsHint.ShowCellHints = false;
            this.dgvEventEnabled.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEventEnabled.OptionsHint.ShowFooterHints = false;
            this.dgvEventEnabled.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventEnabled.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventEnabled.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEventEnabled.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEventEnabled.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEventEnabled.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEventEnabled.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.dgvEventEnabled.OptionsMenu.ShowSplitItem = false;
            this.dgvEventEnabled.OptionsSelection.MultiSelect = true;
            this.dgvEventEnabled.OptionsView.ShowDetailButtons = false;
            this.dgvEventEnabled.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventEnabled.OptionsView.ShowGroupedColumns = true;
            this.dgvEventEnabled.OptionsView.ShowGroupPanel = false;
            this.dgvEventEnabled.OptionsView.ShowIndicator = false;
            this.dgvEventEnabled.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventEnabled_SelectionChanged);
            // 
            // col_id
            // 
            this.col_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_id.Caption = "Event Code";
            this.col_id.FieldName = "id";
            this.col_id.MaxWidth = 75;
            this.col_id.Name = "col_id";
            this.col_id.OptionsColumn.AllowEdit = false;
            this.col_id.OptionsColumn.AllowFocus = false;
            this.col_id.Visible = true;
            this.col_id.VisibleIndex = 1;
            // 
            // col_enabled_check
            // 
            this.col_enabled_check.AppearanceCell.Options.UseTextOptions = true;
            this.col_enabled_check.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled_check.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled_check.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled_check.Caption = " ";
            this.col_enabled_check.ColumnEdit = this.repoCheckEventEnableCheckEdit;
            this.col_enabled_check.FieldName = "check";
            this.col_enabled_check.MaxWidth = 30;
            this.col_enabled_check.MinWidth = 30;
            this.col_enabled_check.Name = "col_enabled_check";
            this.col_enabled_check.Visible = true;
            this.col_enabled_check.VisibleIndex = 0;
            this.col_enabled_check.Width = 30;
            // 
            // repoCheckEventEnableCheckEdit
            // 
            this.repoCheckEventEnableCheckEdit.AutoHeight = false;
            this.repoCheckEventEnableCheckEdit.Caption = "Check";
            this.repoCheckEventEnableCheckEdit.Name = "repoCheckEventEnableCheckEdit";
            // 
            // col_enabled_item
            // 
            this.col_enabled_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_enabled_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_enabled_item.Caption = "Event Name";
            this.col_enabled_item.FieldName = "item";
            this.col_enabled_item.MinWidth = 130;
            this.col_enabled_item.Name = "col_enabled_item";
            this.col_enabled_item.OptionsColumn.AllowEdit = false;
            this.col_enabled_item.OptionsColumn.AllowFocus = false;
            this.col_enabled_item.Visible = true;
            this.col_enabled_item.VisibleIndex = 2;
            this.col_enabled_item.Width = 356;
            // 
            // col_main_group
            // 
            this.col_main_group.FieldName = "main_group";
            this.col_main_group.Name = "col_main_group";
            // 
            // col_enabled_group
            // 
            this.col_enabled_group.FieldName = "group";
            this.col_enabled_group.Name = "col_enabled_group";
            // 
            // col_enabled_category
            // 
            this.col_enabled_category.FieldName = "category";
            this.col_enabled_category.Name = "col_enabled_category";
            this.col_enabled_category.Width = 20;
            // 
            // grpAlarmFlagEnable
            // 
            this.grpAlarmFlagEnable.Controls.Add(this.dgcEventAlarm);
            this.grpAlarmFlagEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAlarmFlagEnable.Location = new System.Drawing.Point(0, 0);
            this.grpAlarmFlagEnable.Name = "grpAlarmFlagEnable";
            this.grpAlarmFlagEnable.Size = new System.Drawing.Size(229, 230);
            this.grpAlarmFlagEnable.TabIndex = 5;
            this.grpAlarmFlagEnable.TabStop = false;
            this.grpAlarmFlagEnable.Text = "Alarm Flag Detection Enable";
            // 
            // dgcEventAlarm
            // 
            this.dgcEventAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventAlarm.Location = new System.Drawing.Point(3, 16);
            this.dgcEventAlarm.MainView = this.dgvEventAlarm;
            this.dgcEventAlarm.Name = "dgcEventAlarm";
            this.dgcEventAlarm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckAlarmEnableCheckEdit});
            this.dgcEventAlarm.Size = new System.Drawing.Size(223, 211);
            this.dgcEventAlarm.TabIndex = 4;
            this.dgcEventAlarm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventAlarm});
            // 
            // dgvEventAlarm
            // 
            this.dgvEventAlarm.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventAlarm.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventAlarm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_alarm_check,
            this.col_alarm_id,
            this.col_alarm_category,
            this.col_alarm_item,
            this.col_alarm_main_group,
            this.col_alarm_group});
            this.dgvEventAlarm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventAlarm.GridControl = this.dgcEventAlarm;
            this.dgvEventAlarm.Name = "dgvEventAlarm";
            this.dgvEventAlarm.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventAlarm.OptionsCustomization.AllowFilter = false;
            this.dgvEventAlarm.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEventAlarm.OptionsCustomization.AllowSort = false;
            this.dgvEventAlarm.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventAlarm.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventAlarm.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventAlarm.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventAlarm.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventAlarm.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventAlarm.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventAlarm.OptionsFind.AllowFindPanel = false;
            this.dgvEventAlarm.OptionsFind.ClearFindOnClose = false;
            this.dgvEventAlarm.OptionsFind.HighlightFindResults = false;
            this.dgvEventAlarm.OptionsFind.ShowClearButton = false;
            this.dgvEventAlarm.OptionsFind.ShowCloseButton = false;
            this.dgvEventAlarm.OptionsFind.ShowFindButton = false;
            this.dgvEventAlarm.OptionsHint.ShowCellHints = false;
            this.dgvEventAlarm.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEventAlarm.OptionsHint.ShowFooterHints = false;
            this.dgvEventAlarm.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventAlarm.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventAlarm.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEventAlarm.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEventAlarm.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEventAlarm.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEventAlarm.OptionsMenu.ShowSplitItem = false;
            this.dgvEventAlarm.OptionsSelection.MultiSelect = true;
            this.dgvEventAlarm.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.dgvEventAlarm.OptionsView.ShowDetailButtons = false;
            this.dgvEventAlarm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventAlarm.OptionsView.ShowGroupedColumns = true;
            this.dgvEventAlarm.OptionsView.ShowGroupPanel = false;
            this.dgvEventAlarm.OptionsView.ShowIndicator = false;
            this.dgvEventAlarm.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventAlarm_SelectionChanged);
            // 
            // col_alarm_check
            // 
            this.col_alarm_check.AppearanceCell.Options.UseTextOptions = true;
            this.col_alarm_check.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_check.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_check.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_check.Caption = " ";
            this.col_alarm_check.ColumnEdit = this.repoCheckAlarmEnableCheckEdit;
            this.col_alarm_check.FieldName = "check";
            this.col_alarm_check.MaxWidth = 30;
            this.col_alarm_check.MinWidth = 30;
            this.col_alarm_check.Name = "col_alarm_check";
            this.col_alarm_check.Visible = true;
            this.col_alarm_check.VisibleIndex = 0;
            this.col_alarm_check.Width = 30;
            // 
            // repoCheckAlarmEnableCheckEdit
            // 
            this.repoCheckAlarmEnableCheckEdit.AutoHeight = false;
            this.repoCheckAlarmEnableCheckEdit.Caption = "Check";
            this.repoCheckAlarmEnableCheckEdit.Name = "repoCheckAlarmEnableCheckEdit";
            // 
            // col_alarm_id
            // 
            this.col_alarm_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_alarm_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_id.Caption = "Alarm Code";
            this.col_alarm_id.FieldName = "id";
            this.col_alarm_id.MinWidth = 80;
            this.col_alarm_id.Name = "col_alarm_id";
            this.col_alarm_id.OptionsColumn.AllowEdit = false;
            this.col_alarm_id.OptionsColumn.AllowFocus = false;
            this.col_alarm_id.Visible = true;
            this.col_alarm_id.VisibleIndex = 1;
            this.col_alarm_id.Width = 80;
            // 
            // col_alarm_category
            // 
            this.col_alarm_category.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_category.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_category.Caption = "Category";
            this.col_alarm_category.FieldName = "category";
            this.col_alarm_category.MinWidth = 80;
            this.col_alarm_category.Name = "col_alarm_category";
            this.col_alarm_category.OptionsColumn.AllowEdit = false;
            this.col_alarm_category.OptionsColumn.AllowFocus = false;
            this.col_alarm_category.Visible = true;
            this.col_alarm_category.VisibleIndex = 2;
            this.col_alarm_category.Width = 80;
            // 
            // col_alarm_item
            // 
            this.col_alarm_item.AppearanceHeader.Options.UseTextOptions = true;
            this.col_alarm_item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_alarm_item.Caption = "Alarm Name";
            this.col_alarm_item.FieldName = "item";
            this.col_alarm_item.MinWidth = 130;
            this.col_alarm_item.Name = "col_alarm_item";
            this.col_alarm_item.OptionsColumn.AllowEdit = false;
            this.col_alarm_item.OptionsColumn.AllowFocus = false;
            this.col_alarm_item.Visible = true;
            this.col_alarm_item.VisibleIndex = 3;
            this.col_alarm_item.Width = 356;
            // 
            // col_alarm_main_group
            // 
            this.col_alarm_main_group.FieldName = "main_group";
            this.col_alarm_main_group.Name = "col_alarm_main_group";
            // 
            // col_alarm_group
            // 
            this.col_alarm_group.FieldName = "group";
            this.col_alarm_group.Name = "col_alarm_group";
            // 
            // grpEventDetectionSetting
            // 
            this.grpEventDetectionSetting.Controls.Add(this.dgcEventSetting);
            this.grpEventDetectionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEventDetectionSetting.Location = new System.Drawing.Point(0, 0);
            this.grpEventDetectionSetting.Name = "grpEventDetectionSetting";
            this.grpEventDetectionSetting.Size = new System.Drawing.Size(487, 460);
            this.grpEventDetectionSetting.TabIndex = 6;
            this.grpEventDetectionSetting.TabStop = false;
            this.grpEventDetectionSetting.Text = "Event Detection Setting";
            // 
            // dgcEventSetting
            // 
            this.dgcEventSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventSetting.Location = new System.Drawing.Point(3, 16);
            this.dgcEventSetting.MainView = this.dgvEventSetting;
            this.dgcEventSetting.Name = "dgcEventSetting";
            this.dgcEventSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txbValueEditor,
            this.EventSettingCheck});
            this.dgcEventSetting.Size = new System.Drawing.Size(481, 441);
            this.dgcEventSetting.TabIndex = 4;
            this.dgcEventSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventSetting});
            // 
            // dgvEventSetting
            // 
            this.dgvEventSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_enabled,
            this.col_number,
            this.col_name,
            this.col_obis,
            this.col_value,
            this.col_unit,
            this.col_remark,
            this.col_regex,
            this.col_group,
            this.col_category,
            this.col_ic,
            this.col_accessln1,
            this.col_accessln2,
            this.col_accessln3,
            this.col_min_value,
            this.col_max_value});
            this.dgvEventSetting.GridControl = this.dgcEventSetting;
            this.dgvEventSetting.Name = "dgvEventSetting";
            this.dgvEventSetting.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventSetting.OptionsCustomization.AllowFilter = false;
            this.dgvEventSetting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventSetting.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventSetting.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventSetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventSetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventSetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventSetting.OptionsFind.AllowFindPanel = false;
            this.dgvEventSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventSetting.OptionsSelection.MultiSelect = true;
            this.dgvEventSetting.OptionsView.ColumnAutoWidth = false;
            this.dgvEventSetting.OptionsView.ShowGroupPanel = false;
            this.dgvEventSetting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvEventSetting_CustomDrawCell);
            this.dgvEventSetting.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventSetting_SelectionChanged);
            this.dgvEventSetting.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvEventSetting_ShowingEditor);
            this.dgvEventSetting.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvEventSetting_RowUpdated);
            this.dgvEventSetting.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvEventSetting_ValidatingEditor);
            // 
            // col_enabled
            // 
            this.col_enabled.Caption = " ";
            this.col_enabled.ColumnEdit = this.EventSettingCheck;
            this.col_enabled.FieldName = "enabled";
            this.col_enabled.Name = "col_enabled";
            this.col_enabled.Visible = true;
            this.col_enabled.VisibleIndex = 0;
            this.col_enabled.Width = 20;
            // 
            // EventSettingCheck
            // 
            this.EventSettingCheck.AutoHeight = false;
            this.EventSettingCheck.Caption = "Check";
            this.EventSettingCheck.Name = "EventSettingCheck";
            this.EventSettingCheck.CheckedChanged += new System.EventHandler(this.EventSettingCheck_CheckedChanged);
            // 
            // col_number
            // 
            this.col_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_number.Caption = "No.";
            this.col_number.FieldName = "number";
            this.col_number.MaxWidth = 40;
            this.col_number.MinWidth = 40;
            this.col_number.Name = "col_number";
            this.col_number.OptionsColumn.AllowEdit = false;
            this.col_number.OptionsColumn.AllowFocus = false;
            this.col_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_number.Visible = true;
            this.col_number.VisibleIndex = 1;
            this.col_number.Width = 40;
            // 
            // col_name
            // 
            this.col_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_name.Caption = "Item";
            this.col_name.FieldName = "name";
            this.col_name.MinWidth = 100;
            this.col_name.Name = "col_name";
            this.col_name.OptionsColumn.AllowEdit = false;
            this.col_name.OptionsColumn.AllowFocus = false;
            this.col_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 2;
            this.col_name.Width = 100;
            // 
            // col_obis
            // 
            this.col_obis.AppearanceHeader.Options.UseTextOptions = true;
            this.col_obis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_obis.Caption = "OBIS";
            this.col_obis.FieldName = "obis";
            this.col_obis.MaxWidth = 110;
            this.col_obis.MinWidth = 110;
            this.col_obis.Name = "col_obis";
            this.col_obis.OptionsColumn.AllowEdit = false;
            this.col_obis.OptionsColumn.AllowFocus = false;
            this.col_obis.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_obis.Visible = true;
            this.col_obis.VisibleIndex = 3;
            this.col_obis.Width = 110;
            // 
            // col_value
            // 
            this.col_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_value.Caption = "Value";
            this.col_value.ColumnEdit = this.txbValueEditor;
            this.col_value.FieldName = "value";
            this.col_value.MaxWidth = 60;
            this.col_value.MinWidth = 60;
            this.col_value.Name = "col_value";
            this.col_value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 4;
            this.col_value.Width = 60;
            // 
            // txbValueEditor
            // 
            this.txbValueEditor.AutoHeight = false;
            this.txbValueEditor.Name = "txbValueEditor";
            this.txbValueEditor.EditValueChanged += new System.EventHandler(this.txbValueEditor_EditValueChanged);
            // 
            // col_unit
            // 
            this.col_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_unit.Caption = "Unit";
            this.col_unit.FieldName = "unit";
            this.col_unit.MaxWidth = 30;
            this.col_unit.MinWidth = 30;
            this.col_unit.Name = "col_unit";
            this.col_unit.OptionsColumn.AllowEdit = false;
            this.col_unit.OptionsColumn.AllowFocus = false;
            this.col_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_unit.Visible = true;
            this.col_unit.VisibleIndex = 5;
            this.col_unit.Width = 30;
            // 
            // col_remark
            // 
            this.col_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark.Caption = "Remark";
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.OptionsColumn.AllowEdit = false;
            this.col_remark.OptionsColumn.AllowFocus = false;
            this.col_remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_remark.Visible = true;
            this.col_remark.VisibleIndex = 6;
            this.col_remark.Width = 100;
            // 
            // col_regex
            // 
            this.col_regex.Caption = "RegEx";
            this.col_regex.FieldName = "regex";
            this.col_regex.Name = "col_regex";
            // 
            // col_group
            // 
            this.col_group.Caption = "Group";
            this.col_group.FieldName = "group";
            this.col_group.Name = "col_group";
            // 
            // col_category
            // 
            this.col_category.Caption = "Category";
            this.col_category.FieldName = "category";
            this.col_category.Name = "col_category";
            // 
            // col_ic
            // 
            this.col_ic.Caption = "IC";
            this.col_ic.FieldName = "ic";
            this.col_ic.Name = "col_ic";
            this.col_ic.Width = 105;
            // 
            // col_accessln1
            // 
            this.col_accessln1.Caption = "LN1";
            this.col_accessln1.FieldName = "access_ln1";
            this.col_accessln1.Name = "col_accessln1";
            // 
            // col_accessln2
            // 
            this.col_accessln2.Caption = "LN2";
            this.col_accessln2.FieldName = "access_ln2";
            this.col_accessln2.Name = "col_accessln2";
            // 
            // col_accessln3
            // 
            this.col_accessln3.Caption = "LN3";
            this.col_accessln3.FieldName = "access_ln3";
            this.col_accessln3.Name = "col_accessln3";
            // 
            // col_min_value
            // 
            this.col_min_value.Caption = "Min";
            this.col_min_value.FieldName = "min";
            this.col_min_value.Name = "col_min_value";
            // 
            // col_max_value
            // 
            this.col_max_value.Caption = "Max";
            this.col_max_value.FieldName = "max";
            this.col_max_value.Name = "col_max_value";
            // 
            // cboEventFilter
            // 
            this.cboEventFilter.Location = new System.Drawing.Point(64, 39);
            this.cboEventFilter.Name = "cboEventFilter";
            this.cboEventFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEventFilter.Properties.DropDownRows = 40;
            this.cboEventFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEventFilter.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cboEventFilter_Properties_CloseUp);
            this.cboEventFilter.Size = new System.Drawing.Size(220, 20);
            this.cboEventFilter.TabIndex = 5;
            // 
            // lblEventFilter
            // 
            this.lblEventFilter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEventFilter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEventFilter.Location = new System.Drawing.Point(5, 41);
            this.lblEventFilter.Name = "lblEventFilter";
            this.lblEventFilter.Size = new System.Drawing.Size(56, 18);
            this.lblEventFilter.TabIndex = 7;
            this.lblEventFilter.Text = "Event";
            // 
            // pnlCalendarHeader
            // 
            this.pnlCalendarHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCalendarHeader.Controls.Add(this.chkEnabledEventSetting);
            this.pnlCalendarHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalendarHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlCalendarHeader.Name = "pnlCalendarHeader";
            this.pnlCalendarHeader.Size = new System.Drawing.Size(940, 30);
            this.pnlCalendarHeader.TabIndex = 12;
            // 
            // chkEnabledEventSetting
            // 
            this.chkEnabledEventSetting.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledEventSetting.Name = "chkEnabledEventSetting";
            this.chkEnabledEventSetting.Properties.AutoHeight = false;
            this.chkEnabledEventSetting.Properties.Caption = "Read / Program Event";
            this.chkEnabledEventSetting.Size = new System.Drawing.Size(140, 19);
            this.chkEnabledEventSetting.TabIndex = 0;
            this.chkEnabledEventSetting.CheckedChanged += new System.EventHandler(this.chkEnabledEventSetting_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 81);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpEventDetectionSetting);
            this.splitContainer1.Size = new System.Drawing.Size(942, 460);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 13;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.grpEventEnable);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(451, 460);
            this.splitContainer2.SplitterDistance = 218;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.grpAlarmFlagEnable);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.grpTamperFlagEnable);
            this.splitContainer3.Size = new System.Drawing.Size(229, 460);
            this.splitContainer3.SplitterDistance = 230;
            this.splitContainer3.TabIndex = 0;
            // 
            // grpTamperFlagEnable
            // 
            this.grpTamperFlagEnable.Controls.Add(this.dgcEventTamper);
            this.grpTamperFlagEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTamperFlagEnable.Location = new System.Drawing.Point(0, 0);
            this.grpTamperFlagEnable.Name = "grpTamperFlagEnable";
            this.grpTamperFlagEnable.Size = new System.Drawing.Size(229, 226);
            this.grpTamperFlagEnable.TabIndex = 6;
            this.grpTamperFlagEnable.TabStop = false;
            this.grpTamperFlagEnable.Text = "Tamper Flag Detection Enable";
            // 
            // dgcEventTamper
            // 
            this.dgcEventTamper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcEventTamper.Location = new System.Drawing.Point(3, 16);
            this.dgcEventTamper.MainView = this.dgvEventTamper;
            this.dgcEventTamper.Name = "dgcEventTamper";
            this.dgcEventTamper.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTamperCheckEdit});
            this.dgcEventTamper.Size = new System.Drawing.Size(223, 207);
            this.dgcEventTamper.TabIndex = 4;
            this.dgcEventTamper.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEventTamper});
            // 
            // dgvEventTamper
            // 
            this.dgvEventTamper.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEventTamper.Appearance.Empty.Options.UseBackColor = true;
            this.dgvEventTamper.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_tamper_check,
            this.col_tamper_id,
            this.col_tamper_name,
            this.col_tamper_main_group,
            this.col_tamper_group,
            this.col_tamper_category});
            this.dgvEventTamper.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvEventTamper.GridControl = this.dgcEventTamper;
            this.dgvEventTamper.Name = "dgvEventTamper";
            this.dgvEventTamper.OptionsCustomization.AllowColumnMoving = false;
            this.dgvEventTamper.OptionsCustomization.AllowFilter = false;
            this.dgvEventTamper.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvEventTamper.OptionsCustomization.AllowSort = false;
            this.dgvEventTamper.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvEventTamper.OptionsFilter.AllowFilterEditor = false;
            this.dgvEventTamper.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvEventTamper.OptionsFilter.AllowMRUFilterList = false;
            this.dgvEventTamper.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvEventTamper.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvEventTamper.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvEventTamper.OptionsFind.AllowFindPanel = false;
            this.dgvEventTamper.OptionsFind.ClearFindOnClose = false;
            this.dgvEventTamper.OptionsFind.HighlightFindResults = false;
            this.dgvEventTamper.OptionsFind.ShowClearButton = false;
            this.dgvEventTamper.OptionsFind.ShowCloseButton = false;
            this.dgvEventTamper.OptionsFind.ShowFindButton = false;
            this.dgvEventTamper.OptionsHint.ShowCellHints = false;
            this.dgvEventTamper.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvEventTamper.OptionsHint.ShowFooterHints = false;
            this.dgvEventTamper.OptionsMenu.EnableColumnMenu = false;
            this.dgvEventTamper.OptionsMenu.EnableFooterMenu = false;
            this.dgvEventTamper.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvEventTamper.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvEventTamper.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvEventTamper.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvEventTamper.OptionsMenu.ShowSplitItem = false;
            this.dgvEventTamper.OptionsSelection.MultiSelect = true;
            this.dgvEventTamper.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.dgvEventTamper.OptionsView.ShowDetailButtons = false;
            this.dgvEventTamper.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEventTamper.OptionsView.ShowGroupedColumns = true;
            this.dgvEventTamper.OptionsView.ShowGroupPanel = false;
            this.dgvEventTamper.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvEventTamper_SelectionChanged);
            // 
            // col_tamper_check
            // 
            this.col_tamper_check.AppearanceCell.Options.UseTextOptions = true;
            this.col_tamper_check.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_check.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tamper_check.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_check.Caption = " ";
            this.col_tamper_check.ColumnEdit = this.repositoryTamperCheckEdit;
            this.col_tamper_check.FieldName = "check";
            this.col_tamper_check.MaxWidth = 30;
            this.col_tamper_check.MinWidth = 30;
            this.col_tamper_check.Name = "col_tamper_check";
            this.col_tamper_check.Visible = true;
            this.col_tamper_check.VisibleIndex = 0;
            this.col_tamper_check.Width = 30;
            // 
            // repositoryTamperCheckEdit
            // 
            this.repositoryTamperCheckEdit.AutoHeight = false;
            this.repositoryTamperCheckEdit.Caption = "Check";
            this.repositoryTamperCheckEdit.Name = "repositoryTamperCheckEdit";
            // 
            // col_tamper_id
            // 
            this.col_tamper_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_tamper_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tamper_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_id.Caption = "Tamper Code";
            this.col_tamper_id.FieldName = "id";
            this.col_tamper_id.MinWidth = 80;
            this.col_tamper_id.Name = "col_tamper_id";
            this.col_tamper_id.OptionsColumn.AllowEdit = false;
            this.col_tamper_id.OptionsColumn.AllowFocus = false;
            this.col_tamper_id.Visible = true;
            this.col_tamper_id.VisibleIndex = 1;
            this.col_tamper_id.Width = 80;
            // 
            // col_tamper_name
            // 
            this.col_tamper_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tamper_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tamper_name.Caption = "Tamper Name";
            this.col_tamper_name.FieldName = "item";
            this.col_tamper_name.MinWidth = 130;
            this.col_tamper_name.Name = "col_tamper_name";
            this.col_tamper_name.OptionsColumn.AllowEdit = false;
            this.col_tamper_name.OptionsColumn.AllowFocus = false;
            this.col_tamper_name.Visible = true;
            this.col_tamper_name.VisibleIndex = 2;
            this.col_tamper_name.Width = 356;
            // 
            // col_tamper_main_group
            // 
            this.col_tamper_main_group.FieldName = "main_group";
            this.col_tamper_main_group.Name = "col_tamper_main_group";
            // 
            // col_tamper_group
            // 
            this.col_tamper_group.FieldName = "group";
            this.col_tamper_group.Name = "col_tamper_group";
            // 
            // col_tamper_category
            // 
            this.col_tamper_category.FieldName = "category";
            this.col_tamper_category.Name = "col_tamper_category";
            // 
            // lblTipsMultiSelect
            // 
            this.lblTipsMultiSelect.AutoSize = true;
            this.lblTipsMultiSelect.Location = new System.Drawing.Point(5, 62);
            this.lblTipsMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipsMultiSelect.Name = "lblTipsMultiSelect";
            this.lblTipsMultiSelect.Size = new System.Drawing.Size(375, 13);
            this.lblTipsMultiSelect.TabIndex = 15;
            this.lblTipsMultiSelect.Text = "Tips: For mult-selection, select row then hold Shift key and then select last row";
            this.lblTipsMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SC2145_EventSettingSX4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTipsMultiSelect);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.lblEventFilter);
            this.Controls.Add(this.cboEventFilter);
            this.Controls.Add(this.pnlCalendarHeader);
            this.MinimumSize = new System.Drawing.Size(950, 462);
            this.Name = "SC2145_EventSettingSX4";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(950, 549);
            ((System.ComponentModel.ISupportInitialize)(this.chkEventEnable)).EndInit();
            this.grpEventEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEventEnableCheckEdit)).EndInit();
            this.grpAlarmFlagEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckAlarmEnableCheckEdit)).EndInit();
            this.grpEventDetectionSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventSettingCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbValueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEventFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).EndInit();
            this.pnlCalendarHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledEventSetting.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.grpTamperFlagEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcEventTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTamperCheckEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
