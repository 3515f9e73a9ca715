/*
 * Shows area groups in an editable DevExpress grid and lets the user add, edit and remove them,
 * with the data held in a DataTable read through a database helper. The constructor reads two
 * flags from an XML config that decide whether the Remark 2 and Remark 3 columns are shown. When
 * the grid loads, the helper is created and LoadList rebuilds the table, numbers its rows and sets
 * which buttons are enabled. Add and Edit record the mode in operateClick, unlock the text columns
 * and leave only Save and Cancel active. Save then inserts or updates through the helper,
 * refreshes the meter-info screen's group list and reloads the grid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace UX_EvaluationPro
{
    public partial class SC2220_AreaGroup : UserControl
    {
        #region Attributes

        // Database object
        private static DBCommunication DB;
        // Datasource ของ Group
        private DataTable DtbSource;
        // Operation ที่กด ระหว่าง Add และ Edit
        private string operateClick = "";
        /// <summary>
        /// Read once from HHUConfig.xml by InitialConfig and applied to the Remark 2 and Remark 3
        /// columns by ConfigDataGridview.
        /// </summary>
        private bool visible_group_name_remark2;
        private bool visible_group_name_remark3;

        #endregion Attributes

        #region Constructor

        /// <summary>
        /// Constructor ของ class
        /// </summary>
        public SC2220_AreaGroup()
        {
            // The order matters: the columns must exist before ConfigDataGridview sets them, and
            // the flags must be parsed before they are applied.
            InitializeComponent();
            InitialConfig();
            ConfigDataGridview();
        }

        /// <summary>
        /// Boolean.Parse accepts only "true" or "false" (any case). A missing file, a missing node
        /// or any other text throws here, inside the constructor.
        /// </summary>
        private void InitialConfig()
        {
            // BaseDirectory normally ends with a separator, so the file is looked up next to the
            // executable.
            string pathFile = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "HHUConfig.xml");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(pathFile);
            visible_group_name_remark2 = Boolean.Parse(xmlDoc.SelectSingleNode("HHUmanagementConfig/AreaGroup/visible_group_name_remark2").InnerText);
            visible_group_name_remark3 = Boolean.Parse(xmlDoc.SelectSingleNode("HHUmanagementConfig/AreaGroup/visible_group_name_remark3").InnerText);
        }

        /// <summary>
        /// Only visibility is set here. Editability is switched later by SetEnableColumnForAddEdit
        /// and SetDisableColumnAfterEditOrSave.
        /// </summary>
        private void ConfigDataGridview()
        {
            col_GroupRemark2.Visible = visible_group_name_remark2;
            col_GroupRemark3.Visible = visible_group_name_remark3;
        }

        #endregion Constructor

        #region Function

        /// <summary>
        /// ฟังก์ฃั่นใช้ในการดึงข้อมูลตาราง Group ขึ้นมาแสดงยังหน้าจอ
        /// </summary>
        public void LoadList()
        {
            // The new table created here is replaced by the query result two lines below.
            DtbSource = new DataTable();
            DtbSource.Clear();
            DtbSource = DB.GetGroupListNoBlankGroup();
            
            // On a null result the method returns early. The grid keeps its previous data source
            // and the buttons keep their current state.
            if (DtbSource == null) { return; }
            // "operate" is a string marker set to "Add" or "Edit". btnSave_Click,
            // Save_EditOperation and the editor checks use it to tell new or changed rows apart.
            DtbSource.Columns.Add("operate");
            DtbSource.Columns.Add("no", typeof(System.Int32));
            // Numbers rows in their current order, so three groups get no = 1, 2, 3. btnAdd_Click
            // continues from Count + 1.
            int numInder = 1;
            foreach (DataRow row in DtbSource.Rows)
            {
                row["no"] = numInder;
                numInder++;
            }
            DataView view = DtbSource.DefaultView;
            // ToTable copies the view into a new table. From here on the grid and all other
            // methods work on that copy.
            DtbSource = view.ToTable();
            dgcAreaGroup.DataSource = DtbSource;
            // With no groups, Edit and Remove have no row to act on, so only Add stays enabled.
            if (DtbSource.Rows.Count > 0)
            {
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            // Called last so that a reload after Save or Cancel always leaves the grid read-only.
            SetDisableColumnAfterEditOrSave();
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการเพิ่ม Group ใหม่ ทำการ เรียก Function Set enable Columne ของ Datagridview เป็น True
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The mode is read by btnSave_Click, dgvAreaGroup_ShowingEditor and
            // dgvAreaGroup_CellValueChanged. It is not cleared by LoadList.
            operateClick = "Add";

            // Set Button Group ให้เหลือเฉพาะ Save Cancel
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            // Set Dataview Area Group can Edit
            SetEnableColumnForAddEdit();
            // add new row to bottom of datasource of datagridview
            DtbSource.Rows.Add(new Object[] { null,"", "", "", "", "", "", "Add", DtbSource.Rows.Count + 1});
            // Focuses the new bottom row so the user can type into it at once.
            dgvAreaGroup.MoveLast();
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการเปลี่ยนสถานะ นำ Datasource ใหม่ไปชืด้อ นำไป load new datasource ...
        /// </summary>
        private void UpdateDatasourceAreaGroup()
        {
            // The other screen is reached through a static instance, so the refresh happens only
            // while that screen exists.
            if (SC2230_MeterInfoSetting.SC2220_MeterInfoSettingSC != null)
            {
                SC2230_MeterInfoSetting.SC2220_MeterInfoSettingSC.LoadGroup();
            }
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ Remove
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
            {
                // Takes grp_id from the focused row. int.Parse throws if that value is empty or
                // not numeric.
                int GroupID = int.Parse(dgvAreaGroup.GetDataRow(dgvAreaGroup.FocusedRowHandle)["grp_id"].ToString());

                // Groups that are still in use are refused before any delete is tried.
                if (CheckGroupUsed(GroupID))
                {
                    SMEvaProMessageBox.ShowMessage("1032");
                    return;
                }

                if (!Remove_Operation(GroupID))
                {
                    SMEvaProMessageBox.ShowMessage("2027");
                    return;
                }

                // The other screen is refreshed only after a successful delete. The list is then
                // reloaded from the database.
                UpdateDatasourceAreaGroup();

                SMEvaProMessageBox.ShowMessage("3018");
                LoadList();
            }
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ Edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Unlike Add, no row is appended. Rows that the user changes are marked through
            // dgvAreaGroup_CellValueChanged.
            operateClick = "Edit";

            // Set Button Group ให้เหลือเฉพาะ Save Cancel
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            // Set Dataview Area Group can Edit
            SetEnableColumnForAddEdit();
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ Set Column ของตารางให้ เป็น Enable  ตอน Add หรือ Edit
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            // All three options are set for each column: ReadOnly and AllowEdit control typing,
            // and AllowFocus controls whether a cell can be selected.
            col_GroupName.OptionsColumn.ReadOnly = false;
            col_GroupName.OptionsColumn.AllowEdit = true;
            col_GroupName.OptionsColumn.AllowFocus = true;

            col_GroupLocation.OptionsColumn.ReadOnly = false;
            col_GroupLocation.OptionsColumn.AllowEdit = true;
            col_GroupLocation.OptionsColumn.AllowFocus = true;

            col_GroupDetail.OptionsColumn.ReadOnly = false;
            col_GroupDetail.OptionsColumn.AllowEdit = true;
            col_GroupDetail.OptionsColumn.AllowFocus = true;

            col_GroupRemark1.OptionsColumn.ReadOnly = false;
            col_GroupRemark1.OptionsColumn.AllowEdit = true;
            col_GroupRemark1.OptionsColumn.AllowFocus = true;

            col_GroupRemark2.OptionsColumn.ReadOnly = false;
            col_GroupRemark2.OptionsColumn.AllowEdit = true;
            col_GroupRemark2.OptionsColumn.AllowFocus = true;

            col_GroupRemark3.OptionsColumn.ReadOnly = false;
            col_GroupRemark3.OptionsColumn.AllowEdit = true;
            col_GroupRemark3.OptionsColumn.AllowFocus = true;
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ Set Column ให้เป็น Disable หลังจาก ทการ Add หรือ Edit เสร็จแล้ว
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            // This exactly mirrors SetEnableColumnForAddEdit. A column added to one method needs
            // the same change in the other.
            col_GroupName.OptionsColumn.ReadOnly = true;
            col_GroupName.OptionsColumn.AllowEdit = false;
            col_GroupName.OptionsColumn.AllowFocus = false;

            col_GroupLocation.OptionsColumn.ReadOnly = true;
            col_GroupLocation.OptionsColumn.AllowEdit = false;
            col_GroupLocation.OptionsColumn.AllowFocus = false;

            col_GroupDetail.OptionsColumn.ReadOnly = true;
            col_GroupDetail.OptionsColumn.AllowEdit = false;
            col_GroupDetail.OptionsColumn.AllowFocus = false;

            col_GroupRemark1.OptionsColumn.ReadOnly = true;
            col_GroupRemark1.OptionsColumn.AllowEdit = false;
            col_GroupRemark1.OptionsColumn.AllowFocus = false;

            col_GroupRemark2.OptionsColumn.ReadOnly = true;
            col_GroupRemark2.OptionsColumn.AllowEdit = false;
            col_GroupRemark2.OptionsColumn.AllowFocus = false;

            col_GroupRemark3.OptionsColumn.ReadOnly = true;
            col_GroupRemark3.OptionsColumn.AllowEdit = false;
            col_GroupRemark3.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// ฟังก์ชั่นที่ใช้ในการ Save หลังจากกด Save จะเป็นการ Insert or Update ก็ได้
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (operateClick == "Add")
            {
                // Relies on btnAdd_Click having appended the new row at the bottom of the table.
                DataRow RowAdd = DtbSource.Rows[DtbSource.Rows.Count - 1];
                // Only the name is required. Location, detail and remarks may be left empty.
                if (RowAdd["grp_name"].ToString() == "")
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
                // In Edit mode only rows whose operate is "Edit" are sent to the update.
                if (!Save_EditOperation())
                {
                    SMEvaProMessageBox.ShowMessage("2026");
                    return;
                }
            }

            // Reached only on success in either mode. Every failure above returns before the
            // refresh and before the reload.
            UpdateDatasourceAreaGroup();

            SMEvaProMessageBox.ShowMessage("3017");
            LoadList();
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from the database throws away the appended row and any unsaved cell
            // changes.
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                LoadList();
            }
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ ทำงาน Save กรณีที่มีการกด Add
        /// </summary>
        /// <param name="RowAdd"></param>
        /// <returns></returns>
        private bool Save_AddOperation(DataRow RowAdd)
        {
            // InsertGroup takes an array, so the single new row is wrapped in a one-element array.
            DataRow[] rowElm = new DataRow[1];
            rowElm[0] = RowAdd;
            return DB.InsertGroup(rowElm);
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ ทำงาน Save กรณีที่มีการกด Edit
        /// </summary>
        /// <returns></returns>
        private bool Save_EditOperation()
        {
            // Picks the rows marked by dgvAreaGroup_CellValueChanged during this Edit session.
            DataRow[] RowArrayEdit = DtbSource.Select("operate = 'Edit'");
            if (RowArrayEdit.Count() == 0)
            {
                // Saving with no changed rows counts as success, so the caller still shows the
                // success message and reloads.
                return true;
            }
            return DB.UpdateGroup(RowArrayEdit);
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการ ทำงาน Remove
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        private bool Remove_Operation(int GroupID)
        {
            return DB.DeleteGroup(GroupID);
        }

        /// <summary>
        /// ฟังก์ชั่น ใช้ตรวจสอบ ว่า Group นั้นถูกใช้ อยู่หรือเปล่า
        /// </summary>
        /// <param name="GroupID"></param>
        /// <returns></returns>
        private bool CheckGroupUsed(int GroupID)
        {
            return DB.GroupUsed(GroupID);
        }

        /// <summary>
        /// ฟังก์ชั่น ทำงานตอน Loading หน้าให้ทำการ LoadDatalist ขึ้นไป โดยเรียก ฟังก์ชั่น LoadList()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgcAreaGroup_Load(object sender, EventArgs e)
        {
            // DB is static, so this assignment replaces the helper for every instance of this
            // control. LoadList and every save, update and delete method need this handler to have
            // run first.
            DB = new DBCommunication();
            LoadList();
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการเช็คว่า Edit ได้หรือเปล่า
        /// 1.จะ Edit ได้ก็ต่อเมือง เป็น Add
        /// 2.เช็คว่าเป็น Row นั้นเป็น Row ใหม่หรือเปล่า
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvAreaGroup_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Outside Add mode this handler does not restrict anything. Whether a cell is editable
            // then depends only on the column options.
            if (operateClick != "Add")
            {
                return;
            }

            var row = (sender as GridView).GetRow((sender as GridView).FocusedRowHandle) as DataRowView;
            string strgroup = row["operate"].ToString();

            // During Add, only the appended row, whose operate is "Add", can be edited. Existing
            // rows stay locked.
            if (strgroup != "Add")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการเช็คว่า เมื่อเปลี่ยน ค่าแล้ว ตกลงว่าเป็น Operation อะไรกันแน่
        /// หากว่า เป็น Add ทั้งคู่ไม่ต้องเปลี่ยนแปลง
        /// หากว่า เป็น Edit ต้อง เปลี่ยนแปลง operation เป็น Edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvAreaGroup_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell change enables Save, including edits made in Add mode.
            btnSave.Enabled = true;
            if (operateClick == "Edit")
            {
                // GetDataSourceRowIndex turns the view's row handle into the table index, so the
                // right row is marked even when the grid is sorted or filtered. A row already
                // marked "Edit" stays marked.
                DtbSource.Rows[dgvAreaGroup.GetDataSourceRowIndex(e.RowHandle)]["operate"] = "Edit";
            }
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการเช็ค ว่าค่าใน Textbox จะต้องไม่ slao และหากว่า แล้ว Data นั้น Edit ก็จะเป็นการ Edit แต่ถ้ากด Add แล้ว ทำการ Save ทันที ค่าเหล่านั้นก็จะเป็น Add ด้วย
        /// และทำงานต่อ ฟังก์ชั่น Validate ให้ไม่ update datasource และทำการเรียก messagebox ก่อน
        /// หากว่า Name นั้นมีอยู่แล้วต้องขึ้น Mesage box บอกว่า ชื้อนี้มีอยู่แล้ว
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repAreaGroup_Validating(object sender, CancelEventArgs e)
        {
            // This handler is attached only to the group-name editor, so location, detail and
            // remarks are not checked here.
            TextEdit txtGroup = sender as TextEdit;
            // A name of only spaces counts as empty. Cancelling keeps the editor open, disables
            // Save and, by passing false, tells the main screen to lock its menu.
            if (txtGroup.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!(e.Cancel));
                return;
            }

            // Single quotes are doubled for the filter expression, so O'Brien becomes 'O''Brien'.
            // The search runs against values already stored in the table, not against the text
            // still being typed.
            if (DtbSource.Select("grp_name = '" + txtGroup.Text.Trim().Replace("'", "''") + "'").Length != 0)
            {
                int rowIndex = dgvAreaGroup.GetDataSourceRowIndex(dgvAreaGroup.FocusedRowHandle);
                // A match is accepted only when the focused row already holds that same name.
                // Retyping "North" on the "North" row passes, but typing "South" on another row
                // while "South" exists shows message 1006.
                if (DtbSource.Rows[rowIndex]["grp_name"].ToString().Trim() != txtGroup.Text.Trim())
                {
                    btnSave.Enabled = false;
                    SMEvaProMessageBox.ShowMessage("1006");
                    e.Cancel = true;
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!(e.Cancel));
                    return;
                }
            }
            // On valid input this unlocks the main menu again, because e.Cancel is false here.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!(e.Cancel));
            btnSave.Enabled = true;
            return;
        }

        /// <summary>
        /// ฟังก์ชั่นใช้ในการเปลี่ยนแปลงภาษาในหน้านี้
        /// </summary>
        public void SetLang()
        {
            // Each caption is looked up by key and by the main screen's country code. The operate
            // and ID columns, which are not shown, get no caption.
            btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_add_button", SC2000_Main.MainSC.CountryCode);
            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_edit_button", SC2000_Main.MainSC.CountryCode);
            btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_remove_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_cancel_button", SC2000_Main.MainSC.CountryCode);

            col_No.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_GroupName.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_GroupLocation.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_location_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_GroupDetail.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_detail_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_GroupRemark1.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_remark1_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_GroupRemark2.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_remark2_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_GroupRemark3.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_group_define_remark3_gridview_column", SC2000_Main.MainSC.CountryCode);
        }
        #endregion Function
    }
}
