/*
 * Lets the user assign a customer to each meter in a DevExpress grid and store the assignments
 * through DBCommunication. When the grid control loads, the meter and customer lists are fetched,
 * and each meter row with a matching customer gets that customer's name, address, district, city
 * and telephone copied in. Edit unlocks only the customer ID lookup column. Picking a value raises
 * CellValueChanged, which refills that row's details and flags it "Edit" in the hidden operate
 * column. Save passes the flagged rows to one UpdateCustomerID call and reloads on success, while
 * Cancel reloads after a confirmation. Row work addresses DtbSourceMeter by data source index
 * rather than by grid row handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace UX_EvaluationPro
{
    public class SC2320_MeterMapping : UserControl
    {
        /// <summary>
        /// Stays null until dgcMeterMapping_Load assigns it. A call to the public LoadList before
        /// the grid control has loaded would therefore throw a NullReferenceException at
        /// DB.GetMeterList.
        /// </summary>
        private static DBCommunication DB;

        /// <summary>
        /// btnEdit_Click sets this to "Edit", and dgvMeterMapping_ShowingEditor compares it with
        /// "Add". LoadList does not reset it, so it still reads "Edit" after a save or cancel.
        /// </summary>
        private String operateClick = "";
        /// <summary>
        /// The table the grid is bound to, replaced on every LoadList by the ToTable copy. The
        /// RowIndex values passed to UpdateCustomerDetail index into this table.
        /// </summary>
        DataTable DtbSourceMeter;
        /// <summary>
        /// Serves as both the lookup editor's data source and the table UpdateCustomerDetail
        /// searches. It is set only by LoadCustomer, which runs at grid load, so Save and Cancel
        /// reloads reuse the customer list fetched then.
        /// </summary>
        DataTable DtbSourceCustomer;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgcMeterMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterMapping;
        private DevExpress.XtraGrid.Columns.GridColumn col_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_MeterName;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomerName;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlConfirmBtnGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomerAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomerDistrict;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomerCity;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomerTelephone;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditCustomerID;


        /// <summary>
        /// Only builds the controls. Data loading waits for the grid control's Load event, because
        /// that handler is what creates DB.
        /// </summary>
        public SC2320_MeterMapping()
        {
            InitializeComponent();
            ConfigDataGridview();

        }

        private void ConfigDataGridview()
        { }

        /// <summary>
        /// Fetches the meters, adds the working columns, numbers the rows, binds the grid and
        /// returns the screen to view mode. It does not fill the customer details, so callers
        /// follow it with LoadCustomerDetail.
        /// </summary>
        public void LoadList()
        {

            DtbSourceMeter = new DataTable();
            DtbSourceMeter.Clear();

            DtbSourceMeter = DB.GetMeterList();
            // The seven columns below do not come from the meter query. Adding a column name the
            // query already returned would throw DuplicateNameException, so GetMeterList must not
            // return any of these names.
            DtbSourceMeter.Columns.Add("operate");
            DtbSourceMeter.Columns.Add("no", typeof(int));
            DtbSourceMeter.Columns.Add("cust_name");
            DtbSourceMeter.Columns.Add("cust_address");
            DtbSourceMeter.Columns.Add("cust_district");
            DtbSourceMeter.Columns.Add("cust_city");
            DtbSourceMeter.Columns.Add("cust_telephone");

            // Numbers the rows from 1 in the order the database returned them, for example three
            // meters get 1, 2 and 3. The numbers are not recomputed after the grid sorts or
            // filters.
            int a = 1;
            foreach (DataRow dr in DtbSourceMeter.Rows)
            {
                dr["no"] = a;
                a++;
            }

            // ToTable copies the rows in the default view's order into a new table. The grid is
            // bound to that copy, so every later Rows[index] access refers to the copy.
            DataView dv = DtbSourceMeter.DefaultView;
            DtbSourceMeter = dv.ToTable();

            dgcMeterMapping.DataSource = DtbSourceMeter;

            if (DtbSourceMeter.Rows.Count > 0)
            {
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

            }
            else
            {
                btnEdit.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }

            // Each reload leaves the screen in view mode. Edit is enabled only when there is at
            // least one meter row.
            SetDisableColumnAfterEditOrSave();
        }

        /// <summary>
        /// Must run before any UpdateCustomerDetail call, because that method selects from
        /// DtbSourceCustomer.
        /// </summary>
        private void LoadCustomer()
        {
            DtbSourceCustomer = DB.GetCustomerList();
            repoLookUpEditCustomerID.DataSource = DtbSourceCustomer;
        }


        /// <summary>
        /// Enters edit mode: Edit is disabled, Save and Cancel become available, and only the
        /// customer ID column is unlocked. The mode ends when LoadList runs again after a save or a
        /// confirmed cancel.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            operateClick = "Edit";
            btnEdit.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
        }

        /// <summary>
        /// In edit mode only the customer ID column can take focus or be edited. The detail columns
        /// are filled from the lookup and not typed in.
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            col_MeterName.OptionsColumn.ReadOnly = true;
            col_MeterName.OptionsColumn.AllowEdit = false;
            col_MeterName.OptionsColumn.AllowFocus = false;
            col_CustomerID.OptionsColumn.ReadOnly = false;
            col_CustomerID.OptionsColumn.AllowEdit = true;
            col_CustomerID.OptionsColumn.AllowFocus = true;
            col_CustomerName.OptionsColumn.ReadOnly = true;
            col_CustomerName.OptionsColumn.AllowEdit = false;
            col_CustomerName.OptionsColumn.AllowFocus = false;
            col_CustomerAddress.OptionsColumn.ReadOnly = true;
            col_CustomerAddress.OptionsColumn.AllowEdit = false;
            col_CustomerAddress.OptionsColumn.AllowFocus = false;
            col_CustomerDistrict.OptionsColumn.ReadOnly = true;
            col_CustomerDistrict.OptionsColumn.AllowEdit = false;
            col_CustomerDistrict.OptionsColumn.AllowFocus = false;
            col_CustomerCity.OptionsColumn.ReadOnly = true;
            col_CustomerCity.OptionsColumn.AllowEdit = false;
            col_CustomerCity.OptionsColumn.AllowFocus = false;
            col_CustomerTelephone.OptionsColumn.ReadOnly = true;
            col_CustomerTelephone.OptionsColumn.AllowEdit = false;
            col_CustomerTelephone.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// View mode: all seven data columns are read-only and cannot take focus. LoadList calls
        /// this, so every reload locks the grid again.
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            col_MeterName.OptionsColumn.ReadOnly = true;
            col_MeterName.OptionsColumn.AllowEdit = false;
            col_MeterName.OptionsColumn.AllowFocus = false;
            col_CustomerID.OptionsColumn.ReadOnly = true;
            col_CustomerID.OptionsColumn.AllowEdit = false;
            col_CustomerID.OptionsColumn.AllowFocus = false;
            col_CustomerName.OptionsColumn.ReadOnly = true;
            col_CustomerName.OptionsColumn.AllowEdit = false;
            col_CustomerName.OptionsColumn.AllowFocus = false;
            col_CustomerAddress.OptionsColumn.ReadOnly = true;
            col_CustomerAddress.OptionsColumn.AllowEdit = false;
            col_CustomerAddress.OptionsColumn.AllowFocus = false;
            col_CustomerDistrict.OptionsColumn.ReadOnly = true;
            col_CustomerDistrict.OptionsColumn.AllowEdit = false;
            col_CustomerDistrict.OptionsColumn.AllowFocus = false;
            col_CustomerCity.OptionsColumn.ReadOnly = true;
            col_CustomerCity.OptionsColumn.AllowEdit = false;
            col_CustomerCity.OptionsColumn.AllowFocus = false;
            col_CustomerTelephone.OptionsColumn.ReadOnly = true;
            col_CustomerTelephone.OptionsColumn.AllowEdit = false;
            col_CustomerTelephone.OptionsColumn.AllowFocus = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On failure the grid keeps the user's edits. On success the list and the customer
            // details are reloaded from the database.
            if (Save_EditOperation() == false)
            {
                SMEvaProMessageBox.ShowMessage("2026");
                return;
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("3017");
                LoadList();
                LoadCustomerDetail();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Unsaved picks are dropped only if the user answers Yes. The reload also rebuilds the
            // table and puts the columns back to read-only.
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                LoadList();
                LoadCustomerDetail();
            }
        }

        private bool Save_EditOperation()
        {
            // Collects only the rows flagged "Edit". If none are flagged, nothing is sent and the
            // save counts as successful.
            DataRow[] DrAdd = DtbSourceMeter.Select("operate = 'Edit'");
            if (DrAdd.Count() > 0)
            {
                // All flagged rows go in a single call. When it returns false, the operate flags
                // stay set, so pressing Save again resends the same rows.
                if (DB.UpdateCustomerID(DrAdd) == false)
                    return false;
            }

            return true;
        }

        private void dgcMeterMapping_Load(object sender, EventArgs e)
        {
            // DB is static, so every instance of this control shares the one connection object,
            // and each grid load replaces it. LoadList and LoadCustomerDetail depend on it, so it
            // has to be assigned first.
            DB = new DBCommunication();
            LoadList();
            // LoadCustomer has to run before LoadCustomerDetail, because UpdateCustomerDetail
            // selects from DtbSourceCustomer.
            LoadCustomer();
            LoadCustomerDetail();
        }

        private void LoadCustomerDetail()
        {
            // Runs over every meter row, and through UpdateCustomerDetail it fills the name,
            // address, district, city and phone columns from the customer table. LoadCustomer must
            // already have run, so that DtbSourceCustomer is not null.
            for (int a = 0; a < DtbSourceMeter.Rows.Count; a++)
            {
                // a is also the DataTable index. ToTable in LoadList copied the rows in view
                // order, so DataTable order matches the numbering in "no".
                int RowIndex = a;
                int CustomerID = 0;
                // When cust_id is empty or not numeric, TryParse leaves CustomerID at 0 and the
                // row then takes whatever matches id_no 0.
                Int32.TryParse(DtbSourceMeter.Rows[RowIndex]["cust_id"].ToString(), out CustomerID);

                UpdateCustomerDetail(CustomerID, RowIndex);
            }
        }

        private void dgvMeterMapping_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The check only applies while operateClick is "Add". In "Edit" mode, or before any
            // button is pressed, this handler never cancels the editor.
            if (operateClick != "Add")
                return;

            // Reads the operate value of the focused row through its DataRowView. In Add mode,
            // only rows flagged "Add" may open an editor.
            if (((sender as GridView).GetRow((sender as GridView).FocusedRowHandle) as DataRowView)["operate"].ToString() != "Add")
                e.Cancel = true;
        }

        private void dgvMeterMapping_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Accepts pending changes on the whole table before the focused row is read. Row state
            // is therefore not used to find changed rows; the "operate" column is.
            DtbSourceMeter.AcceptChanges();

            if (e.Column.FieldName == "cust_id")
            {
                // Gets the data source index, not the visible row handle. The find panel is always
                // visible and can filter or reorder rows, so a row handle would point at the wrong
                // DataTable row.
                int RowIndex = dgvMeterMapping.GetFocusedDataSourceRowIndex();
                int CustomerID = 0;
                // The cell holds the lookup's ValueMember, id_no, not the displayed customer ID.
                // For example, choosing a customer whose id_no is 12 gives CustomerID 12.
                Int32.TryParse(DtbSourceMeter.Rows[RowIndex]["cust_id"].ToString(), out CustomerID);

                // Writing straight to the DataTable row is enough for the grid, since the binding
                // shows the new detail values. After the AcceptChanges above, these writes leave
                // the row Modified until the next AcceptChanges.
                UpdateCustomerDetail(CustomerID, RowIndex);
            }
        }

        /// <summary>
        /// Copies the five detail columns from the first customer row whose id_no equals CustomerID
        /// into DtbSourceMeter row RowIndex. Callers must pass a data source index, not a grid row
        /// handle.
        /// </summary>
        private void UpdateCustomerDetail(Int32 CustomerID, Int32 RowIndex)
        {
            // Looks up by the lookup's value member "id_no", not by the displayed cust_id. When no
            // customer matches, for example an unparsed id of 0, the detail columns keep their
            // previous values and the row is not marked "Edit", so it is left out of the save.
            DataRow[] DR = DtbSourceCustomer.Select("id_no='" + CustomerID + "'");
            if (DR.Length > 0)
            {
                DtbSourceMeter.Rows[RowIndex]["cust_name"] = DR[0]["cust_name"];
                DtbSourceMeter.Rows[RowIndex]["cust_address"] = DR[0]["cust_address"];
                DtbSourceMeter.Rows[RowIndex]["cust_district"] = DR[0]["cust_district"];
                DtbSourceMeter.Rows[RowIndex]["cust_city"] = DR[0]["cust_city"];
                DtbSourceMeter.Rows[RowIndex]["cust_telephone"] = DR[0]["cust_telephone"];
                // Marking the row "Edit" is what puts it into Save_EditOperation's Select. Because
                // LoadCustomerDetail calls this for every row at load, every row with a matching
                // customer is marked "Edit" before the user changes anything.
                DtbSourceMeter.Rows[RowIndex]["operate"] = "Edit";
            }

        }

        /// <summary>
        /// Expects the sender to be a TextEdit, since the cast result is used without a null check.
        /// In the blank branch the main screen always receives false, because e.Cancel was just set
        /// to true. A valid value only re-enables Save and does not notify the main screen.
        /// </summary>
        private void repAreaName_Validating(object sender, CancelEventArgs e)
        {
            // A blank or whitespace-only value disables Save, keeps focus in the editor, and tells
            // the main screen that the input is invalid.
            if ((sender as DevExpress.XtraEditors.TextEdit).Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            }
            else
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Takes the three button captions from the main screen's language table by key and current
        /// country code. Grid column captions keep their designer text.
        /// </summary>
        public void SetLang()
        {
            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_edit_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_cancel_button", SC2000_Main.MainSC.CountryCode);
        }

        /// <summary>
        /// Disposes the components container when it is set. Child controls such as the grid and
        /// the buttons are disposed by the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the customer lookup editor and the three buttons, and wires Load,
        /// ShowingEditor, CellValueChanged and the button clicks. Save and Cancel start disabled,
        /// and the lookup shows id_no and cust_id, displays cust_id and stores id_no into the
        /// cust_id field.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC2320_MeterMapping));
            this.dgcMeterMapping = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterMapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MeterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpEditCustomerID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomerAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomerDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomerCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomerTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlConfirmBtnGroup = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).BeginInit();
            this.pnlConfirmBtnGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgcMeterMapping
            // 
            this.dgcMeterMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterMapping.Location = new System.Drawing.Point(5, 5);
            this.dgcMeterMapping.MainView = this.dgvMeterMapping;
            this.dgcMeterMapping.Name = "dgcMeterMapping";
            this.dgcMeterMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpEditCustomerID});
            this.dgcMeterMapping.Size = new System.Drawing.Size(1090, 424);
            this.dgcMeterMapping.TabIndex = 38;
            this.dgcMeterMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterMapping});
            this.dgcMeterMapping.Load += new System.EventHandler(this.dgcMeterMapping_Load);
            // 
            // dgvMeterMapping
            // 
            this.dgvMeterMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_operate,
            this.col_ID,
            this.col_No,
            this.col_MeterName,
            this.col_CustomerID,
            this.col_CustomerName,
            this.col_CustomerAddress,
            this.col_CustomerDistrict,
            this.col_CustomerCity,
            this.col_CustomerTelephone});
            this.dgvMeterMapping.GridControl = this.dgcMeterMapping;
            this.dgvMeterMapping.Name = "dgvMeterMapping";
            this.dgvMeterMapping.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvMeterMapping.OptionsFind.AlwaysVisible = true;
            this.dgvMeterMapping.OptionsFind.ClearFindOnClose = false;
            this.dgvMeterMapping.OptionsFind.ShowClearButton = false;
            this.dgvMeterMapping.OptionsFind.ShowCloseButton = false;
            this.dgvMeterMapping.OptionsFind.ShowFindButton = false;
            this.dgvMeterMapping.OptionsHint.ShowCellHints = false;
            this.dgvMeterMapping.OptionsHint.ShowFooterHints = false;
            this.dgvMeterMapping.OptionsMenu.EnableColumnMenu = false;
            this.dgvMeterMapping.OptionsMenu.EnableFooterMenu = false;
            this.dgvMeterMapping.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvMeterMapping.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvMeterMapping.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.dgvMeterMapping.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvMeterMapping.OptionsMenu.ShowSplitItem = false;
            this.dgvMeterMapping.OptionsNavigation.AutoFocusNewRow = true;
            this.dgvMeterMapping.OptionsView.ShowDetailButtons = false;
            this.dgvMeterMapping.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvMeterMapping.OptionsView.ShowGroupPanel = false;
            this.dgvMeterMapping.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvMeterMapping_ShowingEditor);
            this.dgvMeterMapping.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMeterMapping_CellValueChanged);
            // 
            // col_operate
            // 
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            this.col_operate.OptionsColumn.AllowEdit = false;
            // 
            // col_ID
            // 
            this.col_ID.Caption = "Meter ID";
            this.col_ID.FieldName = "id";
            this.col_ID.Name = "col_ID";
            this.col_ID.OptionsColumn.AllowEdit = false;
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
            this.col_No.VisibleIndex = 0;
            this.col_No.Width = 66;
            // 
            // col_MeterName
            // 
            this.col_MeterName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MeterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MeterName.Caption = "Meter Name";
            this.col_MeterName.FieldName = "meter_name";
            this.col_MeterName.MinWidth = 100;
            this.col_MeterName.Name = "col_MeterName";
            this.col_MeterName.OptionsColumn.AllowEdit = false;
            this.col_MeterName.OptionsColumn.AllowFocus = false;
            this.col_MeterName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_MeterName.OptionsColumn.ReadOnly = true;
            this.col_MeterName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "meterName", "Count: {0}")});
            this.col_MeterName.Visible = true;
            this.col_MeterName.VisibleIndex = 1;
            this.col_MeterName.Width = 100;
            // 
            // col_CustomerID
            // 
            this.col_CustomerID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CustomerID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CustomerID.Caption = "Customer ID";
            this.col_CustomerID.ColumnEdit = this.repoLookUpEditCustomerID;
            this.col_CustomerID.FieldName = "cust_id";
            this.col_CustomerID.MinWidth = 100;
            this.col_CustomerID.Name = "col_CustomerID";
            this.col_CustomerID.OptionsColumn.AllowEdit = false;
            this.col_CustomerID.OptionsColumn.AllowFocus = false;
            this.col_CustomerID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_CustomerID.OptionsColumn.ReadOnly = true;
            this.col_CustomerID.Visible = true;
            this.col_CustomerID.VisibleIndex = 2;
            this.col_CustomerID.Width = 100;
            // 
            // repoLookUpEditCustomerID
            // 
            this.repoLookUpEditCustomerID.AutoHeight = false;
            this.repoLookUpEditCustomerID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditCustomerID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id_no", "Customer ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cust_id", "Customer ID")});
            this.repoLookUpEditCustomerID.DisplayMember = "cust_id";
            this.repoLookUpEditCustomerID.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.repoLookUpEditCustomerID.Name = "repoLookUpEditCustomerID";
            this.repoLookUpEditCustomerID.NullText = "No Customer ID";
            this.repoLookUpEditCustomerID.ShowFooter = false;
            this.repoLookUpEditCustomerID.ValueMember = "id_no";
            // 
            // col_CustomerName
            // 
            this.col_CustomerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CustomerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CustomerName.Caption = "Customer Name";
            this.col_CustomerName.FieldName = "cust_name";
            this.col_CustomerName.MinWidth = 150;
            this.col_CustomerName.Name = "col_CustomerName";
            this.col_CustomerName.OptionsColumn.AllowEdit = false;
            this.col_CustomerName.OptionsColumn.AllowFocus = false;
            this.col_CustomerName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_CustomerName.OptionsColumn.ReadOnly = true;
            this.col_CustomerName.Visible = true;
            this.col_CustomerName.VisibleIndex = 3;
            this.col_CustomerName.Width = 150;
            // 
            // col_CustomerAddress
            // 
            this.col_CustomerAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CustomerAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CustomerAddress.Caption = "Customer Address";
            this.col_CustomerAddress.FieldName = "cust_address";
            this.col_CustomerAddress.MinWidth = 200;
            this.col_CustomerAddress.Name = "col_CustomerAddress";
            this.col_CustomerAddress.OptionsColumn.AllowEdit = false;
            this.col_CustomerAddress.OptionsColumn.AllowFocus = false;
            this.col_CustomerAddress.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_CustomerAddress.OptionsColumn.ReadOnly = true;
            this.col_CustomerAddress.Visible = true;
            this.col_CustomerAddress.VisibleIndex = 4;
            this.col_CustomerAddress.Width = 498;
            // 
            // col_CustomerDistrict
            // 
            this.col_CustomerDistrict.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CustomerDistrict.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CustomerDistrict.Caption = "Customer District";
            this.col_CustomerDistrict.FieldName = "cust_district";
            this.col_CustomerDistrict.MinWidth = 100;
            this.col_CustomerDistrict.Name = "col_CustomerDistrict";
            this.col_CustomerDistrict.OptionsColumn.AllowEdit = false;
            this.col_CustomerDistrict.OptionsColumn.AllowFocus = false;
            this.col_CustomerDistrict.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_CustomerDistrict.OptionsColumn.ReadOnly = true;
            this.col_CustomerDistrict.Visible = true;
            this.col_CustomerDistrict.VisibleIndex = 5;
            this.col_CustomerDistrict.Width = 100;
            // 
            // col_CustomerCity
            // 
            this.col_CustomerCity.Caption = "Customer City";
            this.col_CustomerCity.FieldName = "cust_city";
            this.col_CustomerCity.MinWidth = 100;
            this.col_CustomerCity.Name = "col_CustomerCity";
            this.col_CustomerCity.Visible = true;
            this.col_CustomerCity.VisibleIndex = 6;
            this.col_CustomerCity.Width = 100;
            // 
            // col_CustomerTelephone
            // 
            this.col_CustomerTelephone.Caption = "Customer Telephone";
            this.col_CustomerTelephone.FieldName = "cust_telephone";
            this.col_CustomerTelephone.MinWidth = 100;
            this.col_CustomerTelephone.Name = "col_CustomerTelephone";
            this.col_CustomerTelephone.Visible = true;
            this.col_CustomerTelephone.VisibleIndex = 7;
            this.col_CustomerTelephone.Width = 100;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(824, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // pnlConfirmBtnGroup
            // 
            this.pnlConfirmBtnGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfirmBtnGroup.Appearance.Options.UseBackColor = true;
            this.pnlConfirmBtnGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConfirmBtnGroup.Controls.Add(this.btnCancel);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnEdit);
            this.pnlConfirmBtnGroup.Controls.Add(this.btnSave);
            this.pnlConfirmBtnGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConfirmBtnGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlConfirmBtnGroup.Name = "pnlConfirmBtnGroup";
            this.pnlConfirmBtnGroup.Size = new System.Drawing.Size(1100, 66);
            this.pnlConfirmBtnGroup.TabIndex = 40;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgcMeterMapping);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 66);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1100, 434);
            this.panel1.TabIndex = 41;
            // 
            // SC2320_MeterMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlConfirmBtnGroup);
            this.Name = "SC2320_MeterMapping";
            this.Size = new System.Drawing.Size(1100, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfirmBtnGroup)).EndInit();
            this.pnlConfirmBtnGroup.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
