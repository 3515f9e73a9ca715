/*
 * Keeps a list of HHU records in a DevExpress grid, backed by the table DtbSource. The grid's Load
 * event creates the shared DB object and fills the table. The Add, Edit, Remove, Save and Cancel
 * buttons run a small mode switch held in operateClick: Add appends a blank row tagged "Add", and
 * Edit unlocks the text columns and tags each row whose cell changes as "Edit". Save then sends
 * either the last row or the tagged rows to the database. Each successful save or remove refreshes
 * the HHU list on the meter screen and reloads the grid, which puts the buttons and columns back
 * in browse mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;

namespace UX_EvaluationPro
{
    public partial class SC2240_HHUSetting : UserControl
    {
        #region Declaration
        /// <summary>
        /// Static, so all instances share one connection object; it is created in
        /// dgcHHUSetting_Load, and LoadList needs that to have run first.
        /// </summary>
        static DBCommunication DB;
        /// <summary>
        /// Current mode: "Add", "Edit" or empty before the first click. LoadList does not reset it,
        /// so it keeps the last mode after a save or cancel.
        /// </summary>
        string operateClick = "";
        /// <summary>
        /// Table bound to the grid. It holds the database columns plus three helper columns added
        /// by LoadList: operate (row tag), no (display number) and select (checkbox).
        /// </summary>
        DataTable DtbSource;

        /// <summary>
        /// Read from HHUConfig.xml and applied to the Remark 2 column's visibility.
        /// </summary>
        private bool visible_hhu_name_remark2;
        private bool visible_hhu_name_remark3;
        #endregion

        #region Constructor
        public SC2240_HHUSetting()
        {
            InitializeComponent();
            // Must run before ConfigDataGridview, which reads the two flags this sets.
            InitialConfig();
            ConfigDataGridview();
        }
        #endregion

        #region Function
        private void InitialConfig()
        {
            // The file is looked up next to the executable. If the file is missing, a node is
            // absent or its text is not "true"/"false" (any case), this throws and the control
            // cannot be built.
            string XMLSourcePath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "HHUConfig.xml");
            XmlDocument _xmldocument = new XmlDocument();
            _xmldocument.Load(XMLSourcePath);

            this.visible_hhu_name_remark2 = bool.Parse(_xmldocument.SelectSingleNode("HHUmanagementConfig/HHUsetting/visible_hhu_name_remark2").InnerText);
            this.visible_hhu_name_remark3 = bool.Parse(_xmldocument.SelectSingleNode("HHUmanagementConfig/HHUsetting/visible_hhu_name_remark3").InnerText);

        }

        private void ConfigDataGridview()
        {
            this.col_hhu_remark2.Visible = this.visible_hhu_name_remark2;
            this.col_hhu_remark3.Visible = this.visible_hhu_name_remark3;
        }
        /// <summary>
        /// Load DataGridView dgcHHUSetting
        /// </summary>
        public void LoadList()
        {
            // Each load starts a fresh table from the database. If GetHHUList returns null, the
            // method exits and leaves the grid and buttons unchanged.
            DtbSource = new DataTable();
            DtbSource.Clear();
            DtbSource = DB.GetHHUList();
            if (DtbSource == null)
            {
                return;
            }

            // These three columns are appended after the fetched columns, so they are always last;
            // btnAdd_Click relies on that order when it adds a row by position.
            DtbSource.Columns.Add("operate");
            DtbSource.Columns.Add("no", typeof(int));
            DtbSource.Columns.Add("select", typeof(bool));

            //Row No.
            int i = 1;
            // Numbers rows from 1 in fetch order and clears every checkbox; for example, three
            // rows get no 1, 2 and 3, with select false.
            foreach (DataRow Row in DtbSource.Rows)
            {
                Row["no"] = i;
                Row["select"] = false;
                i++;
            }

            DataView _dataView = DtbSource.DefaultView;
            // ToTable copies the default view into a new table. DtbSource then points at the copy,
            // which is the table the grid is bound to.
            DtbSource = _dataView.ToTable();
            this.dgcHHUSetting.DataSource = DtbSource;

            // Browse state: Add is always available, while Edit and Remove need at least one row.
            // Save and Cancel stay off until a mode is entered.
            if (DtbSource.Rows.Count > 0)
            {
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnRemove.Enabled = true;

                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;
            }
            else
            {
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = false;
                this.btnRemove.Enabled = false;

                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;
            }
            // Locks the text columns again, so a reload after Save or Cancel ends any Add or Edit
            // session.
            this.SetDisableColumnAfterEditOrSave();
        }

        private void UpdateDatasourceHHU()
        {
            // Refreshes the HHU choices on the meter info screen only when that static instance
            // exists.
            if (SC2230_MeterInfoSetting.SC2220_MeterInfoSettingSC != null)
            {
                SC2230_MeterInfoSetting.SC2220_MeterInfoSettingSC.LoadHHU();
            }
        }
        #endregion

        #region Event
        private void btnAdd_Click(object sender, EventArgs e)
        {
            operateClick = "Add";
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            this.SetEnableColumnForAddEdit();

            // Adds the new row by position. The first six values fill the fetched columns, and the
            // last three fill operate, no and select. For example, with four rows the new row is
            // tagged "Add" and numbered 5. This assumes the fetched table has exactly six columns
            // ahead of the helper columns.
            DtbSource.Rows.Add(null, "", "", "", "", "", "Add", DtbSource.Rows.Count + 1, false);
            // Focuses the new row, which btnSave_Click later reads as the last row.
            this.dgvHHUSetting.MoveLast();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
            {
                // Works on the focused row only and parses its hhu_id. Deletion is refused while
                // HHU_Used reports the HHU is in use.
                int HHUID = int.Parse(dgvHHUSetting.GetDataRow(dgvHHUSetting.FocusedRowHandle)["hhu_id"].ToString());

                bool bIsHHUUsed = CheckHHU_Used(HHUID);
                if (bIsHHUUsed)
                {
                    SMEvaProMessageBox.ShowMessage("1032");
                    return;
                }
                if (!Remove_Operation(HHUID))
                {
                    SMEvaProMessageBox.ShowMessage("2027");
                    return;
                }
                // Runs only after a successful delete; LoadList then rebuilds the numbering.
                this.UpdateDatasourceHHU();
                SMEvaProMessageBox.ShowMessage("3018");
                LoadList();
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

            this.SetEnableColumnForAddEdit();
        }

        /// <summary>
        /// Unlocks the five text columns for Add and Edit by setting ReadOnly, AllowEdit and
        /// AllowFocus together. In Add mode, dgvHHUSetting_ShowingEditor further limits editing to
        /// the new row.
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            // HHU Name
            this.col_hhu_name.OptionsColumn.ReadOnly = false;
            this.col_hhu_name.OptionsColumn.AllowEdit = true;
            this.col_hhu_name.OptionsColumn.AllowFocus = true;

            // HHU Detail
            this.col_hhu_detail.OptionsColumn.ReadOnly = false;
            this.col_hhu_detail.OptionsColumn.AllowEdit = true;
            this.col_hhu_detail.OptionsColumn.AllowFocus = true;

            // Remark 1
            this.col_hhu_remark1.OptionsColumn.ReadOnly = false;
            this.col_hhu_remark1.OptionsColumn.AllowEdit = true;
            this.col_hhu_remark1.OptionsColumn.AllowFocus = true;

            // Remark 2
            this.col_hhu_remark2.OptionsColumn.ReadOnly = false;
            this.col_hhu_remark2.OptionsColumn.AllowEdit = true;
            this.col_hhu_remark2.OptionsColumn.AllowFocus = true;

            // Remark 3
            this.col_hhu_remark3.OptionsColumn.ReadOnly = false;
            this.col_hhu_remark3.OptionsColumn.AllowEdit = true;
            this.col_hhu_remark3.OptionsColumn.AllowFocus = true;
        }

        /// <summary>
        /// Reverses SetEnableColumnForAddEdit. It sets the same three options back to the values
        /// the designer gives these columns.
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            // HHU Name
            this.col_hhu_name.OptionsColumn.ReadOnly = true;
            this.col_hhu_name.OptionsColumn.AllowEdit = false;
            this.col_hhu_name.OptionsColumn.AllowFocus = false;

            // HHU Detail
            this.col_hhu_detail.OptionsColumn.ReadOnly = true;
            this.col_hhu_detail.OptionsColumn.AllowEdit = false;
            this.col_hhu_detail.OptionsColumn.AllowFocus = false;

            // Remark 1
            this.col_hhu_remark1.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark1.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark1.OptionsColumn.AllowFocus = false;

            // Remark 2
            this.col_hhu_remark2.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark2.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark2.OptionsColumn.AllowFocus = false;

            // Remark 3
            this.col_hhu_remark3.OptionsColumn.ReadOnly = true;
            this.col_hhu_remark3.OptionsColumn.AllowEdit = false;
            this.col_hhu_remark3.OptionsColumn.AllowFocus = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (operateClick == "Add")
            {
                // In Add mode the new row is the last one, because btnAdd_Click appended it. A
                // blank name stops the save with message 1031, before the database is called.
                DataRow RowAdd = DtbSource.Rows[DtbSource.Rows.Count - 1]; // Get last row
                if (RowAdd["hhu_name"].ToString() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1031");
                    return;
                }
                if (!Save_AddOperation(RowAdd))
                {
                    SMEvaProMessageBox.ShowMessage("2026");
                    return;
                }
            }
            else if (operateClick == "Edit")
            {
                // When operateClick is neither "Add" nor "Edit", both branches are skipped, and
                // the screen still refreshes and shows the success message.
                bool isComplete = this.Save_EditOperation();

                if (!isComplete)
                {
                    SMEvaProMessageBox.ShowMessage("2026");
                    return;
                }
            }
            this.UpdateDatasourceHHU();
            SMEvaProMessageBox.ShowMessage("3017");
            LoadList();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved changes only after confirmation, by reloading from the database.
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                LoadList();
            }
        }
        #endregion

        #region Database
        private bool Save_AddOperation(DataRow RowAdd)
        {
            // Wraps the single new row in a one-element array, the form InsertHHU accepts.
            DataRow[] _RowAdd = new DataRow[1];
            _RowAdd[0] = RowAdd;
            return DB.InsertHHU(_RowAdd);
        }

        private bool Save_EditOperation()
        {
            // Picks only the rows that dgvHHUSetting_CellValueChanged tagged "Edit", so unchanged
            // rows are not sent to UpdateHHU.
            DataRow[] RowEdit = DtbSource.Select("operate = 'Edit'");
            if (RowEdit.Count() == 0)
            {
                // With no tagged rows, reporting success lets Save finish without calling the
                // database.
                return true; //  true for not Edited then no need to do Update
            }
            return DB.UpdateHHU(RowEdit);

        }

        private bool Remove_Operation(int HHUID)
        {
            return DB.DeleteHHU(HHUID);
        }

        private bool CheckHHU_Used(int HHUID)
        {
            return DB.HHU_Used(HHUID);
        }
        #endregion

        #region DataGridView

        private void dgcHHUSetting_Load(object sender, EventArgs e)
        {
            // Creating DB here and loading at once means the list is filled when the grid loads,
            // not in the constructor.
            DB = new DBCommunication();
            LoadList();
        }

        private void dgvHHUSetting_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (operateClick == "Add")
            {
                // In Add mode an editor opens only on the row tagged "Add", so existing rows stay
                // read-only. In other modes the column options alone decide whether a cell can be
                // edited.
                DataRowView _row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow((sender as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle) as DataRowView;
                if (_row == null)
                {
                    return;
                }
                if (_row["operate"].ToString() != "Add")
                {
                    e.Cancel = true;
                }
            }
            else
            {
                return;
            }
        }

        private void dgvHHUSetting_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell change turns Save back on, including after the name validator had turned it
            // off.
            btnSave.Enabled = true;
            if (operateClick == "Edit")
            {
                // Maps the grid row handle to its index in DtbSource and tags that row, so
                // Save_EditOperation sends it.
                DtbSource.Rows[dgvHHUSetting.GetDataSourceRowIndex(e.RowHandle)]["operate"] = "Edit";
            }
        }
        #endregion

        #region Function Language Customize

        private void repHHUName_Validating(object sender, CancelEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            #region CheckDataEmpty
            // A blank or whitespace-only name is rejected. Cancelling keeps focus in the editor,
            // and passing false to EnableMenuCaseInputInvalidValue signals that the input is
            // invalid.
            string txtPassword = textEdit.Text.Trim();
            if (txtPassword == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }
            #endregion

            #region CheckDuplicate
            // Single quotes are doubled to escape them in the filter string; for example, O'Neil
            // becomes 'O''Neil'.
            DataRow[] DuplicateRow = DtbSource.Select("hhu_name = '" + textEdit.Text.Trim().Replace("'", "''") + "'");
            if (DuplicateRow.Length > 0)
            {
                int rowIndex = dgvHHUSetting.GetDataSourceRowIndex(dgvHHUSetting.FocusedRowHandle);
                // While the editor validates, the focused row still holds its stored name. A match
                // equal to that name is the row's own unchanged value and is allowed. Any other
                // match is a duplicate and triggers message 1006.
                string _HHUName = DtbSource.Rows[rowIndex]["hhu_name"].ToString().Trim();
                if (_HHUName != textEdit.Text.Trim())
                {
                    btnSave.Enabled = false;
                    SMEvaProMessageBox.ShowMessage("1006");
                    e.Cancel = true;
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                    return;
                }
            }           
            #endregion
            // Reached only when the name is valid, so this passes true and turns Save back on.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            btnSave.Enabled = true;
        }
        #endregion

        #region SetLang
        public void SetLang()
        {
            // Every caption is looked up by a fixed key for the main screen's current CountryCode.
            btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_add_button", SC2000_Main.MainSC.CountryCode);
            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_edit_button", SC2000_Main.MainSC.CountryCode);
            btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_remove_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_cancel_button", SC2000_Main.MainSC.CountryCode);

            col_No.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_hhu_name.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_hhu_detail.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_detail_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_hhu_remark1.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_remark1_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_hhu_remark2.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_remark2_gridview_column", SC2000_Main.MainSC.CountryCode);
            this.col_hhu_remark3.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_hhu_define_remark3_gridview_column", SC2000_Main.MainSC.CountryCode);
        }
        #endregion

        private void dgvHHUSetting_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (dgvHHUSetting.SelectedRowsCount > 1)
            {
                int[] selectedRowDataSourceRowIndex = dgvHHUSetting.GetSelectedRows();
                // When more than one row is selected, the first selected row's checkbox is
                // flipped, and that new value is applied to all selected rows. For example, if the
                // first row's select is false, every selected row becomes true.
                bool SelectValue = !(bool)dgvHHUSetting.GetDataRow(selectedRowDataSourceRowIndex[0])["select"];
                for (int row = 0; row < selectedRowDataSourceRowIndex.Length; row++)
                {
                    // GetSelectedRows returns grid row handles; each handle is mapped to its
                    // DtbSource index before the value is written.
                    int rowIndex = dgvHHUSetting.GetDataSourceRowIndex(selectedRowDataSourceRowIndex[row]);
                    DtbSource.Rows[rowIndex]["select"] = SelectValue;
                }
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow item in DtbSource.Rows)
            {
                // Sets every row's checkbox to the state of the Select All box, whatever the rows
                // held before.
                item["select"] = this.chkSelectAll.Checked;
            }
        }

    }
}
