/*
 * Shows the meters stored for batch TOU calendar setting in a grid. Users can add, edit, remove
 * and export rows, and can write the calendar list given to the constructor into the selected
 * meters. Loading, removing, saving and programming each run on their own BackgroundWorker. The
 * worker writes its result into a field, and the completion handler updates the UI from that
 * field. The shared DataTable MeterList is bound to the grid and is what every operation reads and
 * writes. The string operateClick ("", "Add" or "Edit") sets the mode. It decides which cells may
 * be edited, which rows are marked as changed, and which validation and database call Save uses.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using static MEATH.SMTemplate;
using DevExpress.XtraGrid.Views.Base;

namespace UX_EvaluationPro.MeterSettingSC
{
    public partial class PopupCalendarBatchSettingSMW110 : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one database helper.
        /// </summary>
        private static DBCommunication DB = new DBCommunication();
        /// <summary>
        /// Bound to dgcMeterList once loading finishes, and replaced on every reload. Rows.Add in
        /// btnAdd_Click passes values by position, so the layout of this table is fixed by the
        /// database query that fills it.
        /// </summary>
        private DataTable MeterList;

        /// <summary>
        /// "" when idle, "Add" while a new row is being entered, and "Edit" while existing rows are
        /// edited. LoadNewMeterList and SetEnableDisableButtonAfterSaveOperation reset it to "".
        /// </summary>
        private string operateClick = "";

        /// <summary>
        /// Passes the progress text from the save worker to the UI-thread Invoke and to the log.
        /// </summary>
        private string InfoLog = string.Empty;
        /// <summary>
        /// Holds the loaded configuration document. It is only read during InitialConfig.
        /// </summary>
        private XmlDocument XDoc;
        private string MultipleReadingConfigPath = string.Empty;

        /// <summary>
        /// Starts at 100 and is overwritten by InitialConfig from the XML file. btnAdd_Click
        /// refuses a new row once MeterList holds this many rows.
        /// </summary>
        private int SupportMaximumMeter = 100;
        /// <summary>
        /// The calendar items passed to the constructor. They are handed unchanged to every
        /// ProgramMeterTOUCalendar call.
        /// </summary>
        private List<TemplateItem> CalendarItem;

        /// <summary>
        /// The fixed choices for the communication column. Its first row is the default port for a
        /// newly added row.
        /// </summary>
        private DataTable dtMeterCommuPortInfo;

        /// <summary>
        /// These three are the defaults sent to the meter when programming.
        /// ProgramMeterAllOperation and ProgramMeterEachOperation overwrite all three when the
        /// logged-in user is found in UsersListSMW110.
        /// </summary>
        private byte ClientID = 5;
        private byte AccessLevel = (byte)3;
        private string MeterPassword = "00000000000000000003";

        private BackgroundWorker bwgLoadNewMeterList;
        private BackgroundWorker bwgRemove;
        /// <summary>
        /// Set by BwgRemove_DoWork on the worker thread and read by BwgRemove_RunWorkerCompleted.
        /// </summary>
        private bool RemoveResult;
        /// <summary>
        /// Captured on the UI thread in btnRemove_Click before the remove worker starts, so the
        /// worker deletes exactly the rows that were checked at click time.
        /// </summary>
        private DataRow[] drSeletedRow;
        private int SelectedRowCount;
        private BackgroundWorker BwgSaveData;
        /// <summary>
        /// Reset to false in btnSave_Click. It stays false whenever validation returns early.
        /// </summary>
        private bool SaveResult;
        /// <summary>
        /// In Add mode this is the placeholder row added by btnAdd_Click, which is always the last
        /// row of MeterList.
        /// </summary>
        private DataRow lastRow;
        /// <summary>
        /// True when save validation already showed its own message. The completion handler then
        /// skips the generic failure message.
        /// </summary>
        private bool EmptyFlag;
        private BackgroundWorker BwgProgramAllSelect;
        /// <summary>
        /// Overwritten for each meter programmed, so after a run it holds only the result of the
        /// last database update.
        /// </summary>
        private bool ProgramResult;
        /// <summary>
        /// The rows to program. Both programming paths set it on the UI thread and read it on their
        /// worker thread.
        /// </summary>
        private DataRow[] DrSelected;
        private BackgroundWorker BwgProgramEachRow;

        /// <summary>
        /// InitializeComponent must run first, because PrepareMeterCommuPortInfo assigns to the
        /// lookup editor it creates. InitialConfig throws if the XML file or its node is missing,
        /// or if the value is not an integer.
        /// </summary>
        public PopupCalendarBatchSettingSMW110(List<TemplateItem> CalendarItems)
        {
            InitializeComponent();
            InitialConfig();

            PrepareMeterCommuPortInfo();
            CalendarItem = CalendarItems;
        }

        #region Operation

        /// <summary>
        /// Starts the first asynchronous load. The grid stays empty until
        /// BwgLoadNewMeterList_RunWorkerCompleted binds the table.
        /// </summary>
        private void PopupCalendarBatchSettingSMW110_Load(object sender, EventArgs e)
        {
            LoadNewMeterList();
        }

        #region Configuration

        /// <summary>
        /// The path is a plain concatenation with no separator added, so the file is looked up
        /// directly in the application base directory.
        /// </summary>
        private void InitialConfig()
        {
            MultipleReadingConfigPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "MultipleMeterConfig.xml");
            XDoc = new XmlDocument();
            XDoc.Load(MultipleReadingConfigPath);

            //Support number of meter
            SupportMaximumMeter = int.Parse(XDoc.SelectSingleNode("MultipleMeterConfig/SettingReading/support_maximum_meter").InnerText);
        }

        #endregion

        #region Prepare

        /// <summary>
        /// DisplayMember and ValueMember are both commu_port, so a cell stores the visible text
        /// itself. Save and IP validation compare against the literals "TCP/IP" and "RS485 TCP/IP",
        /// so these strings must stay in step with those checks.
        /// </summary>
        private void PrepareMeterCommuPortInfo()
        {
            dtMeterCommuPortInfo = new DataTable("MeterCommuPortInfo");
            dtMeterCommuPortInfo.Columns.Add("commu_port", typeof(string));
            dtMeterCommuPortInfo.Rows.Add("TCP/IP");
            dtMeterCommuPortInfo.Rows.Add("RS485 TCP/IP");
            dtMeterCommuPortInfo.Rows.Add("RS485 ComPort");

            repoLookUpEditMeterCommuPort.DataSource = dtMeterCommuPortInfo;
            repoLookUpEditMeterCommuPort.DisplayMember = "commu_port";
            repoLookUpEditMeterCommuPort.ValueMember = "commu_port";
        }

        #endregion

        #region Select

        /// <summary>
        /// Select All and Select All Incomplete exclude each other. The other box is cleared with
        /// its handler detached so that its own selection loop does not run and overwrite this one.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll_Incomplete.Checked)
            {
                chkAll_Incomplete.CheckedChanged -= new System.EventHandler(chkAll_Incomplete_CheckedChanged);
                chkAll_Incomplete.Checked = false;
                chkAll_Incomplete.CheckedChanged += new System.EventHandler(chkAll_Incomplete_CheckedChanged);
            }

            // Loops over the rows the view currently shows and maps each view handle to its
            // DataTable index, so sorting does not mismatch rows. Rows hidden by the find panel
            // keep their old selection.
            for (int a = 0; a < dgvMeterList.RowCount; a++)
            {
                int index = dgvMeterList.GetDataSourceRowIndex(a);

                if (chkSelectAll.Checked)
                {
                    MeterList.Rows[index]["select"] = 1;
                }
                else
                {
                    MeterList.Rows[index]["select"] = 0;
                }
            }
            // Commits the checkbox changes so they do not remain pending row changes.
            MeterList.AcceptChanges();
        }

        #endregion

        #region Load Data

        /// <summary>
        /// Called at startup, by Cancel and after a successful remove. It resets the mode and
        /// starts a fresh load from the database, discarding any unsaved grid edits.
        /// </summary>
        public void LoadNewMeterList()
        {
            operateClick = "";
            btnExport.Enabled = true;
            btnProgramAllSelect.Enabled = true;

            prgOperation.SetProressMessage("Loading .....");
            prgOperation.isStop = false;
            prgOperation.StartMarqueeProgress();
            prgOperation.ButtonStopVisible = false;
            prgOperation.Show();

            bwgLoadNewMeterList = new BackgroundWorker();
            bwgLoadNewMeterList.DoWork += new DoWorkEventHandler(BwgLoadNewMeterList_DoWork);
            bwgLoadNewMeterList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgLoadNewMeterList_RunWorkerCompleted);
            bwgLoadNewMeterList.RunWorkerAsync();

            // Unbinds the grid while the worker runs. The completion handler binds it again.
            dgcMeterList.DataSource = null;
        }

        /// <summary>
        /// Runs on the UI thread once the database read finishes. It binds the new table and then
        /// sets the buttons and check boxes for idle mode.
        /// </summary>
        private void BwgLoadNewMeterList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null table ends the whole process with Environment.Exit after the message, so none
            // of the code below runs in that case.
            if (MeterList == null)
            {
                prgOperation.StopMarqueeProgress();
                prgOperation.Hide();

                Enabled = false;
                SMEvaProMessageBox.ShowMessage("2042");
                Environment.Exit(0);
            }

            dgcMeterList.DataSource = MeterList;
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            prgOperation.StopMarqueeProgress();
            prgOperation.Hide();


            // With no rows only Add stays usable. The top panel and the grid panel are disabled
            // because there is nothing to select or program.
            if (MeterList.Rows.Count > 0)
            {
                panelTop.Enabled = true;
                pnlMiddle.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                panelTop.Enabled = false;
                pnlMiddle.Enabled = false;
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }

            SetDisableColumnAfterEditOrSave();
            // Both boxes are unchecked with their handlers detached. This resets the UI without
            // running a selection loop over the newly bound rows.
            chkSelectAll.CheckedChanged -= new System.EventHandler(chkSelectAll_CheckedChanged);
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += new System.EventHandler(chkSelectAll_CheckedChanged);
            chkSelectAll.Properties.ReadOnly = false;


            chkAll_Incomplete.CheckedChanged -= new System.EventHandler(chkAll_Incomplete_CheckedChanged);
            chkAll_Incomplete.Checked = false;
            chkAll_Incomplete.CheckedChanged += new System.EventHandler(chkAll_Incomplete_CheckedChanged);
            chkAll_Incomplete.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread and only fills MeterList. All UI work is left to the
        /// completion handler.
        /// </summary>
        private void BwgLoadNewMeterList_DoWork(object sender, DoWorkEventArgs e)
        {
            MeterList = DB.GetMeterListBatchSettingTOUCalendar();
        }

        /// <summary>
        /// Switches the grid into entry mode. Selection and the per-row Program button are locked,
        /// and the data columns become editable. SetDisableColumnAfterEditOrSave reverses exactly
        /// these columns, and columns not listed keep their designer settings.
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            col_select.OptionsColumn.ReadOnly = true;
            col_select.OptionsColumn.AllowEdit = false;
            col_select.OptionsColumn.AllowFocus = false;

            col_meter_name.OptionsColumn.ReadOnly = false;
            col_meter_name.OptionsColumn.AllowEdit = true;
            col_meter_name.OptionsColumn.AllowFocus = true;

            col_meter_serial.OptionsColumn.ReadOnly = false;
            col_meter_serial.OptionsColumn.AllowEdit = true;
            col_meter_serial.OptionsColumn.AllowFocus = true;


            col_location_info.OptionsColumn.ReadOnly = false;
            col_location_info.OptionsColumn.AllowEdit = true;
            col_location_info.OptionsColumn.AllowFocus = true;

            col_ip_address.OptionsColumn.ReadOnly = false;
            col_ip_address.OptionsColumn.AllowEdit = true;
            col_ip_address.OptionsColumn.AllowFocus = true;

            col_ip_port.OptionsColumn.ReadOnly = false;
            col_ip_port.OptionsColumn.AllowEdit = true;
            col_ip_port.OptionsColumn.AllowFocus = true;

            col_commu_port.OptionsColumn.ReadOnly = false;
            col_commu_port.OptionsColumn.AllowEdit = true;
            col_commu_port.OptionsColumn.AllowFocus = true;

            col_meter_ct.OptionsColumn.ReadOnly = false;
            col_meter_ct.OptionsColumn.AllowEdit = true;
            col_meter_ct.OptionsColumn.AllowFocus = true;

            col_program_button.OptionsColumn.ReadOnly = true;
            col_program_button.OptionsColumn.AllowEdit = false;
            col_program_button.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// Returns the grid to idle mode: only selection and the Program button can be used.
        /// Location, which the designer also locks, is locked again here after entry mode unlocked
        /// it.
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            col_select.OptionsColumn.ReadOnly = false;
            col_select.OptionsColumn.AllowEdit = true;
            col_select.OptionsColumn.AllowFocus = true;

            col_meter_name.OptionsColumn.ReadOnly = true;
            col_meter_name.OptionsColumn.AllowEdit = false;
            col_meter_name.OptionsColumn.AllowFocus = false;

            col_meter_serial.OptionsColumn.ReadOnly = true;
            col_meter_serial.OptionsColumn.AllowEdit = false;
            col_meter_serial.OptionsColumn.AllowFocus = false;

            col_location_info.OptionsColumn.ReadOnly = true;
            col_location_info.OptionsColumn.AllowEdit = false;
            col_location_info.OptionsColumn.AllowFocus = false;

            col_ip_address.OptionsColumn.ReadOnly = true;
            col_ip_address.OptionsColumn.AllowEdit = false;
            col_ip_address.OptionsColumn.AllowFocus = false;

            col_ip_port.OptionsColumn.ReadOnly = true;
            col_ip_port.OptionsColumn.AllowEdit = false;
            col_ip_port.OptionsColumn.AllowFocus = false;

            col_commu_port.OptionsColumn.ReadOnly = true;
            col_commu_port.OptionsColumn.AllowEdit = false;
            col_commu_port.OptionsColumn.AllowFocus = false;

            col_meter_ct.OptionsColumn.ReadOnly = true;
            col_meter_ct.OptionsColumn.AllowEdit = false;
            col_meter_ct.OptionsColumn.AllowFocus = false;

            col_program_button.OptionsColumn.ReadOnly = false;
            col_program_button.OptionsColumn.AllowEdit = true;
            col_program_button.OptionsColumn.AllowFocus = true;
        }

        /// <summary>
        /// Restores idle mode after a successful save without reloading from the database. It
        /// relies on the save worker having already replaced or committed the saved rows in
        /// MeterList.
        /// </summary>
        private void SetEnableDisableButtonAfterSaveOperation()
        {
            operateClick = "";
            chkSelectAll.Enabled = true;
            btnExport.Enabled = true;
            btnProgramAllSelect.Enabled = true;
            btnAdd.Enabled = true;

            if (MeterList.Rows.Count > 0)
            {
                panelTop.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;
            }
            else
            {
                panelTop.Enabled = false;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
            }

            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            SetDisableColumnAfterEditOrSave();
            chkSelectAll.Properties.ReadOnly = false;
            chkAll_Incomplete.Properties.ReadOnly = false;
        }

        #region DataGridView

        /// <summary>
        /// Colours only the status cell: "Pass" green, "SETTING" yellow, empty white, and any other
        /// text red. GetDataRow returns null for handles that have no data row, and those cells are
        /// left as drawn.
        /// </summary>
        private void dgvAddMeter_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_program_status")
            {
                DataRow row = dgvMeterList.GetDataRow(e.RowHandle);
                if (row == null) return;

                switch (row["program_status"].ToString())
                {
                    case "Pass": { e.Appearance.BackColor = Color.Green; break; }
                    case "SETTING": { e.Appearance.BackColor = Color.Yellow; break; }
                    case "": { e.Appearance.BackColor = Color.White; break; }
                    default: { e.Appearance.BackColor = Color.Red; break; }
                }
            }
        }

        #endregion

        #endregion

        #region Add

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Example: with the configured limit at 100 and 100 rows loaded, the warning shows the
            // limit and no row is added.
            if (MeterList.Rows.Count >= SupportMaximumMeter)
            {
                MessageBox.Show(string.Format(SC2000_Main.MainSC.Langauge.GetLang("message_1038", SC2000_Main.MainSC.CountryCode), SupportMaximumMeter), AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            };

            // Grouping is cleared and the rows are renumbered 1..N in table order, so the new row,
            // numbered Count+1, follows on. Example: with 3 rows, they become 1, 2, 3 and the new
            // row gets 4, because Count is read before the row is added.
            dgvMeterList.ClearGrouping();

            int noCount = 1;
            foreach (DataRow row in MeterList.Rows)
            {
                row["no"] = noCount;
                noCount++;
            }

            operateClick = "Add";

            pnlMiddle.Enabled = true;
            btnExport.Enabled = false;
            btnProgramAllSelect.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            SetEnableColumnForAddEdit();

            // Values are positional and must match the column order of the loaded table.
            // operateClick ("Add") is among them, and dgvMeterList_ShowingEditor allows editing
            // only on rows whose operate field reads "Add", which limits entry to this row.
            MeterList.Rows.Add(0,
                               MeterList.Rows.Count + 1,
                               operateClick,
                               0,
                               "",
                               "",
                               "",
                               "",
                               "",
                               4001,
                               dtMeterCommuPortInfo.Rows[0][0].ToString(),
                               1,
                               null,
                               "");

            // Focuses the new row. The select check boxes become read-only so the selection cannot
            // change while the row is being entered.
            dgvMeterList.MoveLast();
            chkSelectAll.Properties.ReadOnly = true;
            chkAll_Incomplete.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Re-reads the executable's configuration on every call. The indexer returns null for a
        /// missing sw_name key, so reading Value would then throw.
        /// </summary>
        private static string AssemblyProduct
        {
            get
            {
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value;
            }
        }

        #region DataGridView

        /// <summary>
        /// Only Edit mode marks rows. The save worker later finds the changed rows with
        /// Select("operate = 'Edit'"), so a row whose value never changed is not updated.
        /// </summary>
        private void dgvMeterList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (operateClick == "Edit")
            {
                int rowIndex = dgvMeterList.GetDataSourceRowIndex(e.RowHandle);

                MeterList.Rows[rowIndex]["operate"] = "Edit";
            }
        }

        /// <summary>
        /// In Add mode any row other than the new one refuses to open an editor. In Edit mode every
        /// row whose column is editable may be changed.
        /// </summary>
        private void dgvMeterList_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (operateClick == "Add")
            {
                DataRowView row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow((sender as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle) as DataRowView;
                if (row["operate"].ToString() != "Add")
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #endregion

        #region Save

        /// <summary>
        /// Wraps the single row into a one-element array for the insert call.
        /// </summary>
        private bool Save_AddOperation(DataRow RowAdd)
        {
            DataRow[] NewRow = new DataRow[1];
            NewRow[0] = RowAdd;
            return DB.InsertBatchSettingTOUCalendar(NewRow);
        }

        /// <summary>
        /// An empty array counts as success and makes no database call.
        /// </summary>
        private bool Save_ImportOperation(DataRow[] RowsImport)
        {
            if (RowsImport.Length < 1) return true;
            return DB.InsertMeter(RowsImport);
        }

        private bool RemoveOperation(DataRow[] DrMeterID)
        {
            return DB.DeleteBatchSettingTOUCalendar(DrMeterID);
        }

        /// <summary>
        /// Zero changed rows counts as success, so saving in Edit mode with nothing changed still
        /// reports success.
        /// </summary>
        private bool Save_EditOperation(DataRow[] drEdittedMeter)
        {
            if (drEdittedMeter.Count() == 0) return true;
            return DB.UpdateBatchSettingTOUCalendar(drEdittedMeter);
        }

        #endregion

        #region Cancel

        /// <summary>
        /// When confirmed, the meter list is reloaded from the database, which throws away every
        /// unsaved change and leaves Add or Edit mode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                LoadNewMeterList();
            }
        }

        #endregion

        #region Remove

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Collects the checked rows. With none checked, a message is shown and nothing else
            // happens.
            drSeletedRow = MeterList.Select("select= 1");
            SelectedRowCount = drSeletedRow.Length;

            if (drSeletedRow.Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }

            if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)
            {
                prgOperation.SetProressMessage("Removing .....");
                prgOperation.isStop = false;
                prgOperation.StartMarqueeProgress();
                prgOperation.ButtonStopVisible = false;
                prgOperation.Show();

                bwgRemove = new BackgroundWorker();
                bwgRemove.DoWork += new DoWorkEventHandler(BwgRemove_DoWork);
                bwgRemove.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgRemove_RunWorkerCompleted);
                bwgRemove.RunWorkerAsync();

                // The log entry is written once the worker has started, and records how many rows
                // were sent for deletion.
                SC2000_Main.WriteLog(string.Format("Remove Meter Selected:{0} Meter(s)", drSeletedRow.Length));
            }
        }

        /// <summary>
        /// On failure the list is left as it was. On success the list is reloaded, so deleted rows
        /// leave the grid only after the database confirms.
        /// </summary>
        private void BwgRemove_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End Remove Data");
            prgOperation.StopMarqueeProgress();
            prgOperation.Hide();

            if (RemoveResult == false)
            {
                SMEvaProMessageBox.ShowMessage("2027");
                return;
            }

            SMEvaProMessageBox.ShowMessage("3018");
            LoadNewMeterList();
        }

        private void BwgRemove_DoWork(object sender, DoWorkEventArgs e)
        {
            RemoveResult = RemoveOperation(drSeletedRow);
        }

        #endregion

        #region Save Operation

        /// <summary>
        /// Only starts the worker. All validation and the database write happen in
        /// BwgSaveData_DoWork, and EnableMenuCaseInputInvalidValue is called with false here and
        /// with true again in the completion handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            SaveResult = false;

            prgOperation.SetProressMessage("Saving .....");
            prgOperation.isStop = false;
            prgOperation.StartMarqueeProgress();
            prgOperation.ButtonStopVisible = false;
            prgOperation.Show();

            BwgSaveData = new BackgroundWorker();
            BwgSaveData.DoWork += new DoWorkEventHandler(BwgSaveData_DoWork);
            BwgSaveData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSaveData_RunWorkerCompleted);
            BwgSaveData.RunWorkerAsync();


        }

        /// <summary>
        /// On failure the form stays in Add or Edit mode so the user can correct the input and save
        /// again.
        /// </summary>
        private void BwgSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            SC2000_Main.WriteLog("End Save Data");
            prgOperation.StopMarqueeProgress();
            prgOperation.Hide();

            if (SaveResult == false)
            {
                if (EmptyFlag != true)
                {
                    SMEvaProMessageBox.ShowMessage("2026");
                }
                return;
            }

            SMEvaProMessageBox.ShowMessage("3017");

            SetEnableDisableButtonAfterSaveOperation();
        }

        /// <summary>
        /// Runs on the worker thread, so every message box and every change to the progress text
        /// goes through Invoke. A return inside an Invoke lambda only leaves the lambda. The later
        /// return after EmptyFlag is set is what stops the save.
        /// </summary>
        private void BwgSaveData_DoWork(object sender, DoWorkEventArgs e)
        {
            EmptyFlag = false;

            // Add mode validates only the new last row for required fields, while the duplicate
            // checks below cover all rows. Any other mode checks every row for a missing address.
            if (operateClick == "Add")
            {
                lastRow = MeterList.Rows[MeterList.Rows.Count - 1];

                if (lastRow["meter_name"].ToString() == "")
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                        return;
                    }
                    ));

                    EmptyFlag = true;
                    return;
                }

                if (lastRow["meter_serial"].ToString() == "")
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                        return;
                    }
                    ));
                    EmptyFlag = true;
                    return;
                }

                // An address is required only for the two TCP/IP-based ports. RS485 ComPort rows
                // may leave it empty.
                if (lastRow["ip_address"].ToString() == "" & lastRow["commu_port"].ToString() == "TCP/IP")
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                        return;
                    }
                    ));
                    EmptyFlag = true;
                    return;
                }

                if (lastRow["ip_address"].ToString() == "" & lastRow["commu_port"].ToString() == "RS485 TCP/IP")
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                        return;
                    }
                    ));
                    EmptyFlag = true;
                    return;
                }

                #region Same IP Address

                // Among TCP/IP rows every address must be unique. Example: three TCP/IP rows with
                // addresses A, A and B give 3 rows but 2 distinct addresses, so the save is
                // rejected.
                DataRow[] drs = MeterList.Select("commu_port='TCP/IP'");
                if (drs.Length != 0)
                {
                    DataTable groupbasedcolumn = drs.CopyToDataTable().DefaultView.ToTable(true, "ip_address");

                    if (drs.Length != groupbasedcolumn.Rows.Count)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                            return;
                        }
                        ));
                        EmptyFlag = true;
                        return;
                    }
                }

                // An address may not appear with two different ports. Example: (A, TCP/IP) and (A,
                // RS485 TCP/IP) give 2 distinct pairs but 1 distinct address, so the save is
                // rejected. Several RS485 TCP/IP rows sharing address A collapse to one pair and
                // pass.
                DataTable groupbasedcolumns = MeterList.DefaultView.ToTable(true, "ip_address", "commu_port");
                if (groupbasedcolumns.Rows.Count > 0)
                {
                    DataTable groupbasedcolumn2 = groupbasedcolumns.DefaultView.ToTable(true, "ip_address");
                    if (groupbasedcolumns.Rows.Count != groupbasedcolumn2.Rows.Count)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                            return;
                        }
                        ));
                        EmptyFlag = true;
                        return;
                    }
                }

                #endregion
            }
            else
            {
                #region Same IP Address

                // Edit mode applies the same address rules to every row, not only to the rows
                // marked as changed.
                foreach (DataRow row in MeterList.Rows)
                {
                    if (row["ip_address"].ToString() == "" & row["commu_port"].ToString() == "TCP/IP")
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1031");
                            return;
                        }
                        ));

                        EmptyFlag = true;
                        return;
                    }

                    if (row["ip_address"].ToString() == "" & row["commu_port"].ToString() == "RS485 TCP/IP")
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1031");
                            return;
                        }
                        ));
                        EmptyFlag = true;
                        return;
                    }
                }

                DataRow[] drs = MeterList.Select("commu_port='TCP/IP'");
                if (drs.Length != 0)
                {
                    DataTable groupbasedcolumn = drs.CopyToDataTable().DefaultView.ToTable(true, "ip_address");

                    if (drs.Length != groupbasedcolumn.Rows.Count)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                            return;
                        }
                        ));
                        EmptyFlag = true;
                        return;
                    }
                }

                DataTable groupbasedcolumns = MeterList.DefaultView.ToTable(true, "ip_address", "commu_port");
                if (groupbasedcolumns.Rows.Count > 0)
                {
                    DataTable groupbasedcolumn2 = groupbasedcolumns.DefaultView.ToTable(true, "ip_address");
                    if (groupbasedcolumns.Rows.Count != groupbasedcolumn2.Rows.Count)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                            return;
                        }
                        ));
                        EmptyFlag = true;
                        return;
                    }
                }

                #endregion
            }

            switch (operateClick)
            {
                case "Add":
                    {
                        InfoLog = string.Format("Save Data from {0}:{1} Rows....", operateClick, "1");

                        Invoke(new MethodInvoker(() =>
                        {
                            prgOperation.SetProressMessage(InfoLog);
                        }));
                        SC2000_Main.WriteLog(InfoLog);

                        // The insert is followed by a read of the last inserted record. On success
                        // the placeholder row is swapped on the UI thread for the row the database
                        // returned, and Rows.Add(ItemArray) needs that row to have MeterList's
                        // column layout. Example: 4 rows including the placeholder leave 3 after
                        // RemoveAt, so the returned row is numbered 4. If that read returns
                        // nothing, the placeholder stays as it is.
                        SaveResult = Save_AddOperation(lastRow);
                        DataTable DTGetFreeMeterID = DB.GetBatchSettingTOUCalendarLastInsert();
                        if (SaveResult && DTGetFreeMeterID != null && DTGetFreeMeterID.Rows.Count > 0)
                        {
                            DataRow getrsult = DTGetFreeMeterID.Rows[0];

                            Invoke(new MethodInvoker(() =>
                            {
                                MeterList.Rows.RemoveAt(MeterList.Rows.Count - 1);
                                getrsult["no"] = MeterList.Rows.Count + 1;
                                MeterList.Rows.Add(getrsult.ItemArray);
                                MeterList.AcceptChanges();
                            }));
                        }
                        break;
                    }
                case "Edit":
                    {
                        // Only rows marked by dgvMeterList_CellValueChanged are sent. Their
                        // markers are cleared and committed only when the update succeeds, so a
                        // failed update leaves them marked for the next save.
                        DataRow[] drEdittedMeter = MeterList.Select("operate = 'Edit'");

                        InfoLog = string.Format("Save Data from {0}:{1} Rows....", operateClick, drEdittedMeter.Length);

                        Invoke(new MethodInvoker(() =>
                        {
                            prgOperation.SetProressMessage(InfoLog);
                        }));
                        SC2000_Main.WriteLog(InfoLog);

                        SaveResult = Save_EditOperation(drEdittedMeter);

                        if (SaveResult == true)
                        {
                            foreach (DataRow row in drEdittedMeter)
                            {
                                row["operate"] = "";
                            }
                            MeterList.AcceptChanges();
                        }
                        break;
                    }
            }
        }

        #endregion

        #region Validation Value

        /// <summary>
        /// Cancelling keeps the cell editor open and disables Save. Quotes are doubled for the
        /// DataTable filter syntax, so A'1 is searched as 'A''1'.
        /// </summary>
        private void repTextEditMeterName_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;

            if (editor.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }


            DataRow[] drs = MeterList.Select("meter_name ='" + editor.Text.Trim().Replace("'", "''") + "'");
            if (drs.Length != 0)
            {
                int focusedIndex = dgvMeterList.GetDataSourceRowIndex(dgvMeterList.FocusedRowHandle);
                // A match is rejected only when the focused row's stored name differs from the
                // typed text and the first match belongs to another id. Retyping a row's own
                // current name therefore passes.
                if (MeterList.Rows[focusedIndex]["meter_name"].ToString().Trim() != editor.Text.Trim() & drs[0]["id"].ToString() != MeterList.Rows[focusedIndex]["id"].ToString())
                {
                    btnSave.Enabled = false;
                    SMEvaProMessageBox.ShowMessage("1006");
                    e.Cancel = true;
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                    return;
                }
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the name check, but with no id comparison. Any existing match is
        /// rejected unless the focused row already holds this serial.
        /// </summary>
        private void repTextEditMeterSerial_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;

            if (editor.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }

            DataRow[] drs = MeterList.Select("meter_serial = '" + editor.Text.Trim().Replace("'", "''") + "'");
            
            if (drs.Length != 0)
            {
                int focusedIndex = dgvMeterList.GetDataSourceRowIndex(dgvMeterList.FocusedRowHandle);
                if (MeterList.Rows[focusedIndex]["meter_serial"].ToString().Trim() != editor.Text.Trim())
                {
                    btnSave.Enabled = false;
                    SMEvaProMessageBox.ShowMessage("1006");
                    e.Cancel = true;
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                    return;
                }
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            btnSave.Enabled = true;
        }

        /// <summary>
        /// The port is read from the focused row. An empty address is refused only for the two
        /// TCP/IP-based ports.
        /// </summary>
        private void repTextEditIPAddress_Validating(object sender, CancelEventArgs e)
        {
            string commuPort = dgvMeterList.GetDataRow(dgvMeterList.FocusedRowHandle)["commu_port"].ToString();

            DevExpress.XtraEditors.TextEdit editor = null;

            if (commuPort == "RS485 TCP/IP" || commuPort == "TCP/IP")
            {
                editor = sender as DevExpress.XtraEditors.TextEdit;

                if (editor.Text == "")
                {
                    e.Cancel = true;
                }
            }

            // Uniqueness is checked here only for TCP/IP. The editor is always assigned in this
            // case, because the block above handles TCP/IP too.
            if (commuPort == "TCP/IP")
            {
                DataRow[] drs = MeterList.Select("ip_address = '" + editor.Text.Trim().Replace("'", "''") + "'");
                if (drs.Length != 0)
                {
                    int focusedIndex = dgvMeterList.GetDataSourceRowIndex(dgvMeterList.FocusedRowHandle);
                    // Rejected when another row holds the typed address and it is not this row's
                    // current value.
                    if (MeterList.Rows[focusedIndex]["ip_address"].ToString().Trim() != editor.Text.Trim())
                    {
                        btnSave.Enabled = false;
                        SMEvaProMessageBox.ShowMessage("1006");
                        e.Cancel = true;
                        SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                        return;
                    }

                    // Rejected when the address is already held by more than one row, even if one
                    // of them is the focused row.
                    if (drs.Length > 1)
                    {
                        btnSave.Enabled = false;
                        SMEvaProMessageBox.ShowMessage("1006");
                        e.Cancel = true;
                        SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                        return;
                    }
                }
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            btnSave.Enabled = true;
        }

        #endregion

        #region Edit

        /// <summary>
        /// Unlike Add, Edit leaves every row editable, because dgvMeterList_ShowingEditor restricts
        /// only Add mode. Rows are renumbered after grouping is cleared, as in btnAdd_Click.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dgvMeterList.ClearGrouping();

            int noCount = 1;
            foreach (DataRow row in MeterList.Rows)
            {
                row["no"] = noCount;
                noCount++;
            }
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            operateClick = "Edit";

            chkSelectAll.Enabled = true;
            btnExport.Enabled = false;
            btnProgramAllSelect.Enabled = false;
            btnAdd.Enabled = false;

            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            SetEnableColumnForAddEdit();
            chkSelectAll.Properties.ReadOnly = true;
            chkAll_Incomplete.Properties.ReadOnly = true;
        }

        #endregion

        #region Program All Select

        private void btnProgramAllSelect_Click(object sender, EventArgs e)
        {
            ProgramAllSelectOperation();
        }

        /// <summary>
        /// Collects the checked rows. With none, a message is shown and the menu is re-enabled
        /// before returning. Both Invoke branches run the same setup, so the method works from
        /// either thread.
        /// </summary>
        private void ProgramAllSelectOperation()
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            DrSelected = MeterList.Select("select='1'");

            if (DrSelected.Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1007");
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                return;
            }

            ProgramResult = false;
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.Visible = true;
                    prgOperation.ButtonStopVisible = true;
                    prgOperation.isStop = false;
                    prgOperation.Type = ProgressControl.ProgressType.PercentageWithStop;
                    EnableDisableComponentCaseReading(false);
                }));
            }
            else
            {
                prgOperation.Visible = true;
                prgOperation.ButtonStopVisible = true;
                prgOperation.isStop = false;
                prgOperation.Type = ProgressControl.ProgressType.PercentageWithStop;
                EnableDisableComponentCaseReading(false);
            }

            // CheckAndClickStartStopAMRbuttonBefore is called before the worker starts, and
            // CheckAndClickStartStopAMRbuttonAfter is called in the completion handler, so the two
            // always run as a pair around a batch.
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();
            BwgProgramAllSelect = new BackgroundWorker();
            BwgProgramAllSelect.DoWork += new DoWorkEventHandler(BwgProgramAllSelect_DoWork);
            BwgProgramAllSelect.ProgressChanged += new ProgressChangedEventHandler(BwgProgramAllSelect_ProgressChanged);
            BwgProgramAllSelect.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgProgramAllSelect_RunWorkerCompleted);
            BwgProgramAllSelect.WorkerReportsProgress = true;
            BwgProgramAllSelect.WorkerSupportsCancellation = true;
            BwgProgramAllSelect.RunWorkerAsync();
        }

        /// <summary>
        /// Restores the progress control and the controls that EnableDisableComponentCaseReading
        /// disabled, then makes the matching After call.
        /// </summary>
        private void BwgProgramAllSelect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.Visible = false;
                    prgOperation.StopMarqueeProgress();
                    EnableDisableComponentCaseReading(true);
                }));
            }
            else
            {
                prgOperation.Visible = false;
                prgOperation.StopMarqueeProgress();
                EnableDisableComponentCaseReading(true);
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
        }

        /// <summary>
        /// Each report adds one step to the bar and copies the progress control's Stop flag into
        /// the communication layer. The loop checks that flag only after a meter finishes, so a
        /// stop takes effect at the earliest after the meter in progress.
        /// </summary>
        private void BwgProgramAllSelect_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string ReadMeterInfo = e.UserState.ToString();

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.SetProressMessage(ReadMeterInfo);
                    prgOperation.SetIncreaseProgressBarValue(1);
                    SC2000_Main.Meter.Communication.isStop = prgOperation.isStop;
                }));
            }
            else
            {
                prgOperation.SetProressMessage(ReadMeterInfo);
                prgOperation.SetIncreaseProgressBarValue(1);
                SC2000_Main.Meter.Communication.isStop = prgOperation.isStop;
            }
        }

        /// <summary>
        /// The communication port is closed before the batch begins.
        /// </summary>
        private void BwgProgramAllSelect_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.Meter.Communication.CloseCommunicationPort();
            ProgramMeterAllOperation();
        }

        /// <summary>
        /// The selection is read again on the worker thread, and the progress maximum is set to its
        /// count. Each row is programmed and then written back to the database. The row is passed
        /// by ref, and the possibly updated reference is what gets stored.
        /// </summary>
        private void ProgramMeterAllOperation()
        {
            SC2000_Main.Meter.Communication.isStop = false;

            string username = UserInformation.UserNameLogin;
            User user = UserInformation.UsersListSMW110.FirstOrDefault(item => item.username == username);
            if (user != null)
            {
                ClientID = (byte)user.clientId;
                AccessLevel = (byte)UserInformation.AuthorizeLevel();
                MeterPassword = user.meterPassword;
            }
            DrSelected = MeterList.Select("select='1'");
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.SetMaximumProgressBarValue(DrSelected.Length);
                    prgOperation.ResetProgressValue();
                }));
            }
            else
            {
                prgOperation.SetMaximumProgressBarValue(DrSelected.Length);
                prgOperation.ResetProgressValue();
            }
            

            foreach (DataRow dr in DrSelected)
            {
                var drOperate = dr;
                BwgProgramAllSelect.ReportProgress(0, "Program Meter Serial: " + dr["meter_serial"].ToString());

                ProgramResult = SC2000_Main.Meter.Communication.ProgramMeterTOUCalendar(ref drOperate, ClientID, AccessLevel, MeterPassword, drOperate["meter_serial"].ToString(), CalendarItem);
                ProgramResult = DB.UpdateBatchSettingTOUCalendarAfterSetting(new DataRow[] { drOperate });

                // Stopping does not undo meters already programmed. Their database updates have
                // been made, and the rows not reached are left as they are.
                if (SC2000_Main.Meter.Communication.isStop)
                {
                    break;
                }
            }
            // Commits the row changes made during programming so they do not show as pending
            // edits. The port is then closed again.
            MeterList.AcceptChanges();

            SC2000_Main.Meter.Communication.CloseCommunicationPort();
        }

        /// <summary>
        /// Programs only the single row chosen in ProgramEachRowOperation, and only if it is still
        /// checked when the worker runs. It shows no percentage steps because the caller uses
        /// marquee progress.
        /// </summary>
        private void ProgramMeterEachOperation()
        {
            SC2000_Main.Meter.Communication.isStop = false;

            string username = UserInformation.UserNameLogin;
            User user = UserInformation.UsersListSMW110.FirstOrDefault(item => item.username == username);
            if (user != null)
            {
                ClientID = (byte)user.clientId;
                AccessLevel = (byte)UserInformation.AuthorizeLevel();
                MeterPassword = user.meterPassword;
            }

            if (DrSelected[0]["select"].ToString() == "1")
            {
                BwgProgramEachRow.ReportProgress(0, "Program Meter Serial: " + DrSelected[0]["meter_serial"].ToString());

                ProgramResult = SC2000_Main.Meter.Communication.ProgramMeterTOUCalendar(ref DrSelected[0], ClientID, AccessLevel, MeterPassword, DrSelected[0]["meter_serial"].ToString(), CalendarItem);
                ProgramResult = DB.UpdateBatchSettingTOUCalendarAfterSetting(new DataRow[] { DrSelected[0] } );
                MeterList.AcceptChanges();
            }


            SC2000_Main.Meter.Communication.CloseCommunicationPort();
        }

        /// <summary>
        /// dgcMeterList is disabled but pnlMiddle is not. The progress control inside pnlMiddle
        /// therefore stays enabled, so its Stop button can still be clicked.
        /// </summary>
        private void EnableDisableComponentCaseReading(bool EnableStatus)
        {
            panelTop.Enabled = EnableStatus;
            chkSelectAll.Enabled = EnableStatus;
            btnProgramAllSelect.Enabled = EnableStatus;

            dgcMeterList.Enabled = EnableStatus;
            pnlBottom.Enabled = EnableStatus;
        }

        #endregion

        #region Program Each Row

        private void repButtonProgramEachRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SC2000_Main.Meter.Communication.CloseCommunicationPort();
            ProgramEachRowOperation();
        }

        /// <summary>
        /// Works on the focused row. Only a select value of exactly "0" is refused with a message,
        /// and the menu is re-enabled before returning.
        /// </summary>
        private void ProgramEachRowOperation()
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            DataRow dr = dgvMeterList.GetFocusedDataRow();
            if(dr == null)
            {
                return;
            }

            DrSelected = new DataRow[1] { dr };


            if (DrSelected[0]["select"].ToString() == "0")
            {
                SMEvaProMessageBox.ShowMessage("1007");
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                return;
            }

            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();
            ProgramResult = false;
            prgOperation.Visible = true;
            prgOperation.ButtonStopVisible = true;
            prgOperation.isStop = false;
            prgOperation.StartMarqueeProgress();
            EnableDisableComponentCaseReading(false);
            BwgProgramEachRow = new BackgroundWorker();
            BwgProgramEachRow.DoWork += new DoWorkEventHandler(BwgProgramEachRow_DoWork);
            BwgProgramEachRow.ProgressChanged += new ProgressChangedEventHandler(BwgProgramEachRow_ProgressChanged);
            BwgProgramEachRow.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgProgramEachRow_RunWorkerCompleted);
            BwgProgramEachRow.WorkerReportsProgress = true;
            BwgProgramEachRow.WorkerSupportsCancellation = true;
            BwgProgramEachRow.RunWorkerAsync();
        }

        /// <summary>
        /// Undoes the setup done by ProgramEachRowOperation and makes the matching After call.
        /// </summary>
        private void BwgProgramEachRow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            prgOperation.Visible = false;
            prgOperation.StopMarqueeProgress();
            EnableDisableComponentCaseReading(true);
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
        }

        /// <summary>
        /// Shows only the text and passes on the Stop flag. Nothing advances the bar, because a
        /// single row uses marquee progress.
        /// </summary>
        private void BwgProgramEachRow_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string ReadMeterInfo = e.UserState.ToString();
            prgOperation.SetProressMessage(ReadMeterInfo);
            SC2000_Main.Meter.Communication.isStop = prgOperation.isStop;
        }

        private void BwgProgramEachRow_DoWork(object sender, DoWorkEventArgs e)
        {
            ProgramMeterEachOperation();
        }

        /// <summary>
        /// Selecting more than one row toggles their check boxes together, based on the first
        /// selected row. Example: if three rows are selected and the first is checked, all three
        /// are cleared, otherwise all three are checked. These changes are not committed here.
        /// </summary>
        private void dgvMeterList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (dgvMeterList.SelectedRowsCount > 1)
            {
                int[] index = dgvMeterList.GetSelectedRows();

                Int64 selected;
                selected = dgvMeterList.GetDataRow(index[0])["select"].ToString() == "1" ? 0 : 1;

                foreach (int i in index)
                {
                    int rowIndex = dgvMeterList.GetDataSourceRowIndex(i);
                    MeterList.Rows[rowIndex]["select"] = selected;
                }
            }
        }

        #endregion

        /// <summary>
        /// Checking the box selects every shown row whose status is not "Pass", including rows with
        /// an empty status, and clears rows that passed. Unchecking it clears every shown row.
        /// Select All is unchecked first with its handler detached.
        /// </summary>
        private void chkAll_Incomplete_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                chkSelectAll.CheckedChanged -= new System.EventHandler(chkSelectAll_CheckedChanged);
                chkSelectAll.Checked = false;
                chkSelectAll.CheckedChanged += new System.EventHandler(chkSelectAll_CheckedChanged);
            }

            for (int a = 0; a < dgvMeterList.RowCount; a++)
            {
                int index = dgvMeterList.GetDataSourceRowIndex(a);

                string status = MeterList.Rows[index]["program_status"].ToString();

                if (chkAll_Incomplete.Checked)
                {
                    if(status == "Pass")
                    {
                        MeterList.Rows[index]["select"] = 0;
                    }
                    else
                    {
                        MeterList.Rows[index]["select"] = 1;
                    }
                }
                else
                {
                    MeterList.Rows[index]["select"] = 0;
                }
            }
            MeterList.AcceptChanges();
        }

        /// <summary>
        /// Re-enables the main menu however the form is closed, so an unfinished edit or save
        /// cannot leave it disabled.
        /// </summary>
        private void PopupCalendarBatchSettingSMW110_FormClosing(object sender, FormClosingEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
        }

        /// <summary>
        /// The suggested file name carries the current time in yyyyMMddHHmmss form. ExportToXlsx
        /// writes the grid as it is displayed. The menu is re-enabled whether the dialog is
        /// confirmed or cancelled.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Title = "Export Batch Setting TOU Calendar";
            saveFileDialog1.Filter = "xlsx File (*.xlsx)|*.xlsx";
            saveFileDialog1.SupportMultiDottedExtensions = false;
            saveFileDialog1.FileName = string.Format("Batch_Setting_TOU_Calendar_{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                dgcMeterList.ExportToXlsx(saveFileDialog1.FileName);
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
        }

        #endregion
    }
}
