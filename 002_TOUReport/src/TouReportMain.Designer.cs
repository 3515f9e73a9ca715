namespace TOU_Report
{
    partial class TouReportMain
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouReportMain));
            this.chkMeterListRepo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkMeterList = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_meter_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_location = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_lp_record = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbcReport = new DevExpress.XtraTab.XtraTabControl();
            this.tbpLoadProfile = new DevExpress.XtraTab.XtraTabPage();
            this.dgcLoadProfile = new DevExpress.XtraGrid.GridControl();
            this.dgvLoadProfile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_lp_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_display_val = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_lp_peak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_lp_offpeak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_lp_holiday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TbpTou = new DevExpress.XtraTab.XtraTabPage();
            this.dgcTouReport = new DevExpress.XtraGrid.GridControl();
            this.dgvTouReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_tou_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tou_peak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tou_offpeak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tou_holiday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tou_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTableInfo = new System.Windows.Forms.Panel();
            this.lblSelect = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectMeter = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRateDescription = new DevExpress.XtraEditors.LabelControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.lbDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.lbDateTo = new DevExpress.XtraEditors.LabelControl();
            this.btnShowReport = new DevExpress.XtraEditors.SimpleButton();
            this.dpkTo = new DevExpress.XtraEditors.DateEdit();
            this.dpkFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnTouCalendar = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCopyRight = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterListRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcReport)).BeginInit();
            this.tbcReport.SuspendLayout();
            this.tbpLoadProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfile)).BeginInit();
            this.TbpTou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcTouReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouReport)).BeginInit();
            this.pnlTableInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkFrom.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMeterListRepo
            // 
            this.chkMeterListRepo.AutoHeight = false;
            this.chkMeterListRepo.Caption = "Check";
            this.chkMeterListRepo.Name = "chkMeterListRepo";
            this.chkMeterListRepo.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(2, 75);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.dgcMeterList);
            this.splitContainerMain.Panel2.Controls.Add(this.tbcReport);
            this.splitContainerMain.Panel2.Controls.Add(this.pnlTableInfo);
            this.splitContainerMain.Size = new System.Drawing.Size(1330, 841);
            this.splitContainerMain.SplitterDistance = 534;
            this.splitContainerMain.TabIndex = 3;
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.dgcMeterList.Location = new System.Drawing.Point(0, 0);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Margin = new System.Windows.Forms.Padding(4);
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkMeterList});
            this.dgcMeterList.Size = new System.Drawing.Size(532, 839);
            this.dgcMeterList.TabIndex = 0;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            this.dgcMeterList.DoubleClick += new System.EventHandler(this.dgcMeterList_DoubleClick);
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMeterList.Appearance.Empty.Options.UseBackColor = true;
            this.dgvMeterList.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgvMeterList.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMeterList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvMeterList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvMeterList.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgvMeterList.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMeterList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.dgvMeterList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.dgvMeterList.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgvMeterList.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMeterList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvMeterList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.dgvMeterList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_select,
            this.col_meter_name,
            this.col_serial,
            this.col_location,
            this.col_last_lp_record});
            this.dgvMeterList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
            this.dgvMeterList.OptionsCustomization.AllowColumnMoving = false;
            this.dgvMeterList.OptionsCustomization.AllowFilter = false;
            this.dgvMeterList.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterList.OptionsCustomization.AllowSort = false;
            this.dgvMeterList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowFilterEditor = false;
            this.dgvMeterList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvMeterList.OptionsFilter.AllowMRUFilterList = false;
            this.dgvMeterList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvMeterList.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvMeterList.OptionsFind.AlwaysVisible = true;
            this.dgvMeterList.OptionsFind.ShowClearButton = false;
            this.dgvMeterList.OptionsFind.ShowCloseButton = false;
            this.dgvMeterList.OptionsFind.ShowFindButton = false;
            this.dgvMeterList.OptionsHint.ShowCellHints = false;
            this.dgvMeterList.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvMeterList.OptionsHint.ShowFooterHints = false;
            this.dgvMeterList.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterList.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterList.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterList.OptionsSelection.MultiSelect = true;
            this.dgvMeterList.OptionsView.ShowGroupPanel = false;
            this.dgvMeterList.OptionsView.ShowIndicator = false;
            this.dgvMeterList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterList_SelectionChanged);
            // 
            // col_select
            // 
            this.col_select.Caption = " ";
            this.col_select.ColumnEdit = this.chkMeterList;
            this.col_select.FieldName = "select";
            this.col_select.Name = "col_select";
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 39;
            // 
            // chkMeterList
            // 
            this.chkMeterList.Caption = "";
            this.chkMeterList.Name = "chkMeterList";
            this.chkMeterList.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // col_meter_name
            // 
            this.col_meter_name.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_meter_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_name.Caption = "Meter Name";
            this.col_meter_name.FieldName = "meter_name";
            this.col_meter_name.Name = "col_meter_name";
            this.col_meter_name.OptionsColumn.AllowEdit = false;
            this.col_meter_name.OptionsColumn.AllowFocus = false;
            this.col_meter_name.OptionsColumn.AllowMove = false;
            this.col_meter_name.Visible = true;
            this.col_meter_name.VisibleIndex = 1;
            this.col_meter_name.Width = 90;
            // 
            // col_serial
            // 
            this.col_serial.AppearanceCell.Options.UseTextOptions = true;
            this.col_serial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial.Caption = "Serial No.";
            this.col_serial.FieldName = "meter_serial";
            this.col_serial.MaxWidth = 90;
            this.col_serial.MinWidth = 90;
            this.col_serial.Name = "col_serial";
            this.col_serial.OptionsColumn.AllowEdit = false;
            this.col_serial.OptionsColumn.AllowFocus = false;
            this.col_serial.OptionsColumn.AllowMove = false;
            this.col_serial.Visible = true;
            this.col_serial.VisibleIndex = 2;
            this.col_serial.Width = 90;
            // 
            // col_location
            // 
            this.col_location.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location.Caption = "Location";
            this.col_location.FieldName = "location_info";
            this.col_location.Name = "col_location";
            this.col_location.OptionsColumn.AllowEdit = false;
            this.col_location.OptionsColumn.AllowFocus = false;
            this.col_location.OptionsColumn.AllowMove = false;
            this.col_location.Visible = true;
            this.col_location.VisibleIndex = 3;
            this.col_location.Width = 90;
            // 
            // col_last_lp_record
            // 
            this.col_last_lp_record.AppearanceCell.Options.UseTextOptions = true;
            this.col_last_lp_record.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_lp_record.AppearanceHeader.Options.UseTextOptions = true;
            this.col_last_lp_record.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_lp_record.Caption = "Last LP Record";
            this.col_last_lp_record.FieldName = "last_lp_record";
            this.col_last_lp_record.MaxWidth = 110;
            this.col_last_lp_record.MinWidth = 110;
            this.col_last_lp_record.Name = "col_last_lp_record";
            this.col_last_lp_record.OptionsColumn.AllowEdit = false;
            this.col_last_lp_record.OptionsColumn.AllowFocus = false;
            this.col_last_lp_record.OptionsColumn.AllowMove = false;
            this.col_last_lp_record.Visible = true;
            this.col_last_lp_record.VisibleIndex = 4;
            this.col_last_lp_record.Width = 110;
            // 
            // tbcReport
            // 
            this.tbcReport.AppearancePage.Header.BackColor = System.Drawing.Color.Transparent;
            this.tbcReport.AppearancePage.Header.Options.UseBackColor = true;
            this.tbcReport.AppearancePage.Header.Options.UseTextOptions = true;
            this.tbcReport.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcReport.AppearancePage.HeaderActive.BackColor = System.Drawing.SystemColors.Highlight;
            this.tbcReport.AppearancePage.HeaderActive.BackColor2 = System.Drawing.SystemColors.Highlight;
            this.tbcReport.AppearancePage.HeaderActive.BorderColor = System.Drawing.SystemColors.Highlight;
            this.tbcReport.AppearancePage.HeaderActive.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tbcReport.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tbcReport.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.tbcReport.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tbcReport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcReport.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcReport.Location = new System.Drawing.Point(0, 24);
            this.tbcReport.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tbcReport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tbcReport.Margin = new System.Windows.Forms.Padding(0);
            this.tbcReport.Name = "tbcReport";
            this.tbcReport.SelectedTabPage = this.tbpLoadProfile;
            this.tbcReport.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tbcReport.Size = new System.Drawing.Size(790, 815);
            this.tbcReport.TabIndex = 6;
            this.tbcReport.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.None;
            this.tbcReport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpLoadProfile,
            this.TbpTou});
            this.tbcReport.TabPageWidth = 100;
            this.tbcReport.TabStop = false;
            // 
            // tbpLoadProfile
            // 
            this.tbpLoadProfile.Controls.Add(this.dgcLoadProfile);
            this.tbpLoadProfile.Name = "tbpLoadProfile";
            this.tbpLoadProfile.Size = new System.Drawing.Size(790, 790);
            this.tbpLoadProfile.Text = "Load Profile";
            // 
            // dgcLoadProfile
            // 
            this.dgcLoadProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcLoadProfile.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.dgcLoadProfile.Location = new System.Drawing.Point(0, 0);
            this.dgcLoadProfile.MainView = this.dgvLoadProfile;
            this.dgcLoadProfile.Margin = new System.Windows.Forms.Padding(4);
            this.dgcLoadProfile.Name = "dgcLoadProfile";
            this.dgcLoadProfile.Size = new System.Drawing.Size(790, 790);
            this.dgcLoadProfile.TabIndex = 7;
            this.dgcLoadProfile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvLoadProfile});
            // 
            // dgvLoadProfile
            // 
            this.dgvLoadProfile.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvLoadProfile.Appearance.Empty.Options.UseBackColor = true;
            this.dgvLoadProfile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dgvLoadProfile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_lp_datetime,
            this.col_flag,
            this.col_display_val,
            this.col_lp_peak,
            this.col_lp_offpeak,
            this.col_lp_holiday});
            this.dgvLoadProfile.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvLoadProfile.GridControl = this.dgcLoadProfile;
            this.dgvLoadProfile.Name = "dgvLoadProfile";
            this.dgvLoadProfile.OptionsBehavior.Editable = false;
            this.dgvLoadProfile.OptionsBehavior.ReadOnly = true;
            this.dgvLoadProfile.OptionsCustomization.AllowColumnMoving = false;
            this.dgvLoadProfile.OptionsCustomization.AllowFilter = false;
            this.dgvLoadProfile.OptionsCustomization.AllowGroup = false;
            this.dgvLoadProfile.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvLoadProfile.OptionsCustomization.AllowSort = false;
            this.dgvLoadProfile.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvLoadProfile.OptionsFilter.AllowFilterEditor = false;
            this.dgvLoadProfile.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvLoadProfile.OptionsFilter.AllowMRUFilterList = false;
            this.dgvLoadProfile.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvLoadProfile.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvLoadProfile.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvLoadProfile.OptionsFind.AllowFindPanel = false;
            this.dgvLoadProfile.OptionsHint.ShowCellHints = false;
            this.dgvLoadProfile.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvLoadProfile.OptionsHint.ShowFooterHints = false;
            this.dgvLoadProfile.OptionsMenu.EnableColumnMenu = false;
            this.dgvLoadProfile.OptionsMenu.EnableFooterMenu = false;
            this.dgvLoadProfile.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvLoadProfile.OptionsView.ShowFooter = true;
            this.dgvLoadProfile.OptionsView.ShowGroupPanel = false;
            this.dgvLoadProfile.OptionsView.ShowIndicator = false;
            // 
            // col_lp_datetime
            // 
            this.col_lp_datetime.AppearanceCell.Options.UseTextOptions = true;
            this.col_lp_datetime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lp_datetime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lp_datetime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lp_datetime.Caption = "Time Stamp";
            this.col_lp_datetime.FieldName = "datetime_txt";
            this.col_lp_datetime.MaxWidth = 110;
            this.col_lp_datetime.MinWidth = 110;
            this.col_lp_datetime.Name = "col_lp_datetime";
            this.col_lp_datetime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "datetime_txt", "Count: {0}")});
            this.col_lp_datetime.Visible = true;
            this.col_lp_datetime.VisibleIndex = 0;
            this.col_lp_datetime.Width = 110;
            // 
            // col_flag
            // 
            this.col_flag.AppearanceCell.Options.UseTextOptions = true;
            this.col_flag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_flag.AppearanceHeader.Options.UseTextOptions = true;
            this.col_flag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_flag.Caption = "Flag";
            this.col_flag.FieldName = "flag";
            this.col_flag.MinWidth = 50;
            this.col_flag.Name = "col_flag";
            this.col_flag.Visible = true;
            this.col_flag.VisibleIndex = 1;
            this.col_flag.Width = 60;
            // 
            // col_display_val
            // 
            this.col_display_val.AppearanceCell.Options.UseTextOptions = true;
            this.col_display_val.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_display_val.AppearanceHeader.Options.UseTextOptions = true;
            this.col_display_val.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_display_val.Caption = "Energy Wh (imp)";
            this.col_display_val.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_display_val.FieldName = "display_val";
            this.col_display_val.MinWidth = 110;
            this.col_display_val.Name = "col_display_val";
            this.col_display_val.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "display_val", "{0}")});
            this.col_display_val.Visible = true;
            this.col_display_val.VisibleIndex = 2;
            this.col_display_val.Width = 110;
            // 
            // col_lp_peak
            // 
            this.col_lp_peak.AppearanceCell.Options.UseTextOptions = true;
            this.col_lp_peak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_lp_peak.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lp_peak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lp_peak.Caption = "Peak";
            this.col_lp_peak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_lp_peak.FieldName = "peak";
            this.col_lp_peak.MinWidth = 100;
            this.col_lp_peak.Name = "col_lp_peak";
            this.col_lp_peak.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "peak", "{0}")});
            this.col_lp_peak.Visible = true;
            this.col_lp_peak.VisibleIndex = 3;
            this.col_lp_peak.Width = 100;
            // 
            // col_lp_offpeak
            // 
            this.col_lp_offpeak.AppearanceCell.Options.UseTextOptions = true;
            this.col_lp_offpeak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_lp_offpeak.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lp_offpeak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lp_offpeak.Caption = "Off-Peak";
            this.col_lp_offpeak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_lp_offpeak.FieldName = "offpeak";
            this.col_lp_offpeak.MinWidth = 100;
            this.col_lp_offpeak.Name = "col_lp_offpeak";
            this.col_lp_offpeak.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "offpeak", "{0}")});
            this.col_lp_offpeak.Visible = true;
            this.col_lp_offpeak.VisibleIndex = 4;
            this.col_lp_offpeak.Width = 100;
            // 
            // col_lp_holiday
            // 
            this.col_lp_holiday.AppearanceCell.Options.UseTextOptions = true;
            this.col_lp_holiday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_lp_holiday.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lp_holiday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lp_holiday.Caption = "Holiday";
            this.col_lp_holiday.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_lp_holiday.FieldName = "holiday";
            this.col_lp_holiday.MinWidth = 100;
            this.col_lp_holiday.Name = "col_lp_holiday";
            this.col_lp_holiday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "holiday", "{0}")});
            this.col_lp_holiday.Visible = true;
            this.col_lp_holiday.VisibleIndex = 5;
            this.col_lp_holiday.Width = 337;
            // 
            // TbpTou
            // 
            this.TbpTou.Controls.Add(this.dgcTouReport);
            this.TbpTou.Name = "TbpTou";
            this.TbpTou.Size = new System.Drawing.Size(790, 790);
            this.TbpTou.Text = "TOU";
            // 
            // dgcTouReport
            // 
            this.dgcTouReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcTouReport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.dgcTouReport.Location = new System.Drawing.Point(0, 0);
            this.dgcTouReport.MainView = this.dgvTouReport;
            this.dgcTouReport.Margin = new System.Windows.Forms.Padding(4);
            this.dgcTouReport.Name = "dgcTouReport";
            this.dgcTouReport.Size = new System.Drawing.Size(790, 790);
            this.dgcTouReport.TabIndex = 8;
            this.dgcTouReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvTouReport});
            // 
            // dgvTouReport
            // 
            this.dgvTouReport.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTouReport.Appearance.Empty.Options.UseBackColor = true;
            this.dgvTouReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_tou_date,
            this.col_tou_peak,
            this.col_tou_offpeak,
            this.col_tou_holiday,
            this.col_tou_total});
            this.dgvTouReport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvTouReport.GridControl = this.dgcTouReport;
            this.dgvTouReport.Name = "dgvTouReport";
            this.dgvTouReport.OptionsBehavior.Editable = false;
            this.dgvTouReport.OptionsBehavior.ReadOnly = true;
            this.dgvTouReport.OptionsCustomization.AllowColumnMoving = false;
            this.dgvTouReport.OptionsCustomization.AllowFilter = false;
            this.dgvTouReport.OptionsCustomization.AllowGroup = false;
            this.dgvTouReport.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvTouReport.OptionsCustomization.AllowSort = false;
            this.dgvTouReport.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvTouReport.OptionsFilter.AllowFilterEditor = false;
            this.dgvTouReport.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvTouReport.OptionsFilter.AllowMRUFilterList = false;
            this.dgvTouReport.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvTouReport.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvTouReport.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvTouReport.OptionsFind.AllowFindPanel = false;
            this.dgvTouReport.OptionsHint.ShowCellHints = false;
            this.dgvTouReport.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvTouReport.OptionsHint.ShowFooterHints = false;
            this.dgvTouReport.OptionsMenu.EnableColumnMenu = false;
            this.dgvTouReport.OptionsMenu.EnableFooterMenu = false;
            this.dgvTouReport.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvTouReport.OptionsView.ShowFooter = true;
            this.dgvTouReport.OptionsView.ShowGroupPanel = false;
            this.dgvTouReport.OptionsView.ShowIndicator = false;
            // 
            // col_tou_date
            // 
            this.col_tou_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_tou_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tou_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tou_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tou_date.Caption = "Date";
            this.col_tou_date.FieldName = "datetime_text";
            this.col_tou_date.MaxWidth = 80;
            this.col_tou_date.MinWidth = 80;
            this.col_tou_date.Name = "col_tou_date";
            this.col_tou_date.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "datetime_text", "Count: {0}")});
            this.col_tou_date.Visible = true;
            this.col_tou_date.VisibleIndex = 0;
            this.col_tou_date.Width = 80;
            // 
            // col_tou_peak
            // 
            this.col_tou_peak.AppearanceCell.Options.UseTextOptions = true;
            this.col_tou_peak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_tou_peak.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tou_peak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tou_peak.Caption = "Peak";
            this.col_tou_peak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_tou_peak.FieldName = "peak";
            this.col_tou_peak.MinWidth = 100;
            this.col_tou_peak.Name = "col_tou_peak";
            this.col_tou_peak.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "peak", "{0}")});
            this.col_tou_peak.Visible = true;
            this.col_tou_peak.VisibleIndex = 1;
            this.col_tou_peak.Width = 140;
            // 
            // col_tou_offpeak
            // 
            this.col_tou_offpeak.AppearanceCell.Options.UseTextOptions = true;
            this.col_tou_offpeak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_tou_offpeak.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tou_offpeak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tou_offpeak.Caption = "Off-Peak";
            this.col_tou_offpeak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_tou_offpeak.FieldName = "offpeak";
            this.col_tou_offpeak.MinWidth = 100;
            this.col_tou_offpeak.Name = "col_tou_offpeak";
            this.col_tou_offpeak.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "offpeak", "{0}")});
            this.col_tou_offpeak.Visible = true;
            this.col_tou_offpeak.VisibleIndex = 2;
            this.col_tou_offpeak.Width = 140;
            // 
            // col_tou_holiday
            // 
            this.col_tou_holiday.AppearanceCell.Options.UseTextOptions = true;
            this.col_tou_holiday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_tou_holiday.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tou_holiday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tou_holiday.Caption = "Holiday";
            this.col_tou_holiday.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_tou_holiday.FieldName = "holiday";
            this.col_tou_holiday.MinWidth = 100;
            this.col_tou_holiday.Name = "col_tou_holiday";
            this.col_tou_holiday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "holiday", "{0}")});
            this.col_tou_holiday.Visible = true;
            this.col_tou_holiday.VisibleIndex = 3;
            this.col_tou_holiday.Width = 140;
            // 
            // col_tou_total
            // 
            this.col_tou_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_tou_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_tou_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_tou_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_tou_total.Caption = "Total";
            this.col_tou_total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_tou_total.FieldName = "total";
            this.col_tou_total.MinWidth = 100;
            this.col_tou_total.Name = "col_tou_total";
            this.col_tou_total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", "{0}")});
            this.col_tou_total.Visible = true;
            this.col_tou_total.VisibleIndex = 4;
            this.col_tou_total.Width = 175;
            // 
            // pnlTableInfo
            // 
            this.pnlTableInfo.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTableInfo.Controls.Add(this.lblSelect);
            this.pnlTableInfo.Controls.Add(this.lblSelectMeter);
            this.pnlTableInfo.Controls.Add(this.lblUnit);
            this.pnlTableInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTableInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlTableInfo.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTableInfo.Name = "pnlTableInfo";
            this.pnlTableInfo.Size = new System.Drawing.Size(790, 24);
            this.pnlTableInfo.TabIndex = 31;
            // 
            // lblSelect
            // 
            this.lblSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.lblSelect.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSelect.Location = new System.Drawing.Point(7, 4);
            this.lblSelect.Margin = new System.Windows.Forms.Padding(4);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(41, 17);
            this.lblSelect.TabIndex = 30;
            this.lblSelect.Text = "Select:";
            // 
            // lblSelectMeter
            // 
            this.lblSelectMeter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.6F, System.Drawing.FontStyle.Bold);
            this.lblSelectMeter.Location = new System.Drawing.Point(56, 4);
            this.lblSelectMeter.Margin = new System.Windows.Forms.Padding(4);
            this.lblSelectMeter.Name = "lblSelectMeter";
            this.lblSelectMeter.Size = new System.Drawing.Size(201, 17);
            this.lblSelectMeter.TabIndex = 30;
            this.lblSelectMeter.Text = "[meter_serial] [meter_name]";
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.lblUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUnit.Location = new System.Drawing.Point(721, 4);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(62, 17);
            this.lblUnit.TabIndex = 30;
            this.lblUnit.Text = "Unit: kWh";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(1211, 4);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(115, 64);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.splitContainerMain);
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Controls.Add(this.panel2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1334, 944);
            this.panelControl2.TabIndex = 32;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRateDescription);
            this.panel1.Controls.Add(this.chkSelectAll);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.lbDateFrom);
            this.panel1.Controls.Add(this.lbDateTo);
            this.panel1.Controls.Add(this.btnShowReport);
            this.panel1.Controls.Add(this.dpkTo);
            this.panel1.Controls.Add(this.dpkFrom);
            this.panel1.Controls.Add(this.btnTouCalendar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1330, 73);
            this.panel1.TabIndex = 3;
            // 
            // lblRateDescription
            // 
            this.lblRateDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRateDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRateDescription.Location = new System.Drawing.Point(837, 10);
            this.lblRateDescription.Name = "lblRateDescription";
            this.lblRateDescription.Size = new System.Drawing.Size(131, 47);
            this.lblRateDescription.TabIndex = 101;
            this.lblRateDescription.Text = "Peak is Rate 1\r\nOff-Peak is Rate 2\r\nHoliday is Rate 3";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chkSelectAll.Location = new System.Drawing.Point(9, 37);
            this.chkSelectAll.Margin = new System.Windows.Forms.Padding(0);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.AllowFocused = false;
            this.chkSelectAll.Properties.AutoHeight = false;
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkSelectAll.Size = new System.Drawing.Size(122, 31);
            this.chkSelectAll.TabIndex = 47;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lbDateFrom
            // 
            this.lbDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbDateFrom.Location = new System.Drawing.Point(7, 15);
            this.lbDateFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lbDateFrom.Name = "lbDateFrom";
            this.lbDateFrom.Size = new System.Drawing.Size(89, 16);
            this.lbDateFrom.TabIndex = 30;
            this.lbDateFrom.Text = "Report From";
            // 
            // lbDateTo
            // 
            this.lbDateTo.Location = new System.Drawing.Point(226, 15);
            this.lbDateTo.Margin = new System.Windows.Forms.Padding(4);
            this.lbDateTo.Name = "lbDateTo";
            this.lbDateTo.Size = new System.Drawing.Size(15, 16);
            this.lbDateTo.TabIndex = 32;
            this.lbDateTo.Text = "To";
            // 
            // btnShowReport
            // 
            this.btnShowReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowReport.Appearance.Options.UseTextOptions = true;
            this.btnShowReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShowReport.Image = ((System.Drawing.Image)(resources.GetObject("btnShowReport.Image")));
            this.btnShowReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnShowReport.Location = new System.Drawing.Point(975, 4);
            this.btnShowReport.Margin = new System.Windows.Forms.Padding(4);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(115, 64);
            this.btnShowReport.TabIndex = 3;
            this.btnShowReport.Text = "Show Report";
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);
            // 
            // dpkTo
            // 
            this.dpkTo.EditValue = new System.DateTime(2024, 12, 20, 14, 49, 59, 481);
            this.dpkTo.Location = new System.Drawing.Point(247, 11);
            this.dpkTo.Margin = new System.Windows.Forms.Padding(4);
            this.dpkTo.Name = "dpkTo";
            this.dpkTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkTo.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkTo.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkTo.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkTo.Size = new System.Drawing.Size(117, 22);
            this.dpkTo.TabIndex = 2;
            // 
            // dpkFrom
            // 
            this.dpkFrom.EditValue = new System.DateTime(2024, 12, 20, 14, 49, 41, 392);
            this.dpkFrom.Location = new System.Drawing.Point(104, 11);
            this.dpkFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dpkFrom.Name = "dpkFrom";
            this.dpkFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkFrom.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkFrom.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkFrom.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkFrom.Size = new System.Drawing.Size(117, 22);
            this.dpkFrom.TabIndex = 1;
            // 
            // btnTouCalendar
            // 
            this.btnTouCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTouCalendar.Appearance.Options.UseTextOptions = true;
            this.btnTouCalendar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnTouCalendar.Image = ((System.Drawing.Image)(resources.GetObject("btnTouCalendar.Image")));
            this.btnTouCalendar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTouCalendar.Location = new System.Drawing.Point(1093, 4);
            this.btnTouCalendar.Margin = new System.Windows.Forms.Padding(4);
            this.btnTouCalendar.Name = "btnTouCalendar";
            this.btnTouCalendar.Size = new System.Drawing.Size(115, 64);
            this.btnTouCalendar.TabIndex = 4;
            this.btnTouCalendar.Text = "TOU Calendar";
            this.btnTouCalendar.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCopyRight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 916);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1330, 26);
            this.panel2.TabIndex = 48;
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCopyRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCopyRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCopyRight.Location = new System.Drawing.Point(0, 0);
            this.lblCopyRight.Margin = new System.Windows.Forms.Padding(4);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblCopyRight.Size = new System.Drawing.Size(1330, 26);
            this.lblCopyRight.TabIndex = 30;
            this.lblCopyRight.Text = "CopyRight";
            // 
            // TouReportMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1334, 944);
            this.Controls.Add(this.panelControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1352, 991);
            this.Name = "TouReportMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TOU Report";
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterListRepo)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcReport)).EndInit();
            this.tbcReport.ResumeLayout(false);
            this.tbpLoadProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcLoadProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadProfile)).EndInit();
            this.TbpTou.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcTouReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouReport)).EndInit();
            this.pnlTableInfo.ResumeLayout(false);
            this.pnlTableInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkFrom.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_name;
        private DevExpress.XtraGrid.GridControl dgcTouReport;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvTouReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_tou_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_tou_peak;
        private DevExpress.XtraGrid.Columns.GridColumn col_tou_offpeak;
        private DevExpress.XtraGrid.Columns.GridColumn col_tou_holiday;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit dpkFrom;
        private DevExpress.XtraEditors.LabelControl lbDateFrom;
        private DevExpress.XtraEditors.DateEdit dpkTo;
        private DevExpress.XtraEditors.LabelControl lbDateTo;
        private DevExpress.XtraEditors.SimpleButton btnTouCalendar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMeterListRepo;
        private DevExpress.XtraTab.XtraTabControl tbcReport;
        private DevExpress.XtraTab.XtraTabPage tbpLoadProfile;
        private DevExpress.XtraTab.XtraTabPage TbpTou;
        private DevExpress.XtraGrid.GridControl dgcLoadProfile;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvLoadProfile;
        private DevExpress.XtraGrid.Columns.GridColumn col_lp_datetime;
        private DevExpress.XtraGrid.Columns.GridColumn col_flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_display_val;
        private DevExpress.XtraEditors.SimpleButton btnShowReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMeterList;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn col_lp_peak;
        private DevExpress.XtraGrid.Columns.GridColumn col_lp_offpeak;
        private DevExpress.XtraGrid.Columns.GridColumn col_lp_holiday;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lblCopyRight;
        private DevExpress.XtraGrid.Columns.GridColumn col_serial;
        private DevExpress.XtraGrid.Columns.GridColumn col_location;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_lp_record;
        private DevExpress.XtraGrid.Columns.GridColumn col_tou_total;
        private DevExpress.XtraEditors.LabelControl lblRateDescription;
        private DevExpress.XtraEditors.LabelControl lblSelect;
        private DevExpress.XtraEditors.LabelControl lblSelectMeter;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private System.Windows.Forms.Panel pnlTableInfo;
    }
}
