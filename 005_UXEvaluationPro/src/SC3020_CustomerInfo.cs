/*
 * Lets the user view and edit customer billing settings for meters in a grid, reading and writing
 * them through a shared DBCommunication instance. Loading the grid control fills the billing-type
 * choices from .xlsx file names and then loads the customer list, which locks every data column.
 * Edit unlocks the columns, and each cell change in Edit mode marks its row "Edit" in an added
 * operate column. Save sends only the marked rows to the database, reloads, and then passes the
 * same rows to the TOU billing and meter-reading screens if they exist. The operateClick field
 * holds the current mode and decides both which rows get marked and which editors may open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MEATH;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace UX_EvaluationPro
{
    public partial class SC3020_CustomerInfo : UserControl
    {
       /// <summary>
       /// Static handle to the most recently constructed instance, assigned in the constructor so
       /// other screens can reach this one.
       /// </summary>
       public static SC3020_CustomerInfo CustomerInfoSC;
       /// <summary>
       /// Rows whose operate value is "Edit" when Save is pressed; they go to the database update
       /// and then to the meter-reading screen.
       /// </summary>
       private System.Data.DataRow[] drEdittedArray;
       /// <summary>
       /// Table bound to the grid; each load replaces it with a new one.
       /// </summary>
       private DataTable DtbSource;
       /// <summary>
       /// Empty after construction, then "Add" or "Edit" once the matching button is pressed;
       /// reloading the list does not reset it.
       /// </summary>
       private string operateClick = "";
       /// <summary>
       /// Static, so every instance of this screen shares one database helper.
       /// </summary>
       private static DBCommunication DB = new DBCommunication();
       public SC3020_CustomerInfo()
        {
            InitializeComponent();
            ConfigDataGridview();
            CustomerInfoSC = this;
        }

        /// <summary>
        /// Refreshes the TOU billing meter list, but only if that screen has published its static
        /// instance.
        /// </summary>
        private void UpdateTOUBillingScreen()
        {
            if (SC3030_TOUBilling.TOUBillingSC != null)
            {
                SC3030_TOUBilling.TOUBillingSC.LoadMeterListForTOUBilling();
            }
        }
        /// <summary>
        /// Passes the saved rows to the meter-reading screen when it exists, so billing type and
        /// location shown there follow this screen's edits.
        /// </summary>
        private void UpdateMeterReadingforBillingScreen(DataRow[] drEdittedArray)
        {
            if (SC3010_MeterReadingForBilling.MeterReadingForBillingSC != null)
            {
                SC3010_MeterReadingForBilling.MeterReadingForBillingSC.UpdateBillingTypeAndLocation(drEdittedArray);
            }
        }

        private void ConfigDataGridview()
        {
        }

        /// <summary>
        /// Offers the .xlsx files in "Meter Template\Billing Data" under the application base
        /// directory as billing types, storing the file name without its folder. Clearing first
        /// stops repeated loads from adding duplicate entries.
        /// </summary>
        private void LoadBillingType()
        {
            string[] files = System.IO.Directory.GetFiles(string.Format("{0}Meter Template\\Billing Data",AppDomain.CurrentDomain.BaseDirectory), "*.xlsx");
            repoComboBox_billing_type_file_name.Items.Clear();
            foreach (var item in files)
            {
                string fileName = Path.GetFileName(item);
                repoComboBox_billing_type_file_name.Items.Add(fileName);
            }
        }

        public void LoadCustomerInfoList()
        {
            DtbSource = new DataTable();
            DtbSource.Clear();
            DtbSource = DB.GetCustomerInfoList();

            // A null table is treated as a failed query: the control is disabled, a message is
            // shown and the process exits, so the code below never sees null.
            if (DtbSource == null)
            {
                Enabled = false;
                SMEvaProMessageBox.ShowMessage("2042");
                Environment.Exit(0);
            }

            // Both columns are added after the fetch, so operate starts out null in every row and
            // Save's "operate = 'Edit'" filter picks up only rows changed in Edit mode.
            DtbSource.Columns.Add("operate", typeof(String));
            DtbSource.Columns.Add("no", typeof(int));
            // Numbers rows in fetched order starting at 1, so three rows get 1, 2 and 3.
            int no = 1;
            foreach (DataRow row in DtbSource.Rows)
            {
                row["no"] = no;
                no++;
            }

            // The grid binds to this copy, not to the fetched table, so later cell edits and
            // operate marks change the copy.
            DataView dv = DtbSource.DefaultView;
            DtbSource = dv.ToTable();
            dgcCustomerInfo.DataSource = DtbSource;

            // With no rows the whole control is disabled, not only the buttons.
            if (DtbSource.Rows.Count > 0)
            {
                Enabled = true;
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }

            // Relocks all columns, so every reload, whether after save, cancel or remove, also
            // ends edit mode.
            SetDisableColumnAfterEditOrSave();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            operateClick = "Add";
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
            // Values fill the table's columns from the first one onward; the row count plus one
            // continues the numbering, giving 4 when three rows exist.
            DtbSource.Rows.Add(null,"","", "", "","Add", DtbSource.Rows.Count + 1);
            // Moves focus to the row just added.
            this.dgvCustomerInfo.MoveLast();

        }

        /// <summary>
        /// After confirmation, deletes the focused row's customer by cust_id and reloads; on
        /// failure the grid is left as it was.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
            {
                // Reads cust_id from the focused row. int.Parse throws if the value is not
                // numeric.
                int custID = int.Parse(dgvCustomerInfo.GetFocusedDataRow()["cust_id"].ToString());

                if (!Remove_Operation(custID))
                {
                    SMEvaProMessageBox.ShowMessage("2027");
                    return;
                }

                SMEvaProMessageBox.ShowMessage("3018");
                LoadCustomerInfoList();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            operateClick = "Edit";
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
            // Disables the main screen's menus until a successful Save or a confirmed Cancel
            // enables them again.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
        }

        /// <summary>
        /// Meter serial stays locked; every other editable data column is opened for input. The ID,
        /// number and operate columns are not touched.
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            col_meter_serial.OptionsColumn.ReadOnly = true;
            col_meter_serial.OptionsColumn.AllowEdit = false;
            col_meter_serial.OptionsColumn.AllowFocus = false;
            col_cust_contract_id.OptionsColumn.ReadOnly = false;
            col_cust_contract_id.OptionsColumn.AllowEdit = true;
            col_cust_contract_id.OptionsColumn.AllowFocus = true;
            col_billing_type_file_name.OptionsColumn.ReadOnly = false;
            col_billing_type_file_name.OptionsColumn.AllowEdit = true;
            col_billing_type_file_name.OptionsColumn.AllowFocus = true;
            col_cust_name.OptionsColumn.ReadOnly = false;
            col_cust_name.OptionsColumn.AllowEdit = true;
            col_cust_name.OptionsColumn.AllowFocus = true;
            col_cust_address.OptionsColumn.ReadOnly = false;
            col_cust_address.OptionsColumn.AllowEdit = true;
            col_cust_address.OptionsColumn.AllowFocus = true;
            col_location_info.OptionsColumn.ReadOnly = false;
            col_location_info.OptionsColumn.AllowEdit = true;
            col_location_info.OptionsColumn.AllowFocus = true;
            col_peak_energy_price.OptionsColumn.ReadOnly = false;
            col_peak_energy_price.OptionsColumn.AllowEdit = true;
            col_peak_energy_price.OptionsColumn.AllowFocus = true;
            col_offpeak_energy_price.OptionsColumn.ReadOnly = false;
            col_offpeak_energy_price.OptionsColumn.AllowEdit = true;
            col_offpeak_energy_price.OptionsColumn.AllowFocus = true;
            col_holiday_energy_price.OptionsColumn.ReadOnly = false;
            col_holiday_energy_price.OptionsColumn.AllowEdit = true;
            col_holiday_energy_price.OptionsColumn.AllowFocus = true;
            col_peak_demand_price.OptionsColumn.ReadOnly = false;
            col_peak_demand_price.OptionsColumn.AllowEdit = true;
            col_peak_demand_price.OptionsColumn.AllowFocus = true;
            col_ft_price.OptionsColumn.ReadOnly = false;
            col_ft_price.OptionsColumn.AllowEdit = true;
            col_ft_price.OptionsColumn.AllowFocus = true;
            col_discount_percent.OptionsColumn.ReadOnly = false;
            col_discount_percent.OptionsColumn.AllowEdit = true;
            col_discount_percent.OptionsColumn.AllowFocus = true;
            col_monthly_service_charge.OptionsColumn.ReadOnly = false;
            col_monthly_service_charge.OptionsColumn.AllowEdit = true;
            col_monthly_service_charge.OptionsColumn.AllowFocus = true;
            col_vat_percent.OptionsColumn.ReadOnly = false;
            col_vat_percent.OptionsColumn.AllowEdit = true;
            col_vat_percent.OptionsColumn.AllowFocus = true;
        }

        /// <summary>
        /// Mirror of SetEnableColumnForAddEdit, locking the same columns again.
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            col_meter_serial.OptionsColumn.ReadOnly = true;
            col_meter_serial.OptionsColumn.AllowEdit = false;
            col_meter_serial.OptionsColumn.AllowFocus = false;
            col_cust_contract_id.OptionsColumn.ReadOnly = true;
            col_cust_contract_id.OptionsColumn.AllowEdit = false;
            col_cust_contract_id.OptionsColumn.AllowFocus = false;
            col_billing_type_file_name.OptionsColumn.ReadOnly = true;
            col_billing_type_file_name.OptionsColumn.AllowEdit = false;
            col_billing_type_file_name.OptionsColumn.AllowFocus = false;
            col_cust_name.OptionsColumn.ReadOnly = true;
            col_cust_name.OptionsColumn.AllowEdit = false;
            col_cust_name.OptionsColumn.AllowFocus = false;
            col_cust_address.OptionsColumn.ReadOnly = true;
            col_cust_address.OptionsColumn.AllowEdit = false;
            col_cust_address.OptionsColumn.AllowFocus = false;
            col_location_info.OptionsColumn.ReadOnly = true;
            col_location_info.OptionsColumn.AllowEdit = false;
            col_location_info.OptionsColumn.AllowFocus = false;
            col_peak_energy_price.OptionsColumn.ReadOnly = true;
            col_peak_energy_price.OptionsColumn.AllowEdit = false;
            col_peak_energy_price.OptionsColumn.AllowFocus = false;
            col_offpeak_energy_price.OptionsColumn.ReadOnly = true;
            col_offpeak_energy_price.OptionsColumn.AllowEdit = false;
            col_offpeak_energy_price.OptionsColumn.AllowFocus = false;
            col_holiday_energy_price.OptionsColumn.ReadOnly = true;
            col_holiday_energy_price.OptionsColumn.AllowEdit = false;
            col_holiday_energy_price.OptionsColumn.AllowFocus = false;
            col_peak_demand_price.OptionsColumn.ReadOnly = true;
            col_peak_demand_price.OptionsColumn.AllowEdit = false;
            col_peak_demand_price.OptionsColumn.AllowFocus = false;
            col_ft_price.OptionsColumn.ReadOnly = true;
            col_ft_price.OptionsColumn.AllowEdit = false;
            col_ft_price.OptionsColumn.AllowFocus = false;
            col_discount_percent.OptionsColumn.ReadOnly = true;
            col_discount_percent.OptionsColumn.AllowEdit = false;
            col_discount_percent.OptionsColumn.AllowFocus = false;
            col_monthly_service_charge.OptionsColumn.ReadOnly = true;
            col_monthly_service_charge.OptionsColumn.AllowEdit = false;
            col_monthly_service_charge.OptionsColumn.AllowFocus = false;
            col_vat_percent.OptionsColumn.ReadOnly = true;
            col_vat_percent.OptionsColumn.AllowEdit = false;
            col_vat_percent.OptionsColumn.AllowFocus = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only rows marked by dgvCustomerInfo_CellValueChanged in Edit mode are selected.
            drEdittedArray = DtbSource.Select("operate = 'Edit'");

            // On failure the method returns before reloading, so edit mode and unsaved values stay
            // as they are and the menus stay disabled.
            if (!Save_EditOperation(drEdittedArray))
            {
                SMEvaProMessageBox.ShowMessage("2026");
                return;
            }
            SMEvaProMessageBox.ShowMessage("3017");
            LoadCustomerInfoList();
            // These run after the reload; drEdittedArray still refers to rows of the replaced
            // table, which keep the saved values.
            UpdateTOUBillingScreen();
            UpdateMeterReadingforBillingScreen(drEdittedArray);
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                // Reloading from the database drops every unsaved cell change and relocks the
                // columns.
                LoadCustomerInfoList();
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            }
        }

        private bool Save_AddOperation(DataRow RowAdd)
        {
            // Wraps the single row in a one-element array for the batch insert call.
            DataRow[] datarow = new DataRow[1];
            datarow[0] = RowAdd;
            return DB.InsertCustomerSMW110(datarow);
        }

        private bool Save_EditOperation(DataRow[] drEdittedArray)
        {
            // An empty array counts as success with no database call, so Save with nothing marked
            // still shows the success message and reloads.
            return drEdittedArray.Count() == 0 ? true : DB.UpdateCustomerInfo(drEdittedArray);
        }

        private bool Remove_Operation(int CustID)
        {
            return DB.DeleteCustomerInfo(CustID);
        }

        private bool CheckCustomerUsed(int ID)
        {
            return DB.CustomerUsed(ID);
        }

        private void dgcCustomerInfo_Load(object sender, EventArgs e)
        {
            // Billing types load first so the combo editor already has its items when the rows
            // appear.
            LoadBillingType();
            LoadCustomerInfoList();
        }

        private void dgvCustomerInfo_ShowingEditor(object sender, CancelEventArgs e)
        {

            // Only Add mode restricts editors here; in other modes the column options alone decide
            // what can be edited.
            if (operateClick != "Add") return;
            
                // Cancels the editor on any row whose operate value is not "Add", so in Add mode
                // only the new row can be edited.
                if (!((sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow((sender as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle) as DataRowView)["operate"].ToString().Equals("Add"))
                {
                    e.Cancel = true;
                }
            
        }

        private void dgvCustomerInfo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Committing on every change resets row states, so RowState cannot show which rows
            // were edited; the operate column carries that instead.
            DtbSource.AcceptChanges();

            if (e.Column.FieldName == "cust_id")
            {
                // Single quotes are doubled for the filter expression, so a value a'b becomes
                // 'a''b'. More than one match means a duplicate, and Save is disabled until a
                // later change re-enables it.
                if (DtbSource.Select("cust_id = '" + e.Value.ToString().Replace("'", "''") + "'").Length > 1)
                {
                    btnSave.Enabled = false;
                    SMEvaProMessageBox.ShowMessage("1006");
                    return;
                }
            }

            btnSave.Enabled = true;

            if (operateClick == "Edit")
            {
                // Converts the grid row handle to the table row index, since sorting can put table
                // row 5 at the top of the grid.
                int index = this.dgvCustomerInfo.GetDataSourceRowIndex(e.RowHandle);
                DtbSource.Rows[index]["operate"] = "Edit";
            }

        }

        /// <summary>
        /// Button captions come from the main screen's language table for its current country code.
        /// </summary>
        public void SetLang()
        {
            btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_add_button", SC2000_Main.MainSC.CountryCode);
            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_edit_button", SC2000_Main.MainSC.CountryCode);
            btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_remove_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_cancel_button", SC2000_Main.MainSC.CountryCode);
        }

        private void btnCompanyInfo_Click(object sender, EventArgs e)
        {
            // Opens the popup modally; this screen waits until it is closed.
            SC2761_PopupTOUBillingInfo frm = new SC2761_PopupTOUBillingInfo();
            frm.ShowDialog();
        }
    }
}
