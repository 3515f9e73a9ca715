/*
 * Edits the list of meters for multiple reading in a grid bound to a DataTable loaded from the
 * database. operateClick selects the mode (browsing, Add or Edit), and each mode change reapplies
 * column editability and button states. Add appends one row marked operate = 'Add', and in Edit
 * each row is marked operate = 'Edit' as its cells change. Save validates and writes only the rows
 * with the current mode's mark. Every successful save or remove, and every confirmed cancel,
 * reloads the table, which clears the marks and returns to browsing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace UX_EvaluationPro
{
    /// <summary>
    /// The meters of the multiple reading (table multipleread): name, serial, address, port and
    /// the reading template, added, edited and removed here. SC2720 shows their read data.
    /// </summary>
    public class SC2710_MultipleSettingReading : UserControl
    {
        #region Properties
        /// <summary>
        /// Static, so every instance of this control shares one database helper.
        /// </summary>
        static DBCommunication DB = new DBCommunication();
        DataTable MeterList = null;
        /// <summary>
        /// Template list read once on Load; it feeds the template_select lookup.
        /// </summary>
        DataTable dtTemplateInfo = null;
        /// <summary>
        /// "" while browsing, "Add" while a new row waits to be saved, "Edit" while rows are edited.
        /// </summary>
        string operateClick = "";

        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        #endregion

        public SC2710_MultipleSettingReading()
        {
            InitializeComponent();
        }

        private void SC2710_MultipleSettingReading_Load(object sender, EventArgs e)
        {
            dtTemplateInfo = DB.GetTemplateItemListInfo();
            LoadNewMeterList();
        }

        /// <summary>
        /// Reloads the list from the database and returns to browsing.
        /// </summary>
        void LoadNewMeterList()
        {
            operateClick = "";
            MeterList = DB.GetMeterListForMultipleReadingScreen();
            // A null table is taken as a database failure: the whole control is disabled and left
            // without data.
            if (MeterList == null)
            {
                Enabled = false;
                SMEvaProMessageBox.ShowMessage("2042"); //Cannot connect to the database.
                return;
            }

            // The columns are rebuilt from the table, then set up by SetColumnProperty.
            dgcMeterList.DataSource = null;
            // Clearing the columns makes the grid build them anew from the reloaded table before
            // SetColumnProperty sets them up.
            dgvMeterList.Columns.Clear();
            dgcMeterList.DataSource = MeterList;
            SetColumnProperty();
            SetButtonState();

            // The handler is detached while unchecking, so the reset does not write 0 into every
            // row's select.
            chkSelectAll.CheckedChanged -= chkSelectAll_CheckedChanged;
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += chkSelectAll_CheckedChanged;
        }

        void SetColumnProperty()
        {
            foreach (GridColumn col in dgvMeterList.Columns)
            {
                // && binds tighter than ||: select is always editable, other columns only while
                // adding or editing, and no, last_read_datetime and read_status never. For
                // example, meter_name is editable in Edit mode and read-only while browsing.
                bool editable = col.FieldName == "select" || operateClick != "" && col.FieldName != "no" && col.FieldName != "last_read_datetime" && col.FieldName != "read_status";
                col.OptionsColumn.ReadOnly = !editable;
                col.OptionsColumn.AllowEdit = editable;
                col.OptionsColumn.AllowFocus = editable;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                switch (col.FieldName)
                {
                    case "select":
                        col.Caption = " ";
                        col.Width = 50;
                        // The query gives 'select' as the Int64 0.
                        col.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { ValueChecked = 1L, ValueUnchecked = 0L };
                        break;
                    case "no": col.Caption = "No."; col.Width = 50; break;
                    case "meter_name": col.Caption = "Meter Name"; break;
                    case "meter_serial": col.Caption = "Meter Serial"; break;
                    case "ip_address": col.Caption = "IP Address"; break;
                    case "ip_port": col.Caption = "IP Port"; break;
                    case "meter_port": col.Caption = "Meter Port"; break;
                    case "meter_server_address": col.Caption = "Server Address"; break;
                    case "template_select":
                        col.Caption = "Template";
                        col.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit { DataSource = dtTemplateInfo, DisplayMember = "info", ValueMember = "id" };
                        break;
                    case "last_read_datetime": col.Caption = "Last Read"; break;
                    case "read_status": col.Caption = "Read Status"; break;
                    default:
                        // id, operate and the read values are kept out of sight.
                        col.Visible = false;
                        break;
                }
            }
        }

        void SetButtonState()
        {
            bool browsing = operateClick == "";
            btnAdd.Enabled = browsing;
            btnEdit.Enabled = browsing && MeterList.Rows.Count > 0;
            btnRemove.Enabled = browsing && MeterList.Rows.Count > 0;
            btnSave.Enabled = !browsing;
            btnCancel.Enabled = !browsing;
            chkSelectAll.Properties.ReadOnly = operateClick == "Add";
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow row in MeterList.Rows)
            {
                row["select"] = chkSelectAll.Checked ? 1 : 0;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            operateClick = "Add";
            DataRow row = MeterList.NewRow();
            row["select"] = 0;
            // Numbers the new row after the last one, so 3 rows give no = 4. Add stays disabled
            // until Save or a confirmed Cancel, so at most one new row exists at a time.
            row["no"] = MeterList.Rows.Count + 1;
            // This is the mark that btnSave_Click filters on; the defaults below prefill the port,
            // server address and template.
            row["operate"] = operateClick;
            row["id"] = 0;
            row["ip_port"] = "4059";
            row["meter_server_address"] = "1";
            row["template_select"] = 1;
            MeterList.Rows.Add(row);
            SetColumnProperty();
            SetButtonState();
            dgvMeterList.MoveLast();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            operateClick = "Edit";
            // No row is marked here; dgvMeterList_CellValueChanged marks only the rows whose cells
            // change.
            SetColumnProperty();
            SetButtonState();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On Yes the reload drops the new row and all edits and returns to browsing; on No the
            // mode stays.
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes) //Discard the changes?
            {
                LoadNewMeterList();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still in its editor, so its value is in the row before the checks
            // below.
            dgvMeterList.CloseEditor();
            // Only marked rows are checked and saved; rows that were only ticked in select are not
            // marked.
            DataRow[] rows = MeterList.Select(operateClick == "Add" ? "operate = 'Add'" : "operate = 'Edit'");
            foreach (DataRow row in rows)
            {
                // meter_name, meter_serial and ip_address are required, and blanks count as empty.
                // The first failing row stops the save before any row is written and keeps the
                // current mode.
                if (row["meter_name"].ToString().Trim() == "" || row["meter_serial"].ToString().Trim() == "" || row["ip_address"].ToString().Trim() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1001"); //Please enter all required values.
                    return;
                }
            }

            // With no marked rows nothing is written and the save counts as done; for example,
            // Edit then Save without changes reports Saved and reloads.
            bool saved = rows.Length == 0 || (operateClick == "Add" ? DB.InsertMultipleRead(rows) : DB.UpdateMultipleRead(rows));
            if (saved)
            {
                SMEvaProMessageBox.ShowMessage("3017"); //Saved.
                LoadNewMeterList();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2026"); //Failed to save.
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Takes every row whose select is 1, the ValueChecked of the select column; Remove is
            // enabled only while browsing.
            DataRow[] rows = MeterList.Select("select = 1");
            if (rows.Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1003"); //Please select an item.
                return;
            }
            if (SMEvaProMessageBox.ShowMessage("4003") != DialogResult.Yes) //Remove the selected item?
            {
                return;
            }
            if (DB.DeleteMultipleRead(rows))
            {
                SMEvaProMessageBox.ShowMessage("3018"); //Removed.
                LoadNewMeterList();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2027"); //Failed to remove.
            }
        }

        private void dgvMeterList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to select are left out, so ticking a row in Edit mode does not send it to
            // UpdateMultipleRead.
            if (operateClick == "Edit" && e.Column.FieldName != "select")
            {
                dgvMeterList.GetDataRow(e.RowHandle)["operate"] = "Edit";
            }
        }

        /// <summary>
        /// In Add mode only the new row can be edited.
        /// </summary>
        private void dgvMeterList_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow row = dgvMeterList.GetFocusedDataRow();
            // While a row is being added, this blocks every column of loaded rows, select
            // included; without a focused row nothing is blocked.
            if (operateClick == "Add" && row != null && row["operate"].ToString() != "Add")
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Adds a 90 by 30 button to the bottom panel at the given x; the callers space the buttons
        /// 96 apart.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton NewButton(string name, string text, int x, EventHandler click)
        {
            DevExpress.XtraEditors.SimpleButton button = new DevExpress.XtraEditors.SimpleButton();
            button.Location = new System.Drawing.Point(x, 8);
            button.Name = name;
            button.Size = new System.Drawing.Size(90, 30);
            button.Text = text;
            button.Click += click;
            this.pnlBottom.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The grid is added to Controls before the two docked panels; WinForms docks the
        /// last-added control first, so the Fill grid takes the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkSelectAll);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1100, 36);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(12, 9);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(86, 19);
            this.chkSelectAll.CheckedChanged += new EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = DockStyle.Fill;
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvMeterList });
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
            this.dgvMeterList.OptionsView.ShowGroupPanel = false;
            this.dgvMeterList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMeterList_CellValueChanged);
            this.dgvMeterList.ShowingEditor += new CancelEventHandler(this.dgvMeterList_ShowingEditor);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1100, 46);
            this.btnAdd = NewButton("btnAdd", "Add", 12, this.btnAdd_Click);
            this.btnEdit = NewButton("btnEdit", "Edit", 108, this.btnEdit_Click);
            this.btnRemove = NewButton("btnRemove", "Remove", 204, this.btnRemove_Click);
            this.btnSave = NewButton("btnSave", "Save", 300, this.btnSave_Click);
            this.btnCancel = NewButton("btnCancel", "Cancel", 396, this.btnCancel_Click);
            // 
            // SC2710_MultipleSettingReading
            // 
            this.Controls.Add(this.dgcMeterList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Name = "SC2710_MultipleSettingReading";
            this.Size = new System.Drawing.Size(1100, 560);
            this.Load += new EventHandler(this.SC2710_MultipleSettingReading_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
