namespace UX_EvaluationPro
{
    partial class SC3020_CustomerInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC3020_CustomerInfo));
            this.dgcCustomerInfo = new DevExpress.XtraGrid.GridControl();
            this.dgvCustomerInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCustomerName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_cust_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCustomerAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_location_info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditLocationInfo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_cust_contract_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCustomerContactID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_billing_type_file_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoComboBox_billing_type_file_name = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_peak_energy_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPeakEnergyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_offpeak_energy_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditOffPeakEnergyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_holiday_energy_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditHolidayEnergyPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_peak_demand_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditDemandPeakPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_ft_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditFtPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_discount_percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditDiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_monthly_service_charge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditMonthlyServiceCharge = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_vat_percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditVatPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLookUpEditBillingType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCompanyInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.txtMonthlyServiceCharge = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountPercent = new DevExpress.XtraEditors.TextEdit();
            this.btnSetAllDiscountPercent = new System.Windows.Forms.Button();
            this.btnSetAllMonthlyServiceCharge = new System.Windows.Forms.Button();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgcCustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLocationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerContactID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoComboBox_billing_type_file_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakEnergyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakEnergyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayEnergyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditDemandPeakPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditFtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditMonthlyServiceCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditVatPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditBillingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyServiceCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcCustomerInfo
            // 
            this.dgcCustomerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcCustomerInfo.Location = new System.Drawing.Point(5, 5);
            this.dgcCustomerInfo.MainView = this.dgvCustomerInfo;
            this.dgcCustomerInfo.Name = "dgcCustomerInfo";
            this.dgcCustomerInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCustomerName,
            this.repCustomerAddress,
            this.repCustomerContactID,
            this.repLookUpEditBillingType,
            this.repoTextEditLocationInfo,
            this.repoTextEditDiscountPercent,
            this.repoTextEditMonthlyServiceCharge,
            this.repoTextEditVatPercent,
            this.repoTextEditPeakEnergyPrice,
            this.repoTextEditOffPeakEnergyPrice,
            this.repoTextEditHolidayEnergyPrice,
            this.repoTextEditDemandPeakPrice,
            this.repoTextEditFtPrice,
            this.repoComboBox_billing_type_file_name});
            this.dgcCustomerInfo.Size = new System.Drawing.Size(1246, 356);
            this.dgcCustomerInfo.TabIndex = 38;
            this.dgcCustomerInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCustomerInfo});
            this.dgcCustomerInfo.Load += new System.EventHandler(this.dgcCustomerInfo_Load);
            // 
            // dgvCustomerInfo
            // 
            this.dgvCustomerInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_id,
            this.col_no,
            this.col_meter_serial,
            this.col_cust_name,
            this.col_cust_address,
            this.col_location_info,
            this.col_cust_contract_id,
            this.col_billing_type_file_name,
            this.col_peak_energy_price,
            this.col_offpeak_energy_price,
            this.col_holiday_energy_price,
            this.col_peak_demand_price,
            this.col_ft_price,
            this.col_discount_percent,
            this.col_monthly_service_charge,
            this.col_vat_percent,
            this.col_operate});
            this.dgvCustomerInfo.GridControl = this.dgcCustomerInfo;
            this.dgvCustomerInfo.Name = "dgvCustomerInfo";
            this.dgvCustomerInfo.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvCustomerInfo.OptionsFind.AlwaysVisible = true;
            this.dgvCustomerInfo.OptionsFind.ClearFindOnClose = false;
            this.dgvCustomerInfo.OptionsFind.ShowClearButton = false;
            this.dgvCustomerInfo.OptionsFind.ShowCloseButton = false;
            this.dgvCustomerInfo.OptionsFind.ShowFindButton = false;
            this.dgvCustomerInfo.OptionsHint.ShowCellHints = false;
            this.dgvCustomerInfo.OptionsHint.ShowFooterHints = false;
            this.dgvCustomerInfo.OptionsMenu.EnableColumnMenu = false;
            this.dgvCustomerInfo.OptionsMenu.EnableFooterMenu = false;
            this.dgvCustomerInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvCustomerInfo.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvCustomerInfo.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvCustomerInfo.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvCustomerInfo.OptionsMenu.ShowSplitItem = false;
            this.dgvCustomerInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvCustomerInfo.OptionsView.ShowDetailButtons = false;
            this.dgvCustomerInfo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvCustomerInfo.OptionsView.ShowGroupPanel = false;
            this.dgvCustomerInfo.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvCustomerInfo_ShowingEditor);
            this.dgvCustomerInfo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvCustomerInfo_CellValueChanged);
            // 
            // col_id
            // 
            this.col_id.Caption = "ID";
            this.col_id.FieldName = "id";
            this.col_id.Name = "col_id";
            this.col_id.OptionsFilter.AllowAutoFilter = false;
            this.col_id.OptionsFilter.AllowFilter = false;
            // 
            // col_no
            // 
            this.col_no.AppearanceCell.Options.UseTextOptions = true;
            this.col_no.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_no.AppearanceHeader.Options.UseTextOptions = true;
            this.col_no.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_no.Caption = "No.";
            this.col_no.FieldName = "no";
            this.col_no.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_no.MaxWidth = 50;
            this.col_no.MinWidth = 50;
            this.col_no.Name = "col_no";
            this.col_no.OptionsColumn.AllowEdit = false;
            this.col_no.OptionsColumn.AllowFocus = false;
            this.col_no.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_no.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_no.OptionsColumn.AllowMove = false;
            this.col_no.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_no.OptionsColumn.ReadOnly = true;
            this.col_no.OptionsFilter.AllowAutoFilter = false;
            this.col_no.OptionsFilter.AllowFilter = false;
            this.col_no.Visible = true;
            this.col_no.VisibleIndex = 0;
            this.col_no.Width = 50;
            // 
            // col_meter_serial
            // 
            this.col_meter_serial.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.Caption = "Meter Serial No.";
            this.col_meter_serial.FieldName = "meter_serial";
            this.col_meter_serial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_meter_serial.MaxWidth = 100;
            this.col_meter_serial.MinWidth = 100;
            this.col_meter_serial.Name = "col_meter_serial";
            this.col_meter_serial.OptionsColumn.AllowEdit = false;
            this.col_meter_serial.OptionsColumn.AllowFocus = false;
            this.col_meter_serial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.AllowMove = false;
            this.col_meter_serial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_serial.OptionsColumn.ReadOnly = true;
            this.col_meter_serial.OptionsFilter.AllowAutoFilter = false;
            this.col_meter_serial.OptionsFilter.AllowFilter = false;
            this.col_meter_serial.Visible = true;
            this.col_meter_serial.VisibleIndex = 1;
            this.col_meter_serial.Width = 100;
            // 
            // col_cust_name
            // 
            this.col_cust_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cust_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_name.Caption = "Customer  Name";
            this.col_cust_name.ColumnEdit = this.repCustomerName;
            this.col_cust_name.FieldName = "cust_name";
            this.col_cust_name.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_cust_name.MinWidth = 130;
            this.col_cust_name.Name = "col_cust_name";
            this.col_cust_name.OptionsColumn.AllowEdit = false;
            this.col_cust_name.OptionsColumn.AllowFocus = false;
            this.col_cust_name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_name.OptionsColumn.AllowMove = false;
            this.col_cust_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_cust_name.OptionsColumn.ReadOnly = true;
            this.col_cust_name.OptionsFilter.AllowAutoFilter = false;
            this.col_cust_name.OptionsFilter.AllowFilter = false;
            this.col_cust_name.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "meterName", "Count: {0}")});
            this.col_cust_name.Visible = true;
            this.col_cust_name.VisibleIndex = 2;
            this.col_cust_name.Width = 130;
            // 
            // repCustomerName
            // 
            this.repCustomerName.AutoHeight = false;
            this.repCustomerName.Mask.EditMask = "[^\\\\,/,:,*,?,\"\",<,>,|]*";
            this.repCustomerName.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repCustomerName.MaxLength = 300;
            this.repCustomerName.Name = "repCustomerName";
            // 
            // col_cust_address
            // 
            this.col_cust_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cust_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_address.Caption = "Address";
            this.col_cust_address.ColumnEdit = this.repCustomerAddress;
            this.col_cust_address.FieldName = "cust_address";
            this.col_cust_address.MinWidth = 210;
            this.col_cust_address.Name = "col_cust_address";
            this.col_cust_address.OptionsColumn.AllowEdit = false;
            this.col_cust_address.OptionsColumn.AllowFocus = false;
            this.col_cust_address.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_address.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_address.OptionsColumn.AllowMove = false;
            this.col_cust_address.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_cust_address.OptionsColumn.ReadOnly = true;
            this.col_cust_address.OptionsFilter.AllowAutoFilter = false;
            this.col_cust_address.OptionsFilter.AllowFilter = false;
            this.col_cust_address.Visible = true;
            this.col_cust_address.VisibleIndex = 3;
            this.col_cust_address.Width = 210;
            // 
            // repCustomerAddress
            // 
            this.repCustomerAddress.AutoHeight = false;
            this.repCustomerAddress.MaxLength = 500;
            this.repCustomerAddress.Name = "repCustomerAddress";
            // 
            // col_location_info
            // 
            this.col_location_info.AppearanceCell.Options.UseTextOptions = true;
            this.col_location_info.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            // col_cust_contract_id
            // 
            this.col_cust_contract_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_cust_contract_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_contract_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cust_contract_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_contract_id.Caption = "Contract Number";
            this.col_cust_contract_id.ColumnEdit = this.repCustomerContactID;
            this.col_cust_contract_id.FieldName = "cust_contract_id";
            this.col_cust_contract_id.MaxWidth = 120;
            this.col_cust_contract_id.MinWidth = 120;
            this.col_cust_contract_id.Name = "col_cust_contract_id";
            this.col_cust_contract_id.OptionsColumn.AllowEdit = false;
            this.col_cust_contract_id.OptionsColumn.AllowFocus = false;
            this.col_cust_contract_id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_contract_id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_contract_id.OptionsColumn.AllowMove = false;
            this.col_cust_contract_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_cust_contract_id.OptionsColumn.ReadOnly = true;
            this.col_cust_contract_id.OptionsFilter.AllowAutoFilter = false;
            this.col_cust_contract_id.OptionsFilter.AllowFilter = false;
            this.col_cust_contract_id.Visible = true;
            this.col_cust_contract_id.VisibleIndex = 5;
            this.col_cust_contract_id.Width = 120;
            // 
            // repCustomerContactID
            // 
            this.repCustomerContactID.AutoHeight = false;
            this.repCustomerContactID.Mask.EditMask = "[^\\\\,/,:,*,?,\"\",<,>,|]*";
            this.repCustomerContactID.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repCustomerContactID.MaxLength = 50;
            this.repCustomerContactID.Name = "repCustomerContactID";
            // 
            // col_billing_type_file_name
            // 
            this.col_billing_type_file_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_type_file_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_type_file_name.Caption = "Billing Type";
            this.col_billing_type_file_name.ColumnEdit = this.repoComboBox_billing_type_file_name;
            this.col_billing_type_file_name.FieldName = "billing_type_file_name";
            this.col_billing_type_file_name.MaxWidth = 200;
            this.col_billing_type_file_name.MinWidth = 200;
            this.col_billing_type_file_name.Name = "col_billing_type_file_name";
            this.col_billing_type_file_name.OptionsColumn.AllowEdit = false;
            this.col_billing_type_file_name.OptionsColumn.AllowFocus = false;
            this.col_billing_type_file_name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_billing_type_file_name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_billing_type_file_name.OptionsColumn.AllowMove = false;
            this.col_billing_type_file_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_billing_type_file_name.OptionsColumn.ReadOnly = true;
            this.col_billing_type_file_name.OptionsFilter.AllowAutoFilter = false;
            this.col_billing_type_file_name.OptionsFilter.AllowFilter = false;
            this.col_billing_type_file_name.Visible = true;
            this.col_billing_type_file_name.VisibleIndex = 6;
            this.col_billing_type_file_name.Width = 200;
            // 
            // repoComboBox_billing_type_file_name
            // 
            this.repoComboBox_billing_type_file_name.AutoHeight = false;
            this.repoComboBox_billing_type_file_name.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repoComboBox_billing_type_file_name.Name = "repoComboBox_billing_type_file_name";
            this.repoComboBox_billing_type_file_name.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // col_peak_energy_price
            // 
            this.col_peak_energy_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_energy_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_energy_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_energy_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_energy_price.Caption = "Peak (P) Price";
            this.col_peak_energy_price.ColumnEdit = this.repoTextEditPeakEnergyPrice;
            this.col_peak_energy_price.FieldName = "peak_energy_price";
            this.col_peak_energy_price.MinWidth = 75;
            this.col_peak_energy_price.Name = "col_peak_energy_price";
            this.col_peak_energy_price.OptionsColumn.AllowEdit = false;
            this.col_peak_energy_price.OptionsColumn.AllowFocus = false;
            this.col_peak_energy_price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_energy_price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_energy_price.OptionsColumn.AllowMove = false;
            this.col_peak_energy_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_peak_energy_price.OptionsColumn.ReadOnly = true;
            this.col_peak_energy_price.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_energy_price.OptionsFilter.AllowFilter = false;
            this.col_peak_energy_price.Visible = true;
            this.col_peak_energy_price.VisibleIndex = 7;
            // 
            // repoTextEditPeakEnergyPrice
            // 
            this.repoTextEditPeakEnergyPrice.AutoHeight = false;
            this.repoTextEditPeakEnergyPrice.Mask.EditMask = "[0-9][.][0-9][0-9][0-9][0-9]|[1-9][0-9][.][0-9][0-9][0-9][0-9]";
            this.repoTextEditPeakEnergyPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditPeakEnergyPrice.Name = "repoTextEditPeakEnergyPrice";
            this.repoTextEditPeakEnergyPrice.NullText = "0.0000";
            // 
            // col_offpeak_energy_price
            // 
            this.col_offpeak_energy_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_energy_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_energy_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_energy_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_energy_price.Caption = "OffPeak (OP) Price";
            this.col_offpeak_energy_price.ColumnEdit = this.repoTextEditOffPeakEnergyPrice;
            this.col_offpeak_energy_price.FieldName = "offpeak_energy_price";
            this.col_offpeak_energy_price.MinWidth = 100;
            this.col_offpeak_energy_price.Name = "col_offpeak_energy_price";
            this.col_offpeak_energy_price.OptionsColumn.AllowEdit = false;
            this.col_offpeak_energy_price.OptionsColumn.AllowFocus = false;
            this.col_offpeak_energy_price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_energy_price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_energy_price.OptionsColumn.AllowMove = false;
            this.col_offpeak_energy_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_offpeak_energy_price.OptionsColumn.ReadOnly = true;
            this.col_offpeak_energy_price.Visible = true;
            this.col_offpeak_energy_price.VisibleIndex = 8;
            this.col_offpeak_energy_price.Width = 100;
            // 
            // repoTextEditOffPeakEnergyPrice
            // 
            this.repoTextEditOffPeakEnergyPrice.AutoHeight = false;
            this.repoTextEditOffPeakEnergyPrice.Mask.EditMask = "[0-9][.][0-9][0-9][0-9][0-9]|[1-9][0-9][.][0-9][0-9][0-9][0-9]";
            this.repoTextEditOffPeakEnergyPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditOffPeakEnergyPrice.Name = "repoTextEditOffPeakEnergyPrice";
            this.repoTextEditOffPeakEnergyPrice.NullText = "0.0000";
            // 
            // col_holiday_energy_price
            // 
            this.col_holiday_energy_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_energy_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_energy_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_energy_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_energy_price.Caption = "Holiday (H) Price";
            this.col_holiday_energy_price.ColumnEdit = this.repoTextEditHolidayEnergyPrice;
            this.col_holiday_energy_price.FieldName = "holiday_energy_price";
            this.col_holiday_energy_price.MinWidth = 90;
            this.col_holiday_energy_price.Name = "col_holiday_energy_price";
            this.col_holiday_energy_price.OptionsColumn.AllowEdit = false;
            this.col_holiday_energy_price.OptionsColumn.AllowFocus = false;
            this.col_holiday_energy_price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_energy_price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_energy_price.OptionsColumn.AllowMove = false;
            this.col_holiday_energy_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_holiday_energy_price.OptionsColumn.ReadOnly = true;
            this.col_holiday_energy_price.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_energy_price.OptionsFilter.AllowFilter = false;
            this.col_holiday_energy_price.Visible = true;
            this.col_holiday_energy_price.VisibleIndex = 9;
            this.col_holiday_energy_price.Width = 90;
            // 
            // repoTextEditHolidayEnergyPrice
            // 
            this.repoTextEditHolidayEnergyPrice.AutoHeight = false;
            this.repoTextEditHolidayEnergyPrice.Mask.EditMask = "[0-9][.][0-9][0-9][0-9][0-9]|[1-9][0-9][.][0-9][0-9][0-9][0-9]";
            this.repoTextEditHolidayEnergyPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditHolidayEnergyPrice.Name = "repoTextEditHolidayEnergyPrice";
            this.repoTextEditHolidayEnergyPrice.NullText = "0.0000";
            // 
            // col_peak_demand_price
            // 
            this.col_peak_demand_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_demand_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_demand_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_demand_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_demand_price.Caption = "Demand (P) Price";
            this.col_peak_demand_price.ColumnEdit = this.repoTextEditDemandPeakPrice;
            this.col_peak_demand_price.FieldName = "peak_demand_price";
            this.col_peak_demand_price.MinWidth = 95;
            this.col_peak_demand_price.Name = "col_peak_demand_price";
            this.col_peak_demand_price.OptionsColumn.AllowEdit = false;
            this.col_peak_demand_price.OptionsColumn.AllowFocus = false;
            this.col_peak_demand_price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_demand_price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_demand_price.OptionsColumn.AllowMove = false;
            this.col_peak_demand_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_peak_demand_price.OptionsColumn.ReadOnly = true;
            this.col_peak_demand_price.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_demand_price.OptionsFilter.AllowFilter = false;
            this.col_peak_demand_price.Visible = true;
            this.col_peak_demand_price.VisibleIndex = 10;
            this.col_peak_demand_price.Width = 95;
            // 
            // repoTextEditDemandPeakPrice
            // 
            this.repoTextEditDemandPeakPrice.AutoHeight = false;
            this.repoTextEditDemandPeakPrice.Mask.EditMask = "[0-9][.][0-9][0-9][0-9][0-9]|[1-9][0-9][.][0-9][0-9][0-9][0-9]|[1-9][0-9][0-9][.][0-9][0-9][0-9][0-9]";
            this.repoTextEditDemandPeakPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditDemandPeakPrice.Name = "repoTextEditDemandPeakPrice";
            this.repoTextEditDemandPeakPrice.NullText = "0.0000";
            // 
            // col_ft_price
            // 
            this.col_ft_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_ft_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_ft_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ft_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ft_price.Caption = "Ft Price";
            this.col_ft_price.ColumnEdit = this.repoTextEditFtPrice;
            this.col_ft_price.FieldName = "ft_price";
            this.col_ft_price.MinWidth = 50;
            this.col_ft_price.Name = "col_ft_price";
            this.col_ft_price.OptionsColumn.AllowEdit = false;
            this.col_ft_price.OptionsColumn.AllowFocus = false;
            this.col_ft_price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_ft_price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_ft_price.OptionsColumn.AllowMove = false;
            this.col_ft_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_ft_price.OptionsColumn.ReadOnly = true;
            this.col_ft_price.OptionsFilter.AllowAutoFilter = false;
            this.col_ft_price.OptionsFilter.AllowFilter = false;
            this.col_ft_price.Visible = true;
            this.col_ft_price.VisibleIndex = 11;
            this.col_ft_price.Width = 50;
            // 
            // repoTextEditFtPrice
            // 
            this.repoTextEditFtPrice.AutoHeight = false;
            this.repoTextEditFtPrice.Mask.EditMask = "[-][0-9][.][0-9][0-9][0-9][0-9]|[-][1-9][0-9][.][0-9][0-9][0-9][0-9]|[0-9][.][0-9][0-9][0-9][0-9]|[1-9][0-9][.][0-9][0-9][0-9][0-9]";
            this.repoTextEditFtPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditFtPrice.Name = "repoTextEditFtPrice";
            this.repoTextEditFtPrice.NullText = "0.0000";
            // 
            // col_discount_percent
            // 
            this.col_discount_percent.AppearanceCell.Options.UseTextOptions = true;
            this.col_discount_percent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_discount_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.col_discount_percent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_discount_percent.Caption = "Discount (%)";
            this.col_discount_percent.ColumnEdit = this.repoTextEditDiscountPercent;
            this.col_discount_percent.FieldName = "discount_percent";
            this.col_discount_percent.MaxWidth = 75;
            this.col_discount_percent.MinWidth = 75;
            this.col_discount_percent.Name = "col_discount_percent";
            this.col_discount_percent.OptionsColumn.AllowEdit = false;
            this.col_discount_percent.OptionsColumn.AllowFocus = false;
            this.col_discount_percent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_discount_percent.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_discount_percent.OptionsColumn.AllowMove = false;
            this.col_discount_percent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_discount_percent.OptionsColumn.ReadOnly = true;
            this.col_discount_percent.OptionsFilter.AllowAutoFilter = false;
            this.col_discount_percent.OptionsFilter.AllowFilter = false;
            this.col_discount_percent.Visible = true;
            this.col_discount_percent.VisibleIndex = 12;
            // 
            // repoTextEditDiscountPercent
            // 
            this.repoTextEditDiscountPercent.AutoHeight = false;
            this.repoTextEditDiscountPercent.Mask.EditMask = "[0-9][.][0-9][0-9]|[1-9][0-9][.][0-9][0-9]";
            this.repoTextEditDiscountPercent.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditDiscountPercent.Name = "repoTextEditDiscountPercent";
            this.repoTextEditDiscountPercent.NullText = "0.00";
            // 
            // col_monthly_service_charge
            // 
            this.col_monthly_service_charge.AppearanceCell.Options.UseTextOptions = true;
            this.col_monthly_service_charge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_monthly_service_charge.AppearanceHeader.Options.UseTextOptions = true;
            this.col_monthly_service_charge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_monthly_service_charge.Caption = "Montnly Charge";
            this.col_monthly_service_charge.ColumnEdit = this.repoTextEditMonthlyServiceCharge;
            this.col_monthly_service_charge.FieldName = "monthly_service_charge";
            this.col_monthly_service_charge.MaxWidth = 85;
            this.col_monthly_service_charge.MinWidth = 85;
            this.col_monthly_service_charge.Name = "col_monthly_service_charge";
            this.col_monthly_service_charge.OptionsColumn.AllowEdit = false;
            this.col_monthly_service_charge.OptionsColumn.AllowFocus = false;
            this.col_monthly_service_charge.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_monthly_service_charge.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_monthly_service_charge.OptionsColumn.AllowMove = false;
            this.col_monthly_service_charge.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_monthly_service_charge.OptionsColumn.ReadOnly = true;
            this.col_monthly_service_charge.OptionsFilter.AllowAutoFilter = false;
            this.col_monthly_service_charge.OptionsFilter.AllowFilter = false;
            this.col_monthly_service_charge.Visible = true;
            this.col_monthly_service_charge.VisibleIndex = 13;
            this.col_monthly_service_charge.Width = 85;
            // 
            // repoTextEditMonthlyServiceCharge
            // 
            this.repoTextEditMonthlyServiceCharge.AutoHeight = false;
            this.repoTextEditMonthlyServiceCharge.Mask.EditMask = "[0-9][.][0-9][0-9]|[1-9][0-9][.][0-9][0-9]|[1-9][0-9][0-9][.][0-9][0-9]|[1-9][0-9][0-9][0-9][.][0-9][0-9]|[1-9][0-9][0-9][0-9][0-9][.][0-9][0-9]";
            this.repoTextEditMonthlyServiceCharge.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditMonthlyServiceCharge.Name = "repoTextEditMonthlyServiceCharge";
            this.repoTextEditMonthlyServiceCharge.NullText = "0.00";
            // 
            // col_vat_percent
            // 
            this.col_vat_percent.AppearanceCell.Options.UseTextOptions = true;
            this.col_vat_percent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_vat_percent.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vat_percent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vat_percent.Caption = "VAT (%)";
            this.col_vat_percent.ColumnEdit = this.repoTextEditVatPercent;
            this.col_vat_percent.FieldName = "vat_percent";
            this.col_vat_percent.MinWidth = 50;
            this.col_vat_percent.Name = "col_vat_percent";
            this.col_vat_percent.OptionsColumn.AllowEdit = false;
            this.col_vat_percent.OptionsColumn.AllowFocus = false;
            this.col_vat_percent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_vat_percent.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_vat_percent.OptionsColumn.AllowMove = false;
            this.col_vat_percent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_vat_percent.OptionsColumn.ReadOnly = true;
            this.col_vat_percent.OptionsFilter.AllowAutoFilter = false;
            this.col_vat_percent.OptionsFilter.AllowFilter = false;
            this.col_vat_percent.Visible = true;
            this.col_vat_percent.VisibleIndex = 14;
            this.col_vat_percent.Width = 50;
            // 
            // repoTextEditVatPercent
            // 
            this.repoTextEditVatPercent.AutoHeight = false;
            this.repoTextEditVatPercent.Mask.EditMask = "[0-9][.][0-9][0-9]|[1-9][0-9][.][0-9][0-9]";
            this.repoTextEditVatPercent.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditVatPercent.Name = "repoTextEditVatPercent";
            this.repoTextEditVatPercent.NullText = "7.00";
            // 
            // col_operate
            // 
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            this.col_operate.OptionsColumn.AllowEdit = false;
            // 
            // repLookUpEditBillingType
            // 
            this.repLookUpEditBillingType.AutoHeight = false;
            this.repLookUpEditBillingType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLookUpEditBillingType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("billing_type", "billing_type")});
            this.repLookUpEditBillingType.Name = "repLookUpEditBillingType";
            this.repLookUpEditBillingType.ShowFooter = false;
            this.repLookUpEditBillingType.ShowHeader = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(704, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 56);
            this.btnRemove.TabIndex = 23;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(980, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(796, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 56);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(1072, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnCompanyInfo);
            this.pnlBottom.Controls.Add(this.btnRemove);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnEdit);
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 434);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1256, 66);
            this.pnlBottom.TabIndex = 40;
            // 
            // btnCompanyInfo
            // 
            this.btnCompanyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCompanyInfo.Appearance.Options.UseTextOptions = true;
            this.btnCompanyInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCompanyInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnCompanyInfo.Image")));
            this.btnCompanyInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCompanyInfo.Location = new System.Drawing.Point(5, 4);
            this.btnCompanyInfo.Name = "btnCompanyInfo";
            this.btnCompanyInfo.Size = new System.Drawing.Size(86, 56);
            this.btnCompanyInfo.TabIndex = 24;
            this.btnCompanyInfo.Text = "Company Info";
            this.btnCompanyInfo.Click += new System.EventHandler(this.btnCompanyInfo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1164, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(86, 56);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelMiddle
            // 
            this.panelMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMiddle.AutoScroll = true;
            this.panelMiddle.Controls.Add(this.txtMonthlyServiceCharge);
            this.panelMiddle.Controls.Add(this.txtDiscountPercent);
            this.panelMiddle.Controls.Add(this.btnSetAllDiscountPercent);
            this.panelMiddle.Controls.Add(this.btnSetAllMonthlyServiceCharge);
            this.panelMiddle.Controls.Add(this.dgcCustomerInfo);
            this.panelMiddle.Location = new System.Drawing.Point(0, 66);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Padding = new System.Windows.Forms.Padding(5);
            this.panelMiddle.Size = new System.Drawing.Size(1256, 366);
            this.panelMiddle.TabIndex = 41;
            // 
            // txtMonthlyServiceCharge
            // 
            this.txtMonthlyServiceCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonthlyServiceCharge.EditValue = "0.00";
            this.txtMonthlyServiceCharge.Location = new System.Drawing.Point(1156, 7);
            this.txtMonthlyServiceCharge.Name = "txtMonthlyServiceCharge";
            this.txtMonthlyServiceCharge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMonthlyServiceCharge.Properties.Mask.EditMask = "[0-9][.][0-9][0-9]|[1-9][0-9][.][0-9][0-9]|[1-9][0-9][0-9][.][0-9][0-9]|[1-9][0-9][0-9][0-9][.][0-9][0-9]|[1-9][0-9][0-9][0-9][0-9][.][0-9][0-9]";
            this.txtMonthlyServiceCharge.Properties.Mask.IgnoreMaskBlank = false;
            this.txtMonthlyServiceCharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMonthlyServiceCharge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMonthlyServiceCharge.Size = new System.Drawing.Size(93, 20);
            this.txtMonthlyServiceCharge.TabIndex = 41;
            this.txtMonthlyServiceCharge.Visible = false;
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPercent.EditValue = "0.00";
            this.txtDiscountPercent.Location = new System.Drawing.Point(1048, 8);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDiscountPercent.Properties.Mask.EditMask = "[0-9][.][0-9][0-9]|[1-9][0-9][.][0-9][0-9]";
            this.txtDiscountPercent.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDiscountPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountPercent.Size = new System.Drawing.Size(102, 20);
            this.txtDiscountPercent.TabIndex = 41;
            this.txtDiscountPercent.Visible = false;
            // 
            // btnSetAllDiscountPercent
            // 
            this.btnSetAllDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetAllDiscountPercent.Location = new System.Drawing.Point(1048, 28);
            this.btnSetAllDiscountPercent.Name = "btnSetAllDiscountPercent";
            this.btnSetAllDiscountPercent.Size = new System.Drawing.Size(102, 23);
            this.btnSetAllDiscountPercent.TabIndex = 40;
            this.btnSetAllDiscountPercent.Text = "Set All";
            this.btnSetAllDiscountPercent.UseVisualStyleBackColor = true;
            this.btnSetAllDiscountPercent.Visible = false;
            // 
            // btnSetAllMonthlyServiceCharge
            // 
            this.btnSetAllMonthlyServiceCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetAllMonthlyServiceCharge.Location = new System.Drawing.Point(1155, 27);
            this.btnSetAllMonthlyServiceCharge.Name = "btnSetAllMonthlyServiceCharge";
            this.btnSetAllMonthlyServiceCharge.Size = new System.Drawing.Size(95, 23);
            this.btnSetAllMonthlyServiceCharge.TabIndex = 40;
            this.btnSetAllMonthlyServiceCharge.Text = "Set All";
            this.btnSetAllMonthlyServiceCharge.UseVisualStyleBackColor = true;
            this.btnSetAllMonthlyServiceCharge.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1256, 66);
            this.panelTop.TabIndex = 42;
            // 
            // SC3020_CustomerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Name = "SC3020_CustomerInfo";
            this.Size = new System.Drawing.Size(1256, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgcCustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLocationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCustomerContactID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoComboBox_billing_type_file_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakEnergyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakEnergyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayEnergyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditDemandPeakPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditFtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditMonthlyServiceCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditVatPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditBillingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyServiceCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl dgcCustomerInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCustomerInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_address;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_contract_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repCustomerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repCustomerAddress;
        private System.Windows.Forms.Panel panelMiddle;
        private DevExpress.XtraGrid.Columns.GridColumn col_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repCustomerContactID;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_serial;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_type_file_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookUpEditBillingType;
        private DevExpress.XtraGrid.Columns.GridColumn col_location_info;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditLocationInfo;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraGrid.Columns.GridColumn col_discount_percent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditDiscountPercent;
        private System.Windows.Forms.Button btnSetAllMonthlyServiceCharge;
        private DevExpress.XtraGrid.Columns.GridColumn col_monthly_service_charge;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditMonthlyServiceCharge;
        private System.Windows.Forms.Button btnSetAllDiscountPercent;
        private DevExpress.XtraEditors.TextEdit txtMonthlyServiceCharge;
        private DevExpress.XtraEditors.TextEdit txtDiscountPercent;
        private DevExpress.XtraEditors.SimpleButton btnCompanyInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_energy_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_energy_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_energy_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_demand_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_ft_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_vat_percent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditVatPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPeakEnergyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditOffPeakEnergyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditHolidayEnergyPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditDemandPeakPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditFtPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoComboBox_billing_type_file_name;
    }
}
