namespace UX_EvaluationPro.MeterSettingSC
{
    partial class SC2142_CalendarSettingSMW110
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2142_CalendarSettingSMW110));
            this.grpCalendarSetting = new System.Windows.Forms.GroupBox();
            this.pnlActivateCalendarDate = new System.Windows.Forms.Panel();
            this.dpkActiveDate = new DevExpress.XtraEditors.DateEdit();
            this.chkEnableActivateCalendarDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblCalendarName = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCalendarName = new DevExpress.XtraEditors.TextEdit();
            this.grpDayProfileSetting = new System.Windows.Forms.GroupBox();
            this.lblDemandType = new System.Windows.Forms.Label();
            this.cboDemandType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dgcDayTypeSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvDayTypeSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_dayschedule_starttime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dayschedule_rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dayschedule_tariff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbDayOfMonthSelect = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pnlDayScheduleSetting = new System.Windows.Forms.Panel();
            this.lblDaySchedule = new System.Windows.Forms.Label();
            this.lblRate = new DevExpress.XtraEditors.LabelControl();
            this.lblSwitchTime = new DevExpress.XtraEditors.LabelControl();
            this.lblHHmm = new DevExpress.XtraEditors.LabelControl();
            this.btnAddSwitchTime = new DevExpress.XtraEditors.SimpleButton();
            this.cboRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboHour = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoveSwitchTime = new DevExpress.XtraEditors.SimpleButton();
            this.cboMinute = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDemandInterval = new System.Windows.Forms.Label();
            this.lblDayTypeDayProfileSetting = new System.Windows.Forms.Label();
            this.lblDayTypeRemark = new DevExpress.XtraEditors.LabelControl();
            this.cboDemandInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDayProfile = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpSpecialDaySetting = new System.Windows.Forms.GroupBox();
            this.pnlSpecialDaySetting = new System.Windows.Forms.Panel();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateSpecialDay = new DevExpress.XtraEditors.LabelControl();
            this.dpkSpecialDay = new DevExpress.XtraEditors.DateEdit();
            this.btnRemoveSpecialDay = new DevExpress.XtraEditors.SimpleButton();
            this.cboDayTypeSpecialDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRemoveAllSpecialDay = new DevExpress.XtraEditors.SimpleButton();
            this.lblDayTypeSpecialDay = new DevExpress.XtraEditors.LabelControl();
            this.btnAddSpecialDay = new DevExpress.XtraEditors.SimpleButton();
            this.chkEveryYear = new DevExpress.XtraEditors.CheckEdit();
            this.dgcSpecialDay = new DevExpress.XtraGrid.GridControl();
            this.dgvSpecialDay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_special_day_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_special_day_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_special_day_every_year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_special_day_day_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_special_day_day_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpCalendar = new System.Windows.Forms.GroupBox();
            this.lblCalendarType = new System.Windows.Forms.Label();
            this.cboCalendarType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlCalendarHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnBatchSetting = new DevExpress.XtraEditors.SimpleButton();
            this.chkEnabledCalendar = new DevExpress.XtraEditors.CheckEdit();
            this.grpCalendarSetting.SuspendLayout();
            this.pnlActivateCalendarDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkActiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkActiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableActivateCalendarDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalendarName.Properties)).BeginInit();
            this.grpDayProfileSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDemandType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDayTypeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayTypeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbDayOfMonthSelect)).BeginInit();
            this.pnlDayScheduleSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDemandInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayProfile.Properties)).BeginInit();
            this.grpSpecialDaySetting.SuspendLayout();
            this.pnlSpecialDaySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpkSpecialDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkSpecialDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypeSpecialDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSpecialDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDay)).BeginInit();
            this.grpCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalendarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).BeginInit();
            this.pnlCalendarHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledCalendar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCalendarSetting
            // 
            this.grpCalendarSetting.Controls.Add(this.pnlActivateCalendarDate);
            this.grpCalendarSetting.Controls.Add(this.lblCalendarName);
            this.grpCalendarSetting.Controls.Add(this.labelControl9);
            this.grpCalendarSetting.Controls.Add(this.txtCalendarName);
            this.grpCalendarSetting.Location = new System.Drawing.Point(9, 35);
            this.grpCalendarSetting.Name = "grpCalendarSetting";
            this.grpCalendarSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpCalendarSetting.Size = new System.Drawing.Size(384, 70);
            this.grpCalendarSetting.TabIndex = 1;
            this.grpCalendarSetting.TabStop = false;
            this.grpCalendarSetting.Text = "Calendar Setting";
            // 
            // pnlActivateCalendarDate
            // 
            this.pnlActivateCalendarDate.Controls.Add(this.dpkActiveDate);
            this.pnlActivateCalendarDate.Controls.Add(this.chkEnableActivateCalendarDate);
            this.pnlActivateCalendarDate.Location = new System.Drawing.Point(8, 41);
            this.pnlActivateCalendarDate.Name = "pnlActivateCalendarDate";
            this.pnlActivateCalendarDate.Size = new System.Drawing.Size(343, 24);
            this.pnlActivateCalendarDate.TabIndex = 9;
            // 
            // dpkActiveDate
            // 
            this.dpkActiveDate.EditValue = null;
            this.dpkActiveDate.Location = new System.Drawing.Point(184, 2);
            this.dpkActiveDate.Name = "dpkActiveDate";
            this.dpkActiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkActiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkActiveDate.Properties.DisplayFormat.FormatString = "dd'/'MM'/'yyyy";
            this.dpkActiveDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkActiveDate.Properties.EditFormat.FormatString = "dd'/'MM'/'yyyy";
            this.dpkActiveDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkActiveDate.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.dpkActiveDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dpkActiveDate.Size = new System.Drawing.Size(154, 20);
            this.dpkActiveDate.TabIndex = 8;
            // 
            // chkEnableActivateCalendarDate
            // 
            this.chkEnableActivateCalendarDate.Location = new System.Drawing.Point(7, 2);
            this.chkEnableActivateCalendarDate.Name = "chkEnableActivateCalendarDate";
            this.chkEnableActivateCalendarDate.Properties.AllowFocused = false;
            this.chkEnableActivateCalendarDate.Properties.Caption = "Enable Activate Calendar Date";
            this.chkEnableActivateCalendarDate.Size = new System.Drawing.Size(174, 19);
            this.chkEnableActivateCalendarDate.TabIndex = 24;
            this.chkEnableActivateCalendarDate.TabStop = false;
            this.chkEnableActivateCalendarDate.CheckedChanged += new System.EventHandler(this.chkEnableActivateCalendarDate_CheckedChanged);
            // 
            // lblCalendarName
            // 
            this.lblCalendarName.Location = new System.Drawing.Point(11, 21);
            this.lblCalendarName.Name = "lblCalendarName";
            this.lblCalendarName.Size = new System.Drawing.Size(83, 13);
            this.lblCalendarName.TabIndex = 25;
            this.lblCalendarName.Text = "Calendar Name";
            this.lblCalendarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(310, 21);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(66, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "(0000 - 9999)";
            // 
            // txtCalendarName
            // 
            this.txtCalendarName.Location = new System.Drawing.Point(100, 18);
            this.txtCalendarName.Name = "txtCalendarName";
            this.txtCalendarName.Size = new System.Drawing.Size(204, 20);
            this.txtCalendarName.TabIndex = 5;
            this.txtCalendarName.Validating += new System.ComponentModel.CancelEventHandler(this.txtCalendarName_Validating);
            // 
            // grpDayProfileSetting
            // 
            this.grpDayProfileSetting.Controls.Add(this.lblDemandType);
            this.grpDayProfileSetting.Controls.Add(this.cboDemandType);
            this.grpDayProfileSetting.Controls.Add(this.dgcDayTypeSetting);
            this.grpDayProfileSetting.Controls.Add(this.pnlDayScheduleSetting);
            this.grpDayProfileSetting.Controls.Add(this.lblDemandInterval);
            this.grpDayProfileSetting.Controls.Add(this.lblDayTypeDayProfileSetting);
            this.grpDayProfileSetting.Controls.Add(this.lblDayTypeRemark);
            this.grpDayProfileSetting.Controls.Add(this.cboDemandInterval);
            this.grpDayProfileSetting.Controls.Add(this.cboDayProfile);
            this.grpDayProfileSetting.Location = new System.Drawing.Point(9, 111);
            this.grpDayProfileSetting.Name = "grpDayProfileSetting";
            this.grpDayProfileSetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpDayProfileSetting.Size = new System.Drawing.Size(384, 392);
            this.grpDayProfileSetting.TabIndex = 3;
            this.grpDayProfileSetting.TabStop = false;
            this.grpDayProfileSetting.Text = "Day Profile Setting";
            // 
            // lblDemandType
            // 
            this.lblDemandType.Location = new System.Drawing.Point(8, 46);
            this.lblDemandType.Name = "lblDemandType";
            this.lblDemandType.Size = new System.Drawing.Size(86, 13);
            this.lblDemandType.TabIndex = 27;
            this.lblDemandType.Text = "Demand Type";
            this.lblDemandType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDemandType
            // 
            this.cboDemandType.EditValue = "Block";
            this.cboDemandType.Location = new System.Drawing.Point(100, 43);
            this.cboDemandType.Name = "cboDemandType";
            this.cboDemandType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDemandType.Properties.Items.AddRange(new object[] {
            "Block",
            "Rolling/Sliding"});
            this.cboDemandType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDemandType.Properties.EditValueChanged += new System.EventHandler(this.cboDemandType_Properties_EditValueChanged);
            this.cboDemandType.Size = new System.Drawing.Size(119, 20);
            this.cboDemandType.TabIndex = 26;
            // 
            // dgcDayTypeSetting
            // 
            this.dgcDayTypeSetting.Location = new System.Drawing.Point(8, 180);
            this.dgcDayTypeSetting.MainView = this.dgvDayTypeSetting;
            this.dgcDayTypeSetting.Name = "dgcDayTypeSetting";
            this.dgcDayTypeSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcbDayOfMonthSelect});
            this.dgcDayTypeSetting.Size = new System.Drawing.Size(368, 199);
            this.dgcDayTypeSetting.TabIndex = 24;
            this.dgcDayTypeSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvDayTypeSetting});
            // 
            // dgvDayTypeSetting
            // 
            this.dgvDayTypeSetting.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDayTypeSetting.Appearance.Empty.Options.UseBackColor = true;
            this.dgvDayTypeSetting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvDayTypeSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_dayschedule_starttime,
            this.col_dayschedule_rate,
            this.col_dayschedule_tariff});
            this.dgvDayTypeSetting.GridControl = this.dgcDayTypeSetting;
            this.dgvDayTypeSetting.Name = "dgvDayTypeSetting";
            this.dgvDayTypeSetting.OptionsCustomization.AllowColumnMoving = false;
            this.dgvDayTypeSetting.OptionsCustomization.AllowFilter = false;
            this.dgvDayTypeSetting.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvDayTypeSetting.OptionsCustomization.AllowSort = false;
            this.dgvDayTypeSetting.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dgvDayTypeSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvDayTypeSetting.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.dgvDayTypeSetting.OptionsFilter.AllowMRUFilterList = false;
            this.dgvDayTypeSetting.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.dgvDayTypeSetting.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.dgvDayTypeSetting.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.dgvDayTypeSetting.OptionsFind.AllowFindPanel = false;
            this.dgvDayTypeSetting.OptionsFind.ClearFindOnClose = false;
            this.dgvDayTypeSetting.OptionsFind.HighlightFindResults = false;
            this.dgvDayTypeSetting.OptionsFind.ShowClearButton = false;
            this.dgvDayTypeSetting.OptionsFind.ShowCloseButton = false;
            this.dgvDayTypeSetting.OptionsFind.ShowFindButton = false;
            this.dgvDayTypeSetting.OptionsHint.ShowCellHints = false;
            this.dgvDayTypeSetting.OptionsHint.ShowColumnHeaderHints = false;
            this.dgvDayTypeSetting.OptionsHint.ShowFooterHints = false;
            this.dgvDayTypeSetting.OptionsMenu.EnableColumnMenu = false;
            this.dgvDayTypeSetting.OptionsMenu.EnableFooterMenu = false;
            this.dgvDayTypeSetting.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvDayTypeSetting.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvDayTypeSetting.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvDayTypeSetting.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvDayTypeSetting.OptionsMenu.ShowSplitItem = false;
            this.dgvDayTypeSetting.OptionsView.ShowDetailButtons = false;
            this.dgvDayTypeSetting.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvDayTypeSetting.OptionsView.ShowGroupedColumns = true;
            this.dgvDayTypeSetting.OptionsView.ShowGroupPanel = false;
            this.dgvDayTypeSetting.RowCountChanged += new System.EventHandler(this.dgvDayTypeSetting_RowCountChanged);
            // 
            // col_dayschedule_starttime
            // 
            this.col_dayschedule_starttime.AppearanceCell.Options.UseTextOptions = true;
            this.col_dayschedule_starttime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dayschedule_starttime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_dayschedule_starttime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dayschedule_starttime.Caption = "Switch Time";
            this.col_dayschedule_starttime.FieldName = "starttime";
            this.col_dayschedule_starttime.MinWidth = 100;
            this.col_dayschedule_starttime.Name = "col_dayschedule_starttime";
            this.col_dayschedule_starttime.OptionsColumn.AllowEdit = false;
            this.col_dayschedule_starttime.OptionsColumn.AllowFocus = false;
            this.col_dayschedule_starttime.Visible = true;
            this.col_dayschedule_starttime.VisibleIndex = 0;
            this.col_dayschedule_starttime.Width = 100;
            // 
            // col_dayschedule_rate
            // 
            this.col_dayschedule_rate.AppearanceCell.Options.UseTextOptions = true;
            this.col_dayschedule_rate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dayschedule_rate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_dayschedule_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dayschedule_rate.Caption = "Rate";
            this.col_dayschedule_rate.FieldName = "rate";
            this.col_dayschedule_rate.MinWidth = 100;
            this.col_dayschedule_rate.Name = "col_dayschedule_rate";
            this.col_dayschedule_rate.OptionsColumn.AllowEdit = false;
            this.col_dayschedule_rate.OptionsColumn.AllowFocus = false;
            this.col_dayschedule_rate.Visible = true;
            this.col_dayschedule_rate.VisibleIndex = 1;
            this.col_dayschedule_rate.Width = 244;
            // 
            // col_dayschedule_tariff
            // 
            this.col_dayschedule_tariff.Caption = "Tariff";
            this.col_dayschedule_tariff.FieldName = "tariff";
            this.col_dayschedule_tariff.Name = "col_dayschedule_tariff";
            // 
            // rcbDayOfMonthSelect
            // 
            this.rcbDayOfMonthSelect.AutoHeight = false;
            this.rcbDayOfMonthSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbDayOfMonthSelect.Name = "rcbDayOfMonthSelect";
            // 
            // pnlDayScheduleSetting
            // 
            this.pnlDayScheduleSetting.Controls.Add(this.lblDaySchedule);
            this.pnlDayScheduleSetting.Controls.Add(this.lblRate);
            this.pnlDayScheduleSetting.Controls.Add(this.lblSwitchTime);
            this.pnlDayScheduleSetting.Controls.Add(this.lblHHmm);
            this.pnlDayScheduleSetting.Controls.Add(this.btnAddSwitchTime);
            this.pnlDayScheduleSetting.Controls.Add(this.cboRate);
            this.pnlDayScheduleSetting.Controls.Add(this.cboHour);
            this.pnlDayScheduleSetting.Controls.Add(this.labelControl5);
            this.pnlDayScheduleSetting.Controls.Add(this.btnRemoveSwitchTime);
            this.pnlDayScheduleSetting.Controls.Add(this.cboMinute);
            this.pnlDayScheduleSetting.Location = new System.Drawing.Point(8, 102);
            this.pnlDayScheduleSetting.Name = "pnlDayScheduleSetting";
            this.pnlDayScheduleSetting.Size = new System.Drawing.Size(368, 72);
            this.pnlDayScheduleSetting.TabIndex = 0;
            // 
            // lblDaySchedule
            // 
            this.lblDaySchedule.Location = new System.Drawing.Point(3, 3);
            this.lblDaySchedule.Name = "lblDaySchedule";
            this.lblDaySchedule.Size = new System.Drawing.Size(74, 13);
            this.lblDaySchedule.TabIndex = 26;
            this.lblDaySchedule.Text = "Day Schedule";
            this.lblDaySchedule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRate
            // 
            this.lblRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRate.Location = new System.Drawing.Point(62, 24);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(23, 13);
            this.lblRate.TabIndex = 14;
            this.lblRate.Text = "Rate";
            // 
            // lblSwitchTime
            // 
            this.lblSwitchTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSwitchTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSwitchTime.Location = new System.Drawing.Point(29, 50);
            this.lblSwitchTime.Name = "lblSwitchTime";
            this.lblSwitchTime.Size = new System.Drawing.Size(56, 13);
            this.lblSwitchTime.TabIndex = 17;
            this.lblSwitchTime.Text = "Switch Time";
            // 
            // lblHHmm
            // 
            this.lblHHmm.Location = new System.Drawing.Point(184, 50);
            this.lblHHmm.Name = "lblHHmm";
            this.lblHHmm.Size = new System.Drawing.Size(46, 13);
            this.lblHHmm.TabIndex = 18;
            this.lblHHmm.Text = "(hh : mm)";
            // 
            // btnAddSwitchTime
            // 
            this.btnAddSwitchTime.Appearance.Options.UseTextOptions = true;
            this.btnAddSwitchTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAddSwitchTime.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSwitchTime.Image")));
            this.btnAddSwitchTime.Location = new System.Drawing.Point(185, 14);
            this.btnAddSwitchTime.Name = "btnAddSwitchTime";
            this.btnAddSwitchTime.Size = new System.Drawing.Size(70, 30);
            this.btnAddSwitchTime.TabIndex = 21;
            this.btnAddSwitchTime.Text = "Add";
            this.btnAddSwitchTime.Click += new System.EventHandler(this.btnAddSwitchTime_Click);
            // 
            // cboRate
            // 
            this.cboRate.EditValue = "Rate 1";
            this.cboRate.Location = new System.Drawing.Point(91, 21);
            this.cboRate.Name = "cboRate";
            this.cboRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRate.Properties.Items.AddRange(new object[] {
            "Rate 1",
            "Rate 2",
            "Rate 3",
            "Rate 4"});
            this.cboRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRate.Size = new System.Drawing.Size(88, 20);
            this.cboRate.TabIndex = 15;
            // 
            // cboHour
            // 
            this.cboHour.EditValue = "00";
            this.cboHour.Location = new System.Drawing.Point(91, 47);
            this.cboHour.Name = "cboHour";
            this.cboHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHour.Properties.Appearance.Options.UseFont = true;
            this.cboHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboHour.Properties.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cboHour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboHour.Size = new System.Drawing.Size(40, 20);
            this.cboHour.TabIndex = 16;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(134, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(4, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = ":";
            // 
            // btnRemoveSwitchTime
            // 
            this.btnRemoveSwitchTime.Appearance.Options.UseTextOptions = true;
            this.btnRemoveSwitchTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveSwitchTime.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveSwitchTime.Image")));
            this.btnRemoveSwitchTime.Location = new System.Drawing.Point(261, 14);
            this.btnRemoveSwitchTime.Name = "btnRemoveSwitchTime";
            this.btnRemoveSwitchTime.Size = new System.Drawing.Size(70, 30);
            this.btnRemoveSwitchTime.TabIndex = 22;
            this.btnRemoveSwitchTime.Text = "Remove";
            this.btnRemoveSwitchTime.Click += new System.EventHandler(this.btnRemoveSwitchTime_Click);
            // 
            // cboMinute
            // 
            this.cboMinute.EditValue = "00";
            this.cboMinute.Location = new System.Drawing.Point(139, 47);
            this.cboMinute.Name = "cboMinute";
            this.cboMinute.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMinute.Properties.Appearance.Options.UseFont = true;
            this.cboMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMinute.Properties.Items.AddRange(new object[] {
            "00",
            "15",
            "30",
            "45"});
            this.cboMinute.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMinute.Size = new System.Drawing.Size(40, 20);
            this.cboMinute.TabIndex = 19;
            // 
            // lblDemandInterval
            // 
            this.lblDemandInterval.Location = new System.Drawing.Point(9, 20);
            this.lblDemandInterval.Name = "lblDemandInterval";
            this.lblDemandInterval.Size = new System.Drawing.Size(85, 13);
            this.lblDemandInterval.TabIndex = 25;
            this.lblDemandInterval.Text = "Demand Interval";
            this.lblDemandInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDayTypeDayProfileSetting
            // 
            this.lblDayTypeDayProfileSetting.Location = new System.Drawing.Point(20, 72);
            this.lblDayTypeDayProfileSetting.Name = "lblDayTypeDayProfileSetting";
            this.lblDayTypeDayProfileSetting.Size = new System.Drawing.Size(74, 13);
            this.lblDayTypeDayProfileSetting.TabIndex = 25;
            this.lblDayTypeDayProfileSetting.Text = "Day Type";
            this.lblDayTypeDayProfileSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDayTypeRemark
            // 
            this.lblDayTypeRemark.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDayTypeRemark.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblDayTypeRemark.Location = new System.Drawing.Point(225, 17);
            this.lblDayTypeRemark.Name = "lblDayTypeRemark";
            this.lblDayTypeRemark.Size = new System.Drawing.Size(148, 33);
            this.lblDayTypeRemark.TabIndex = 24;
            this.lblDayTypeRemark.Text = "Day Type 1 is Monday - Friday\r\nDay Type 2 is Saturday\r\nDay Type 3 is Sunday and Holiday\r\n";
            // 
            // cboDemandInterval
            // 
            this.cboDemandInterval.EditValue = "15";
            this.cboDemandInterval.Location = new System.Drawing.Point(100, 17);
            this.cboDemandInterval.Name = "cboDemandInterval";
            this.cboDemandInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDemandInterval.Properties.Items.AddRange(new object[] {
            "1",
            "5",
            "15",
            "30",
            "60"});
            this.cboDemandInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDemandInterval.Properties.EditValueChanged += new System.EventHandler(this.cboDemandInterval_Properties_EditValueChanged);
            this.cboDemandInterval.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cboDemandInterval_Properties_EditValueChanging);
            this.cboDemandInterval.Size = new System.Drawing.Size(119, 20);
            this.cboDemandInterval.TabIndex = 10;
            // 
            // cboDayProfile
            // 
            this.cboDayProfile.EditValue = "Day Type 1";
            this.cboDayProfile.Location = new System.Drawing.Point(100, 69);
            this.cboDayProfile.Name = "cboDayProfile";
            this.cboDayProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayProfile.Properties.Items.AddRange(new object[] {
            "Day Type 1",
            "Day Type 2",
            "Day Type 3"});
            this.cboDayProfile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayProfile.Size = new System.Drawing.Size(120, 20);
            this.cboDayProfile.TabIndex = 10;
            this.cboDayProfile.SelectedIndexChanged += new System.EventHandler(this.cboDayProfile_SelectedIndexChanged);
            // 
            // grpSpecialDaySetting
            // 
            this.grpSpecialDaySetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSpecialDaySetting.Controls.Add(this.pnlSpecialDaySetting);
            this.grpSpecialDaySetting.Controls.Add(this.dgcSpecialDay);
            this.grpSpecialDaySetting.Location = new System.Drawing.Point(399, 35);
            this.grpSpecialDaySetting.Name = "grpSpecialDaySetting";
            this.grpSpecialDaySetting.Padding = new System.Windows.Forms.Padding(5);
            this.grpSpecialDaySetting.Size = new System.Drawing.Size(646, 468);
            this.grpSpecialDaySetting.TabIndex = 2;
            this.grpSpecialDaySetting.TabStop = false;
            this.grpSpecialDaySetting.Text = "Special Day Setting";
            // 
            // pnlSpecialDaySetting
            // 
            this.pnlSpecialDaySetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSpecialDaySetting.Controls.Add(this.btnInsert);
            this.pnlSpecialDaySetting.Controls.Add(this.lblDateSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.dpkSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.btnRemoveSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.cboDayTypeSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.btnRemoveAllSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.lblDayTypeSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.btnAddSpecialDay);
            this.pnlSpecialDaySetting.Controls.Add(this.chkEveryYear);
            this.pnlSpecialDaySetting.Location = new System.Drawing.Point(8, 21);
            this.pnlSpecialDaySetting.Name = "pnlSpecialDaySetting";
            this.pnlSpecialDaySetting.Size = new System.Drawing.Size(630, 88);
            this.pnlSpecialDaySetting.TabIndex = 24;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Options.UseTextOptions = true;
            this.btnInsert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.Location = new System.Drawing.Point(140, 55);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(70, 30);
            this.btnInsert.TabIndex = 28;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // lblDateSpecialDay
            // 
            this.lblDateSpecialDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDateSpecialDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateSpecialDay.Location = new System.Drawing.Point(34, 6);
            this.lblDateSpecialDay.Name = "lblDateSpecialDay";
            this.lblDateSpecialDay.Size = new System.Drawing.Size(23, 13);
            this.lblDateSpecialDay.TabIndex = 1;
            this.lblDateSpecialDay.Text = "Date";
            // 
            // dpkSpecialDay
            // 
            this.dpkSpecialDay.EditValue = null;
            this.dpkSpecialDay.Location = new System.Drawing.Point(63, 3);
            this.dpkSpecialDay.Name = "dpkSpecialDay";
            this.dpkSpecialDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkSpecialDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkSpecialDay.Properties.DisplayFormat.FormatString = "dd'/'MM'/'yyyy";
            this.dpkSpecialDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkSpecialDay.Properties.EditFormat.FormatString = "dd'/'MM'/'yyyy";
            this.dpkSpecialDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkSpecialDay.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.dpkSpecialDay.Size = new System.Drawing.Size(109, 20);
            this.dpkSpecialDay.TabIndex = 2;
            // 
            // btnRemoveSpecialDay
            // 
            this.btnRemoveSpecialDay.Appearance.Options.UseTextOptions = true;
            this.btnRemoveSpecialDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveSpecialDay.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveSpecialDay.Image")));
            this.btnRemoveSpecialDay.Location = new System.Drawing.Point(216, 55);
            this.btnRemoveSpecialDay.Name = "btnRemoveSpecialDay";
            this.btnRemoveSpecialDay.Size = new System.Drawing.Size(70, 30);
            this.btnRemoveSpecialDay.TabIndex = 10;
            this.btnRemoveSpecialDay.Text = "Remove";
            this.btnRemoveSpecialDay.Click += new System.EventHandler(this.btnRemoveSpecialDay_Click);
            // 
            // cboDayTypeSpecialDay
            // 
            this.cboDayTypeSpecialDay.EditValue = "Day Type 1";
            this.cboDayTypeSpecialDay.Location = new System.Drawing.Point(63, 29);
            this.cboDayTypeSpecialDay.Name = "cboDayTypeSpecialDay";
            this.cboDayTypeSpecialDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDayTypeSpecialDay.Properties.Items.AddRange(new object[] {
            "Day Type 1",
            "Day Type 2",
            "Day Type 3"});
            this.cboDayTypeSpecialDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDayTypeSpecialDay.Size = new System.Drawing.Size(109, 20);
            this.cboDayTypeSpecialDay.TabIndex = 3;
            // 
            // btnRemoveAllSpecialDay
            // 
            this.btnRemoveAllSpecialDay.Appearance.Options.UseTextOptions = true;
            this.btnRemoveAllSpecialDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnRemoveAllSpecialDay.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAllSpecialDay.Image")));
            this.btnRemoveAllSpecialDay.Location = new System.Drawing.Point(292, 55);
            this.btnRemoveAllSpecialDay.Name = "btnRemoveAllSpecialDay";
            this.btnRemoveAllSpecialDay.Size = new System.Drawing.Size(90, 30);
            this.btnRemoveAllSpecialDay.TabIndex = 9;
            this.btnRemoveAllSpecialDay.Text = "Remove All";
            this.btnRemoveAllSpecialDay.Click += new System.EventHandler(this.btnRemoveAllSpecialDay_Click);
            // 
            // lblDayTypeSpecialDay
            // 
            this.lblDayTypeSpecialDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDayTypeSpecialDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDayTypeSpecialDay.Location = new System.Drawing.Point(11, 32);
            this.lblDayTypeSpecialDay.Name = "lblDayTypeSpecialDay";
            this.lblDayTypeSpecialDay.Size = new System.Drawing.Size(46, 13);
            this.lblDayTypeSpecialDay.TabIndex = 4;
            this.lblDayTypeSpecialDay.Text = "Day Type";
            // 
            // btnAddSpecialDay
            // 
            this.btnAddSpecialDay.Appearance.Options.UseTextOptions = true;
            this.btnAddSpecialDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAddSpecialDay.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSpecialDay.Image")));
            this.btnAddSpecialDay.Location = new System.Drawing.Point(63, 55);
            this.btnAddSpecialDay.Name = "btnAddSpecialDay";
            this.btnAddSpecialDay.Size = new System.Drawing.Size(70, 30);
            this.btnAddSpecialDay.TabIndex = 8;
            this.btnAddSpecialDay.Text = "Add";
            this.btnAddSpecialDay.Click += new System.EventHandler(this.btnAddSpecialDay_Click);
            // 
            // chkEveryYear
            // 
            this.chkEveryYear.Location = new System.Drawing.Point(173, 3);
            this.chkEveryYear.Name = "chkEveryYear";
            this.chkEveryYear.Properties.AllowFocused = false;
            this.chkEveryYear.Properties.Caption = "Every Year";
            this.chkEveryYear.Size = new System.Drawing.Size(75, 19);
            this.chkEveryYear.TabIndex = 5;
            this.chkEveryYear.TabStop = false;
            // 
            // dgcSpecialDay
            // 
            this.dgcSpecialDay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcSpecialDay.Location = new System.Drawing.Point(8, 111);
            this.dgcSpecialDay.MainView = this.dgvSpecialDay;
            this.dgcSpecialDay.Name = "dgcSpecialDay";
            this.dgcSpecialDay.Size = new System.Drawing.Size(630, 349);
            this.dgcSpecialDay.TabIndex = 27;
            this.dgcSpecialDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSpecialDay});
            // 
            // dgvSpecialDay
            // 
            this.dgvSpecialDay.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSpecialDay.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSpecialDay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvSpecialDay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_special_day_no,
            this.col_special_day_date,
            this.col_special_day_every_year,
            this.col_special_day_day_type,
            this.col_special_day_day_id});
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
            // col_special_day_no
            // 
            this.col_special_day_no.AppearanceCell.Options.UseTextOptions = true;
            this.col_special_day_no.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_no.AppearanceHeader.Options.UseTextOptions = true;
            this.col_special_day_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_no.Caption = "No.";
            this.col_special_day_no.FieldName = "number";
            this.col_special_day_no.MaxWidth = 45;
            this.col_special_day_no.MinWidth = 45;
            this.col_special_day_no.Name = "col_special_day_no";
            this.col_special_day_no.OptionsColumn.AllowEdit = false;
            this.col_special_day_no.OptionsColumn.AllowFocus = false;
            this.col_special_day_no.Visible = true;
            this.col_special_day_no.VisibleIndex = 0;
            this.col_special_day_no.Width = 45;
            // 
            // col_special_day_date
            // 
            this.col_special_day_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_special_day_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_special_day_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_date.Caption = "Date";
            this.col_special_day_date.FieldName = "date";
            this.col_special_day_date.MaxWidth = 150;
            this.col_special_day_date.MinWidth = 150;
            this.col_special_day_date.Name = "col_special_day_date";
            this.col_special_day_date.OptionsColumn.AllowEdit = false;
            this.col_special_day_date.OptionsColumn.AllowFocus = false;
            this.col_special_day_date.Visible = true;
            this.col_special_day_date.VisibleIndex = 1;
            this.col_special_day_date.Width = 150;
            // 
            // col_special_day_every_year
            // 
            this.col_special_day_every_year.AppearanceCell.Options.UseTextOptions = true;
            this.col_special_day_every_year.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_every_year.AppearanceHeader.Options.UseTextOptions = true;
            this.col_special_day_every_year.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_every_year.Caption = "Every Year";
            this.col_special_day_every_year.FieldName = "everyyear";
            this.col_special_day_every_year.MaxWidth = 100;
            this.col_special_day_every_year.MinWidth = 100;
            this.col_special_day_every_year.Name = "col_special_day_every_year";
            this.col_special_day_every_year.OptionsColumn.AllowEdit = false;
            this.col_special_day_every_year.OptionsColumn.AllowFocus = false;
            this.col_special_day_every_year.Visible = true;
            this.col_special_day_every_year.VisibleIndex = 2;
            this.col_special_day_every_year.Width = 100;
            // 
            // col_special_day_day_type
            // 
            this.col_special_day_day_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_special_day_day_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_day_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_special_day_day_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_special_day_day_type.Caption = "Day Type";
            this.col_special_day_day_type.FieldName = "daytype";
            this.col_special_day_day_type.MaxWidth = 100;
            this.col_special_day_day_type.MinWidth = 100;
            this.col_special_day_day_type.Name = "col_special_day_day_type";
            this.col_special_day_day_type.OptionsColumn.AllowEdit = false;
            this.col_special_day_day_type.OptionsColumn.AllowFocus = false;
            this.col_special_day_day_type.Visible = true;
            this.col_special_day_day_type.VisibleIndex = 3;
            this.col_special_day_day_type.Width = 100;
            // 
            // col_special_day_day_id
            // 
            this.col_special_day_day_id.Caption = "Day ID";
            this.col_special_day_day_id.FieldName = "dayid";
            this.col_special_day_day_id.Name = "col_special_day_day_id";
            // 
            // grpCalendar
            // 
            this.grpCalendar.Controls.Add(this.btnBatchSetting);
            this.grpCalendar.Controls.Add(this.lblCalendarType);
            this.grpCalendar.Controls.Add(this.grpSpecialDaySetting);
            this.grpCalendar.Controls.Add(this.grpDayProfileSetting);
            this.grpCalendar.Controls.Add(this.grpCalendarSetting);
            this.grpCalendar.Controls.Add(this.cboCalendarType);
            this.grpCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCalendar.Location = new System.Drawing.Point(5, 35);
            this.grpCalendar.Name = "grpCalendar";
            this.grpCalendar.Size = new System.Drawing.Size(1051, 509);
            this.grpCalendar.TabIndex = 4;
            this.grpCalendar.TabStop = false;
            // 
            // lblCalendarType
            // 
            this.lblCalendarType.Location = new System.Drawing.Point(20, 16);
            this.lblCalendarType.Name = "lblCalendarType";
            this.lblCalendarType.Size = new System.Drawing.Size(83, 13);
            this.lblCalendarType.TabIndex = 25;
            this.lblCalendarType.Text = "Calendar Type";
            this.lblCalendarType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCalendarType
            // 
            this.cboCalendarType.EditValue = "";
            this.cboCalendarType.Location = new System.Drawing.Point(109, 13);
            this.cboCalendarType.Name = "cboCalendarType";
            this.cboCalendarType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCalendarType.Properties.Items.AddRange(new object[] {
            "Active Calendar",
            "Passive Calendar"});
            this.cboCalendarType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCalendarType.Size = new System.Drawing.Size(276, 20);
            this.cboCalendarType.TabIndex = 15;
            this.cboCalendarType.SelectedIndexChanged += new System.EventHandler(this.cboCalendarType_SelectedIndexChanged);
            // 
            // pnlCalendarHeader
            // 
            this.pnlCalendarHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCalendarHeader.Controls.Add(this.chkEnabledCalendar);
            this.pnlCalendarHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalendarHeader.Location = new System.Drawing.Point(5, 5);
            this.pnlCalendarHeader.Name = "pnlCalendarHeader";
            this.pnlCalendarHeader.Size = new System.Drawing.Size(1051, 30);
            this.pnlCalendarHeader.TabIndex = 5;
            // 
            // btnBatchSetting
            // 
            this.btnBatchSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatchSetting.Appearance.Options.UseTextOptions = true;
            this.btnBatchSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnBatchSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchSetting.Image")));
            this.btnBatchSetting.Location = new System.Drawing.Point(951, 8);
            this.btnBatchSetting.Name = "btnBatchSetting";
            this.btnBatchSetting.Size = new System.Drawing.Size(94, 30);
            this.btnBatchSetting.TabIndex = 29;
            this.btnBatchSetting.Text = "Batch Setting";
            this.btnBatchSetting.Click += new System.EventHandler(this.btnBatchSetting_Click);
            // 
            // chkEnabledCalendar
            // 
            this.chkEnabledCalendar.Location = new System.Drawing.Point(-2, 5);
            this.chkEnabledCalendar.Name = "chkEnabledCalendar";
            this.chkEnabledCalendar.Properties.AutoHeight = false;
            this.chkEnabledCalendar.Properties.Caption = "Read / Program Calendar";
            this.chkEnabledCalendar.Size = new System.Drawing.Size(151, 19);
            this.chkEnabledCalendar.TabIndex = 0;
            this.chkEnabledCalendar.CheckedChanged += new System.EventHandler(this.chkEnabledCalendar_CheckedChanged);
            // 
            // SC2142_CalendarSettingSMW110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCalendar);
            this.Controls.Add(this.pnlCalendarHeader);
            this.MinimumSize = new System.Drawing.Size(1000, 462);
            this.Name = "SC2142_CalendarSettingSMW110";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1061, 549);
            this.grpCalendarSetting.ResumeLayout(false);
            this.grpCalendarSetting.PerformLayout();
            this.pnlActivateCalendarDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpkActiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkActiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableActivateCalendarDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalendarName.Properties)).EndInit();
            this.grpDayProfileSetting.ResumeLayout(false);
            this.grpDayProfileSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDemandType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcDayTypeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayTypeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbDayOfMonthSelect)).EndInit();
            this.pnlDayScheduleSetting.ResumeLayout(false);
            this.pnlDayScheduleSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDemandInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayProfile.Properties)).EndInit();
            this.grpSpecialDaySetting.ResumeLayout(false);
            this.pnlSpecialDaySetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpkSpecialDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkSpecialDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayTypeSpecialDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSpecialDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecialDay)).EndInit();
            this.grpCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCalendarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCalendarHeader)).EndInit();
            this.pnlCalendarHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledCalendar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCalendarSetting;
        private System.Windows.Forms.GroupBox grpSpecialDaySetting;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSpecialDay;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAllSpecialDay;
        private DevExpress.XtraEditors.SimpleButton btnAddSpecialDay;
        private DevExpress.XtraEditors.CheckEdit chkEveryYear;
        private DevExpress.XtraEditors.LabelControl lblDayTypeSpecialDay;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayTypeSpecialDay;
        private DevExpress.XtraEditors.DateEdit dpkSpecialDay;
        private DevExpress.XtraEditors.LabelControl lblDateSpecialDay;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCalendarName;
        private DevExpress.XtraEditors.DateEdit dpkActiveDate;
        private System.Windows.Forms.GroupBox grpDayProfileSetting;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSwitchTime;
        private DevExpress.XtraEditors.SimpleButton btnAddSwitchTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cboMinute;
        private DevExpress.XtraEditors.ComboBoxEdit cboHour;
        private DevExpress.XtraEditors.LabelControl lblHHmm;
        private DevExpress.XtraEditors.LabelControl lblSwitchTime;
        private DevExpress.XtraEditors.ComboBoxEdit cboRate;
        private DevExpress.XtraEditors.LabelControl lblRate;
        private DevExpress.XtraEditors.ComboBoxEdit cboDayProfile;
        private DevExpress.XtraGrid.GridControl dgcDayTypeSetting;
        private DevExpress.XtraGrid.Columns.GridColumn col_dayschedule_starttime;
        private DevExpress.XtraGrid.Columns.GridColumn col_dayschedule_rate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcbDayOfMonthSelect;
        private DevExpress.XtraEditors.LabelControl lblDayTypeRemark;
        private System.Windows.Forms.GroupBox grpCalendar;
        private DevExpress.XtraEditors.ComboBoxEdit cboCalendarType;
        private System.Windows.Forms.Panel pnlDayScheduleSetting;
        private System.Windows.Forms.Panel pnlActivateCalendarDate;
        private DevExpress.XtraEditors.CheckEdit chkEnableActivateCalendarDate;
        private System.Windows.Forms.Panel pnlSpecialDaySetting;
        private DevExpress.XtraGrid.GridControl dgcSpecialDay;
        private DevExpress.XtraGrid.Columns.GridColumn col_special_day_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_special_day_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_special_day_every_year;
        private DevExpress.XtraGrid.Columns.GridColumn col_special_day_day_type;
        private DevExpress.XtraGrid.Columns.GridColumn col_special_day_day_id;
        private System.Windows.Forms.Label lblCalendarName;
        private System.Windows.Forms.Label lblDayTypeDayProfileSetting;
        private System.Windows.Forms.Label lblCalendarType;
        private DevExpress.XtraGrid.Columns.GridColumn col_dayschedule_tariff;
        private DevExpress.XtraEditors.PanelControl pnlCalendarHeader;
        private DevExpress.XtraEditors.CheckEdit chkEnabledCalendar;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvDayTypeSetting;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvSpecialDay;
        private System.Windows.Forms.Label lblDemandInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cboDemandInterval;
        private System.Windows.Forms.Label lblDemandType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDemandType;
        private System.Windows.Forms.Label lblDaySchedule;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.SimpleButton btnBatchSetting;
    }
}
