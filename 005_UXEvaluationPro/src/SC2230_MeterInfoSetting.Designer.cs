namespace UX_EvaluationPro
{
    partial class SC2230_MeterInfoSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2230_MeterInfoSetting));
            this.dgcAddMeter = new DevExpress.XtraGrid.GridControl();
            this.dgvAddMeter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_MeterModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditMeterModel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_MeterSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterSerialNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_MeterBLEMACAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterBluetoothMACAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_MeterArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLookUpEditMeterArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_MeterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLookUpEditMeterGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_HHU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLookUpEditHHU = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_MeterLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterLocation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_latitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditLatitude = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_longtitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditLongitude = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_value1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterValue1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_value2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterValue2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_value3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterValue3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_read_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDateEditReadMeterDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_meter_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckEditMeterStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_meter_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_auto_sync_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlConfirmBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMultiSelectAndSet = new System.Windows.Forms.Panel();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnSetMultiSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelHHU = new System.Windows.Forms.Label();
            this.labelGroup = new System.Windows.Forms.Label();
            this.labelArea = new System.Windows.Forms.Label();
            this.lookUpEditHHUMultiSelect = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditAreaMultiSelect = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditGroupMultiSelect = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDataGridControl = new System.Windows.Forms.Panel();
            this.checkEditSelectStatusAll = new DevExpress.XtraEditors.CheckEdit();
            this.progressControlImportSave = new ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAddMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditMeterModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterBluetoothMACAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditMeterArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditMeterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditHHU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLatitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLongitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditReadMeterDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditReadMeterDateTime.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditMeterStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).BeginInit();
            this.pnlConfirmBtnGroup.SuspendLayout();
            this.pnlMultiSelectAndSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHHUMultiSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAreaMultiSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroupMultiSelect.Properties)).BeginInit();
            this.pnlDataGridControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelectStatusAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcAddMeter
            // 
            this.dgcAddMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcAddMeter.Location = new System.Drawing.Point(5, 5);
            this.dgcAddMeter.MainView = this.dgvAddMeter;
            this.dgcAddMeter.Name = "dgcAddMeter";
            this.dgcAddMeter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLookUpEditMeterGroup,
            this.repLookUpEditMeterArea,
            this.repTextEditMeterName,
            this.repTextEditMeterSerialNumber,
            this.repTextEditMeterBluetoothMACAddress,
            this.repTextEditMeterLocation,
            this.repTextEditMeterValue1,
            this.repTextEditMeterValue2,
            this.repTextEditMeterValue3,
            this.repDateEditReadMeterDateTime,
            this.repCheckEditMeterStatus,
            this.repLookUpEditHHU,
            this.repCheckEditSelect,
            this.repoTextEditLatitude,
            this.repoTextEditLongitude,
            this.repoTextEditMeterModel,
            this.repoTextEditRemark});
            this.dgcAddMeter.Size = new System.Drawing.Size(1090, 424);
            this.dgcAddMeter.TabIndex = 38;
            this.dgcAddMeter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAddMeter,
            this.gridView1,
            this.gridView2,
            this.gridView3});
            this.dgcAddMeter.Load += new System.EventHandler(this.dgcAddMeter_Load);
            this.dgcAddMeter.Resize += new System.EventHandler(this.dgcAddMeter_Resize);
            // 
            // dgvAddMeter
            // 
            this.dgvAddMeter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_ID,
            this.col_operate,
            this.col_select,
            this.col_No,
            this.col_MeterName,
            this.col_MeterModel,
            this.col_MeterSerial,
            this.col_MeterBLEMACAddress,
            this.col_MeterArea,
            this.col_MeterGroup,
            this.col_HHU,
            this.col_MeterLocation,
            this.col_latitude,
            this.col_longtitude,
            this.col_meter_value1,
            this.col_meter_value2,
            this.col_meter_value3,
            this.col_meter_read_datetime,
            this.col_meter_status,
            this.col_meter_remark,
            this.col_auto_sync_time});
            this.dgvAddMeter.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvAddMeter.GridControl = this.dgcAddMeter;
            this.dgvAddMeter.Name = "dgvAddMeter";
            this.dgvAddMeter.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvAddMeter.OptionsFind.AlwaysVisible = true;
            this.dgvAddMeter.OptionsFind.ClearFindOnClose = false;
            this.dgvAddMeter.OptionsFind.ShowClearButton = false;
            this.dgvAddMeter.OptionsFind.ShowCloseButton = false;
            this.dgvAddMeter.OptionsFind.ShowFindButton = false;
            this.dgvAddMeter.OptionsHint.ShowCellHints = false;
            this.dgvAddMeter.OptionsHint.ShowFooterHints = false;
            this.dgvAddMeter.OptionsMenu.EnableColumnMenu = false;
            this.dgvAddMeter.OptionsMenu.EnableFooterMenu = false;
            this.dgvAddMeter.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvAddMeter.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvAddMeter.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvAddMeter.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAddMeter.OptionsMenu.ShowSplitItem = false;
            this.dgvAddMeter.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvAddMeter.OptionsSelection.MultiSelect = true;
            this.dgvAddMeter.OptionsView.ShowDetailButtons = false;
            this.dgvAddMeter.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvAddMeter.OptionsView.ShowGroupPanel = false;
            this.dgvAddMeter.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgvAddMeter_ColumnWidthChanged);
            this.dgvAddMeter.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvAddMeter_SelectionChanged);
            this.dgvAddMeter.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvAddMeter_ShowingEditor);
            this.dgvAddMeter.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvAddMeter_CellValueChanged);
            // 
            // col_ID
            // 
            this.col_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ID.Caption = "Meter ID";
            this.col_ID.FieldName = "id";
            this.col_ID.Name = "col_ID";
            this.col_ID.OptionsColumn.AllowEdit = false;
            // 
            // col_operate
            // 
            this.col_operate.Caption = "Select";
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            // 
            // col_select
            // 
            this.col_select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select.Caption = "Select";
            this.col_select.ColumnEdit = this.repCheckEditSelect;
            this.col_select.FieldName = "select";
            this.col_select.MaxWidth = 50;
            this.col_select.MinWidth = 50;
            this.col_select.Name = "col_select";
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 50;
            // 
            // repCheckEditSelect
            // 
            this.repCheckEditSelect.AutoHeight = false;
            this.repCheckEditSelect.Caption = "Check";
            this.repCheckEditSelect.Name = "repCheckEditSelect";
            this.repCheckEditSelect.ValueChecked = 1L;
            this.repCheckEditSelect.ValueUnchecked = 0L;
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
            // col_MeterName
            // 
            this.col_MeterName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterName.Caption = "Name";
            this.col_MeterName.ColumnEdit = this.repTextEditMeterName;
            this.col_MeterName.FieldName = "meter_name";
            this.col_MeterName.MinWidth = 100;
            this.col_MeterName.Name = "col_MeterName";
            this.col_MeterName.Visible = true;
            this.col_MeterName.VisibleIndex = 2;
            this.col_MeterName.Width = 100;
            // 
            // repTextEditMeterName
            // 
            this.repTextEditMeterName.AutoHeight = false;
            this.repTextEditMeterName.MaxLength = 50;
            this.repTextEditMeterName.Name = "repTextEditMeterName";
            this.repTextEditMeterName.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterName_Validating);
            // 
            // col_MeterModel
            // 
            this.col_MeterModel.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterModel.Caption = "Meter Model";
            this.col_MeterModel.ColumnEdit = this.repoTextEditMeterModel;
            this.col_MeterModel.FieldName = "meter_model";
            this.col_MeterModel.MinWidth = 100;
            this.col_MeterModel.Name = "col_MeterModel";
            this.col_MeterModel.Visible = true;
            this.col_MeterModel.VisibleIndex = 3;
            this.col_MeterModel.Width = 100;
            // 
            // repoTextEditMeterModel
            // 
            this.repoTextEditMeterModel.AutoHeight = false;
            this.repoTextEditMeterModel.MaxLength = 20;
            this.repoTextEditMeterModel.Name = "repoTextEditMeterModel";
            // 
            // col_MeterSerial
            // 
            this.col_MeterSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterSerial.Caption = "Serial Number";
            this.col_MeterSerial.ColumnEdit = this.repTextEditMeterSerialNumber;
            this.col_MeterSerial.FieldName = "meter_serial";
            this.col_MeterSerial.MinWidth = 100;
            this.col_MeterSerial.Name = "col_MeterSerial";
            this.col_MeterSerial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_MeterSerial.Visible = true;
            this.col_MeterSerial.VisibleIndex = 4;
            this.col_MeterSerial.Width = 100;
            // 
            // repTextEditMeterSerialNumber
            // 
            this.repTextEditMeterSerialNumber.AutoHeight = false;
            this.repTextEditMeterSerialNumber.MaxLength = 30;
            this.repTextEditMeterSerialNumber.Name = "repTextEditMeterSerialNumber";
            this.repTextEditMeterSerialNumber.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterSerialNumber_Validating);
            // 
            // col_MeterBLEMACAddress
            // 
            this.col_MeterBLEMACAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterBLEMACAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterBLEMACAddress.Caption = "Bluetooth MAC Address";
            this.col_MeterBLEMACAddress.ColumnEdit = this.repTextEditMeterBluetoothMACAddress;
            this.col_MeterBLEMACAddress.FieldName = "bluetooth_address";
            this.col_MeterBLEMACAddress.MinWidth = 100;
            this.col_MeterBLEMACAddress.Name = "col_MeterBLEMACAddress";
            this.col_MeterBLEMACAddress.Visible = true;
            this.col_MeterBLEMACAddress.VisibleIndex = 5;
            this.col_MeterBLEMACAddress.Width = 100;
            // 
            // repTextEditMeterBluetoothMACAddress
            // 
            this.repTextEditMeterBluetoothMACAddress.AutoHeight = false;
            this.repTextEditMeterBluetoothMACAddress.MaxLength = 20;
            this.repTextEditMeterBluetoothMACAddress.Name = "repTextEditMeterBluetoothMACAddress";
            this.repTextEditMeterBluetoothMACAddress.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterBluetoothMACAddress_Validating);
            // 
            // col_MeterArea
            // 
            this.col_MeterArea.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterArea.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterArea.Caption = "Area";
            this.col_MeterArea.ColumnEdit = this.repLookUpEditMeterArea;
            this.col_MeterArea.FieldName = "meter_area_id";
            this.col_MeterArea.MinWidth = 100;
            this.col_MeterArea.Name = "col_MeterArea";
            this.col_MeterArea.Visible = true;
            this.col_MeterArea.VisibleIndex = 6;
            this.col_MeterArea.Width = 100;
            // 
            // repLookUpEditMeterArea
            // 
            this.repLookUpEditMeterArea.AutoHeight = false;
            this.repLookUpEditMeterArea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repLookUpEditMeterArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLookUpEditMeterArea.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repLookUpEditMeterArea.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("are_id", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("are_name", "are_name")});
            this.repLookUpEditMeterArea.DisplayMember = "are_name";
            this.repLookUpEditMeterArea.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repLookUpEditMeterArea.Name = "repLookUpEditMeterArea";
            this.repLookUpEditMeterArea.ShowFooter = false;
            this.repLookUpEditMeterArea.ShowHeader = false;
            this.repLookUpEditMeterArea.ValueMember = "are_id";
            // 
            // col_MeterGroup
            // 
            this.col_MeterGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterGroup.Caption = "Group";
            this.col_MeterGroup.ColumnEdit = this.repLookUpEditMeterGroup;
            this.col_MeterGroup.FieldName = "meter_group_id";
            this.col_MeterGroup.MinWidth = 100;
            this.col_MeterGroup.Name = "col_MeterGroup";
            this.col_MeterGroup.Visible = true;
            this.col_MeterGroup.VisibleIndex = 7;
            this.col_MeterGroup.Width = 100;
            // 
            // repLookUpEditMeterGroup
            // 
            this.repLookUpEditMeterGroup.AutoHeight = false;
            this.repLookUpEditMeterGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repLookUpEditMeterGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLookUpEditMeterGroup.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repLookUpEditMeterGroup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grp_id", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grp_name", "grp_name")});
            this.repLookUpEditMeterGroup.DisplayMember = "grp_name";
            this.repLookUpEditMeterGroup.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repLookUpEditMeterGroup.Name = "repLookUpEditMeterGroup";
            this.repLookUpEditMeterGroup.ShowFooter = false;
            this.repLookUpEditMeterGroup.ShowHeader = false;
            this.repLookUpEditMeterGroup.Tag = "";
            this.repLookUpEditMeterGroup.ValueMember = "grp_id";
            // 
            // col_HHU
            // 
            this.col_HHU.AppearanceHeader.Options.UseTextOptions = true;
            this.col_HHU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_HHU.Caption = "HHU";
            this.col_HHU.ColumnEdit = this.repLookUpEditHHU;
            this.col_HHU.FieldName = "meter_hhu_id";
            this.col_HHU.MinWidth = 100;
            this.col_HHU.Name = "col_HHU";
            this.col_HHU.Visible = true;
            this.col_HHU.VisibleIndex = 8;
            this.col_HHU.Width = 100;
            // 
            // repLookUpEditHHU
            // 
            this.repLookUpEditHHU.AutoHeight = false;
            this.repLookUpEditHHU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLookUpEditHHU.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("hhu_id", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("hhu_name", "hhu_name")});
            this.repLookUpEditHHU.DisplayMember = "hhu_name";
            this.repLookUpEditHHU.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repLookUpEditHHU.Name = "repLookUpEditHHU";
            this.repLookUpEditHHU.ShowFooter = false;
            this.repLookUpEditHHU.ShowHeader = false;
            this.repLookUpEditHHU.ValueMember = "hhu_id";
            // 
            // col_MeterLocation
            // 
            this.col_MeterLocation.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterLocation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterLocation.Caption = "Location";
            this.col_MeterLocation.ColumnEdit = this.repTextEditMeterLocation;
            this.col_MeterLocation.FieldName = "meter_location";
            this.col_MeterLocation.MinWidth = 100;
            this.col_MeterLocation.Name = "col_MeterLocation";
            this.col_MeterLocation.Visible = true;
            this.col_MeterLocation.VisibleIndex = 9;
            this.col_MeterLocation.Width = 100;
            // 
            // repTextEditMeterLocation
            // 
            this.repTextEditMeterLocation.AutoHeight = false;
            this.repTextEditMeterLocation.MaxLength = 100;
            this.repTextEditMeterLocation.Name = "repTextEditMeterLocation";
            // 
            // col_latitude
            // 
            this.col_latitude.AppearanceHeader.Options.UseTextOptions = true;
            this.col_latitude.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_latitude.Caption = "Latitude";
            this.col_latitude.ColumnEdit = this.repoTextEditLatitude;
            this.col_latitude.FieldName = "meter_latitude";
            this.col_latitude.MinWidth = 75;
            this.col_latitude.Name = "col_latitude";
            this.col_latitude.Visible = true;
            this.col_latitude.VisibleIndex = 10;
            // 
            // repoTextEditLatitude
            // 
            this.repoTextEditLatitude.AutoHeight = false;
            this.repoTextEditLatitude.MaxLength = 30;
            this.repoTextEditLatitude.Name = "repoTextEditLatitude";
            // 
            // col_longtitude
            // 
            this.col_longtitude.AppearanceHeader.Options.UseTextOptions = true;
            this.col_longtitude.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_longtitude.Caption = "Longtitude";
            this.col_longtitude.ColumnEdit = this.repoTextEditLongitude;
            this.col_longtitude.FieldName = "meter_longitude";
            this.col_longtitude.MinWidth = 75;
            this.col_longtitude.Name = "col_longtitude";
            this.col_longtitude.Visible = true;
            this.col_longtitude.VisibleIndex = 11;
            // 
            // repoTextEditLongitude
            // 
            this.repoTextEditLongitude.AutoHeight = false;
            this.repoTextEditLongitude.MaxLength = 30;
            this.repoTextEditLongitude.Name = "repoTextEditLongitude";
            // 
            // col_meter_value1
            // 
            this.col_meter_value1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_value1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_value1.Caption = "Value1";
            this.col_meter_value1.ColumnEdit = this.repTextEditMeterValue1;
            this.col_meter_value1.FieldName = "value1";
            this.col_meter_value1.MinWidth = 100;
            this.col_meter_value1.Name = "col_meter_value1";
            this.col_meter_value1.Width = 100;
            // 
            // repTextEditMeterValue1
            // 
            this.repTextEditMeterValue1.AutoHeight = false;
            this.repTextEditMeterValue1.Mask.EditMask = resources.GetString("repTextEditMeterValue1.Mask.EditMask");
            this.repTextEditMeterValue1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterValue1.MaxLength = 10;
            this.repTextEditMeterValue1.Name = "repTextEditMeterValue1";
            // 
            // col_meter_value2
            // 
            this.col_meter_value2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_value2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_value2.Caption = "Value2";
            this.col_meter_value2.ColumnEdit = this.repTextEditMeterValue2;
            this.col_meter_value2.FieldName = "value2";
            this.col_meter_value2.MinWidth = 100;
            this.col_meter_value2.Name = "col_meter_value2";
            this.col_meter_value2.OptionsColumn.AllowSize = false;
            this.col_meter_value2.Width = 100;
            // 
            // repTextEditMeterValue2
            // 
            this.repTextEditMeterValue2.AutoHeight = false;
            this.repTextEditMeterValue2.Mask.EditMask = resources.GetString("repTextEditMeterValue2.Mask.EditMask");
            this.repTextEditMeterValue2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterValue2.MaxLength = 10;
            this.repTextEditMeterValue2.Name = "repTextEditMeterValue2";
            // 
            // col_meter_value3
            // 
            this.col_meter_value3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_value3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_value3.Caption = "Value3";
            this.col_meter_value3.ColumnEdit = this.repTextEditMeterValue3;
            this.col_meter_value3.FieldName = "value3";
            this.col_meter_value3.MinWidth = 100;
            this.col_meter_value3.Name = "col_meter_value3";
            this.col_meter_value3.Width = 100;
            // 
            // repTextEditMeterValue3
            // 
            this.repTextEditMeterValue3.AutoHeight = false;
            this.repTextEditMeterValue3.Mask.EditMask = resources.GetString("repTextEditMeterValue3.Mask.EditMask");
            this.repTextEditMeterValue3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterValue3.MaxLength = 10;
            this.repTextEditMeterValue3.Name = "repTextEditMeterValue3";
            // 
            // col_meter_read_datetime
            // 
            this.col_meter_read_datetime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_read_datetime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_read_datetime.Caption = "Read DateTime";
            this.col_meter_read_datetime.ColumnEdit = this.repDateEditReadMeterDateTime;
            this.col_meter_read_datetime.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy HH:mm:ss";
            this.col_meter_read_datetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_meter_read_datetime.FieldName = "read_datetime";
            this.col_meter_read_datetime.MinWidth = 120;
            this.col_meter_read_datetime.Name = "col_meter_read_datetime";
            this.col_meter_read_datetime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_read_datetime.Width = 120;
            // 
            // repDateEditReadMeterDateTime
            // 
            this.repDateEditReadMeterDateTime.AutoHeight = false;
            this.repDateEditReadMeterDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEditReadMeterDateTime.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEditReadMeterDateTime.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy HH:mm:ss";
            this.repDateEditReadMeterDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDateEditReadMeterDateTime.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy HH:mm:ss";
            this.repDateEditReadMeterDateTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDateEditReadMeterDateTime.Name = "repDateEditReadMeterDateTime";
            this.repDateEditReadMeterDateTime.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // col_meter_status
            // 
            this.col_meter_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_status.Caption = "Status";
            this.col_meter_status.ColumnEdit = this.repCheckEditMeterStatus;
            this.col_meter_status.FieldName = "meter_status";
            this.col_meter_status.MinWidth = 75;
            this.col_meter_status.Name = "col_meter_status";
            this.col_meter_status.Visible = true;
            this.col_meter_status.VisibleIndex = 12;
            // 
            // repCheckEditMeterStatus
            // 
            this.repCheckEditMeterStatus.AutoHeight = false;
            this.repCheckEditMeterStatus.Caption = "Check";
            this.repCheckEditMeterStatus.Name = "repCheckEditMeterStatus";
            // 
            // col_meter_remark
            // 
            this.col_meter_remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_remark.Caption = "Remark";
            this.col_meter_remark.ColumnEdit = this.repoTextEditRemark;
            this.col_meter_remark.FieldName = "meter_remark";
            this.col_meter_remark.MinWidth = 75;
            this.col_meter_remark.Name = "col_meter_remark";
            this.col_meter_remark.Visible = true;
            this.col_meter_remark.VisibleIndex = 13;
            // 
            // repoTextEditRemark
            // 
            this.repoTextEditRemark.AutoHeight = false;
            this.repoTextEditRemark.MaxLength = 300;
            this.repoTextEditRemark.Name = "repoTextEditRemark";
            // 
            // col_auto_sync_time
            // 
            this.col_auto_sync_time.Caption = "Auto Sync Time";
            this.col_auto_sync_time.FieldName = "auto_sync_time";
            this.col_auto_sync_time.Name = "col_auto_sync_time";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgcAddMeter;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgcAddMeter;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgcAddMeter;
            this.gridView3.Name = "gridView3";
            // 
            // pnlConfirmBtnGroup
            // 
            this.pnlConfirmBtnGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfirmBtnGroup.Appearance.Options.UseBackColor = true;
            this.pnlConfirmBtnGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConfirmBtnGroup.Controls.Add(this.btnImport);
            this.pnlConfirmBtnGroup.Controls.Add(this.pnlMultiSelectAndSet);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnRemove);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnCancel);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnEdit);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnAdd);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnSave);
            this.pnlConfirmBtnGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConfirmBtnGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlConfirmBtnGroup.Name = "pnlConfirmBtnGroup";
            this.pnlConfirmBtnGroup.Size = new System.Drawing.Size(1100, 66);
            this.pnlConfirmBtnGroup.TabIndex = 41;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Appearance.Options.UseTextOptions = true;
            this.btnImport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImport.Location = new System.Drawing.Point(548, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(86, 56);
            this.btnImport.TabIndex = 25;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // pnlMultiSelectAndSet
            // 
            this.pnlMultiSelectAndSet.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMultiSelectAndSet.Controls.Add(this.chkSelectAll);
            this.pnlMultiSelectAndSet.Controls.Add(this.btnSetMultiSelect);
            this.pnlMultiSelectAndSet.Controls.Add(this.labelHHU);
            this.pnlMultiSelectAndSet.Controls.Add(this.labelGroup);
            this.pnlMultiSelectAndSet.Controls.Add(this.labelArea);
            this.pnlMultiSelectAndSet.Controls.Add(this.lookUpEditHHUMultiSelect);
            this.pnlMultiSelectAndSet.Controls.Add(this.lookUpEditAreaMultiSelect);
            this.pnlMultiSelectAndSet.Controls.Add(this.lookUpEditGroupMultiSelect);
            this.pnlMultiSelectAndSet.Location = new System.Drawing.Point(4, 16);
            this.pnlMultiSelectAndSet.Name = "pnlMultiSelectAndSet";
            this.pnlMultiSelectAndSet.Size = new System.Drawing.Size(531, 50);
            this.pnlMultiSelectAndSet.TabIndex = 24;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(33, 21);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(86, 19);
            this.chkSelectAll.TabIndex = 45;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnSetMultiSelect
            // 
            this.btnSetMultiSelect.Appearance.Options.UseTextOptions = true;
            this.btnSetMultiSelect.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSetMultiSelect.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSetMultiSelect.Location = new System.Drawing.Point(443, 18);
            this.btnSetMultiSelect.Name = "btnSetMultiSelect";
            this.btnSetMultiSelect.Size = new System.Drawing.Size(82, 25);
            this.btnSetMultiSelect.TabIndex = 39;
            this.btnSetMultiSelect.Text = "Set";
            this.btnSetMultiSelect.Click += new System.EventHandler(this.btnSetMultiSelect_Click);
            // 
            // labelHHU
            // 
            this.labelHHU.AutoSize = true;
            this.labelHHU.Location = new System.Drawing.Point(334, 6);
            this.labelHHU.Name = "labelHHU";
            this.labelHHU.Size = new System.Drawing.Size(31, 13);
            this.labelHHU.TabIndex = 44;
            this.labelHHU.Text = "HHU";
            // 
            // labelGroup
            // 
            this.labelGroup.AutoSize = true;
            this.labelGroup.Location = new System.Drawing.Point(228, 6);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(36, 13);
            this.labelGroup.TabIndex = 43;
            this.labelGroup.Text = "Group";
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = true;
            this.labelArea.Location = new System.Drawing.Point(125, 6);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(29, 13);
            this.labelArea.TabIndex = 42;
            this.labelArea.Text = "Area";
            // 
            // lookUpEditHHUMultiSelect
            // 
            this.lookUpEditHHUMultiSelect.Location = new System.Drawing.Point(337, 22);
            this.lookUpEditHHUMultiSelect.Name = "lookUpEditHHUMultiSelect";
            this.lookUpEditHHUMultiSelect.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditHHUMultiSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditHHUMultiSelect.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("hhu_id", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("hhu_name", "hhu_name")});
            this.lookUpEditHHUMultiSelect.Properties.DisplayMember = "hhu_name";
            this.lookUpEditHHUMultiSelect.Properties.NullText = "Select HHU";
            this.lookUpEditHHUMultiSelect.Properties.ShowFooter = false;
            this.lookUpEditHHUMultiSelect.Properties.ShowHeader = false;
            this.lookUpEditHHUMultiSelect.Properties.ValueMember = "hhu_id";
            this.lookUpEditHHUMultiSelect.Size = new System.Drawing.Size(100, 20);
            this.lookUpEditHHUMultiSelect.TabIndex = 41;
            // 
            // lookUpEditAreaMultiSelect
            // 
            this.lookUpEditAreaMultiSelect.Location = new System.Drawing.Point(125, 22);
            this.lookUpEditAreaMultiSelect.Name = "lookUpEditAreaMultiSelect";
            this.lookUpEditAreaMultiSelect.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookUpEditAreaMultiSelect.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditAreaMultiSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAreaMultiSelect.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("are_id", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("are_name", "are_name")});
            this.lookUpEditAreaMultiSelect.Properties.DisplayMember = "are_name";
            this.lookUpEditAreaMultiSelect.Properties.NullText = "Select Area";
            this.lookUpEditAreaMultiSelect.Properties.ShowFooter = false;
            this.lookUpEditAreaMultiSelect.Properties.ShowHeader = false;
            this.lookUpEditAreaMultiSelect.Properties.ValueMember = "are_id";
            this.lookUpEditAreaMultiSelect.Size = new System.Drawing.Size(100, 20);
            this.lookUpEditAreaMultiSelect.TabIndex = 39;
            // 
            // lookUpEditGroupMultiSelect
            // 
            this.lookUpEditGroupMultiSelect.Location = new System.Drawing.Point(231, 22);
            this.lookUpEditGroupMultiSelect.Name = "lookUpEditGroupMultiSelect";
            this.lookUpEditGroupMultiSelect.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditGroupMultiSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditGroupMultiSelect.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grp_id", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grp_name", "grp_name")});
            this.lookUpEditGroupMultiSelect.Properties.DisplayMember = "grp_name";
            this.lookUpEditGroupMultiSelect.Properties.NullText = "Select Group";
            this.lookUpEditGroupMultiSelect.Properties.ShowFooter = false;
            this.lookUpEditGroupMultiSelect.Properties.ShowHeader = false;
            this.lookUpEditGroupMultiSelect.Properties.ValueMember = "grp_id";
            this.lookUpEditGroupMultiSelect.Size = new System.Drawing.Size(100, 20);
            this.lookUpEditGroupMultiSelect.TabIndex = 40;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(824, 4);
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
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1008, 4);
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
            this.btnEdit.Location = new System.Drawing.Point(732, 4);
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
            this.btnAdd.Location = new System.Drawing.Point(640, 4);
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
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(916, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlDataGridControl
            // 
            this.pnlDataGridControl.AutoScroll = true;
            this.pnlDataGridControl.AutoSize = true;
            this.pnlDataGridControl.Controls.Add(this.checkEditSelectStatusAll);
            this.pnlDataGridControl.Controls.Add(this.progressControlImportSave);
            this.pnlDataGridControl.Controls.Add(this.dgcAddMeter);
            this.pnlDataGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataGridControl.Location = new System.Drawing.Point(0, 66);
            this.pnlDataGridControl.Name = "pnlDataGridControl";
            this.pnlDataGridControl.Padding = new System.Windows.Forms.Padding(5);
            this.pnlDataGridControl.Size = new System.Drawing.Size(1100, 434);
            this.pnlDataGridControl.TabIndex = 42;
            // 
            // checkEditSelectStatusAll
            // 
            this.checkEditSelectStatusAll.Location = new System.Drawing.Point(824, 30);
            this.checkEditSelectStatusAll.Name = "checkEditSelectStatusAll";
            this.checkEditSelectStatusAll.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkEditSelectStatusAll.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditSelectStatusAll.Properties.AutoWidth = true;
            this.checkEditSelectStatusAll.Properties.Caption = "Select All";
            this.checkEditSelectStatusAll.Size = new System.Drawing.Size(65, 19);
            this.checkEditSelectStatusAll.TabIndex = 46;
            this.checkEditSelectStatusAll.Visible = false;
            this.checkEditSelectStatusAll.CheckedChanged += new System.EventHandler(this.checkEditSelectStatusAll_CheckedChanged);
            // 
            // progressControlImportSave
            // 
            this.progressControlImportSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressControlImportSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlImportSave.ButtonStopText = "Stop";
            this.progressControlImportSave.ButtonStopVisible = false;
            this.progressControlImportSave.isStop = false;
            this.progressControlImportSave.Location = new System.Drawing.Point(278, 94);
            this.progressControlImportSave.Name = "progressControlImportSave";
            this.progressControlImportSave.Size = new System.Drawing.Size(674, 76);
            this.progressControlImportSave.TabIndex = 39;
            this.progressControlImportSave.Type = ProgressControl.ProgressType.Percentage;
            // 
            // SC2230_MeterInfoSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.pnlDataGridControl);
            this.Controls.Add(this.pnlConfirmBtnGroup);
            this.Name = "SC2230_MeterInfoSetting";
            this.Size = new System.Drawing.Size(1100, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgcAddMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditMeterModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterBluetoothMACAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditMeterArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditMeterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditHHU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLatitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLongitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditReadMeterDateTime.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditReadMeterDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditMeterStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).EndInit();
            this.pnlConfirmBtnGroup.ResumeLayout(false);
            this.pnlMultiSelectAndSet.ResumeLayout(false);
            this.pnlMultiSelectAndSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHHUMultiSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAreaMultiSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroupMultiSelect.Properties)).EndInit();
            this.pnlDataGridControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelectStatusAll.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl dgcAddMeter;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAddMeter;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterLocation;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterSerial;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterArea;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_read_datetime;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_value2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_status;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterBLEMACAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraEditors.PanelControl pnlConfirmBtnGroup;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_value3;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_value1;
        private System.Windows.Forms.Panel pnlDataGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookUpEditMeterGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookUpEditMeterArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterSerialNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterBluetoothMACAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterValue1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterValue2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterValue3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEditReadMeterDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditMeterStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_HHU;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookUpEditHHU;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHHUMultiSelect;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGroupMultiSelect;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAreaMultiSelect;
        private System.Windows.Forms.Panel pnlMultiSelectAndSet;
        private DevExpress.XtraEditors.SimpleButton btnSetMultiSelect;
        private System.Windows.Forms.Label labelHHU;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.Label labelArea;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditSelect;
        private DevExpress.XtraGrid.Columns.GridColumn col_latitude;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditLatitude;
        private DevExpress.XtraGrid.Columns.GridColumn col_longtitude;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditLongitude;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterModel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditMeterModel;
        private DevExpress.XtraGrid.Columns.GridColumn col_auto_sync_time;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private ProgressControl progressControlImportSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditRemark;
        private DevExpress.XtraEditors.CheckEdit checkEditSelectStatusAll;
    }
}
