/*
 * Shows the area list in an editable DevExpress grid and runs add, edit and remove against the
 * database through DBCommunication. The grid's Load event creates the shared DB object and calls
 * LoadList. LoadList fetches the areas, appends an "operate" marker column and a 1-based "no"
 * column, binds the table, locks the editable columns and resets the buttons. Add and Edit store
 * the mode in operateClick and unlock the columns; Save sends either the new row or the rows
 * marked "Edit", then reloads. Save and Remove also ask SC2220_MeterInfoSettingSC to reload its
 * areas when that instance is set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Xml;

namespace UX_EvaluationPro
{
    public partial class SC2210_AreaDefine : UserControl
    {
        /// <summary>
        /// Static, so every instance of this control shares one connection object; it is assigned
        /// only in dgcAreaDefine_Load, and each later load replaces it.
        /// </summary>
        private static DBCommunication DB;
        
        // add 2015/09/15
        DataTable DtbSource;
        /// <summary>
        /// Holds "Add" or "Edit" after the matching button click, and is empty before the first
        /// one; LoadList does not reset it, so it keeps the last mode until Add or Edit is clicked
        /// again.
        /// </summary>
        string operateClick = "";

        // 2016/01/29 - เพิ่มการเรียกใช้  
        bool visible_area_name_remark2;
        /// <summary>
        /// Set from HHUConfig.xml in InitialConfig and applied to the remark 2 and remark 3 column
        /// visibility.
        /// </summary>
        bool visible_area_name_remark3;

        public SC2210_AreaDefine()
        {
            // The order matters: the columns must exist before ConfigDataGridview touches them,
            // and InitialConfig must fill the flags that ConfigDataGridview reads.
            InitializeComponent();
            InitialConfig();
            ConfigDataGridview();
        }

        /// <summary>
        /// Reads HHUConfig.xml from the application base directory; a missing file or node throws,
        /// and bool.Parse accepts only "true" or "false" in any letter case.
        /// </summary>
        private void InitialConfig()
        {
            // 2016/01/29 อ่านข้อมูล config เพื่อมาใช้งานต่อ
            string FilePath = String.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "HHUConfig.xml");

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(FilePath);
            visible_area_name_remark2 = bool.Parse(xmlDoc.SelectSingleNode("HHUmanagementConfig/AreaDefine/visible_area_name_remark2").InnerText);
            visible_area_name_remark3 = bool.Parse(xmlDoc.SelectSingleNode("HHUmanagementConfig/AreaDefine/visible_area_name_remark3").InnerText);
        }

        private void ConfigDataGridview()
        {
            // Only visibility changes here; hidden remark columns are still unlocked and locked
            // together with the others.
            col_AreaRemark2.Visible = visible_area_name_remark2;
            col_AreaRemark3.Visible = visible_area_name_remark3;
        }

        public void LoadList()
        {
            // GetAreaList replaces the empty table created here. On null the method returns before
            // binding or changing any button.
            DtbSource = new DataTable();
            DtbSource.Clear();
            DtbSource = DB.GetAreaList();
            if (DtbSource == null)
            {
                return;
            }
            // "operate" marks a row as "Add" or "Edit" so that Save can tell which rows to send.
            DtbSource.Columns.Add("operate");

            // 2016/01/21 - แก้ไข แทน rownumber เป็น no แทน
            DtbSource.Columns.Add("no", typeof(int));
            // Numbers rows 1..N in table order. For example, three areas get no = 1, 2, 3, and
            // btnAdd_Click then gives the new row 4.
            int count = 1;
            foreach (DataRow dr in DtbSource.Rows)
            {
                dr["no"] = count;
                count++;
            }
            DataView dv = DtbSource.DefaultView;
            // DtbSource is replaced by a new table built from its default view. The grid binds to
            // this new table, and every later handler reads and changes it.
            DtbSource = dv.ToTable();
            dgcAreaDefine.DataSource = DtbSource;
            // With rows, all three of Add, Edit and Remove are offered; with none, only Add is
            // offered, since Edit and Remove need an existing row.
            if (DtbSource.Rows.Count > 0)
            {
                // add 2015/09/15
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                // add 2015/08/24
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            // Re-locks the editable columns, so the grid is read-only after a load, a save, a
            // cancel or a remove.
            SetDisableColumnAfterEditOrSave();
        }

        private void UpdateDatasourceAreaDefine()
        {
            // Keeps the other screen's area choices in step after a save or remove; nothing
            // happens when that static instance is null.
            if (SC2230_MeterInfoSetting.SC2220_MeterInfoSettingSC != null)
            {
                SC2230_MeterInfoSetting.SC2220_MeterInfoSettingSC.LoadArea();
            }
        }

        // add 2015/09/15
        private void btnAdd_Click(object sender, EventArgs e)
        {
            operateClick = "Add";
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
            // The values are positional. They assume GetAreaList returns six columns ahead of the
            // appended "operate" and "no": "Add" lands in operate, and Rows.Count + 1 gives the
            // next number, e.g. 4 after three rows.
            DtbSource.Rows.Add(null, "", "", "", "", "", "Add", DtbSource.Rows.Count + 1);
            // Moves focus to the new row, which is last in DtbSource and which btnSave_Click reads
            // as the added row.
            dgvAreaDefine.MoveLast();
        }

        // add 2015/09/15
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms with Yes.
            if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
            {
                // Takes the area id from the focused grid row, converting it through its string
                // form.
                int Areaid = Convert.ToInt32(dgvAreaDefine.GetDataRow(dgvAreaDefine.FocusedRowHandle)["are_id"].ToString());
                // An area reported as used is never deleted; the user gets a message and the list
                // stays as it is.
                if (CheckAreaUsed(Areaid))
                {
                    SMEvaProMessageBox.ShowMessage("1032");
                    return;
                }
                if (!Remove_Operation(Areaid))
                {
                    SMEvaProMessageBox.ShowMessage("2027");
                    return;
                }
                // Runs only after a successful delete; LoadList then rebuilds the list and
                // renumbers "no".
                UpdateDatasourceAreaDefine();

                // add 2015/11/20
                SMEvaProMessageBox.ShowMessage("3018");

                // edit 2015/08/24
                LoadList();
            }
        }

        // add 2015/09/15
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // No row is marked here; dgvAreaDefine_CellValueChanged marks each row as its cells
            // change.
            operateClick = "Edit";
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
        }

        // add 2015/09/15
        private void SetEnableColumnForAddEdit()
        {
            col_AreaName.OptionsColumn.ReadOnly = false;
            col_AreaName.OptionsColumn.AllowEdit = true;
            col_AreaName.OptionsColumn.AllowFocus = true;

            col_AreaDetail.OptionsColumn.ReadOnly = false;
            col_AreaDetail.OptionsColumn.AllowEdit = true;
            col_AreaDetail.OptionsColumn.AllowFocus = true;

            col_AreaRemark1.OptionsColumn.ReadOnly = false;
            col_AreaRemark1.OptionsColumn.AllowEdit = true;
            col_AreaRemark1.OptionsColumn.AllowFocus = true;

            col_AreaRemark2.OptionsColumn.ReadOnly = false;
            col_AreaRemark2.OptionsColumn.AllowEdit = true;
            col_AreaRemark2.OptionsColumn.AllowFocus = true;

            col_AreaRemark3.OptionsColumn.ReadOnly = false;
            col_AreaRemark3.OptionsColumn.AllowEdit = true;
            col_AreaRemark3.OptionsColumn.AllowFocus = true;
        }

        // add 2015/09/15
        private void SetDisableColumnAfterEditOrSave()
        {
            col_AreaName.OptionsColumn.ReadOnly = true;
            col_AreaName.OptionsColumn.AllowEdit = false;
            col_AreaName.OptionsColumn.AllowFocus = false;

            col_AreaDetail.OptionsColumn.ReadOnly = true;
            col_AreaDetail.OptionsColumn.AllowEdit = false;
            col_AreaDetail.OptionsColumn.AllowFocus = false;

            col_AreaRemark1.OptionsColumn.ReadOnly = true;
            col_AreaRemark1.OptionsColumn.AllowEdit = false;
            col_AreaRemark1.OptionsColumn.AllowFocus = false;

            col_AreaRemark2.OptionsColumn.ReadOnly = true;
            col_AreaRemark2.OptionsColumn.AllowEdit = false;
            col_AreaRemark2.OptionsColumn.AllowFocus = false;

            col_AreaRemark3.OptionsColumn.ReadOnly = true;
            col_AreaRemark3.OptionsColumn.AllowEdit = false;
            col_AreaRemark3.OptionsColumn.AllowFocus = false;
        }

        // add 2015/09/15
        private void btnSave_Click(object sender, EventArgs e)
        {
            // add 2015/11/20
            if (operateClick == "Add")
            {
                // The row added by btnAdd_Click is always appended, so the last row is the new
                // one.
                DataRow RowAdd = DtbSource.Rows[DtbSource.Rows.Count - 1];
                // An empty name blocks the insert, and the grid stays in Add mode so the user can
                // fix it.
                if (RowAdd["are_name"].ToString() == "")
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
                // A failed update leaves the grid in Edit mode with its changes, and no reload is
                // done.
                if (!Save_EditOperation())
                {
                    SMEvaProMessageBox.ShowMessage("2026");
                    return;
                }
            }

            // add 2015/11/20
            UpdateDatasourceAreaDefine();
            // Reached after either branch succeeds, including an Edit with no changed rows.
            SMEvaProMessageBox.ShowMessage("3017");

            LoadList();
        }

        // add 2015/09/15
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // add 2015/11/20
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                // Reloading from the database discards the added row or the unsaved edits and
                // re-locks the columns.
                LoadList(); 
            }
        }

        // add 2015/09/15
        bool Save_AddOperation(DataRow RowAdd)
        {
            // InsertArea takes an array, so the single new row is wrapped in one.
            DataRow[] a = new DataRow[1];
            a[0] = RowAdd;
            return DB.InsertArea(a);
        }

        // add 2015/09/15
        bool Save_EditOperation()
        {
            DataRow[] a = DtbSource.Select("operate = 'Edit'");
            // With no rows marked "Edit", UpdateArea is skipped and the result counts as success.
            return a.Count() == 0 || DB.UpdateArea(a);
        }

        // add 2015/09/15
        bool Remove_Operation(int AreaID)
        {
            return DB.DeleteArea(AreaID);
        }

        // add 2015/09/15
        bool CheckAreaUsed(int AreaID)
        {
            return DB.AreaUsed(AreaID);
        }

        // edit 2015/09/15
        private void dgcAreaDefine_Load(object sender, EventArgs e)
        {
            // Creating DB here means LoadList relies on this Load event having run first.
            DB = new DBCommunication();
            LoadList();
        }

        // add 2015/09/15
        private void dgvAreaDefine_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only Add mode limits editing; in Edit mode every row may be edited.
            if (operateClick != "Add")
            {
                return; //do nothing
            }
            DataRowView drv;
            drv = (sender as GridView).GetRow((sender as GridView).FocusedRowHandle) as DataRowView;
            // In Add mode, only the new row (operate = "Add") may open an editor, so existing
            // areas can't be changed during an add.
            if (drv["operate"].ToString() != "Add")
            {
                e.Cancel = true;
            }
        }

        // add 2015/09/15
        private void dgvAreaDefine_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell change enables Save, including changes to the new row in Add mode.
            btnSave.Enabled = true;
            if (operateClick == "Edit")
            {
                // RowHandle is mapped to its DtbSource row, so a sort or find filter still marks
                // the changed row.
                // Save_EditOperation sends only rows marked "Edit".
                DtbSource.Rows[dgvAreaDefine.GetDataSourceRowIndex(e.RowHandle)]["operate"] = "Edit";
            }
        }

        /// <summary>
        /// Runs for the area name editor and, while the input is invalid, keeps focus in the cell.
        /// </summary>
        private void repAreaName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit Emain = sender as TextEdit;
            // null or empty validate
            if (Emain.Text.Trim() == "")
            {
                // A blank or whitespace-only name is refused, Save is disabled, and the main
                // screen is told to disable its menus (false is passed).
                btnSave.Enabled = false;
                e.Cancel = true;

                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }

            // check duplicate
            if (DtbSource.Select("are_name = '" + Emain.Text.Trim().Replace("'", "''") + "'").Count() > 0)
            {
                // Maps the view row to its DtbSource index, so a sort or find filter still reaches
                // the right row.
                int DsRowIdx = dgvAreaDefine.GetDataSourceRowIndex(dgvAreaDefine.FocusedRowHandle);
                // A match counts as a duplicate only when the name differs from the focused row's
                // stored name. For example, a row holding "North" may keep "North", but typing
                // "South" when another row has it shows message 1006.
                if (DtbSource.Rows[DsRowIdx]["are_name"].ToString().Trim() != Emain.Text.Trim())
                {
                    btnSave.Enabled = false;
                    SMEvaProMessageBox.ShowMessage("1006");
                    e.Cancel = true;

                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                    return;
                }
            }
            // Valid input: passes true so the main screen re-enables its menus, and Save is
            // enabled again.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            btnSave.Enabled = true;
        }

        // add 2015/09/15
        public void SetLang()
        {
            // Each caption is looked up in the main screen's language table for its current
            // country code; the keys use the shhu_area_define_ prefix.
            btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_add_button", SC2000_Main.MainSC.CountryCode);
            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_edit_button", SC2000_Main.MainSC.CountryCode);
            btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_remove_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_cancel_button", SC2000_Main.MainSC.CountryCode);

            col_No.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_AreaName.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_AreaDetail.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_detail_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_AreaRemark1.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_remark1_gridview_column", SC2000_Main.MainSC.CountryCode);

            // 2016/01/29 Area Name Remark2 Remark3 ให้ Multi Langauge ด้วย
            col_AreaRemark2.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_remark2_gridview_column", SC2000_Main.MainSC.CountryCode);
            // Captions are set even for remark columns hidden by the config, so they are ready if
            // shown.
            col_AreaRemark3.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_area_define_remark3_gridview_column", SC2000_Main.MainSC.CountryCode);
        }

    }
}
