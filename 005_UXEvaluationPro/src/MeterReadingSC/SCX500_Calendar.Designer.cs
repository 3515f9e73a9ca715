namespace UX_EvaluationPro.MeterReadingSC
{
    partial class SCX500_Calendar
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

        #region Component Designer generated code

        
        private void InitializeComponent()
        {
            this.grpSpecialDay = new System.Windows.Forms.GroupBox();
            this.dgcSpecialDay = new DevExpress.XtraGrid.GridControl();
            this.dgvSpecialDay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_specialday_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_specialday_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_specialday_everyyear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_specialday_daytype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtActiveCalendarName = new DevExpress.XtraEditors.TextEdit();
            this.lblActiveCalendarName = new DevExpress.XtraEditors.LabelControl();
            this.grpActiveCalendar = new System.Windows.Forms.GroupBox();
            this.dgcActiveCalendar = new DevExpress.XtraGrid.GridControl();
            this.dgvActiveCalendar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblActiveCalendarRemark = new DevExpress.XtraEditors.LabelControl();
            this.cboDayTypeActiveCalendar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDayTypeActiveCalendar = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpPassiveCalendar = new System.Windows.Forms.GroupBox();
            this.dgcPassiveCalendar = new DevExpress.XtraGrid.GridControl();
            this.dgvPassiveCalendar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblPassiveCalendarRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblPassiveCalendarName = new DevExpress.XtraEditors.LabelControl();
            this.txtPassiveCalendarName = new DevExpress.XtraEditors.TextEdit();
            this.lblActivateCalendarDate = new DevExpress.XtraEditors.LabelControl();
            this.txtActivateCalendarDate = new DevExpress.XtraEditors.TextEdit();
            this.cboDayTypePassiveCalendar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDayTypePassiveCalendar = new DevExpress.XtraEditors.LabelControl();
            this.grpSpecialDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSpecialDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveCalendarName.Properties)).BeginInit();
            this.grpActiveCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcActiveCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypeActiveCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.grpPassiveCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPassiveCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPassiveCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassiveCalendarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivateCalendarDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypePassiveCalendar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSpecialDay
            // 
            this.grpSpecialDay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSpecialDay.Controls.Add(this.dgcSpecialDay);
            this.grpSpecialDay.Location = new System.Drawing.Point(392, 5);
            this.grpSpecialDay.Name = "grpSpecialDay";
            this.grpSpecialDay.Padding = new System.Windows.Forms.Padding(5);
            this.grpSpecialDay.Size = new System.Drawing.Size(830, 452);
            this.grpSpecialDay.TabIndex = 5;
            this.grpSpecialDay.TabStop = false;
            this.grpSpecialDay.Text = "Special Day";
            // 
            // dgcSpecialDay
            // 
            this.dgcSpecialDay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcSpecialDay.Location = new System.Drawing.Point(8, 21);
            this.dgcSpecialDay.MainView = this.dgvSpecialDay;
            this.dgcSpecialDay.Name = "dgcSpecialDay";
            this.dgcSpecialDay.Size = new System.Drawing.Size(814, 423);
            this.dgcSpecialDay.TabIndex = 23;
            this.dgcSpecialDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSpecialDay});
            // 
            // dgvSpecialDay
            // 
            this.dgvSpecialDay.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSpecialDay.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSpecialDay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvSpecialDay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_specialday_number,
            this.col_specialday_date,
            this.col_specialday_everyyear,
            this.col_specialday_daytype});
            this.dgvSpecialDay.GridControl = this.dgcSpecialDay;
            this.dgvSpecialDay.Name = "dgvSpecialDay";
            this.dgvSpecialDay.OptionsCustomization.AllowColumnMoving = false;
            this.dgvSpecialDay.OptionsCustomization.AllowFilter = false;
            this.dgvSpecialDay.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvSpecialDay.OptionsCustomization.AllowSort = false;
            this.dgvSpecialDay.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvSpecialDay.OptionsFilter.AllowFilterEditor = false;
            this.dgvSpecialDay.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvSpecialDay.OptionsFilter.AllowMRUFilterList = false;
            this.dgvSpecialDay.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvSpecialDay.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvSpecialDay.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvSpecialDay.OptionsFind.AllowFindPanel = false;
            this.dgvSpecialDay.OptionsFind.ClearFindOnClose = false;
            this.dgvSpecialDay.OptionsFind.HighlightFindResults = false;
            this.dgvSpecialDay.OptionsFind.ShowClearButton = false;
            this.dgvSpecialDay.OptionsFind.ShowCloseButton = false;
            this.dgvSpecialDay.OptionsFind.ShowFindButton = false;
            this.dgvSpecialDay.OptionsHint.ShowCellHints = false;
            this.dgvSpecialDay.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvSpecialDay.OptionsHint.ShowFooterHints = false;
            this.dgvSpecialDay.OptionsMenu.EnableColumnMenu = false;
            this.dgvSpecialDay.OptionsMenu.EnableFooterMenu = false;
            this.dgvSpecialDay.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvSpecialDay.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvSpecialDay.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvSpecialDay.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvSpecialDay.OptionsMenu.ShowSplitItem = false;
            this.dgvSpecialDay.OptionsView.ShowDetailButtons = false;
            this.dgvSpecialDay.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvSpecialDay.OptionsView.ShowGroupedColumns = true;
            this.dgvSpecialDay.OptionsView.ShowGroupPanel = false;
            // 
            // col_specialday_number
            // 
            this.col_specialday_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_specialday_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_specialday_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_number.Caption = "No.";
            this.col_specialday_number.FieldName = "number";
            this.col_specialday_number.MaxWidth = 45;
            this.col_specialday_number.MinWidth = 45;
            this.col_specialday_number.Name = "col_specialday_number";
            this.col_specialday_number.OptionsColumn.AllowEdit = false;
            this.col_specialday_number.OptionsColumn.AllowFocus = false;
            this.col_specialday_number.Visible = true;
            this.col_specialday_number.VisibleIndex = 0;
            this.col_specialday_number.Width = 45;
            // 
            // col_specialday_date
            // 
            this.col_specialday_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_specialday_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_specialday_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_date.Caption = "Date";
            this.col_specialday_date.FieldName = "date";
            this.col_specialday_date.MaxWidth = 150;
            this.col_specialday_date.MinWidth = 150;
            this.col_specialday_date.Name = "col_specialday_date";
            this.col_specialday_date.OptionsColumn.AllowEdit = false;
            this.col_specialday_date.OptionsColumn.AllowFocus = false;
            this.col_specialday_date.Visible = true;
            this.col_specialday_date.VisibleIndex = 1;
            this.col_specialday_date.Width = 150;
            // 
            // col_specialday_everyyear
            // 
            this.col_specialday_everyyear.AppearanceCell.Options.UseTextOptions = true;
            this.col_specialday_everyyear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_everyyear.AppearanceHeader.Options.UseTextOptions = true;
            this.col_specialday_everyyear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_everyyear.Caption = "Every Year";
            this.col_specialday_everyyear.FieldName = "everyyear";
            this.col_specialday_everyyear.MaxWidth = 100;
            this.col_specialday_everyyear.MinWidth = 100;
            this.col_specialday_everyyear.Name = "col_specialday_everyyear";
            this.col_specialday_everyyear.OptionsColumn.AllowEdit = false;
            this.col_specialday_everyyear.OptionsColumn.AllowFocus = false;
            this.col_specialday_everyyear.Visible = true;
            this.col_specialday_everyyear.VisibleIndex = 2;
            this.col_specialday_everyyear.Width = 100;
            // 
            // col_specialday_daytype
            // 
            this.col_specialday_daytype.AppearanceCell.Options.UseTextOptions = true;
            this.col_specialday_daytype.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_daytype.AppearanceHeader.Options.UseTextOptions = true;
            this.col_specialday_daytype.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_specialday_daytype.Caption = "Day Type";
            this.col_specialday_daytype.FieldName = "daytype";
            this.col_specialday_daytype.MaxWidth = 100;
            this.col_specialday_daytype.MinWidth = 100;
            this.col_specialday_daytype.Name = "col_specialday_daytype";
            this.col_specialday_daytype.OptionsColumn.AllowEdit = false;
            this.col_specialday_daytype.OptionsColumn.AllowFocus = false;
            this.col_specialday_daytype.Visible = true;
            this.col_specialday_daytype.VisibleIndex = 3;
            this.col_specialday_daytype.Width = 100;
            // 
            // txtActiveCalendarName
            // 
            this.txtActiveCalendarName.Location = new System.Drawing.Point(116, 18);
            this.txtActiveCalendarName.Name = "txtActiveCalendarName";
            this.txtActiveCalendarName.Properties.ReadOnly = true;
            this.txtActiveCalendarName.Size = new System.Drawing.Size(102, 20);
            this.txtActiveCalendarName.TabIndex = 5;
            // 
            // lblActiveCalendarName
            // 
            this.lblActiveCalendarName.Location = new System.Drawing.Point(37, 21);
            this.lblActiveCalendarName.Name = "lblActiveCalendarName";
            this.lblActiveCalendarName.Size = new System.Drawing.Size(73, 13);
            this.lblActiveCalendarName.TabIndex = 4;
            this.lblActiveCalendarName.Text = "Calendar Name";
            // 
            // grpActiveCalendar
            // 
            this.grpActiveCalendar.Controls.Add(this.dgcActiveCalendar);
            this.grpActiveCalendar.Controls.Add(this.lblActiveCalendarRemark);
            this.grpActiveCalendar.Controls.Add(this.cboDayTypeActiveCalendar);
            this.grpActiveCalendar.Controls.Add(this.lblDayTypeActiveCalendar);
            this.grpActiveCalendar.Controls.Add(this.txtActiveCalendarName);
            this.grpActiveCalendar.Controls.Add(this.lblActiveCalendarName);
            this.grpActiveCalendar.Location = new System.Drawing.Point(8, 5);
            this.grpActiveCalendar.Name = "grpActiveCalendar";
            this.grpActiveCalendar.Padding = new System.Windows.Forms.Padding(5);
            this.grpActiveCalendar.Size = new System.Drawing.Size(378, 211);
            this.grpActiveCalendar.TabIndex = 4;
            this.grpActiveCalendar.TabStop = false;
            this.grpActiveCalendar.Text = "Active Calendar";
            // 
            // dgcActiveCalendar
            // 
            this.dgcActiveCalendar.Location = new System.Drawing.Point(8, 75);
            this.dgcActiveCalendar.MainView = this.dgvActiveCalendar;
            this.dgcActiveCalendar.Name = "dgcActiveCalendar";
            this.dgcActiveCalendar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2});
            this.dgcActiveCalendar.Size = new System.Drawing.Size(362, 127);
            this.dgcActiveCalendar.TabIndex = 23;
            this.dgcActiveCalendar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvActiveCalendar});
            // 
            // dgvActiveCalendar
            // 
            this.dgvActiveCalendar.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvActiveCalendar.Appearance.Empty.Options.UseBackColor = true;
            this.dgvActiveCalendar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvActiveCalendar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.dgvActiveCalendar.GridControl = this.dgcActiveCalendar;
            this.dgvActiveCalendar.Name = "dgvActiveCalendar";
            this.dgvActiveCalendar.OptionsCustomization.AllowColumnMoving = false;
            this.dgvActiveCalendar.OptionsCustomization.AllowFilter = false;
            this.dgvActiveCalendar.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvActiveCalendar.OptionsCustomization.AllowSort = false;
            this.dgvActiveCalendar.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvActiveCalendar.OptionsFilter.AllowFilterEditor = false;
            this.dgvActiveCalendar.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvActiveCalendar.OptionsFilter.AllowMRUFilterList = false;
            this.dgvActiveCalendar.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvActiveCalendar.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvActiveCalendar.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvActiveCalendar.OptionsFind.AllowFindPanel = false;
            this.dgvActiveCalendar.OptionsFind.ClearFindOnClose = false;
            this.dgvActiveCalendar.OptionsFind.HighlightFindResults = false;
            this.dgvActiveCalendar.OptionsFind.ShowClearButton = false;
            this.dgvActiveCalendar.OptionsFind.ShowCloseButton = false;
            this.dgvActiveCalendar.OptionsFind.ShowFindButton = false;
            this.dgvActiveCalendar.OptionsHint.ShowCellHints = false;
            this.dgvActiveCalendar.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvActiveCalendar.OptionsHint.ShowFooterHints = false;
            this.dgvActiveCalendar.OptionsMenu.EnableColumnMenu = false;
            this.dgvActiveCalendar.OptionsMenu.EnableFooterMenu = false;
            this.dgvActiveCalendar.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvActiveCalendar.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvActiveCalendar.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvActiveCalendar.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvActiveCalendar.OptionsMenu.ShowSplitItem = false;
            this.dgvActiveCalendar.OptionsView.ShowDetailButtons = false;
            this.dgvActiveCalendar.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvActiveCalendar.OptionsView.ShowGroupedColumns = true;
            this.dgvActiveCalendar.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Switch Time";
            this.gridColumn1.DisplayFormat.FormatString = "HH:mm";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "switchtime";
            this.gridColumn1.MaxWidth = 200;
            this.gridColumn1.MinWidth = 200;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Rate";
            this.gridColumn2.FieldName = "rate";
            this.gridColumn2.MinWidth = 100;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // lblActiveCalendarRemark
            // 
            this.lblActiveCalendarRemark.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveCalendarRemark.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblActiveCalendarRemark.Location = new System.Drawing.Point(224, 21);
            this.lblActiveCalendarRemark.Name = "lblActiveCalendarRemark";
            this.lblActiveCalendarRemark.Size = new System.Drawing.Size(133, 33);
            this.lblActiveCalendarRemark.TabIndex = 13;
            this.lblActiveCalendarRemark.Text = "Day Type 1 is Monday - Friday\r\nDay Type 2 is Saturday\r\nDay Type 3 is Sunday\r\n";
            // 
            // cboDayTypeActiveCalendar
            // 
            this.cboDayTypeActiveCalendar.EditValue = "Day Type 1";
            this.cboDayTypeActiveCalendar.Location = new System.Drawing.Point(116, 44);
            this.cboDayTypeActiveCalendar.Name = "cboDayTypeActiveCalendar";
            this.cboDayTypeActiveCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayTypeActiveCalendar.Properties.Items.AddRange(new object[] {
            "Day Type 1",
            "Day Type 2",
            "Day Type 3"});
            this.cboDayTypeActiveCalendar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayTypeActiveCalendar.Size = new System.Drawing.Size(102, 20);
            this.cboDayTypeActiveCalendar.TabIndex = 10;
            // 
            // lblDayTypeActiveCalendar
            // 
            this.lblDayTypeActiveCalendar.Location = new System.Drawing.Point(64, 47);
            this.lblDayTypeActiveCalendar.Name = "lblDayTypeActiveCalendar";
            this.lblDayTypeActiveCalendar.Size = new System.Drawing.Size(46, 13);
            this.lblDayTypeActiveCalendar.TabIndex = 9;
            this.lblDayTypeActiveCalendar.Text = "Day Type";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // grpPassiveCalendar
            // 
            this.grpPassiveCalendar.Controls.Add(this.dgcPassiveCalendar);
            this.grpPassiveCalendar.Controls.Add(this.lblPassiveCalendarRemark);
            this.grpPassiveCalendar.Controls.Add(this.lblPassiveCalendarName);
            this.grpPassiveCalendar.Controls.Add(this.txtPassiveCalendarName);
            this.grpPassiveCalendar.Controls.Add(this.lblActivateCalendarDate);
            this.grpPassiveCalendar.Controls.Add(this.txtActivateCalendarDate);
            this.grpPassiveCalendar.Controls.Add(this.cboDayTypePassiveCalendar);
            this.grpPassiveCalendar.Controls.Add(this.lblDayTypePassiveCalendar);
            this.grpPassiveCalendar.Location = new System.Drawing.Point(8, 222);
            this.grpPassiveCalendar.Name = "grpPassiveCalendar";
            this.grpPassiveCalendar.Padding = new System.Windows.Forms.Padding(5);
            this.grpPassiveCalendar.Size = new System.Drawing.Size(378, 235);
            this.grpPassiveCalendar.TabIndex = 6;
            this.grpPassiveCalendar.TabStop = false;
            this.grpPassiveCalendar.Text = "Passive Calendar";
            // 
            // dgcPassiveCalendar
            // 
            this.dgcPassiveCalendar.Location = new System.Drawing.Point(8, 96);
            this.dgcPassiveCalendar.MainView = this.dgvPassiveCalendar;
            this.dgcPassiveCalendar.Name = "dgcPassiveCalendar";
            this.dgcPassiveCalendar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox3});
            this.dgcPassiveCalendar.Size = new System.Drawing.Size(362, 127);
            this.dgcPassiveCalendar.TabIndex = 23;
            this.dgcPassiveCalendar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPassiveCalendar});
            // 
            // dgvPassiveCalendar
            // 
            this.dgvPassiveCalendar.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPassiveCalendar.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPassiveCalendar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvPassiveCalendar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.dgvPassiveCalendar.GridControl = this.dgcPassiveCalendar;
            this.dgvPassiveCalendar.Name = "dgvPassiveCalendar";
            this.dgvPassiveCalendar.OptionsCustomization.AllowColumnMoving = false;
            this.dgvPassiveCalendar.OptionsCustomization.AllowFilter = false;
            this.dgvPassiveCalendar.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvPassiveCalendar.OptionsCustomization.AllowSort = false;
            this.dgvPassiveCalendar.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvPassiveCalendar.OptionsFilter.AllowFilterEditor = false;
            this.dgvPassiveCalendar.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvPassiveCalendar.OptionsFilter.AllowMRUFilterList = false;
            this.dgvPassiveCalendar.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvPassiveCalendar.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvPassiveCalendar.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvPassiveCalendar.OptionsFind.AllowFindPanel = false;
            this.dgvPassiveCalendar.OptionsFind.ClearFindOnClose = false;
            this.dgvPassiveCalendar.OptionsFind.HighlightFindResults = false;
            this.dgvPassiveCalendar.OptionsFind.ShowClearButton = false;
            this.dgvPassiveCalendar.OptionsFind.ShowCloseButton = false;
            this.dgvPassiveCalendar.OptionsFind.ShowFindButton = false;
            this.dgvPassiveCalendar.OptionsHint.ShowCellHints = false;
            this.dgvPassiveCalendar.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvPassiveCalendar.OptionsHint.ShowFooterHints = false;
            this.dgvPassiveCalendar.OptionsMenu.EnableColumnMenu = false;
            this.dgvPassiveCalendar.OptionsMenu.EnableFooterMenu = false;
            this.dgvPassiveCalendar.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvPassiveCalendar.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvPassiveCalendar.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvPassiveCalendar.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvPassiveCalendar.OptionsMenu.ShowSplitItem = false;
            this.dgvPassiveCalendar.OptionsView.ShowDetailButtons = false;
            this.dgvPassiveCalendar.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvPassiveCalendar.OptionsView.ShowGroupedColumns = true;
            this.dgvPassiveCalendar.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Switch Time";
            this.gridColumn3.DisplayFormat.FormatString = "HH:mm";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "switchtime";
            this.gridColumn3.MaxWidth = 200;
            this.gridColumn3.MinWidth = 200;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Rate";
            this.gridColumn4.FieldName = "rate";
            this.gridColumn4.MinWidth = 100;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 200;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // lblPassiveCalendarRemark
            // 
            this.lblPassiveCalendarRemark.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassiveCalendarRemark.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblPassiveCalendarRemark.Location = new System.Drawing.Point(224, 21);
            this.lblPassiveCalendarRemark.Name = "lblPassiveCalendarRemark";
            this.lblPassiveCalendarRemark.Size = new System.Drawing.Size(133, 33);
            this.lblPassiveCalendarRemark.TabIndex = 13;
            this.lblPassiveCalendarRemark.Text = "Day Type 1 is Monday - Friday\r\nDay Type 2 is Saturday\r\nDay Type 3 is Sunday\r\n";
            // 
            // lblPassiveCalendarName
            // 
            this.lblPassiveCalendarName.Location = new System.Drawing.Point(37, 21);
            this.lblPassiveCalendarName.Name = "lblPassiveCalendarName";
            this.lblPassiveCalendarName.Size = new System.Drawing.Size(73, 13);
            this.lblPassiveCalendarName.TabIndex = 4;
            this.lblPassiveCalendarName.Text = "Calendar Name";
            // 
            // txtPassiveCalendarName
            // 
            this.txtPassiveCalendarName.Location = new System.Drawing.Point(116, 18);
            this.txtPassiveCalendarName.Name = "txtPassiveCalendarName";
            this.txtPassiveCalendarName.Properties.ReadOnly = true;
            this.txtPassiveCalendarName.Size = new System.Drawing.Size(102, 20);
            this.txtPassiveCalendarName.TabIndex = 5;
            // 
            // lblActivateCalendarDate
            // 
            this.lblActivateCalendarDate.Location = new System.Drawing.Point(8, 47);
            this.lblActivateCalendarDate.Name = "lblActivateCalendarDate";
            this.lblActivateCalendarDate.Size = new System.Drawing.Size(102, 13);
            this.lblActivateCalendarDate.TabIndex = 7;
            this.lblActivateCalendarDate.Text = "Active Calendar Date";
            // 
            // txtActivateCalendarDate
            // 
            this.txtActivateCalendarDate.Location = new System.Drawing.Point(116, 44);
            this.txtActivateCalendarDate.Name = "txtActivateCalendarDate";
            this.txtActivateCalendarDate.Properties.ReadOnly = true;
            this.txtActivateCalendarDate.Size = new System.Drawing.Size(102, 20);
            this.txtActivateCalendarDate.TabIndex = 5;
            // 
            // cboDayTypePassiveCalendar
            // 
            this.cboDayTypePassiveCalendar.EditValue = "Day Type 1";
            this.cboDayTypePassiveCalendar.Location = new System.Drawing.Point(116, 70);
            this.cboDayTypePassiveCalendar.Name = "cboDayTypePassiveCalendar";
            this.cboDayTypePassiveCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayTypePassiveCalendar.Properties.Items.AddRange(new object[] {
            "Day Type 1",
            "Day Type 2",
            "Day Type 3"});
            this.cboDayTypePassiveCalendar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayTypePassiveCalendar.Size = new System.Drawing.Size(102, 20);
            this.cboDayTypePassiveCalendar.TabIndex = 10;
            // 
            // lblDayTypePassiveCalendar
            // 
            this.lblDayTypePassiveCalendar.Location = new System.Drawing.Point(64, 73);
            this.lblDayTypePassiveCalendar.Name = "lblDayTypePassiveCalendar";
            this.lblDayTypePassiveCalendar.Size = new System.Drawing.Size(46, 13);
            this.lblDayTypePassiveCalendar.TabIndex = 9;
            this.lblDayTypePassiveCalendar.Text = "Day Type";
            // 
            // SCX500_Calendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSpecialDay);
            this.Controls.Add(this.grpPassiveCalendar);
            this.Controls.Add(this.grpActiveCalendar);
            this.MinimumSize = new System.Drawing.Size(1227, 462);
            this.Name = "SCX500_Calendar";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1227, 462);
            this.grpSpecialDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSpecialDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActiveCalendarName.Properties)).EndInit();
            this.grpActiveCalendar.ResumeLayout(false);
            this.grpActiveCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcActiveCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypeActiveCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.grpPassiveCalendar.ResumeLayout(false);
            this.grpPassiveCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcPassiveCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPassiveCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassiveCalendarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivateCalendarDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypePassiveCalendar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSpecialDay;
        private DevExpress.XtraGrid.GridControl dgcSpecialDay;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSpecialDay;
        private DevExpress.XtraGrid.Columns.GridColumn col_specialday_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_specialday_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_specialday_everyyear;
        private DevExpress.XtraGrid.Columns.GridColumn col_specialday_daytype;
        private DevExpress.XtraEditors.TextEdit txtActiveCalendarName;
        private DevExpress.XtraEditors.LabelControl lblActiveCalendarName;
        private System.Windows.Forms.GroupBox grpActiveCalendar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox grpPassiveCalendar;
        private DevExpress.XtraGrid.GridControl dgcActiveCalendar;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvActiveCalendar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.LabelControl lblActiveCalendarRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayTypeActiveCalendar;
        private DevExpress.XtraEditors.LabelControl lblDayTypeActiveCalendar;
        private DevExpress.XtraGrid.GridControl dgcPassiveCalendar;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPassiveCalendar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.LabelControl lblPassiveCalendarName;
        private DevExpress.XtraEditors.TextEdit txtPassiveCalendarName;
        private DevExpress.XtraEditors.LabelControl lblActivateCalendarDate;
        private DevExpress.XtraEditors.TextEdit txtActivateCalendarDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayTypePassiveCalendar;
        private DevExpress.XtraEditors.LabelControl lblDayTypePassiveCalendar;
        private DevExpress.XtraEditors.LabelControl lblPassiveCalendarRemark;
    }
}
