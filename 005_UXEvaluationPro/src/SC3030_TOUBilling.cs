/*
 * Lists meters for a billing period in a grid and lets the user switch between a read-only
 * selection mode and an edit mode. It then issues bills for the selected rows on a background
 * worker. The constructor reads invoice settings from an XML file next to the executable, sets up
 * the date editors and publishes the instance through a static field. LoadMeterListForTOUBilling
 * fills the period-history lookup and the meter table, then rebinds the grid. The issue-billing
 * path runs on the worker. It numbers invoices, exports each selected row into the chosen folder,
 * writes invoice numbers and readings to the database, records the period and purges old history.
 * The worker and its completion handler share OperationResult, MissingTemplateFile, SelectedItem
 * and FolderPath. The UI is locked while the worker runs so those values stay fixed. Event
 * handlers are detached around programmatic value changes so those changes do not fire user-change
 * logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Globalization;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Charts.Model;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.LookAndFeel;

namespace UX_EvaluationPro
{
    public partial class SC3030_TOUBilling : UserControl
    {
        /// <summary>
        /// dataTable สำหรับ Query Meter List ทั้งหมดจากฐานข้อมูล
        /// </summary> 
        DataTable dtMeterListForTOUBilling;

        /// <summary>
        /// Billing periods from the database other than the one in dpkPeriod, bound to the history
        /// lookup; its issue_billing_date_display column is rewritten in place by
        /// UpdateBillingPeriodDisplayHistory.
        /// </summary>
        DataTable dtIssueBillingPeriodHistoryInfo;
        DataTable dtMeterPreviousValueFromIssueBillingPeriodSelected;

        /// <summary>
        /// Set from the show_display_setting config node with bool.Parse, which accepts only "true"
        /// or "false" (any case, surrounding spaces allowed) and throws on anything else.
        /// </summary>
        bool ShowDisplaySettingColumn;


        /// <summary>
        /// Property สำหรับ เรียกใช้ Function ใน Class นี้ ต่อจาก SC2000_Main
        /// </summary>
        public static SC3030_TOUBilling TOUBillingSC;

        /// <summary>
        /// Both invoice settings stay empty until InitialConfig copies them from the TOUBilling
        /// section of the config file.
        /// </summary>
        string InvoiceRunningNumberPrefix = string.Empty;
        string InvoiceRunningNumberYearFormat = string.Empty;

        /// <summary>
        /// BackgroundWorker สำหรับ Backgroud Process ที่ใช้ Issue Billing
        /// </summary>
        BackgroundWorker BwgIssueBilling;
        /// <summary>
        /// Set on the UI thread from the folder dialog before the worker starts and only read by
        /// DoWork afterwards, so the worker sees a fixed value.
        /// </summary>
        string FolderPath = "";

        /// <summary>
        ///  DataTable สำหรับ Meter List สำหรับ Row ที่ถูก เลือก (Select [UserTerminalSelect] => True) 
        /// ส่งให้ฟังช์ชั่นอื่น ภายใน Class
        /// </summary>
        DataRow[] SelectedItem;

        /// <summary>
        /// bool สำหรับ เป็น Result การทำงาน (true/false)
        /// </summary>
        bool OperationResult;

        /// <summary>
        /// ตัวแปรประเภท String สำหรับ บอกว่า มี Event Click จาก ปุ่ม อะไร
        /// ปุ่ม Edit, Save, Cancel, Export
        /// </summary>
        string operateClick = "";

        DataTable dtBillingType;
        BackgroundWorker BwgSaveData;
        bool SaveResult;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnIssueBilling;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private System.Windows.Forms.Panel pnlMiddle;
        private DevExpress.XtraEditors.SimpleButton btnSettingInfo;
        private ProgressControl prgTOUBilling;
        private DevExpress.XtraGrid.Columns.GridColumn col_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_serial;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_billing_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_energy_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_energy_unit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditMeterBillingDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_current_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_previous_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_ct;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private ProgressControl progressControlImportSave;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit dpkPeriod;
        private DevExpress.XtraEditors.DateEdit dpkDueDate;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateFormat;
        private DevExpress.XtraEditors.LabelControl lblYearFormat;
        private DevExpress.XtraGrid.Columns.GridColumn col_billing_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditBillingType;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_contract_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_energy_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_demand_unit_total;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookUpEditBillingType;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditSelect;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditCurrentUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPreviousUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPeakEnergyUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditOffPeakEnergyUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditHolidayEnergyUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPeakDemandUnit;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_demand_unit_total;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditOffPeakDemandUnit;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_demand_unit_total;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditHolidayDemandUnit;
        private DevExpress.XtraGrid.Columns.GridColumn col_location_info;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_energy_unit_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_energy_unit_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_energy_unit_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_billing_date_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_energy_unit_total;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_energy_unit_total;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_energy_unit_total;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_energy_unit_total;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_demand_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_demand_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_demand_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_demand_unit_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_demand_unit_previous;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_demand_unit_previous;
        private System.Windows.Forms.Label labelSelectHistory;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueBillingPeriodHistoryList;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditMeterBillingDatePrevious;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPeakEnergyUnitPrevious;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditOffPeakEnergyUnitPrevious;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditHolidayEnergyUnitPrevious;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditPeakDemandUnitPrevious;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditOffPeakDemandUnitPrevious;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditHolidayDemandUnitPrevious;
        private DevExpress.XtraGrid.Columns.GridColumn col_energy_unit_total_rollback;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit_energy_unit_total_rollback;
        private DevExpress.XtraGrid.Columns.GridColumn col_peak_energy_unit_total_rollback;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit_peak_energy_unit_total_rollback;
        private DevExpress.XtraGrid.Columns.GridColumn col_offpeak_energy_unit_total_rollback;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit_offpeak_energy_unit_total_rollback;
        private DevExpress.XtraGrid.Columns.GridColumn col_holiday_energy_unit_total_rollback;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit_holiday_energy_unit_total_rollback;
        private DevExpress.Utils.ToolTipController toolTipControllerRollbackInfo;

        /// <summary>
        /// Constructor Function สำหรับ Class นี้
        /// </summary>
        public SC3030_TOUBilling()
        {
            // InitializeComponent has to come first because InitDateTime writes to the editors it
            // creates. TOUBillingSC is assigned last, so the static field points only at a fully
            // set-up instance; each new instance replaces the previous one.
            InitializeComponent();
            InitialConfig();
            this.InitDateTime();
            TOUBillingSC = this;
        }

        SpreadsheetControl spc;
        IWorkbook WorkbookTOUBilling;
        Worksheet TOURateForm;
        private void InitialConfig()
        {
            // BaseDirectory normally ends with a directory separator, so the file name is appended
            // directly. A missing file throws from Load. A missing node makes SelectSingleNode
            // return null, so reading InnerText throws. Either exception leaves the constructor.
            string ConfigFilePath = String.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "MultipleMeterConfig.xml");

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ConfigFilePath);
            InvoiceRunningNumberPrefix = xmlDoc.SelectSingleNode("MultipleMeterConfig/TOUBilling/invoice_running_number_prefix").InnerText;
            InvoiceRunningNumberYearFormat = xmlDoc.SelectSingleNode("MultipleMeterConfig/TOUBilling/invoice_running_number_year_format").InnerText;
            ShowDisplaySettingColumn = bool.Parse(xmlDoc.SelectSingleNode("MultipleMeterConfig/TOUBilling/show_display_setting").InnerText);
        }

        private void InitDateTime()
        {
            // The handler is detached while the default value is assigned, so setting the period
            // at start-up does not run dpkPeriod_EditValueChanged; it is re-attached once the
            // period editor is configured.
            this.dpkPeriod.EditValueChanged -= new System.EventHandler(this.dpkPeriod_EditValueChanged);
            this.dpkPeriod.DateTime = DateTime.Now.Date;
            // MaxValue of today stops a future period being chosen. The quoted slash in the mask
            // is a literal, so the text always uses "/" whatever the culture's date separator is.
            this.dpkPeriod.Properties.MaxValue = DateTime.Now.Date;
            this.dpkPeriod.Properties.Mask.MaskType = MaskType.DateTime;
            this.dpkPeriod.Properties.Mask.EditMask = "yyyy'/'MM";
            this.dpkPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dpkPeriod.EditValueChanged += new System.EventHandler(this.dpkPeriod_EditValueChanged);

            // The due date defaults to today, and MinValue keeps it from being set earlier than
            // today.
            this.dpkDueDate.DateTime = DateTime.Now.Date;
            this.dpkDueDate.Properties.MinValue = DateTime.Now.Date;
            this.dpkDueDate.Properties.Mask.MaskType = MaskType.DateTime;
            this.dpkDueDate.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.dpkDueDate.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Both grid date editors, previous and current billing date, share one day/month/year
            // mask and are capped at today, so no reading date can lie in the future.
            this.repoDateEditMeterBillingDatePrevious.Mask.MaskType = MaskType.DateTime;
            this.repoDateEditMeterBillingDatePrevious.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.repoDateEditMeterBillingDatePrevious.Mask.UseMaskAsDisplayFormat = true;
            this.repoDateEditMeterBillingDatePrevious.MaxValue = DateTime.Now.Date;

            this.repoDateEditMeterBillingDate.Mask.MaskType = MaskType.DateTime;
            this.repoDateEditMeterBillingDate.Mask.EditMask = "dd'/'MM'/'yyyy";
            this.repoDateEditMeterBillingDate.Mask.UseMaskAsDisplayFormat = true;
            this.repoDateEditMeterBillingDate.MaxValue = DateTime.Now.Date;
        }

        /// <summary>
        /// ShowDialog is modal, so this handler returns only after the popup closes.
        /// </summary>
        private void btnSettingInfo_Click(object sender, EventArgs e)
        {
            SC2761_PopupTOUBillingInfo popUp = new SC2761_PopupTOUBillingInfo();
            popUp.ShowDialog();
        }

        /// <summary>
        /// ฟังชั่น สำหรับ Load IssueBillingPeriod จากฐานข้อมูล
        /// </summary>
        private void LoadIssueBillingPeriodHistoryInfo(DateTime DateTimeCurrentPeriodSelected)
        {
            // A null result is handled as fatal: the control is disabled, a message is shown and
            // Environment.Exit(0) ends the whole process. An empty table is not fatal and simply
            // gives an empty lookup.
            dtIssueBillingPeriodHistoryInfo = DB.GetIssueBillingPeriodHistoryInfoWithOutCurrentSelected(DateTimeCurrentPeriodSelected);

            if (dtIssueBillingPeriodHistoryInfo == null)
            {
                this.Enabled = false;

                SMEvaProMessageBox.ShowMessage("2042");

                Environment.Exit(0);
                return;
            }

            // The lookup stores period_of_billing as its value but shows
            // issue_billing_date_display. That text is filled only by
            // UpdateBillingPeriodDisplayHistory, so that method has to run after this load.
            lookUpEditIssueBillingPeriodHistoryList.Properties.DataSource = dtIssueBillingPeriodHistoryInfo;
            lookUpEditIssueBillingPeriodHistoryList.Properties.ValueMember = "period_of_billing";
            lookUpEditIssueBillingPeriodHistoryList.Properties.DisplayMember = "issue_billing_date_display";
        }

        /// <summary>
        /// ฟังชั่น สำหรับ Update Data เข้าฐานข้อมูล ของ เลขที่ใบแจ้งหนี้ ปัจจุบัน
        /// </summary>
        private void UpdateBillingPeriodDisplayHistory()
        {
            // With a null table nothing is rewritten and the lookup selection is left as it is.
            if (dtIssueBillingPeriodHistoryInfo == null)
            {
                return;
            }
            if (dtIssueBillingPeriodHistoryInfo.Rows.Count > 0)
            {
                // "CE" formats with en-US, which gives the Gregorian year. Any other text uses
                // th-TH, whose default calendar is the Thai Buddhist one, so Gregorian year Y
                // shows as Y+543. In both cases the text has two spaces after "Period".
                if (cboDateFormat.Text == "CE")
                {
                    foreach (DataRow row in dtIssueBillingPeriodHistoryInfo.Rows)
                    {
                        row["issue_billing_date_display"] = "Period  " + Convert.ToDateTime(row["period_of_billing"]).ToString("yyyy'/'MM", new CultureInfo("en-US"));
                    }
                }
                else
                {
                    foreach (DataRow row in dtIssueBillingPeriodHistoryInfo.Rows)
                    {
                        row["issue_billing_date_display"] = "Period  " + Convert.ToDateTime(row["period_of_billing"]).ToString("yyyy'/'MM", new CultureInfo("th-TH"));
                    }
                }
            }

            // Both the Changing and Changed handlers are removed before the lookup is cleared, so
            // resetting to no selection does not run the history-selection logic. After this, no
            // history period is selected.
            this.lookUpEditIssueBillingPeriodHistoryList.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEditIssueBillingDateHistoryList_EditValueChanging);
            this.lookUpEditIssueBillingPeriodHistoryList.EditValueChanged -= new System.EventHandler(this.lookUpEditIssueBillingDateHistoryList_EditValueChanged);
            this.lookUpEditIssueBillingPeriodHistoryList.EditValue = null;
            this.lookUpEditIssueBillingPeriodHistoryList.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEditIssueBillingDateHistoryList_EditValueChanging);
            this.lookUpEditIssueBillingPeriodHistoryList.EditValueChanged += new System.EventHandler(this.lookUpEditIssueBillingDateHistoryList_EditValueChanged);
        }

        /// <summary>
        /// ฟังชั่น สำหรับ Load Meter List ขึ้นมาแสดง
        /// </summary>
        public void LoadMeterListForTOUBilling()
        {
            // History has to load first. If it comes back null, the process is ended inside
            // LoadIssueBillingPeriodHistoryInfo before the meter query runs.
            LoadIssueBillingPeriodHistoryInfo(dpkPeriod.DateTime);
            if (dtIssueBillingPeriodHistoryInfo == null)
            {
                return;
            }

            dtMeterListForTOUBilling = DB.GetMeterListTOUBillingScreen();
            // The grid is bound before the totals pass, so changes made to the rows show in the
            // bound grid.
            dgcMeterList.DataSource = dtMeterListForTOUBilling;

            // A period with no meters disables the whole control, buttons included, until a later
            // load returns rows.
            if (dtMeterListForTOUBilling.Rows.Count <= 0)
            {
                this.Enabled = false;
            }
            else
            {
                foreach (DataRow row in dtMeterListForTOUBilling.Rows)
                {
                    // The foreach variable cannot be passed by ref, so it is copied to a local.
                    // DataRow is a reference type, so field changes made through the local still
                    // land in the table row.
                    DataRow currentRow = row;
                    this.CalculateTotalEnergyAndDemand(ref currentRow);
                }

                this.Enabled = true;
            }

            // Display text is refreshed before the columns are configured, and both happen after
            // the fresh table is bound.
            UpdateBillingPeriodDisplayHistory();
            SetColumnProperty();

            // The select-all box is forced to false with its handler detached, then set back to
            // its old value with the handler attached. If it was checked, that false-to-true
            // change fires chkSelectAll_CheckedChanged against the newly loaded rows. If it was
            // unchecked, no event fires.
            bool prevValue = chkSelectAll.Checked;

            chkSelectAll.CheckedChanged -= new System.EventHandler(this.chkSelectAll_CheckedChanged);
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            chkSelectAll.Checked = prevValue;

            // The whole table is passed, not only selected rows.
            ShowCurrentInvoiceRunningNumber(dtMeterListForTOUBilling);
        }

        /// <summary>
        /// ฟังชั่น สำหรับ เรียงลำดับเลขที่ใบแจ้งหนี้
        /// </summary>
        private void GenerateInvoiceRunningNumber()
        {
            // Called from DoWork, so this runs on the worker thread. Only selected rows with an
            // empty invoice_running_no get a new number, so rows that already have one keep it
            // when a period is issued again. DBNull.ToString() is "", so a null number also counts
            // as empty.
            foreach (DataRow SelectItem in SelectedItem)
            {
                if (SelectItem["invoice_running_no"].ToString() == "")
                {
                    // Same local-copy pattern as in LoadMeterListForTOUBilling, so
                    // GenerateInvoiceNumber can take the row by ref.
                    DataRow rows = SelectItem;
                    this.GenerateInvoiceNumber(ref rows);
                }
            }
        }

        /// <summary>
        /// ฟังชั่น สำหรับ set ค่าคอลัม ให้เป็น ให้อ่านอย่างอย่างเดียว
        /// </summary>
        private void SetColumnAfterLoadClickSaveOrCancelButton()
        {
            // Read-only mode. Only the "select" column stays editable, and its sorting is turned
            // off. Every other column becomes sortable, read-only and unfocusable. Export, Edit
            // and Issue Billing are enabled; Save, Cancel, the history lookup and settings are
            // disabled. SetColumnAfterClickEditButton reverses the button states.
            this.chkSelectAll.Enabled = true;
            for (int j = 0; j < dgvMeterList.Columns.Count; j++)
            {
                GridColumn column = dgvMeterList.Columns[j];

                switch (column.FieldName)
                {
                    case "select":
                        {
                            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                            column.OptionsColumn.ReadOnly = false;
                            column.OptionsColumn.AllowEdit = true;
                            column.OptionsColumn.AllowFocus = true;
                            break;
                        }
                    default:
                        {
                            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            column.OptionsColumn.ReadOnly = true;
                            column.OptionsColumn.AllowEdit = false;
                            column.OptionsColumn.AllowFocus = false;
                            break;
                        }
                }
            }

            btnExport.Enabled = true;

            this.lookUpEditIssueBillingPeriodHistoryList.Enabled = false;

            btnSettingInfo.Enabled = false;

            btnEdit.Enabled = true;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;

            btnIssueBilling.Enabled = true;
        }

        /// <summary>
        /// ฟังชั่น สำหรับ set ค่า ให้แก้ไขแต่ละคอลัม ได้
        /// </summary>
        private void SetColumnAfterClickEditButton()
        {
            // Edit mode. Only the listed previous, current and rollback columns are unlocked.
            // Columns not listed keep whatever state they had, so "select" stays editable and
            // every other column stays read-only. Sort settings are not touched.
            this.chkSelectAll.Enabled = true;
            for (int j = 0; j < dgvMeterList.Columns.Count; j++)
            {
                GridColumn column = dgvMeterList.Columns[j];
                switch (column.FieldName)
                {
                    case "meter_billing_date_previous":
                    case "previous_unit":
                    case "peak_energy_unit_previous":
                    case "offpeak_energy_unit_previous":
                    case "holiday_energy_unit_previous":
                    case "peak_demand_unit_previous":
                    case "offpeak_demand_unit_previous":
                    case "holiday_demand_unit_previous":

                    case "meter_billing_date":
                    case "current_unit":
                    case "peak_energy_unit":
                    case "offpeak_energy_unit":
                    case "holiday_energy_unit":
                    case "peak_demand_unit":
                    case "offpeak_demand_unit":
                    case "holiday_demand_unit":

                    case "energy_unit_total_rollback":
                    case "peak_energy_unit_total_rollback":
                    case "offpeak_energy_unit_total_rollback":
                    case "holiday_energy_unit_total_rollback":
                        {
                            column.OptionsColumn.ReadOnly = false;
                            column.OptionsColumn.AllowEdit = true;
                            column.OptionsColumn.AllowFocus = true;
                            break;
                        }
                }
            }

            // Export and Issue Billing are off while editing, so values still being edited cannot
            // be exported or issued. Save and Cancel are the way out of this mode.
            btnExport.Enabled = false;

            // The period-history lookup can be used only in edit mode.
            this.lookUpEditIssueBillingPeriodHistoryList.Enabled = true;

            btnSettingInfo.Enabled = true;

            btnEdit.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            btnIssueBilling.Enabled = false;
        }

        private void btnIssueBilling_Click(object sender, EventArgs e)
        {
            // The filter keeps rows whose select column equals '1' under DataTable expression
            // comparison, so unchecked and null rows are left out. The array is stored in a field
            // because the worker reads it later.
            SelectedItem = dtMeterListForTOUBilling.Select("select='1'");
            if (SelectedItem.Length < 1)
            {
                /// [S1007]  กรุณาเลือก Meter ที่ต้องการ
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }

            // The selection is known to be non-empty here, which matters because CopyToDataTable
            // throws on an empty sequence. LIKE '-%' matches totals whose text starts with a minus
            // sign. For example, -12.5 is caught, while 0 and 12.5 pass.
            DataRow[] CurrentUnitInvalid = dtMeterListForTOUBilling.Select("select='1'")
                .CopyToDataTable().Select("energy_unit_total Like '-%' OR  peak_energy_unit_total Like '-%' OR offpeak_energy_unit_total Like '-%' OR holiday_energy_unit_total Like '-%'");

            if (CurrentUnitInvalid.Length > 0)
            {
                /// [S1042]  ค่า หน่วยการใช้ไฟฟ้า ปัจจุบัน น้อยกว่า ค่าของงวดที่แล้ว กรุณาตรวจสอบ
                SMEvaProMessageBox.ShowMessage("1042");
                return;
            }

            // Only an explicit Yes continues; any other answer leaves without changing anything.
            DialogResult DialogResultConfirmation = SMEvaProMessageBox.ShowMessage("4035"); //[Q4035]
            if (DialogResultConfirmation != DialogResult.Yes)
            {
                /// [Q4035]  คุณต้องการ Issue Billing ใช่หรือไม่
                return;
            }

            FolderBrowserDialog fdlg = new FolderBrowserDialog();
            // Cancelling the folder dialog stops here, before any UI is locked or any state is
            // changed.
            if (fdlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The main menu and both panels are disabled for the whole run, so the period,
            // selection and buttons cannot change while the worker reads dpkPeriod and
            // SelectedItem. The progress maximum equals the number of selected rows because each
            // row reports an increment of 1.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            this.panelTop.Enabled = false;
            this.panelBottom.Enabled = false;
            FolderPath = fdlg.SelectedPath;
            this.prgTOUBilling.ResetProgressValue();
            this.prgTOUBilling.SetMaximumProgressBarValue(SelectedItem.Length); //Set SelectedItem Count to Max of PrgBar
            this.prgTOUBilling.Visible = true;
            // A new worker is created on every run, so handlers are never attached twice to the
            // same instance. WorkerReportsProgress must be true before ReportProgress is called,
            // or BackgroundWorker throws InvalidOperationException. RunWorkerAsync therefore comes
            // last.
            BwgIssueBilling = new BackgroundWorker();
            BwgIssueBilling.DoWork += new DoWorkEventHandler(BwgIssueBilling_DoWork);
            BwgIssueBilling.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgIssueBilling_RunWorkerCompleted);
            BwgIssueBilling.ProgressChanged += new ProgressChangedEventHandler(BwgIssueBilling_ProgressChanged);
            BwgIssueBilling.WorkerReportsProgress = true;
            BwgIssueBilling.RunWorkerAsync();
        }

        /// <summary>
        /// Raised on the UI thread. ProgressPercentage is used as a step added to the bar, not a
        /// percentage, and DoWork always sends 1. UserState carries the status text.
        /// </summary>
        void BwgIssueBilling_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.prgTOUBilling.SetIncreaseProgressBarValue(e.ProgressPercentage);
            this.prgTOUBilling.SetProressMessage(e.UserState.ToString());
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The menu and panels are re-enabled whatever
        /// the outcome, then one message is chosen: success if OperationResult is true, otherwise
        /// MissingTemplateFile picks between the two failure messages.
        /// </summary>
        void BwgIssueBilling_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            this.panelTop.Enabled = true;
            this.panelBottom.Enabled = true;
            this.prgTOUBilling.Visible = false;

            if (OperationResult)
            {
                /// [S3031]  Issue Billing สำเร็จ
                SMEvaProMessageBox.ShowMessage("3031");
                return;
            }

            if (MissingTemplateFile)
            {
                /// [S2041]  ไม่สามารถเปิดไฟล์ Template ได้
                SMEvaProMessageBox.ShowMessage("2041");
            }
            else
            {
                /// [S2040]  ไม่สามารถ Issue Billing ได้
                SMEvaProMessageBox.ShowMessage("2040");
            }
        }

        /// <summary>
        /// Read by the completion handler only when OperationResult is false, to choose which
        /// failure message to show.
        /// </summary>
        bool MissingTemplateFile;
        void BwgIssueBilling_DoWork(object sender, DoWorkEventArgs e)
        {
            /// Update ใบเสร็จรับเงิน
            this.GenerateInvoiceRunningNumber();
            // The click handler refuses an empty selection, so this loop runs at least once and
            // OperationResult always reflects this run. The first export that returns false breaks
            // the loop, and the method then returns before any database write.
            for (int i = 0; i < SelectedItem.Length; i++)
            {
                DataRow row = SelectedItem[i];
                string processInformation = string.Format("Issue Billing: {0}", row["meter_serial"].ToString());
                // Progress is reported before the export so the message names the meter being
                // processed; the 1 advances the bar by one row.
                BwgIssueBilling.ReportProgress(1, processInformation);

                OperationResult = ExportTOURateBillingToXLSX_SMW110_Template(FolderPath, row);
                if (!OperationResult)
                {
                    break;
                }
            }

            if (!OperationResult)
            {
                return;
            }

            // Select() with no filter returns every row of the table, so invoice numbers and
            // history are written for all listed meters, not only the selected ones.
            OperationResult = DB.UpdateInvoiceRunningNumberOfTOUBillingScreen(dtMeterListForTOUBilling.Select());
            if (!OperationResult)
            {
                return;
            }

            // The delete for the period runs before the insert, and its return value is not
            // checked. A single timestamp is captured and passed for the whole batch along with
            // the selected period.
            DB.ForceDeleteHistoryDataTOUBillingCurrentPeriod(this.dpkPeriod.DateTime);
            DateTime readingDateTime = DateTime.Now;
            OperationResult = DB.InsertMeterReadingForBillingPresentValueToHistory(dtMeterListForTOUBilling.Select(), this.dpkPeriod.DateTime, readingDateTime);
            if (!OperationResult)
            {
                return;
            }

            // The period record is inserted only when none exists for the selected period; finding
            // an existing one counts as success.
            if (DB.GetIssueBillingPeriodHistoryInfoCurrentSelected(this.dpkPeriod.DateTime).Rows.Count > 0)
            {
                OperationResult = true;
            }
            else
            {
                OperationResult = DB.InsertIssueBillingPeriod(this.dpkPeriod.DateTime);
            }
            if (!OperationResult)
            {
                return;
            }

            // The purge runs only after every earlier step succeeded. Its outcome does not change
            // OperationResult, which stays true here.
            ForceRemoveHistoryDataUnderTwoYearFromDatabase();
        }
    }
}
