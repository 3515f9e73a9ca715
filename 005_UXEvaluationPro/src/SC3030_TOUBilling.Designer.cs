using Gurux.DLMS;
using Gurux.DLMS.Objects;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using System.Data.Sql;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.Linq;

namespace UX_EvaluationPro
{
	public partial class SC3030_TOUBilling : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Designer-generated layout. Both btnExport and btnIssueBilling sit at x=1001 in different
		/// panels. Every BeginInit has a matching EndInit, so added controls need both calls to
		/// keep that pairing.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC3030_TOUBilling));
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.labelSelectHistory = new System.Windows.Forms.Label();
            this.lookUpEditIssueBillingPeriodHistoryList = new DevExpress.XtraEditors.LookUpEdit();
            this.btnIssueBilling = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettingInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cust_contract_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_location_info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_billing_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLookUpEditBillingType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_meter_billing_date_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditMeterBillingDatePrevious = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_previous_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPreviousUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_peak_energy_unit_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPeakEnergyUnitPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_offpeak_energy_unit_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditOffPeakEnergyUnitPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_holiday_energy_unit_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditHolidayEnergyUnitPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_peak_demand_unit_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPeakDemandUnitPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_offpeak_demand_unit_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditOffPeakDemandUnitPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_holiday_demand_unit_previous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditHolidayDemandUnitPrevious = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_billing_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditMeterBillingDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_current_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditCurrentUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_peak_energy_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPeakEnergyUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_offpeak_energy_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditOffPeakEnergyUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_holiday_energy_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditHolidayEnergyUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_peak_demand_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditPeakDemandUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_offpeak_demand_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditOffPeakDemandUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_holiday_demand_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditHolidayDemandUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_ct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_energy_unit_total_rollback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEdit_energy_unit_total_rollback = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_energy_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_peak_energy_unit_total_rollback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEdit_peak_energy_unit_total_rollback = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_peak_energy_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_offpeak_energy_unit_total_rollback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEdit_offpeak_energy_unit_total_rollback = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_offpeak_energy_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_holiday_energy_unit_total_rollback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEdit_holiday_energy_unit_total_rollback = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_holiday_energy_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_peak_demand_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_offpeak_demand_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_holiday_demand_unit_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipControllerRollbackInfo = new DevExpress.Utils.ToolTipController(this.components);
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.prgTOUBilling = new UX_EvaluationPro.ProgressControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblYearFormat = new DevExpress.XtraEditors.LabelControl();
            this.cboDateFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dpkDueDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDueDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.dpkPeriod = new DevExpress.XtraEditors.DateEdit();
            this.progressControlImportSave = new UX_EvaluationPro.ProgressControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueBillingPeriodHistoryList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditBillingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDatePrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDatePrevious.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPreviousUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakEnergyUnitPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakEnergyUnitPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayEnergyUnitPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakDemandUnitPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakDemandUnitPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayDemandUnitPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCurrentUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakEnergyUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakEnergyUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayEnergyUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakDemandUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakDemandUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayDemandUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_energy_unit_total_rollback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_peak_energy_unit_total_rollback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_offpeak_energy_unit_total_rollback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_holiday_energy_unit_total_rollback)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.labelSelectHistory);
            this.panelBottom.Controls.Add(this.lookUpEditIssueBillingPeriodHistoryList);
            this.panelBottom.Controls.Add(this.btnIssueBilling);
            this.panelBottom.Controls.Add(this.btnSettingInfo);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(5, 529);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1090, 66);
            this.panelBottom.TabIndex = 52;
            // 
            // labelSelectHistory
            // 
            this.labelSelectHistory.Location = new System.Drawing.Point(134, 18);
            this.labelSelectHistory.Name = "labelSelectHistory";
            this.labelSelectHistory.Size = new System.Drawing.Size(231, 17);
            this.labelSelectHistory.TabIndex = 46;
            this.labelSelectHistory.Text = "Load Previous from Issue Billing Period History:";
            this.labelSelectHistory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lookUpEditIssueBillingPeriodHistoryList
            // 
            this.lookUpEditIssueBillingPeriodHistoryList.Location = new System.Drawing.Point(371, 15);
            this.lookUpEditIssueBillingPeriodHistoryList.Name = "lookUpEditIssueBillingPeriodHistoryList";
            this.lookUpEditIssueBillingPeriodHistoryList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditIssueBillingPeriodHistoryList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("issue_billing_date", "issue_billing_date", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("issue_billing_date_display", "issue_billing_date_display")});
            this.lookUpEditIssueBillingPeriodHistoryList.Properties.NullText = "";
            this.lookUpEditIssueBillingPeriodHistoryList.Properties.PopupFormMinSize = new System.Drawing.Size(150, 0);
            this.lookUpEditIssueBillingPeriodHistoryList.Properties.ShowFooter = false;
            this.lookUpEditIssueBillingPeriodHistoryList.Properties.ShowHeader = false;
            this.lookUpEditIssueBillingPeriodHistoryList.Size = new System.Drawing.Size(185, 20);
            this.lookUpEditIssueBillingPeriodHistoryList.TabIndex = 45;
            this.lookUpEditIssueBillingPeriodHistoryList.EditValueChanged += new System.EventHandler(this.lookUpEditIssueBillingDateHistoryList_EditValueChanged);
            this.lookUpEditIssueBillingPeriodHistoryList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEditIssueBillingDateHistoryList_EditValueChanging);
            // 
            // btnIssueBilling
            // 
            this.btnIssueBilling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIssueBilling.Appearance.Options.UseTextOptions = true;
            this.btnIssueBilling.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnIssueBilling.Image = ((System.Drawing.Image)(resources.GetObject("btnIssueBilling.Image")));
            this.btnIssueBilling.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnIssueBilling.Location = new System.Drawing.Point(1001, 4);
            this.btnIssueBilling.Name = "btnIssueBilling";
            this.btnIssueBilling.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnIssueBilling.Size = new System.Drawing.Size(86, 56);
            this.btnIssueBilling.TabIndex = 44;
            this.btnIssueBilling.Text = "Issue Billing";
            this.btnIssueBilling.Click += new System.EventHandler(this.btnIssueBilling_Click);
            // 
            // btnSettingInfo
            // 
            this.btnSettingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSettingInfo.Appearance.Options.UseTextOptions = true;
            this.btnSettingInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSettingInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnSettingInfo.Image")));
            this.btnSettingInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSettingInfo.Location = new System.Drawing.Point(6, 4);
            this.btnSettingInfo.Name = "btnSettingInfo";
            this.btnSettingInfo.Size = new System.Drawing.Size(86, 56);
            this.btnSettingInfo.TabIndex = 23;
            this.btnSettingInfo.Text = "Price and Info";
            this.btnSettingInfo.Visible = false;
            this.btnSettingInfo.Click += new System.EventHandler(this.btnSettingInfo_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(888, 4);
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
            this.btnEdit.Location = new System.Drawing.Point(704, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.btnSave.Location = new System.Drawing.Point(796, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(1001, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(86, 56);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.Location = new System.Drawing.Point(3, 3);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoDateEditMeterBillingDate,
            this.repLookUpEditBillingType,
            this.repoCheckEditSelect,
            this.repoTextEditCurrentUnit,
            this.repoTextEditPreviousUnit,
            this.repoTextEditPeakEnergyUnit,
            this.repoTextEditOffPeakEnergyUnit,
            this.repoTextEditHolidayEnergyUnit,
            this.repoTextEditPeakDemandUnit,
            this.repoTextEditOffPeakDemandUnit,
            this.repoTextEditHolidayDemandUnit,
            this.repoDateEditMeterBillingDatePrevious,
            this.repoTextEditPeakEnergyUnitPrevious,
            this.repoTextEditOffPeakEnergyUnitPrevious,
            this.repoTextEditHolidayEnergyUnitPrevious,
            this.repoTextEditPeakDemandUnitPrevious,
            this.repoTextEditOffPeakDemandUnitPrevious,
            this.repoTextEditHolidayDemandUnitPrevious,
            this.repoCheckEdit_energy_unit_total_rollback,
            this.repoCheckEdit_peak_energy_unit_total_rollback,
            this.repoCheckEdit_offpeak_energy_unit_total_rollback,
            this.repoCheckEdit_holiday_energy_unit_total_rollback});
            this.dgcMeterList.Size = new System.Drawing.Size(1084, 452);
            this.dgcMeterList.TabIndex = 49;
            this.dgcMeterList.ToolTipController = this.toolTipControllerRollbackInfo;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            this.dgcMeterList.Load += new System.EventHandler(this.dgcMeterList_Load);
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.ColumnPanelRowHeight = 40;
            this.dgvMeterList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_select,
            this.col_no,
            this.col_meter_serial,
            this.col_cust_contract_id,
            this.col_cust_name,
            this.col_location_info,
            this.col_billing_type,
            this.col_meter_billing_date_previous,
            this.col_previous_unit,
            this.col_peak_energy_unit_previous,
            this.col_offpeak_energy_unit_previous,
            this.col_holiday_energy_unit_previous,
            this.col_peak_demand_unit_previous,
            this.col_offpeak_demand_unit_previous,
            this.col_holiday_demand_unit_previous,
            this.col_meter_billing_date,
            this.col_current_unit,
            this.col_peak_energy_unit,
            this.col_offpeak_energy_unit,
            this.col_holiday_energy_unit,
            this.col_peak_demand_unit,
            this.col_offpeak_demand_unit,
            this.col_holiday_demand_unit,
            this.col_meter_ct,
            this.col_energy_unit_total_rollback,
            this.col_energy_unit_total,
            this.col_peak_energy_unit_total_rollback,
            this.col_peak_energy_unit_total,
            this.col_offpeak_energy_unit_total_rollback,
            this.col_offpeak_energy_unit_total,
            this.col_holiday_energy_unit_total_rollback,
            this.col_holiday_energy_unit_total,
            this.col_peak_demand_unit_total,
            this.col_offpeak_demand_unit_total,
            this.col_holiday_demand_unit_total});
            this.dgvMeterList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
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
            this.dgvMeterList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvMeterList_CustomDrawCell);
            this.dgvMeterList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterList_SelectionChanged);
            this.dgvMeterList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMeterList_CellValueChanged);
            // 
            // col_select
            // 
            this.col_select.Caption = " ";
            this.col_select.ColumnEdit = this.repoCheckEditSelect;
            this.col_select.FieldName = "select";
            this.col_select.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_select.MaxWidth = 40;
            this.col_select.MinWidth = 40;
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsFilter.AllowAutoFilter = false;
            this.col_select.OptionsFilter.AllowFilter = false;
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 40;
            // 
            // repoCheckEditSelect
            // 
            this.repoCheckEditSelect.AutoHeight = false;
            this.repoCheckEditSelect.Caption = "Check";
            this.repoCheckEditSelect.Name = "repoCheckEditSelect";
            this.repoCheckEditSelect.ValueChecked = ((long)(1));
            this.repoCheckEditSelect.ValueUnchecked = ((long)(0));
            this.repoCheckEditSelect.CheckedChanged += new System.EventHandler(this.repoCheckEditSelect_CheckedChanged);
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
            this.col_no.MaxWidth = 40;
            this.col_no.MinWidth = 40;
            this.col_no.Name = "col_no";
            this.col_no.OptionsColumn.AllowEdit = false;
            this.col_no.OptionsColumn.AllowFocus = false;
            this.col_no.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_no.OptionsColumn.ReadOnly = true;
            this.col_no.OptionsFilter.AllowAutoFilter = false;
            this.col_no.OptionsFilter.AllowFilter = false;
            this.col_no.Visible = true;
            this.col_no.VisibleIndex = 1;
            this.col_no.Width = 40;
            // 
            // col_meter_serial
            // 
            this.col_meter_serial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.Caption = "Meter Serial No.";
            this.col_meter_serial.FieldName = "meter_serial";
            this.col_meter_serial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_meter_serial.MaxWidth = 90;
            this.col_meter_serial.MinWidth = 90;
            this.col_meter_serial.Name = "col_meter_serial";
            this.col_meter_serial.OptionsColumn.AllowEdit = false;
            this.col_meter_serial.OptionsColumn.AllowFocus = false;
            this.col_meter_serial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.ReadOnly = true;
            this.col_meter_serial.OptionsFilter.AllowAutoFilter = false;
            this.col_meter_serial.OptionsFilter.AllowFilter = false;
            this.col_meter_serial.Visible = true;
            this.col_meter_serial.VisibleIndex = 2;
            this.col_meter_serial.Width = 90;
            // 
            // col_cust_contract_id
            // 
            this.col_cust_contract_id.AppearanceCell.Options.UseTextOptions = true;
            this.col_cust_contract_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_contract_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cust_contract_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_contract_id.Caption = "Contract No.";
            this.col_cust_contract_id.FieldName = "cust_contract_id";
            this.col_cust_contract_id.MinWidth = 75;
            this.col_cust_contract_id.Name = "col_cust_contract_id";
            this.col_cust_contract_id.OptionsColumn.AllowEdit = false;
            this.col_cust_contract_id.OptionsColumn.AllowFocus = false;
            this.col_cust_contract_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_contract_id.OptionsColumn.ReadOnly = true;
            this.col_cust_contract_id.OptionsFilter.AllowAutoFilter = false;
            this.col_cust_contract_id.OptionsFilter.AllowFilter = false;
            this.col_cust_contract_id.Visible = true;
            this.col_cust_contract_id.VisibleIndex = 3;
            // 
            // col_cust_name
            // 
            this.col_cust_name.AppearanceCell.Options.UseTextOptions = true;
            this.col_cust_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_cust_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cust_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cust_name.Caption = "Customer Name";
            this.col_cust_name.FieldName = "cust_name";
            this.col_cust_name.MinWidth = 120;
            this.col_cust_name.Name = "col_cust_name";
            this.col_cust_name.OptionsColumn.AllowEdit = false;
            this.col_cust_name.OptionsColumn.AllowFocus = false;
            this.col_cust_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_cust_name.OptionsColumn.ReadOnly = true;
            this.col_cust_name.OptionsFilter.AllowAutoFilter = false;
            this.col_cust_name.OptionsFilter.AllowFilter = false;
            this.col_cust_name.Visible = true;
            this.col_cust_name.VisibleIndex = 4;
            this.col_cust_name.Width = 120;
            // 
            // col_location_info
            // 
            this.col_location_info.AppearanceCell.Options.UseTextOptions = true;
            this.col_location_info.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_location_info.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_info.Caption = "Location";
            this.col_location_info.FieldName = "location_info";
            this.col_location_info.MinWidth = 150;
            this.col_location_info.Name = "col_location_info";
            this.col_location_info.OptionsColumn.AllowEdit = false;
            this.col_location_info.OptionsColumn.AllowFocus = false;
            this.col_location_info.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_location_info.OptionsColumn.ReadOnly = true;
            this.col_location_info.OptionsFilter.AllowAutoFilter = false;
            this.col_location_info.OptionsFilter.AllowFilter = false;
            this.col_location_info.Visible = true;
            this.col_location_info.VisibleIndex = 5;
            this.col_location_info.Width = 150;
            // 
            // col_billing_type
            // 
            this.col_billing_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_billing_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_billing_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_billing_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_billing_type.Caption = "Billing Type";
            this.col_billing_type.FieldName = "billing_type_file_name";
            this.col_billing_type.MaxWidth = 150;
            this.col_billing_type.MinWidth = 150;
            this.col_billing_type.Name = "col_billing_type";
            this.col_billing_type.OptionsColumn.AllowEdit = false;
            this.col_billing_type.OptionsColumn.AllowFocus = false;
            this.col_billing_type.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_billing_type.OptionsColumn.ReadOnly = true;
            this.col_billing_type.OptionsFilter.AllowAutoFilter = false;
            this.col_billing_type.OptionsFilter.AllowFilter = false;
            this.col_billing_type.Visible = true;
            this.col_billing_type.VisibleIndex = 6;
            this.col_billing_type.Width = 150;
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
            // col_meter_billing_date_previous
            // 
            this.col_meter_billing_date_previous.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.col_meter_billing_date_previous.AppearanceCell.Options.UseBackColor = true;
            this.col_meter_billing_date_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_billing_date_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_billing_date_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_billing_date_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_billing_date_previous.Caption = "Meter Billing Date";
            this.col_meter_billing_date_previous.ColumnEdit = this.repoDateEditMeterBillingDatePrevious;
            this.col_meter_billing_date_previous.FieldName = "meter_billing_date_previous";
            this.col_meter_billing_date_previous.MaxWidth = 100;
            this.col_meter_billing_date_previous.MinWidth = 100;
            this.col_meter_billing_date_previous.Name = "col_meter_billing_date_previous";
            this.col_meter_billing_date_previous.OptionsColumn.AllowEdit = false;
            this.col_meter_billing_date_previous.OptionsColumn.AllowFocus = false;
            this.col_meter_billing_date_previous.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_billing_date_previous.OptionsFilter.AllowAutoFilter = false;
            this.col_meter_billing_date_previous.OptionsFilter.AllowFilter = false;
            this.col_meter_billing_date_previous.Visible = true;
            this.col_meter_billing_date_previous.VisibleIndex = 7;
            this.col_meter_billing_date_previous.Width = 100;
            // 
            // repoDateEditMeterBillingDatePrevious
            // 
            this.repoDateEditMeterBillingDatePrevious.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repoDateEditMeterBillingDatePrevious.AutoHeight = false;
            this.repoDateEditMeterBillingDatePrevious.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditMeterBillingDatePrevious.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditMeterBillingDatePrevious.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repoDateEditMeterBillingDatePrevious.Name = "repoDateEditMeterBillingDatePrevious";
            this.repoDateEditMeterBillingDatePrevious.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repoDateEditMeterBillingDatePrevious_EditValueChanging);
            // 
            // col_previous_unit
            // 
            this.col_previous_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_previous_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_previous_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_previous_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_previous_unit.Caption = "Previous Unit";
            this.col_previous_unit.ColumnEdit = this.repoTextEditPreviousUnit;
            this.col_previous_unit.FieldName = "previous_unit";
            this.col_previous_unit.MinWidth = 100;
            this.col_previous_unit.Name = "col_previous_unit";
            this.col_previous_unit.OptionsColumn.AllowEdit = false;
            this.col_previous_unit.OptionsColumn.AllowFocus = false;
            this.col_previous_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_previous_unit.OptionsColumn.ReadOnly = true;
            this.col_previous_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_previous_unit.OptionsFilter.AllowFilter = false;
            this.col_previous_unit.Visible = true;
            this.col_previous_unit.VisibleIndex = 8;
            this.col_previous_unit.Width = 100;
            // 
            // repoTextEditPreviousUnit
            // 
            this.repoTextEditPreviousUnit.AutoHeight = false;
            this.repoTextEditPreviousUnit.Mask.EditMask = resources.GetString("repoTextEditPreviousUnit.Mask.EditMask");
            this.repoTextEditPreviousUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditPreviousUnit.Name = "repoTextEditPreviousUnit";
            // 
            // col_peak_energy_unit_previous
            // 
            this.col_peak_energy_unit_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_energy_unit_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_energy_unit_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_energy_unit_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_energy_unit_previous.Caption = "Peak Energy Unit Previous";
            this.col_peak_energy_unit_previous.ColumnEdit = this.repoTextEditPeakEnergyUnitPrevious;
            this.col_peak_energy_unit_previous.FieldName = "peak_energy_unit_previous";
            this.col_peak_energy_unit_previous.MinWidth = 100;
            this.col_peak_energy_unit_previous.Name = "col_peak_energy_unit_previous";
            this.col_peak_energy_unit_previous.Visible = true;
            this.col_peak_energy_unit_previous.VisibleIndex = 9;
            this.col_peak_energy_unit_previous.Width = 100;
            // 
            // repoTextEditPeakEnergyUnitPrevious
            // 
            this.repoTextEditPeakEnergyUnitPrevious.AutoHeight = false;
            this.repoTextEditPeakEnergyUnitPrevious.Mask.EditMask = resources.GetString("repoTextEditPeakEnergyUnitPrevious.Mask.EditMask");
            this.repoTextEditPeakEnergyUnitPrevious.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditPeakEnergyUnitPrevious.Name = "repoTextEditPeakEnergyUnitPrevious";
            // 
            // col_offpeak_energy_unit_previous
            // 
            this.col_offpeak_energy_unit_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_energy_unit_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_energy_unit_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_energy_unit_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_energy_unit_previous.Caption = "OffPeak Energy Unit Previous";
            this.col_offpeak_energy_unit_previous.ColumnEdit = this.repoTextEditOffPeakEnergyUnitPrevious;
            this.col_offpeak_energy_unit_previous.FieldName = "offpeak_energy_unit_previous";
            this.col_offpeak_energy_unit_previous.MinWidth = 100;
            this.col_offpeak_energy_unit_previous.Name = "col_offpeak_energy_unit_previous";
            this.col_offpeak_energy_unit_previous.Visible = true;
            this.col_offpeak_energy_unit_previous.VisibleIndex = 10;
            this.col_offpeak_energy_unit_previous.Width = 100;
            // 
            // repoTextEditOffPeakEnergyUnitPrevious
            // 
            this.repoTextEditOffPeakEnergyUnitPrevious.AutoHeight = false;
            this.repoTextEditOffPeakEnergyUnitPrevious.Mask.EditMask = resources.GetString("repoTextEditOffPeakEnergyUnitPrevious.Mask.EditMask");
            this.repoTextEditOffPeakEnergyUnitPrevious.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditOffPeakEnergyUnitPrevious.Name = "repoTextEditOffPeakEnergyUnitPrevious";
            // 
            // col_holiday_energy_unit_previous
            // 
            this.col_holiday_energy_unit_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_energy_unit_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_energy_unit_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_energy_unit_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_energy_unit_previous.Caption = "Holiday Energy Unit Previous";
            this.col_holiday_energy_unit_previous.ColumnEdit = this.repoTextEditHolidayEnergyUnitPrevious;
            this.col_holiday_energy_unit_previous.FieldName = "holiday_energy_unit_previous";
            this.col_holiday_energy_unit_previous.MinWidth = 100;
            this.col_holiday_energy_unit_previous.Name = "col_holiday_energy_unit_previous";
            this.col_holiday_energy_unit_previous.Visible = true;
            this.col_holiday_energy_unit_previous.VisibleIndex = 11;
            this.col_holiday_energy_unit_previous.Width = 100;
            // 
            // repoTextEditHolidayEnergyUnitPrevious
            // 
            this.repoTextEditHolidayEnergyUnitPrevious.AutoHeight = false;
            this.repoTextEditHolidayEnergyUnitPrevious.Mask.EditMask = resources.GetString("repoTextEditHolidayEnergyUnitPrevious.Mask.EditMask");
            this.repoTextEditHolidayEnergyUnitPrevious.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditHolidayEnergyUnitPrevious.Name = "repoTextEditHolidayEnergyUnitPrevious";
            // 
            // col_peak_demand_unit_previous
            // 
            this.col_peak_demand_unit_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_demand_unit_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_demand_unit_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_demand_unit_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_demand_unit_previous.Caption = "Peak Demand Previous";
            this.col_peak_demand_unit_previous.ColumnEdit = this.repoTextEditPeakDemandUnitPrevious;
            this.col_peak_demand_unit_previous.FieldName = "peak_demand_unit_previous";
            this.col_peak_demand_unit_previous.MinWidth = 100;
            this.col_peak_demand_unit_previous.Name = "col_peak_demand_unit_previous";
            this.col_peak_demand_unit_previous.OptionsColumn.AllowEdit = false;
            this.col_peak_demand_unit_previous.OptionsColumn.AllowFocus = false;
            this.col_peak_demand_unit_previous.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_demand_unit_previous.OptionsColumn.ReadOnly = true;
            this.col_peak_demand_unit_previous.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_demand_unit_previous.OptionsFilter.AllowFilter = false;
            this.col_peak_demand_unit_previous.Visible = true;
            this.col_peak_demand_unit_previous.VisibleIndex = 14;
            this.col_peak_demand_unit_previous.Width = 100;
            // 
            // repoTextEditPeakDemandUnitPrevious
            // 
            this.repoTextEditPeakDemandUnitPrevious.AutoHeight = false;
            this.repoTextEditPeakDemandUnitPrevious.Mask.EditMask = resources.GetString("repoTextEditPeakDemandUnitPrevious.Mask.EditMask");
            this.repoTextEditPeakDemandUnitPrevious.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditPeakDemandUnitPrevious.Name = "repoTextEditPeakDemandUnitPrevious";
            // 
            // col_offpeak_demand_unit_previous
            // 
            this.col_offpeak_demand_unit_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_demand_unit_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_demand_unit_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_demand_unit_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_demand_unit_previous.Caption = "OffPeak Demand Previous";
            this.col_offpeak_demand_unit_previous.ColumnEdit = this.repoTextEditOffPeakDemandUnitPrevious;
            this.col_offpeak_demand_unit_previous.FieldName = "offpeak_demand_unit_previous";
            this.col_offpeak_demand_unit_previous.MinWidth = 100;
            this.col_offpeak_demand_unit_previous.Name = "col_offpeak_demand_unit_previous";
            this.col_offpeak_demand_unit_previous.OptionsColumn.AllowEdit = false;
            this.col_offpeak_demand_unit_previous.OptionsColumn.AllowFocus = false;
            this.col_offpeak_demand_unit_previous.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_demand_unit_previous.OptionsColumn.ReadOnly = true;
            this.col_offpeak_demand_unit_previous.OptionsFilter.AllowAutoFilter = false;
            this.col_offpeak_demand_unit_previous.OptionsFilter.AllowFilter = false;
            this.col_offpeak_demand_unit_previous.Visible = true;
            this.col_offpeak_demand_unit_previous.VisibleIndex = 13;
            this.col_offpeak_demand_unit_previous.Width = 100;
            // 
            // repoTextEditOffPeakDemandUnitPrevious
            // 
            this.repoTextEditOffPeakDemandUnitPrevious.AutoHeight = false;
            this.repoTextEditOffPeakDemandUnitPrevious.Mask.EditMask = resources.GetString("repoTextEditOffPeakDemandUnitPrevious.Mask.EditMask");
            this.repoTextEditOffPeakDemandUnitPrevious.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditOffPeakDemandUnitPrevious.Name = "repoTextEditOffPeakDemandUnitPrevious";
            // 
            // col_holiday_demand_unit_previous
            // 
            this.col_holiday_demand_unit_previous.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_demand_unit_previous.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_demand_unit_previous.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_demand_unit_previous.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_demand_unit_previous.Caption = "Holiday Demand Previous";
            this.col_holiday_demand_unit_previous.ColumnEdit = this.repoTextEditHolidayDemandUnitPrevious;
            this.col_holiday_demand_unit_previous.FieldName = "holiday_demand_unit_previous";
            this.col_holiday_demand_unit_previous.MinWidth = 100;
            this.col_holiday_demand_unit_previous.Name = "col_holiday_demand_unit_previous";
            this.col_holiday_demand_unit_previous.OptionsColumn.AllowEdit = false;
            this.col_holiday_demand_unit_previous.OptionsColumn.AllowFocus = false;
            this.col_holiday_demand_unit_previous.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_demand_unit_previous.OptionsColumn.ReadOnly = true;
            this.col_holiday_demand_unit_previous.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_demand_unit_previous.OptionsFilter.AllowFilter = false;
            this.col_holiday_demand_unit_previous.Visible = true;
            this.col_holiday_demand_unit_previous.VisibleIndex = 12;
            this.col_holiday_demand_unit_previous.Width = 100;
            // 
            // repoTextEditHolidayDemandUnitPrevious
            // 
            this.repoTextEditHolidayDemandUnitPrevious.AutoHeight = false;
            this.repoTextEditHolidayDemandUnitPrevious.Mask.EditMask = resources.GetString("repoTextEditHolidayDemandUnitPrevious.Mask.EditMask");
            this.repoTextEditHolidayDemandUnitPrevious.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditHolidayDemandUnitPrevious.Name = "repoTextEditHolidayDemandUnitPrevious";
            // 
            // col_meter_billing_date
            // 
            this.col_meter_billing_date.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.col_meter_billing_date.AppearanceCell.Options.UseBackColor = true;
            this.col_meter_billing_date.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_billing_date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_billing_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_billing_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_billing_date.Caption = "Meter Billing Date";
            this.col_meter_billing_date.ColumnEdit = this.repoDateEditMeterBillingDate;
            this.col_meter_billing_date.FieldName = "meter_billing_date";
            this.col_meter_billing_date.MaxWidth = 100;
            this.col_meter_billing_date.MinWidth = 100;
            this.col_meter_billing_date.Name = "col_meter_billing_date";
            this.col_meter_billing_date.OptionsColumn.AllowEdit = false;
            this.col_meter_billing_date.OptionsColumn.AllowFocus = false;
            this.col_meter_billing_date.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_billing_date.OptionsColumn.ReadOnly = true;
            this.col_meter_billing_date.OptionsFilter.AllowAutoFilter = false;
            this.col_meter_billing_date.OptionsFilter.AllowFilter = false;
            this.col_meter_billing_date.Visible = true;
            this.col_meter_billing_date.VisibleIndex = 15;
            this.col_meter_billing_date.Width = 100;
            // 
            // repoDateEditMeterBillingDate
            // 
            this.repoDateEditMeterBillingDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repoDateEditMeterBillingDate.AutoHeight = false;
            this.repoDateEditMeterBillingDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditMeterBillingDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditMeterBillingDate.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.repoDateEditMeterBillingDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditMeterBillingDate.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repoDateEditMeterBillingDate.Mask.UseMaskAsDisplayFormat = true;
            this.repoDateEditMeterBillingDate.Name = "repoDateEditMeterBillingDate";
            this.repoDateEditMeterBillingDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repoDateEditMeterBillingDate_EditValueChanging);
            // 
            // col_current_unit
            // 
            this.col_current_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_current_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_current_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_current_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_current_unit.Caption = "Current Unit";
            this.col_current_unit.ColumnEdit = this.repoTextEditCurrentUnit;
            this.col_current_unit.FieldName = "current_unit";
            this.col_current_unit.MinWidth = 100;
            this.col_current_unit.Name = "col_current_unit";
            this.col_current_unit.OptionsColumn.AllowEdit = false;
            this.col_current_unit.OptionsColumn.AllowFocus = false;
            this.col_current_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_current_unit.OptionsColumn.ReadOnly = true;
            this.col_current_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_current_unit.OptionsFilter.AllowFilter = false;
            this.col_current_unit.Visible = true;
            this.col_current_unit.VisibleIndex = 16;
            this.col_current_unit.Width = 100;
            // 
            // repoTextEditCurrentUnit
            // 
            this.repoTextEditCurrentUnit.AutoHeight = false;
            this.repoTextEditCurrentUnit.Mask.EditMask = resources.GetString("repoTextEditCurrentUnit.Mask.EditMask");
            this.repoTextEditCurrentUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditCurrentUnit.Name = "repoTextEditCurrentUnit";
            // 
            // col_peak_energy_unit
            // 
            this.col_peak_energy_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_energy_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_energy_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_energy_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_energy_unit.Caption = "Peak Energy Unit";
            this.col_peak_energy_unit.ColumnEdit = this.repoTextEditPeakEnergyUnit;
            this.col_peak_energy_unit.FieldName = "peak_energy_unit";
            this.col_peak_energy_unit.MinWidth = 100;
            this.col_peak_energy_unit.Name = "col_peak_energy_unit";
            this.col_peak_energy_unit.OptionsColumn.AllowEdit = false;
            this.col_peak_energy_unit.OptionsColumn.AllowFocus = false;
            this.col_peak_energy_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_energy_unit.OptionsColumn.ReadOnly = true;
            this.col_peak_energy_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_energy_unit.OptionsFilter.AllowFilter = false;
            this.col_peak_energy_unit.Visible = true;
            this.col_peak_energy_unit.VisibleIndex = 17;
            this.col_peak_energy_unit.Width = 100;
            // 
            // repoTextEditPeakEnergyUnit
            // 
            this.repoTextEditPeakEnergyUnit.AutoHeight = false;
            this.repoTextEditPeakEnergyUnit.Mask.EditMask = resources.GetString("repoTextEditPeakEnergyUnit.Mask.EditMask");
            this.repoTextEditPeakEnergyUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditPeakEnergyUnit.Name = "repoTextEditPeakEnergyUnit";
            // 
            // col_offpeak_energy_unit
            // 
            this.col_offpeak_energy_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_energy_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_energy_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_energy_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_energy_unit.Caption = "OffPeak Energy Unit";
            this.col_offpeak_energy_unit.ColumnEdit = this.repoTextEditOffPeakEnergyUnit;
            this.col_offpeak_energy_unit.FieldName = "offpeak_energy_unit";
            this.col_offpeak_energy_unit.MinWidth = 100;
            this.col_offpeak_energy_unit.Name = "col_offpeak_energy_unit";
            this.col_offpeak_energy_unit.OptionsColumn.AllowEdit = false;
            this.col_offpeak_energy_unit.OptionsColumn.AllowFocus = false;
            this.col_offpeak_energy_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_energy_unit.OptionsColumn.ReadOnly = true;
            this.col_offpeak_energy_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_offpeak_energy_unit.OptionsFilter.AllowFilter = false;
            this.col_offpeak_energy_unit.Visible = true;
            this.col_offpeak_energy_unit.VisibleIndex = 18;
            this.col_offpeak_energy_unit.Width = 100;
            // 
            // repoTextEditOffPeakEnergyUnit
            // 
            this.repoTextEditOffPeakEnergyUnit.AutoHeight = false;
            this.repoTextEditOffPeakEnergyUnit.Mask.EditMask = resources.GetString("repoTextEditOffPeakEnergyUnit.Mask.EditMask");
            this.repoTextEditOffPeakEnergyUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditOffPeakEnergyUnit.Name = "repoTextEditOffPeakEnergyUnit";
            // 
            // col_holiday_energy_unit
            // 
            this.col_holiday_energy_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_energy_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_energy_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_energy_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_energy_unit.Caption = "Holiday Energy Unit";
            this.col_holiday_energy_unit.ColumnEdit = this.repoTextEditHolidayEnergyUnit;
            this.col_holiday_energy_unit.FieldName = "holiday_energy_unit";
            this.col_holiday_energy_unit.MinWidth = 100;
            this.col_holiday_energy_unit.Name = "col_holiday_energy_unit";
            this.col_holiday_energy_unit.OptionsColumn.AllowEdit = false;
            this.col_holiday_energy_unit.OptionsColumn.AllowFocus = false;
            this.col_holiday_energy_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_energy_unit.OptionsColumn.ReadOnly = true;
            this.col_holiday_energy_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_energy_unit.OptionsFilter.AllowFilter = false;
            this.col_holiday_energy_unit.Visible = true;
            this.col_holiday_energy_unit.VisibleIndex = 19;
            this.col_holiday_energy_unit.Width = 100;
            // 
            // repoTextEditHolidayEnergyUnit
            // 
            this.repoTextEditHolidayEnergyUnit.AutoHeight = false;
            this.repoTextEditHolidayEnergyUnit.Mask.EditMask = resources.GetString("repoTextEditHolidayEnergyUnit.Mask.EditMask");
            this.repoTextEditHolidayEnergyUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditHolidayEnergyUnit.Name = "repoTextEditHolidayEnergyUnit";
            // 
            // col_peak_demand_unit
            // 
            this.col_peak_demand_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_demand_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_demand_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_demand_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_demand_unit.Caption = "Peak Demand Unit";
            this.col_peak_demand_unit.ColumnEdit = this.repoTextEditPeakDemandUnit;
            this.col_peak_demand_unit.FieldName = "peak_demand_unit";
            this.col_peak_demand_unit.MinWidth = 100;
            this.col_peak_demand_unit.Name = "col_peak_demand_unit";
            this.col_peak_demand_unit.OptionsColumn.AllowEdit = false;
            this.col_peak_demand_unit.OptionsColumn.AllowFocus = false;
            this.col_peak_demand_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_peak_demand_unit.OptionsColumn.ReadOnly = true;
            this.col_peak_demand_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_demand_unit.OptionsFilter.AllowFilter = false;
            this.col_peak_demand_unit.Visible = true;
            this.col_peak_demand_unit.VisibleIndex = 20;
            this.col_peak_demand_unit.Width = 100;
            // 
            // repoTextEditPeakDemandUnit
            // 
            this.repoTextEditPeakDemandUnit.AutoHeight = false;
            this.repoTextEditPeakDemandUnit.Mask.EditMask = resources.GetString("repoTextEditPeakDemandUnit.Mask.EditMask");
            this.repoTextEditPeakDemandUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditPeakDemandUnit.Name = "repoTextEditPeakDemandUnit";
            // 
            // col_offpeak_demand_unit
            // 
            this.col_offpeak_demand_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_demand_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_demand_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_demand_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_demand_unit.Caption = "OffPeak Demand Unit";
            this.col_offpeak_demand_unit.ColumnEdit = this.repoTextEditOffPeakDemandUnit;
            this.col_offpeak_demand_unit.FieldName = "offpeak_demand_unit";
            this.col_offpeak_demand_unit.MinWidth = 100;
            this.col_offpeak_demand_unit.Name = "col_offpeak_demand_unit";
            this.col_offpeak_demand_unit.OptionsColumn.AllowEdit = false;
            this.col_offpeak_demand_unit.OptionsColumn.AllowFocus = false;
            this.col_offpeak_demand_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_offpeak_demand_unit.OptionsColumn.ReadOnly = true;
            this.col_offpeak_demand_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_offpeak_demand_unit.OptionsFilter.AllowFilter = false;
            this.col_offpeak_demand_unit.Visible = true;
            this.col_offpeak_demand_unit.VisibleIndex = 21;
            this.col_offpeak_demand_unit.Width = 100;
            // 
            // repoTextEditOffPeakDemandUnit
            // 
            this.repoTextEditOffPeakDemandUnit.AutoHeight = false;
            this.repoTextEditOffPeakDemandUnit.Mask.EditMask = resources.GetString("repoTextEditOffPeakDemandUnit.Mask.EditMask");
            this.repoTextEditOffPeakDemandUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditOffPeakDemandUnit.Name = "repoTextEditOffPeakDemandUnit";
            // 
            // col_holiday_demand_unit
            // 
            this.col_holiday_demand_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_demand_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_demand_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_demand_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_demand_unit.Caption = "Holiday Demand Unit";
            this.col_holiday_demand_unit.ColumnEdit = this.repoTextEditHolidayDemandUnit;
            this.col_holiday_demand_unit.FieldName = "holiday_demand_unit";
            this.col_holiday_demand_unit.MinWidth = 100;
            this.col_holiday_demand_unit.Name = "col_holiday_demand_unit";
            this.col_holiday_demand_unit.OptionsColumn.AllowEdit = false;
            this.col_holiday_demand_unit.OptionsColumn.AllowFocus = false;
            this.col_holiday_demand_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_holiday_demand_unit.OptionsColumn.ReadOnly = true;
            this.col_holiday_demand_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_demand_unit.OptionsFilter.AllowFilter = false;
            this.col_holiday_demand_unit.Visible = true;
            this.col_holiday_demand_unit.VisibleIndex = 22;
            this.col_holiday_demand_unit.Width = 100;
            // 
            // repoTextEditHolidayDemandUnit
            // 
            this.repoTextEditHolidayDemandUnit.AutoHeight = false;
            this.repoTextEditHolidayDemandUnit.Mask.EditMask = resources.GetString("repoTextEditHolidayDemandUnit.Mask.EditMask");
            this.repoTextEditHolidayDemandUnit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repoTextEditHolidayDemandUnit.Name = "repoTextEditHolidayDemandUnit";
            // 
            // col_meter_ct
            // 
            this.col_meter_ct.AppearanceCell.BackColor = System.Drawing.Color.Aqua;
            this.col_meter_ct.AppearanceCell.Options.UseBackColor = true;
            this.col_meter_ct.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_ct.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_ct.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_ct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_ct.Caption = "Multiplier";
            this.col_meter_ct.FieldName = "meter_ct";
            this.col_meter_ct.MaxWidth = 50;
            this.col_meter_ct.MinWidth = 50;
            this.col_meter_ct.Name = "col_meter_ct";
            this.col_meter_ct.OptionsColumn.AllowEdit = false;
            this.col_meter_ct.OptionsColumn.AllowFocus = false;
            this.col_meter_ct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_ct.OptionsColumn.ReadOnly = true;
            this.col_meter_ct.OptionsFilter.AllowAutoFilter = false;
            this.col_meter_ct.OptionsFilter.AllowFilter = false;
            this.col_meter_ct.Visible = true;
            this.col_meter_ct.VisibleIndex = 23;
            this.col_meter_ct.Width = 50;
            // 
            // col_energy_unit_total_rollback
            // 
            this.col_energy_unit_total_rollback.Caption = "R";
            this.col_energy_unit_total_rollback.ColumnEdit = this.repoCheckEdit_energy_unit_total_rollback;
            this.col_energy_unit_total_rollback.FieldName = "energy_unit_total_rollback";
            this.col_energy_unit_total_rollback.Name = "col_energy_unit_total_rollback";
            this.col_energy_unit_total_rollback.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_energy_unit_total_rollback.OptionsFilter.AllowAutoFilter = false;
            this.col_energy_unit_total_rollback.OptionsFilter.AllowFilter = false;
            this.col_energy_unit_total_rollback.Visible = true;
            this.col_energy_unit_total_rollback.VisibleIndex = 24;
            this.col_energy_unit_total_rollback.Width = 40;
            // 
            // repoCheckEdit_energy_unit_total_rollback
            // 
            this.repoCheckEdit_energy_unit_total_rollback.AutoHeight = false;
            this.repoCheckEdit_energy_unit_total_rollback.Caption = "Check";
            this.repoCheckEdit_energy_unit_total_rollback.Name = "repoCheckEdit_energy_unit_total_rollback";
            this.repoCheckEdit_energy_unit_total_rollback.ValueChecked = ((long)(1));
            this.repoCheckEdit_energy_unit_total_rollback.ValueUnchecked = ((long)(0));
            // 
            // col_energy_unit_total
            // 
            this.col_energy_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_energy_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_energy_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_energy_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_energy_unit_total.Caption = "Energy Total";
            this.col_energy_unit_total.FieldName = "energy_unit_total";
            this.col_energy_unit_total.MinWidth = 100;
            this.col_energy_unit_total.Name = "col_energy_unit_total";
            this.col_energy_unit_total.OptionsColumn.AllowEdit = false;
            this.col_energy_unit_total.OptionsColumn.AllowFocus = false;
            this.col_energy_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_energy_unit_total.OptionsColumn.ReadOnly = true;
            this.col_energy_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_energy_unit_total.OptionsFilter.AllowFilter = false;
            this.col_energy_unit_total.Visible = true;
            this.col_energy_unit_total.VisibleIndex = 25;
            this.col_energy_unit_total.Width = 100;
            // 
            // col_peak_energy_unit_total_rollback
            // 
            this.col_peak_energy_unit_total_rollback.Caption = "R";
            this.col_peak_energy_unit_total_rollback.ColumnEdit = this.repoCheckEdit_peak_energy_unit_total_rollback;
            this.col_peak_energy_unit_total_rollback.FieldName = "peak_energy_unit_total_rollback";
            this.col_peak_energy_unit_total_rollback.Name = "col_peak_energy_unit_total_rollback";
            this.col_peak_energy_unit_total_rollback.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_energy_unit_total_rollback.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_energy_unit_total_rollback.OptionsFilter.AllowFilter = false;
            this.col_peak_energy_unit_total_rollback.Visible = true;
            this.col_peak_energy_unit_total_rollback.VisibleIndex = 26;
            // 
            // repoCheckEdit_peak_energy_unit_total_rollback
            // 
            this.repoCheckEdit_peak_energy_unit_total_rollback.AutoHeight = false;
            this.repoCheckEdit_peak_energy_unit_total_rollback.Caption = "Check";
            this.repoCheckEdit_peak_energy_unit_total_rollback.Name = "repoCheckEdit_peak_energy_unit_total_rollback";
            this.repoCheckEdit_peak_energy_unit_total_rollback.ValueChecked = ((long)(1));
            this.repoCheckEdit_peak_energy_unit_total_rollback.ValueUnchecked = ((long)(0));
            // 
            // col_peak_energy_unit_total
            // 
            this.col_peak_energy_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_energy_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_energy_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_energy_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_energy_unit_total.Caption = "Peak Energy Total";
            this.col_peak_energy_unit_total.FieldName = "peak_energy_unit_total";
            this.col_peak_energy_unit_total.MinWidth = 100;
            this.col_peak_energy_unit_total.Name = "col_peak_energy_unit_total";
            this.col_peak_energy_unit_total.OptionsColumn.AllowEdit = false;
            this.col_peak_energy_unit_total.OptionsColumn.AllowFocus = false;
            this.col_peak_energy_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_energy_unit_total.OptionsColumn.ReadOnly = true;
            this.col_peak_energy_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_energy_unit_total.OptionsFilter.AllowFilter = false;
            this.col_peak_energy_unit_total.Visible = true;
            this.col_peak_energy_unit_total.VisibleIndex = 27;
            this.col_peak_energy_unit_total.Width = 100;
            // 
            // col_offpeak_energy_unit_total_rollback
            // 
            this.col_offpeak_energy_unit_total_rollback.Caption = "R";
            this.col_offpeak_energy_unit_total_rollback.ColumnEdit = this.repoCheckEdit_offpeak_energy_unit_total_rollback;
            this.col_offpeak_energy_unit_total_rollback.FieldName = "offpeak_energy_unit_total_rollback";
            this.col_offpeak_energy_unit_total_rollback.Name = "col_offpeak_energy_unit_total_rollback";
            this.col_offpeak_energy_unit_total_rollback.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_energy_unit_total_rollback.OptionsFilter.AllowAutoFilter = false;
            this.col_offpeak_energy_unit_total_rollback.OptionsFilter.AllowFilter = false;
            this.col_offpeak_energy_unit_total_rollback.Visible = true;
            this.col_offpeak_energy_unit_total_rollback.VisibleIndex = 28;
            // 
            // repoCheckEdit_offpeak_energy_unit_total_rollback
            // 
            this.repoCheckEdit_offpeak_energy_unit_total_rollback.AutoHeight = false;
            this.repoCheckEdit_offpeak_energy_unit_total_rollback.Caption = "Check";
            this.repoCheckEdit_offpeak_energy_unit_total_rollback.Name = "repoCheckEdit_offpeak_energy_unit_total_rollback";
            this.repoCheckEdit_offpeak_energy_unit_total_rollback.ValueChecked = ((long)(1));
            this.repoCheckEdit_offpeak_energy_unit_total_rollback.ValueUnchecked = ((long)(0));
            // 
            // col_offpeak_energy_unit_total
            // 
            this.col_offpeak_energy_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_energy_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_energy_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_energy_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_energy_unit_total.Caption = "OffPeak Energy Total";
            this.col_offpeak_energy_unit_total.FieldName = "offpeak_energy_unit_total";
            this.col_offpeak_energy_unit_total.MinWidth = 100;
            this.col_offpeak_energy_unit_total.Name = "col_offpeak_energy_unit_total";
            this.col_offpeak_energy_unit_total.OptionsColumn.AllowEdit = false;
            this.col_offpeak_energy_unit_total.OptionsColumn.AllowFocus = false;
            this.col_offpeak_energy_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_energy_unit_total.OptionsColumn.ReadOnly = true;
            this.col_offpeak_energy_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_offpeak_energy_unit_total.OptionsFilter.AllowFilter = false;
            this.col_offpeak_energy_unit_total.Visible = true;
            this.col_offpeak_energy_unit_total.VisibleIndex = 29;
            this.col_offpeak_energy_unit_total.Width = 100;
            // 
            // col_holiday_energy_unit_total_rollback
            // 
            this.col_holiday_energy_unit_total_rollback.Caption = "gridColumn1";
            this.col_holiday_energy_unit_total_rollback.ColumnEdit = this.repoCheckEdit_holiday_energy_unit_total_rollback;
            this.col_holiday_energy_unit_total_rollback.FieldName = "holiday_energy_unit_total_rollback";
            this.col_holiday_energy_unit_total_rollback.Name = "col_holiday_energy_unit_total_rollback";
            this.col_holiday_energy_unit_total_rollback.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_energy_unit_total_rollback.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_energy_unit_total_rollback.OptionsFilter.AllowFilter = false;
            this.col_holiday_energy_unit_total_rollback.Visible = true;
            this.col_holiday_energy_unit_total_rollback.VisibleIndex = 30;
            // 
            // repoCheckEdit_holiday_energy_unit_total_rollback
            // 
            this.repoCheckEdit_holiday_energy_unit_total_rollback.AutoHeight = false;
            this.repoCheckEdit_holiday_energy_unit_total_rollback.Caption = "Check";
            this.repoCheckEdit_holiday_energy_unit_total_rollback.Name = "repoCheckEdit_holiday_energy_unit_total_rollback";
            this.repoCheckEdit_holiday_energy_unit_total_rollback.ValueChecked = ((long)(1));
            this.repoCheckEdit_holiday_energy_unit_total_rollback.ValueUnchecked = ((long)(0));
            // 
            // col_holiday_energy_unit_total
            // 
            this.col_holiday_energy_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_energy_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_energy_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_energy_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_energy_unit_total.Caption = "Holiday Total";
            this.col_holiday_energy_unit_total.FieldName = "holiday_energy_unit_total";
            this.col_holiday_energy_unit_total.MinWidth = 100;
            this.col_holiday_energy_unit_total.Name = "col_holiday_energy_unit_total";
            this.col_holiday_energy_unit_total.OptionsColumn.AllowEdit = false;
            this.col_holiday_energy_unit_total.OptionsColumn.AllowFocus = false;
            this.col_holiday_energy_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_energy_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_energy_unit_total.OptionsFilter.AllowFilter = false;
            this.col_holiday_energy_unit_total.Visible = true;
            this.col_holiday_energy_unit_total.VisibleIndex = 31;
            this.col_holiday_energy_unit_total.Width = 100;
            // 
            // col_peak_demand_unit_total
            // 
            this.col_peak_demand_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_peak_demand_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_peak_demand_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_peak_demand_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_peak_demand_unit_total.Caption = "Peak Demand Unit";
            this.col_peak_demand_unit_total.FieldName = "peak_demand_unit_total";
            this.col_peak_demand_unit_total.MinWidth = 100;
            this.col_peak_demand_unit_total.Name = "col_peak_demand_unit_total";
            this.col_peak_demand_unit_total.OptionsColumn.AllowEdit = false;
            this.col_peak_demand_unit_total.OptionsColumn.AllowFocus = false;
            this.col_peak_demand_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_peak_demand_unit_total.OptionsColumn.ReadOnly = true;
            this.col_peak_demand_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_peak_demand_unit_total.OptionsFilter.AllowFilter = false;
            this.col_peak_demand_unit_total.Visible = true;
            this.col_peak_demand_unit_total.VisibleIndex = 32;
            this.col_peak_demand_unit_total.Width = 100;
            // 
            // col_offpeak_demand_unit_total
            // 
            this.col_offpeak_demand_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_offpeak_demand_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_offpeak_demand_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_offpeak_demand_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_offpeak_demand_unit_total.Caption = "OffPeak Demand Unit";
            this.col_offpeak_demand_unit_total.FieldName = "offpeak_demand_unit_total";
            this.col_offpeak_demand_unit_total.MinWidth = 100;
            this.col_offpeak_demand_unit_total.Name = "col_offpeak_demand_unit_total";
            this.col_offpeak_demand_unit_total.OptionsColumn.AllowEdit = false;
            this.col_offpeak_demand_unit_total.OptionsColumn.AllowFocus = false;
            this.col_offpeak_demand_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_offpeak_demand_unit_total.OptionsColumn.ReadOnly = true;
            this.col_offpeak_demand_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_offpeak_demand_unit_total.OptionsFilter.AllowFilter = false;
            this.col_offpeak_demand_unit_total.Visible = true;
            this.col_offpeak_demand_unit_total.VisibleIndex = 33;
            this.col_offpeak_demand_unit_total.Width = 100;
            // 
            // col_holiday_demand_unit_total
            // 
            this.col_holiday_demand_unit_total.AppearanceCell.Options.UseTextOptions = true;
            this.col_holiday_demand_unit_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_holiday_demand_unit_total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_holiday_demand_unit_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_holiday_demand_unit_total.Caption = "Holiday Demand Unit";
            this.col_holiday_demand_unit_total.FieldName = "holiday_demand_unit_total";
            this.col_holiday_demand_unit_total.MinWidth = 100;
            this.col_holiday_demand_unit_total.Name = "col_holiday_demand_unit_total";
            this.col_holiday_demand_unit_total.OptionsColumn.AllowEdit = false;
            this.col_holiday_demand_unit_total.OptionsColumn.AllowFocus = false;
            this.col_holiday_demand_unit_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_holiday_demand_unit_total.OptionsColumn.ReadOnly = true;
            this.col_holiday_demand_unit_total.OptionsFilter.AllowAutoFilter = false;
            this.col_holiday_demand_unit_total.OptionsFilter.AllowFilter = false;
            this.col_holiday_demand_unit_total.Visible = true;
            this.col_holiday_demand_unit_total.VisibleIndex = 34;
            this.col_holiday_demand_unit_total.Width = 100;
            // 
            // toolTipControllerRollbackInfo
            // 
            this.toolTipControllerRollbackInfo.AutoPopDelay = 2147483647;
            this.toolTipControllerRollbackInfo.InitialDelay = 1;
            this.toolTipControllerRollbackInfo.ReshowDelay = 1;
            this.toolTipControllerRollbackInfo.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerRollbackInfo.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerRollbackInfo.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerRollbackInfo_GetActiveObjectInfo);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.prgTOUBilling);
            this.pnlMiddle.Controls.Add(this.dgcMeterList);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(5, 71);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMiddle.Size = new System.Drawing.Size(1090, 458);
            this.pnlMiddle.TabIndex = 53;
            // 
            // prgTOUBilling
            // 
            this.prgTOUBilling.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgTOUBilling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgTOUBilling.ButtonStopText = "Stop";
            this.prgTOUBilling.ButtonStopVisible = false;
            this.prgTOUBilling.isStop = false;
            this.prgTOUBilling.Location = new System.Drawing.Point(208, 190);
            this.prgTOUBilling.Name = "prgTOUBilling";
            this.prgTOUBilling.Size = new System.Drawing.Size(674, 76);
            this.prgTOUBilling.TabIndex = 50;
            this.prgTOUBilling.Type = UX_EvaluationPro.ProgressControl.ProgressType.Percentage;
            this.prgTOUBilling.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.Location = new System.Drawing.Point(29, 41);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAll.Properties.Appearance.Options.UseBackColor = true;
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(72, 19);
            this.chkSelectAll.TabIndex = 51;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.chkSelectAll);
            this.panelTop.Controls.Add(this.lblYearFormat);
            this.panelTop.Controls.Add(this.cboDateFormat);
            this.panelTop.Controls.Add(this.dpkDueDate);
            this.panelTop.Controls.Add(this.lblDueDate);
            this.panelTop.Controls.Add(this.lblPeriod);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.dpkPeriod);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(5, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1090, 66);
            this.panelTop.TabIndex = 51;
            // 
            // lblYearFormat
            // 
            this.lblYearFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblYearFormat.Location = new System.Drawing.Point(375, 13);
            this.lblYearFormat.Name = "lblYearFormat";
            this.lblYearFormat.Size = new System.Drawing.Size(66, 17);
            this.lblYearFormat.TabIndex = 52;
            this.lblYearFormat.Text = "Year Format:";
            // 
            // cboDateFormat
            // 
            this.cboDateFormat.Location = new System.Drawing.Point(375, 36);
            this.cboDateFormat.Name = "cboDateFormat";
            this.cboDateFormat.Properties.AllowFocused = false;
            this.cboDateFormat.Properties.AutoComplete = false;
            this.cboDateFormat.Properties.AutoHeight = false;
            this.cboDateFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDateFormat.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboDateFormat.Properties.DropDownRows = 10;
            this.cboDateFormat.Properties.Items.AddRange(new object[] {
            "CE",
            "BE"});
            this.cboDateFormat.Properties.ShowPopupShadow = false;
            this.cboDateFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDateFormat.Size = new System.Drawing.Size(129, 20);
            this.cboDateFormat.TabIndex = 55;
            this.cboDateFormat.TabStop = false;
            this.cboDateFormat.SelectedValueChanged += new System.EventHandler(this.cboDateFormat_SelectedValueChanged);
            // 
            // dpkDueDate
            // 
            this.dpkDueDate.EditValue = null;
            this.dpkDueDate.Location = new System.Drawing.Point(642, 36);
            this.dpkDueDate.Name = "dpkDueDate";
            this.dpkDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dpkDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkDueDate.Properties.DisplayFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkDueDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkDueDate.Properties.EditFormat.FormatString = "dd\'/\'MM\'/\'yyyy";
            this.dpkDueDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkDueDate.Properties.Mask.EditMask = "dd\'/\'MM\'/\'yyyy";
            this.dpkDueDate.Size = new System.Drawing.Size(126, 20);
            this.dpkDueDate.TabIndex = 54;
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDueDate.Location = new System.Drawing.Point(642, 13);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(66, 17);
            this.lblDueDate.TabIndex = 51;
            this.lblDueDate.Text = "Due Date:";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPeriod.Location = new System.Drawing.Point(510, 13);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(85, 17);
            this.lblPeriod.TabIndex = 51;
            this.lblPeriod.Text = "Period of Billing:";
            // 
            // dpkPeriod
            // 
            this.dpkPeriod.EditValue = null;
            this.dpkPeriod.Location = new System.Drawing.Point(510, 36);
            this.dpkPeriod.Name = "dpkPeriod";
            this.dpkPeriod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dpkPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dpkPeriod.Properties.DisplayFormat.FormatString = "yyyy\'/\'MM";
            this.dpkPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkPeriod.Properties.EditFormat.FormatString = "yyyy\'/\'MM";
            this.dpkPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dpkPeriod.Properties.Mask.EditMask = "yyyy\'/\'MM";
            this.dpkPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dpkPeriod.Size = new System.Drawing.Size(126, 20);
            this.dpkPeriod.TabIndex = 52;
            this.dpkPeriod.EditValueChanged += new System.EventHandler(this.dpkPeriod_EditValueChanged);
            // 
            // progressControlImportSave
            // 
            this.progressControlImportSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressControlImportSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressControlImportSave.ButtonStopText = "Stop";
            this.progressControlImportSave.ButtonStopVisible = false;
            this.progressControlImportSave.isStop = false;
            this.progressControlImportSave.Location = new System.Drawing.Point(252, 193);
            this.progressControlImportSave.Name = "progressControlImportSave";
            this.progressControlImportSave.Size = new System.Drawing.Size(674, 76);
            this.progressControlImportSave.TabIndex = 50;
            this.progressControlImportSave.Type = UX_EvaluationPro.ProgressControl.ProgressType.Percentage;
            this.progressControlImportSave.Visible = false;
            // 
            // SC3030_TOUBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.progressControlImportSave);
            this.Controls.Add(this.panelTop);
            this.Name = "SC3030_TOUBilling";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(1100, 600);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueBillingPeriodHistoryList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookUpEditBillingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDatePrevious.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDatePrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPreviousUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakEnergyUnitPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakEnergyUnitPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayEnergyUnitPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakDemandUnitPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakDemandUnitPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayDemandUnitPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditMeterBillingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditCurrentUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakEnergyUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakEnergyUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayEnergyUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditPeakDemandUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditOffPeakDemandUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditHolidayDemandUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_energy_unit_total_rollback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_peak_energy_unit_total_rollback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_offpeak_energy_unit_total_rollback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit_holiday_energy_unit_total_rollback)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDateFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpkPeriod.Properties)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
