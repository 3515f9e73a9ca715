/*
 * Shows the meter list in a grid bound to a DataTable loaded from the database, and lets the user
 * add one meter, edit existing meters, remove checked meters, set area/group/HHU on many rows at
 * once, or import meters from an xlsx file, then save. Each long step follows one pattern: SetGUI
 * locks the button panel, grid and main menu, the progress control is shown, and a
 * BackgroundWorker does the work. Its RunWorkerCompleted handler unlocks the screen and sets the
 * button states. The field operateClick holds the current mode ("Add", "Edit", "Import" or empty).
 * Each row's own "operate" value tells the save step which rows to send. The grid's Load event
 * fills the area, group and HHU lists before the meter list, because Add and Import take the first
 * entry of each as a new row's default.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Grid;
using Excel;
using System.Xml;
using System.Configuration;

namespace UX_EvaluationPro
{
    public partial class SC2230_MeterInfoSetting : UserControl
    {
        /// <summary>
        /// Static, so all instances share one connection object; each constructor call replaces it
        /// with a new one.
        /// </summary>
        private static DBCommunication DB; 
        /// <summary>
        /// The table bound to the grid. Add and Import append rows as positional object arrays, so
        /// its column order must match those arrays: id, no, operate, select, then name, model,
        /// serial and Bluetooth address, then area, group and HHU ids.
        /// </summary>
        private DataTable DtbSource;
        /// <summary>
        /// The area, group and HHU lists from the database. They are null when the query returned
        /// null, and UpdateImportAddSaveButtonState then keeps Import, Add and Save disabled.
        /// </summary>
        private DataTable dtArea;
        private DataTable dtGroup;
        private DataTable dtHHU;
        /// <summary>
        /// Set to the most recently constructed instance, so other code can reach this screen
        /// statically.
        /// </summary>
        public static SC2230_MeterInfoSetting SC2220_MeterInfoSettingSC;
        /// <summary>
        /// Read from HHUConfig.xml in InitialConfig; it decides whether the Bluetooth MAC address
        /// column is shown.
        /// </summary>
        private bool EnableColumnBluetoothMacAddressFlag;
        /// <summary>
        /// Written on worker threads and read inside delegates run through Invoke; each delegate
        /// reads the field when it runs on the UI thread.
        /// </summary>
        private string InfoLog = string.Empty;
        private BackgroundWorker bwgLoadNewMeterList;
        private BackgroundWorker bwgRemove;
        private bool RemoveResult;
        /// <summary>
        /// Captured on the UI thread in btnRemove_Click before the remove worker starts, so the
        /// worker does not have to filter the bound table itself.
        /// </summary>
        private DataRow[] drSeletedRow;
        private int SelectedRowCount;
        private BackgroundWorker BwgSaveData;
        private bool SaveResult;
        /// <summary>
        /// The row appended by btnAdd_Click, picked in the save worker as the table's last row.
        /// </summary>
        private DataRow lastRow;
        private BackgroundWorker bwgSelectAll;
        private BackgroundWorker bwgSetMultiSelect;
        /// <summary>
        /// The three values below are copied from the bulk-set lookups on the UI thread. The worker
        /// then reads these fields instead of the controls.
        /// </summary>
        private object meter_area_id;
        private object meter_group_id;
        private object meter_hhu_id;
        /// <summary>
        /// Lookup item indexes. Index 0 is the "Not Change" row inserted by LoadArea, LoadGroup and
        /// LoadHHU, and it means that field is left alone.
        /// </summary>
        private int meter_area_id_index;
        private int meter_group_id_index;
        private int meter_hhu_id_index;
        private BackgroundWorker bgwImport;
        /// <summary>
        /// Row count above which select-all wraps its row writes in BeginDataUpdate/EndDataUpdate.
        /// Example: 6000 rows are wrapped; 100 rows are updated one by one.
        /// </summary>
        private int MaxSelectedOrEditedRows = 5000;
        /// <summary>
        /// Default limits. InitialConfig overwrites them from HHUConfig.xml, and the save worker
        /// enforces them per HHU and for the whole table.
        /// </summary>
        private int MaxMeterPerHHU = 5000;
        private int SupportMaximumMeter = 500000;
        
        /// <summary>
        /// Current mode: "Add", "Edit", "Import" or "" (browse). The save worker, the editor guard
        /// and the cell-change handler all branch on it.
        /// </summary>
        String operateClick = "";
        /// <summary>
        /// Set by btnImport_Click when the file dialog returns OK, and read by the import worker.
        /// </summary>
        String ImportfilePath = string.Empty;
        SqliteDB SQLiteImportDB = new SqliteDB();
        DataTable dtFromDB = new DataTable();

        /// <summary>
        /// InitializeComponent must run before InitialConfig, because InitialConfig sets the
        /// visibility of a grid column created there.
        /// </summary>
        public SC2230_MeterInfoSetting()
        {
            InitializeComponent();
            DB = new DBCommunication();
            SC2220_MeterInfoSettingSC = this;
             // The progress panel stays hidden until a worker-backed operation shows it.
             progressControlImportSave.Hide();// Hide progress bar Control
             InitialConfig();           
        }

        /// <summary>
        /// Reads three settings under HHUmanagementConfig/MeterInfoSetting from HHUConfig.xml in
        /// the application base directory. Nothing here catches exceptions. A missing file makes
        /// Load throw, and a missing node makes SelectSingleNode return null, so InnerText throws.
        /// In both cases the exception leaves the constructor.
        /// </summary>
        private void InitialConfig()
        {
                    string filrPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, "HHUConfig.xml");

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(filrPath);

                    // int.TryParse writes 0 to its out argument when parsing fails. A non-numeric
                    // value therefore replaces the field's default with 0 rather than keeping it.
                    int.TryParse(xmlDoc.SelectSingleNode("HHUmanagementConfig/MeterInfoSetting/max_meter_per_hhu").InnerText , out MaxMeterPerHHU);
                    int.TryParse(xmlDoc.SelectSingleNode("HHUmanagementConfig/MeterInfoSetting/support_maximum_meter").InnerText, out SupportMaximumMeter);
                    // bool.TryParse accepts "true"/"false" in any letter case. Any other text
                    // yields false, which hides the Bluetooth column.
                    bool.TryParse(xmlDoc.SelectSingleNode("HHUmanagementConfig/MeterInfoSetting/enable_column_bluetooth_mac_address").InnerText, out EnableColumnBluetoothMacAddressFlag);
                    col_MeterBLEMACAddress.Visible = EnableColumnBluetoothMacAddressFlag;

        }
     
    
        #region Load
        /// <summary>
        /// Reloads the whole list from the database and returns the screen to browse mode. The
        /// worker binds the result through Invoke. That call cannot run until this handler returns
        /// and the UI thread pumps messages, so the DataSource = null at the end always happens
        /// before the new binding.
        /// </summary>
        private void LoadNewMeterList()
        {
            // Clearing the mode here means any unsaved Add, Edit or Import rows are dropped with
            // the reload.
            operateClick = "";
            SetGUI("Load");
            progressControlImportSave.SetProressMessage("Loading .....");
            progressControlImportSave.isStop = false;
            progressControlImportSave.StartMarqueeProgress();
            progressControlImportSave.ButtonStopVisible = false;
            progressControlImportSave.Show(); // Show progress bar Control
            bwgLoadNewMeterList = new BackgroundWorker();
            bwgLoadNewMeterList.DoWork += new DoWorkEventHandler(BwgLoadNewMeterList_DoWork);
            bwgLoadNewMeterList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgLoadNewMeterList_RunWorkerCompleted);
            bwgLoadNewMeterList.RunWorkerAsync();
            dgcAddMeter.DataSource = null;
        }
        /// <summary>
        /// Runs on the UI thread once the load worker ends. Edit is enabled only when at least one
        /// meter was loaded; Remove, Save and Cancel start disabled.
        /// </summary>
        private void BwgLoadNewMeterList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("Show Data Source");
            SetGUI("Default");
            progressControlImportSave.StopMarqueeProgress();
            progressControlImportSave.Hide(); // Hide progress bar Control
            if (DtbSource != null && DtbSource.Rows.Count > 0)
            {
                btnImport.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = false;               
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                btnImport.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            // Called after the branch above, so missing or empty area, group or HHU lists override
            // the Import and Add settings made there.
            UpdateImportAddSaveButtonState();
            // All data columns are locked in browse mode until Add, Edit or Import unlocks them.
            SetDisableColumnAfterEditOrSave();
            // The handler is detached while the checkbox is reset, so unchecking it here does not
            // start a select-all worker over the new rows.
            chkSelectAll.CheckedChanged -= new System.EventHandler(this.chkSelectAll_CheckedChanged);
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            chkSelectAll.Properties.ReadOnly = false;
        }
        private void BwgLoadNewMeterList_DoWork(object sender, DoWorkEventArgs e)
        {
            SC2000_Main.WriteLog("Get All Meter Lists from DB");
            // DB access runs on the worker thread, and binding is done through Invoke below. If
            // DtbSource is null the grid stays unbound, and the completed handler treats it as
            // an empty list.
            this.DtbSource = DB.GetMeterListForMeterInfoScreenRev1();
            if (DtbSource == null)
            {
                return;
            }
            SC2000_Main.WriteLog(string.Format("Input Data Source : {0} Meter(s)",DtbSource.Rows.Count)); 
            // The grid must be bound on the UI thread, so only the assignment is marshalled. The
            // database query stays on the worker thread.
            this.Invoke((System.Windows.Forms.MethodInvoker)(() => 
                              this.dgcAddMeter.DataSource = this.DtbSource));
        }

        #endregion Load

        #region MasterList
        /// <summary>
        /// Binds the grid's area lookup to the raw list, and binds the bulk-set lookup to a copy
        /// that has an extra "Not Change" row at the top. The copy keeps "Not Change" out of the
        /// grid's dropdown. On a null result it returns before rebinding or updating buttons.
        /// </summary>
        public void LoadArea()
        {
            this.dtArea = DB.GetAreaList();
            if (dtArea == null)
            {
                return;
            }
            repLookUpEditMeterArea.DataSource = dtArea;
            DataTable dtAreaTemp = dtArea.Copy();
            DataRow drAreaNotChange = dtAreaTemp.NewRow();
            // The id 0 is only a placeholder; btnSetMultiSelect_Click tests ItemIndex, not this
            // value, to detect "Not Change".
            drAreaNotChange["are_id"] = 0;
            drAreaNotChange["are_name"] = "Not Change";
            dtAreaTemp.Rows.InsertAt(drAreaNotChange, 0);
            lookUpEditAreaMultiSelect.Properties.DataSource = dtAreaTemp;
            // Selecting index 0 starts the bulk-set lookup on "Not Change".
            lookUpEditAreaMultiSelect.ItemIndex = 0;
            UpdateImportAddSaveButtonState();
        }
        /// <summary>
        /// Same pattern as LoadArea, for groups and the group lookups.
        /// </summary>
        public void LoadGroup()
        {
            this.dtGroup = DB.GetGroupList();
            if (dtGroup == null)
            {
                return;
            }
            repLookUpEditMeterGroup.DataSource = dtGroup;
            DataTable dtGroupTemp = dtGroup.Copy();
            DataRow drGroupNotChange = dtGroupTemp.NewRow();
            drGroupNotChange["grp_id"] = 0;
            drGroupNotChange["grp_name"] = "Not Change";
            dtGroupTemp.Rows.InsertAt(drGroupNotChange, 0);
            lookUpEditGroupMultiSelect.Properties.DataSource = dtGroupTemp;
            lookUpEditGroupMultiSelect.ItemIndex = 0;
            UpdateImportAddSaveButtonState();
        }
        /// <summary>
        /// Same pattern as LoadArea, for HHUs and the HHU lookups.
        /// </summary>
        public void LoadHHU()
        {
            this.dtHHU = DB.GetHHUList();
            if (dtHHU == null)
            {
                return;
            }
            repLookUpEditHHU.DataSource = dtHHU;
            DataTable dtHHUTemp = dtHHU.Copy();
            DataRow drHHUNotChange = dtHHUTemp.NewRow();
            drHHUNotChange["hhu_id"] = 0;
            drHHUNotChange["hhu_name"] = "Not Change";
            dtHHUTemp.Rows.InsertAt(drHHUNotChange, 0);
            lookUpEditHHUMultiSelect.Properties.DataSource = dtHHUTemp;
            lookUpEditHHUMultiSelect.ItemIndex = 0;
            UpdateImportAddSaveButtonState();
        }
        #endregion MasterList

        #region EnableDisableButton
        /// <summary>
        /// Import and Add need at least one area, one group and one HHU, because new rows default
        /// to the first of each. Example: 3 areas, 2 groups and 0 HHUs disables Import, Add and
        /// Save. When all three lists have rows, Save is left as it was.
        /// </summary>
        private void UpdateImportAddSaveButtonState()
        {
            if (dtArea == null || dtGroup == null || dtHHU == null)
            {
                btnImport.Enabled = false;
                btnAdd.Enabled = false;
                btnSave.Enabled = false;
                return;
            }
            if (dtArea.Rows.Count > 0 && dtGroup.Rows.Count > 0 && dtHHU.Rows.Count > 0)
            {
                btnImport.Enabled = true;
                btnAdd.Enabled = true;
            }
            else
            {
                btnImport.Enabled = false;
                btnAdd.Enabled = false;
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// Unlocks the checkbox column, every user-editable data column, the bulk-set panel and the
        /// status-all checkbox. col_ID, col_No and the auto sync column are never unlocked here.
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            pnlMultiSelectAndSet.Enabled = true;
            col_select.OptionsColumn.ReadOnly = false;
            col_select.OptionsColumn.AllowEdit = true;
            col_select.OptionsColumn.AllowFocus = true;

            col_MeterName.OptionsColumn.ReadOnly = false;
            col_MeterName.OptionsColumn.AllowEdit = true;
            col_MeterName.OptionsColumn.AllowFocus = true;
            col_MeterModel.OptionsColumn.ReadOnly = false;
            col_MeterModel.OptionsColumn.AllowEdit = true;
            col_MeterModel.OptionsColumn.AllowFocus = true;
            col_MeterSerial.OptionsColumn.ReadOnly = false;
            col_MeterSerial.OptionsColumn.AllowEdit = true;
            col_MeterSerial.OptionsColumn.AllowFocus = true;
            col_MeterBLEMACAddress.OptionsColumn.ReadOnly = false;
            col_MeterBLEMACAddress.OptionsColumn.AllowEdit = true;
            col_MeterBLEMACAddress.OptionsColumn.AllowFocus = true;
            col_MeterArea.OptionsColumn.ReadOnly = false;
            col_MeterArea.OptionsColumn.AllowEdit = true;
            col_MeterArea.OptionsColumn.AllowFocus = true;
            col_MeterGroup.OptionsColumn.ReadOnly = false;
            col_MeterGroup.OptionsColumn.AllowEdit = true;
            col_MeterGroup.OptionsColumn.AllowFocus = true;
            col_HHU.OptionsColumn.ReadOnly = false;
            col_HHU.OptionsColumn.AllowEdit = true;
            col_HHU.OptionsColumn.AllowFocus = true;
            col_MeterLocation.OptionsColumn.ReadOnly = false;
            col_MeterLocation.OptionsColumn.AllowEdit = true;
            col_MeterLocation.OptionsColumn.AllowFocus = true;
            col_latitude.OptionsColumn.ReadOnly = false;
            col_latitude.OptionsColumn.AllowEdit = true;
            col_latitude.OptionsColumn.AllowFocus = true;
            col_longtitude.OptionsColumn.ReadOnly = false;
            col_longtitude.OptionsColumn.AllowEdit = true;
            col_longtitude.OptionsColumn.AllowFocus = true;

            col_meter_value1.OptionsColumn.ReadOnly = false;
            col_meter_value1.OptionsColumn.AllowEdit = true;
            col_meter_value1.OptionsColumn.AllowFocus = true;
            col_meter_value2.OptionsColumn.ReadOnly = false;
            col_meter_value2.OptionsColumn.AllowEdit = true;
            col_meter_value2.OptionsColumn.AllowFocus = true;
            col_meter_value3.OptionsColumn.ReadOnly = false;
            col_meter_value3.OptionsColumn.AllowEdit = true;
            col_meter_value3.OptionsColumn.AllowFocus = true;
            col_meter_read_datetime.OptionsColumn.ReadOnly = false;
            col_meter_read_datetime.OptionsColumn.AllowEdit = true;
            col_meter_read_datetime.OptionsColumn.AllowFocus = true;
            col_meter_status.OptionsColumn.ReadOnly = false;
            col_meter_status.OptionsColumn.AllowEdit = true;
            col_meter_status.OptionsColumn.AllowFocus = true;
            col_meter_remark.OptionsColumn.ReadOnly = false;
            col_meter_remark.OptionsColumn.AllowEdit = true;
            col_meter_remark.OptionsColumn.AllowFocus = true;

            checkEditSelectStatusAll.Enabled = true;
        }
        /// <summary>
        /// Mirror of SetEnableColumnForAddEdit. It is called after a load and after a successful
        /// Add or Edit save, so browse mode is read-only.
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            pnlMultiSelectAndSet.Enabled = false;
            col_select.OptionsColumn.ReadOnly = true;
            col_select.OptionsColumn.AllowEdit = false;
            col_select.OptionsColumn.AllowFocus = false;

            col_MeterName.OptionsColumn.ReadOnly = true;
            col_MeterName.OptionsColumn.AllowEdit = false;
            col_MeterName.OptionsColumn.AllowFocus = false;
            col_MeterModel.OptionsColumn.ReadOnly = true;
            col_MeterModel.OptionsColumn.AllowEdit = false;
            col_MeterModel.OptionsColumn.AllowFocus = false;
            col_MeterSerial.OptionsColumn.ReadOnly = true;
            col_MeterSerial.OptionsColumn.AllowEdit = false;
            col_MeterSerial.OptionsColumn.AllowFocus = false;
            col_MeterBLEMACAddress.OptionsColumn.ReadOnly = true;
            col_MeterBLEMACAddress.OptionsColumn.AllowEdit = false;
            col_MeterBLEMACAddress.OptionsColumn.AllowFocus = false;
            col_MeterArea.OptionsColumn.ReadOnly = true;
            col_MeterArea.OptionsColumn.AllowEdit = false;
            col_MeterArea.OptionsColumn.AllowFocus = false;
            col_MeterGroup.OptionsColumn.ReadOnly = true;
            col_MeterGroup.OptionsColumn.AllowEdit = false;
            col_MeterGroup.OptionsColumn.AllowFocus = false;
            col_HHU.OptionsColumn.ReadOnly = true;
            col_HHU.OptionsColumn.AllowEdit = false;
            col_HHU.OptionsColumn.AllowFocus = false;
            col_MeterLocation.OptionsColumn.ReadOnly = true;
            col_MeterLocation.OptionsColumn.AllowEdit = false;
            col_MeterLocation.OptionsColumn.AllowFocus = false;
            col_latitude.OptionsColumn.ReadOnly = true;
            col_latitude.OptionsColumn.AllowEdit = false;
            col_latitude.OptionsColumn.AllowFocus = false;
            col_longtitude.OptionsColumn.ReadOnly = true;
            col_longtitude.OptionsColumn.AllowEdit = false;
            col_longtitude.OptionsColumn.AllowFocus = false;

            col_meter_value1.OptionsColumn.ReadOnly = true;
            col_meter_value1.OptionsColumn.AllowEdit = false;
            col_meter_value1.OptionsColumn.AllowFocus = false;
            col_meter_value2.OptionsColumn.ReadOnly = true;
            col_meter_value2.OptionsColumn.AllowEdit = false;
            col_meter_value2.OptionsColumn.AllowFocus = false;
            col_meter_value3.OptionsColumn.ReadOnly = true;
            col_meter_value3.OptionsColumn.AllowEdit = false;
            col_meter_value3.OptionsColumn.AllowFocus = false;
            col_meter_read_datetime.OptionsColumn.ReadOnly = true;
            col_meter_read_datetime.OptionsColumn.AllowEdit = false;
            col_meter_read_datetime.OptionsColumn.AllowFocus = false;
            col_meter_status.OptionsColumn.ReadOnly = true;
            col_meter_status.OptionsColumn.AllowEdit = false;
            col_meter_status.OptionsColumn.AllowFocus = false;
            col_meter_remark.OptionsColumn.ReadOnly = true;
            col_meter_remark.OptionsColumn.AllowEdit = false;
            col_meter_remark.OptionsColumn.AllowFocus = false;
            checkEditSelectStatusAll.Enabled = false;
        }

        #endregion EnableDisableButton

        #region ButtonForOperate
        #region ButtonAdd
        /// <summary>
        /// Enters Add mode and appends one blank row. That row has id 0, operate "Add", empty text
        /// fields and the first area, group and HHU as defaults. Only Save and Cancel stay enabled,
        /// so a second row cannot be added before saving or cancelling.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            operateClick = "Add";
            btnImport.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
            // The row number is taken before the row is added. Example: 12 rows give the new row
            // no = 13.
            DtbSource.Rows.Add(new object[] { 0 , DtbSource.Rows.Count +1 , operateClick, null, "", "", "","", 
                                                   dtArea.Rows[0]["are_id"],
                                                   dtGroup.Rows[0]["grp_id"],
                                                   dtHHU.Rows[0]["hhu_id"],
                                                   "","","",1,"",0,0});

            // Focuses the new row so the user can type into it; dgvAddMeter_ShowingEditor blocks
            // editing of every other row in this mode.
            dgvAddMeter.MoveLast();
            // Select-all is blocked while a single row is being added.
            chkSelectAll.Properties.ReadOnly = true;
        }
        #endregion ButtonAdd
        #region ButtonRemove
        /// <summary>
        /// Removes every row whose checkbox column equals 1, after a yes/no confirmation. With none
        /// checked it shows message 1007 and stops. The rows are captured in drSeletedRow for the
        /// worker.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
             drSeletedRow = DtbSource.Select("select= 1");
             SelectedRowCount = drSeletedRow.Length;
             if (drSeletedRow.Length < 1)
             {
                
                 SMEvaProMessageBox.ShowMessage("1007");//Dialog No
                 return;
             }
            // The confirmation is shown on the UI thread before any worker starts; answering No
            // leaves everything unchanged.
            if (SMEvaProMessageBox.ShowMessage("4003") == DialogResult.Yes)//Dialog Yes No
            {

            SetGUI("Remove");
            progressControlImportSave.SetProressMessage("Removing .....");
            progressControlImportSave.isStop = false;
            progressControlImportSave.StartMarqueeProgress();
            progressControlImportSave.ButtonStopVisible = false;
            progressControlImportSave.Show(); // Show progress bar Control
            bwgRemove = new BackgroundWorker();
            bwgRemove.DoWork += new DoWorkEventHandler(BwgRemove_DoWork);
            bwgRemove.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgRemove_RunWorkerCompleted);
            bwgRemove.RunWorkerAsync();
            SC2000_Main.WriteLog(string.Format("Remove Meter Selected:{0} Meter(s)",drSeletedRow.Length));
            } 
        }
        /// <summary>
        /// On failure, shows 2027 and leaves the grid as it was. On success, sets NeedUpdate on the
        /// main screen's meter record view when it exists, shows 3018, and reloads the list from
        /// the database.
        /// </summary>
        private void BwgRemove_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End Remove Data");
            SetGUI("Default");
            progressControlImportSave.StopMarqueeProgress();
            progressControlImportSave.Hide(); // Hide progress bar Control

            if (!RemoveResult)
            {      
                SMEvaProMessageBox.ShowMessage("2027");
                return;
            }
            if (SC2000_Main.MainSC.MeterRecordSC != null)
            {
                SC2000_Main.MainSC.MeterRecordSC.NeedUpdate = true;
            }        
            SMEvaProMessageBox.ShowMessage("3018");
            LoadNewMeterList();
        }
        private void BwgRemove_DoWork(object sender, DoWorkEventArgs e)
        {
            RemoveResult = RemoveOperation(drSeletedRow);
        }
        #endregion ButtonRemove
        #region ButtonEdit
        /// <summary>
        /// Enters Edit mode without touching any row. Rows get operate "Edit" only when a cell
        /// changes (CellValueChanged), a multi-row status toggle runs (SelectionChanged), the
        /// status-all checkbox changes, or a bulk set is applied. Remove is enabled only in this
        /// mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            operateClick = "Edit";
            btnImport.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = true;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
        }
        #endregion ButtonEdit
        #region ButtonSave
        /// <summary>
        /// SaveResult is reset first because several validation paths in the worker return without
        /// setting it. Those paths therefore end in the generic failure message 2026.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveResult = false;
            SetGUI("Save");
            progressControlImportSave.SetProressMessage("Saving .....");
            progressControlImportSave.isStop = false;
            progressControlImportSave.StartMarqueeProgress();
            progressControlImportSave.ButtonStopVisible = false;
            progressControlImportSave.Show(); // Show progress bar Control
            BwgSaveData = new BackgroundWorker();
            BwgSaveData.DoWork += new DoWorkEventHandler(BwgSaveData_DoWork);
            BwgSaveData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSaveData_RunWorkerCompleted);
            BwgSaveData.RunWorkerAsync();
        }
        /// <summary>
        /// On success, Add and Edit stay on the current grid and return to browse mode. Import
        /// reloads the whole list from the database instead.
        /// </summary>
        private void BwgSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End Save Data");
            SetGUI("Default");
            progressControlImportSave.StopMarqueeProgress();
            progressControlImportSave.Hide(); // Hide progress bar Control
            if (!SaveResult)
            { 
                SMEvaProMessageBox.ShowMessage("2026");
                return;
            }
            if (SC2000_Main.MainSC.MeterRecordSC != null)
            {
                SC2000_Main.MainSC.MeterRecordSC.NeedUpdate = true;
            }
            SMEvaProMessageBox.ShowMessage("3017");
            // An empty mode (no Add, Edit or Import in progress) only shows the success message
            // and leaves the buttons as they are.
            switch (operateClick)
            {
                case "Add":
                    SetEnableDisableButtonAfterSaveOperation();
                    break;
                case "Import":
                    LoadNewMeterList();
                    break;
                case "Edit":
                    SetEnableDisableButtonAfterSaveOperation();
                    break;
                default:
                    break;
            }
        }     
        /// <summary>
        /// Checks run in this order: in Add mode the new row's name and serial must not be empty;
        /// then the total row count is checked against SupportMaximumMeter; then each HHU's row
        /// count is checked against MaxMeterPerHHU. Only then does it write to the database for the
        /// current mode. Any check that fails returns before the write.
        /// </summary>
        private void BwgSaveData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (operateClick == "Add")
            {
                // btnAdd_Click appends the row and Add mode blocks a second Add, so the new row is
                // always the table's last.
                lastRow = DtbSource.Rows[DtbSource.Rows.Count - 1];
                if (lastRow["meter_name"].ToString() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1031");
                    return;
                }
                if (lastRow["meter_serial"].ToString() == "")
                {
                    SMEvaProMessageBox.ShowMessage("1031");
                    return;
                }
            }
            // Counts every row in the grid, saved or not. Example: with the default limit of
            // 500000, a table of 500001 rows shows the warning and saves nothing.
            if (DtbSource.Rows.Count > SupportMaximumMeter)
            {
              string  Message = String.Format(SC2000_Main.MainSC.Langauge.GetLang("message_2036", SC2000_Main.MainSC.CountryCode), SupportMaximumMeter);
              this.Invoke((MethodInvoker)delegate
              {
                  MessageBox.Show(Message, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
              });

                return;
            }
            // Counts rows per HHU across the whole grid, not only the changed rows. Example: with
            // a limit of 5000, an HHU holding 5001 rows stops the save with a warning naming that
            // HHU and the limit.
            foreach (DataRow hhu in dtHHU.Rows)
            {           
                if (DtbSource.Select("meter_hhu_id='" + hhu["hhu_id"].ToString() + "'").Length > MaxMeterPerHHU)
                {
                    string Message = String.Format(SC2000_Main.MainSC.Langauge.GetLang("message_2035", SC2000_Main.MainSC.CountryCode), hhu["hhu_name"].ToString(), MaxMeterPerHHU);
                    this.Invoke((MethodInvoker)delegate
                    {
                        MessageBox.Show(Message, AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    });
                    return;
                }
            }

            switch (operateClick)
            {
                case "Add":
                    // Add mode always saves exactly one row.
                    InfoLog = string.Format("Save Data from {0}:{1} Rows....", operateClick, "1");

                    this.Invoke((MethodInvoker)delegate
                    {
                        progressControlImportSave.SetProressMessage(InfoLog);
                    });

                    SC2000_Main.WriteLog(InfoLog);
                    SaveResult = Save_AddOperation(lastRow);
                    
                    // Reload row from DB
                    DataTable dtLastRow = DB.GetMeterListLastInsert();
                    // When the insert succeeded, the temporary row with id 0 is swapped for the
                    // stored row from the database. Example: with 13 rows, removing the last
                    // leaves 12, so the reloaded row gets no = 13 again.
                    if(SaveResult && dtLastRow != null && dtLastRow.Rows.Count > 0)
                    {
                        DataRow drLastRow = dtLastRow.Rows[0];
                        DtbSource.Rows.RemoveAt(DtbSource.Rows.Count-1);

                        drLastRow["no"] = DtbSource.Rows.Count + 1;
                        // ItemArray copies values by position, so the query result's column order
                        // must match DtbSource's.
                        DtbSource.Rows.Add(drLastRow.ItemArray);
                        // Marks all rows unchanged so the table's change tracking starts fresh
                        // after the save.
                        DtbSource.AcceptChanges();
                    }
                    break;
                case "Edit":
                    DataRow[] drEdit;
                    // Only rows flagged "Edit" are sent. Rows the user did not touch are not
                    // written.
                    drEdit = DtbSource.Select("operate = 'Edit'");
                    InfoLog = string.Format("Save Data from {0}:{1} Rows....",operateClick,drEdit.Length);

                    this.Invoke((MethodInvoker)delegate
                    {
                        progressControlImportSave.SetProressMessage(InfoLog);
                    });

                    SC2000_Main.WriteLog(InfoLog);
                    // An empty selection counts as success (see Save_EditOperation), so saving
                    // with no changes still shows the success message.
                    SaveResult = Save_EditOperation(drEdit);
                    if (SaveResult)
                    {
                        // Grid updates are suspended while the worker changes the bound rows.
                        if (drEdit.Length > 0)
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                this.dgvAddMeter.BeginDataUpdate();
                            });
                        }

                        // The flag and the checkbox are cleared so the next Edit save does not
                        // resend these rows.
                        foreach (DataRow editRow in drEdit)
                        {
                            editRow["operate"] = "";
                            editRow["select"] = false;
                        }

                        DtbSource.AcceptChanges();

                        if (drEdit.Length > 0)
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                this.dgvAddMeter.EndDataUpdate();
                            });
                        }
                    }
                    break;
                case "Import":
                    DataRow[] drImport;
                    // Rows appended by the import worker carry operate "Import". The completed
                    // handler reloads the list afterwards, so their flags need no reset.
                    drImport = DtbSource.Select("operate = 'Import'");
                    InfoLog = string.Format("Save Data from {0}:{1} Rows....",operateClick,drImport.Length);

                    this.Invoke((MethodInvoker)delegate
                    {
                        progressControlImportSave.SetProressMessage(InfoLog);
                    });

                    SC2000_Main.WriteLog(InfoLog);
                    SaveResult = Save_ImportOperation(drImport);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns the screen to browse mode after a successful Add or Edit save. It clears the
        /// mode, locks the columns and resets select-all without firing its handler.
        /// </summary>
        private void SetEnableDisableButtonAfterSaveOperation()
        {
            operateClick = "";
            btnImport.Enabled = true;
            btnAdd.Enabled = true;
            btnEdit.Enabled = true;
            btnRemove.Enabled = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            SetDisableColumnAfterEditOrSave();

            chkSelectAll.CheckedChanged -= new System.EventHandler(this.chkSelectAll_CheckedChanged);
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            chkSelectAll.Properties.ReadOnly = false;
        }
        #endregion ButtonSave
        #region ButtonCancel
        /// <summary>
        /// Cancel discards every unsaved change by reloading from the database, but only if the
        /// user confirms.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4021") == System.Windows.Forms.DialogResult.Yes)
            {
                LoadNewMeterList();
            }
        }
        #endregion ButtonCancel
        #endregion ButtonForOperate 
        #region OperateWithDB        
        /// <summary>
        /// InsertMeter takes an array, so the single new row is wrapped in a one-element array.
        /// </summary>
        private bool Save_AddOperation(System.Data.DataRow RowAdd)
        {
            DataRow[] DrMeterAdd = new DataRow[1];
            DrMeterAdd[0] = RowAdd;
            return DB.InsertMeter(DrMeterAdd);
        }
        /// <summary>
        /// An import with no rows counts as success without calling the database.
        /// </summary>
        private bool Save_ImportOperation(System.Data.DataRow[] RowsImport)
        {
            if(RowsImport.Length< 1)
            {
                return true;
            }
            return DB.InsertMeter(RowsImport);
        }
        /// <summary>
        /// Deletes the rows captured from the checkbox filter; the result is stored in RemoveResult
        /// by the worker.
        /// </summary>
        private bool RemoveOperation(System.Data.DataRow[] DrMeterID)
        {
            return DB.DeleteMeter(DrMeterID);
        }
        /// <summary>
        /// An empty selection returns true without calling the database.
        /// </summary>
        private bool Save_EditOperation(System.Data.DataRow[] drEdittedMeter)
        {
            if (drEdittedMeter.Count() == 0)
                return true;
            return DB.UpdateMeter(drEdittedMeter);
        }
        #endregion OperateWithDB
        #region Event
        //Start Edit
        private void dgvAddMeter_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell change enables Save. In Edit mode the row is flagged for saving. The row
            // handle is mapped to a data-source index because sorting or the find panel can make
            // visible order differ from table order.
            btnSave.Enabled = true;
            if (this.operateClick == "Edit")
            {
                this.DtbSource.Rows[dgvAddMeter.GetDataSourceRowIndex(e.RowHandle)]["operate"] = "Edit";
            }
        }
        /// <summary>
        /// Only Add mode is restricted here: just the row with operate "Add" may open an editor. In
        /// the other modes, whether a column can be edited is controlled by the column options set
        /// in SetEnableColumnForAddEdit and SetDisableColumnAfterEditOrSave.
        /// </summary>
        private void dgvAddMeter_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.operateClick != "Add")
            {
                return;
            }
            var view = sender as GridView;
            // GetRow returns the DataRowView behind the focused grid row.
            if ((view.GetRow(view.FocusedRowHandle) as DataRowView)["operate"].ToString() != "Add")
            {
                e.Cancel = true;
            }
        }
        //Check no blank and duplicate
        private void repTextEditMeterName_Validating(object sender, CancelEventArgs e)
        {
            // Rejects a blank name, and rejects a name already used by another row. If the only
            // match is the focused row's own stored value, the name is accepted. Example: row A
            // holds "M1" and the user retypes "M1" in A; the one match is A itself, so it is
            // accepted. Typing "M1" into row B, which holds "M2", is rejected with message 1006.
            DevExpress.XtraEditors.TextEdit repository = sender as DevExpress.XtraEditors.TextEdit;
            if (repository.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                // The main menu is disabled while the value is rejected and re-enabled once it is
                // accepted.
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }

            // Single quotes are doubled because the text is placed inside a quoted DataTable
            // filter literal.
            if (DtbSource.Select("meter_name = '" + repository.Text.Trim().Replace("'", "''") + "'").Length != 0)
            {
                int index = dgvAddMeter.GetDataSourceRowIndex(dgvAddMeter.FocusedRowHandle);
                if (DtbSource.Rows[index]["meter_name"].ToString().Trim() != repository.Text.Trim())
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
        /// Same rules as the name check, applied to the serial number column.
        /// </summary>
        private void repTextEditMeterSerialNumber_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repository = sender as DevExpress.XtraEditors.TextEdit;
            if (repository.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                return;
            }

            if (DtbSource.Select("meter_serial = '" + repository.Text.Trim().Replace("'", "''") + "'").Length != 0)
            {
                int index = dgvAddMeter.GetDataSourceRowIndex(dgvAddMeter.FocusedRowHandle);
                if (DtbSource.Rows[index]["meter_serial"].ToString().Trim() != repository.Text.Trim())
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
        /// Unlike name and serial, a blank Bluetooth address is accepted. Only non-blank values are
        /// checked for duplicates, with the same exception for the focused row's own value.
        /// </summary>
        private void repTextEditMeterBluetoothMACAddress_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repository = sender as DevExpress.XtraEditors.TextEdit;

            if (repository.Text.Trim() != "")
            {
                if (DtbSource.Select("bluetooth_address = '" + repository.Text.Trim().Replace("'", "''") + "'").Length != 0)
                {
                    int index = dgvAddMeter.GetDataSourceRowIndex(dgvAddMeter.FocusedRowHandle);
                    if (DtbSource.Rows[index]["bluetooth_address"].ToString().Trim() != repository.Text.Trim())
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
        //End Edit

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row's checkbox to the new checked state on a worker. Code that changes
            // Checked for other reasons detaches this handler first, so no worker starts then.
            SetGUI("SelectAll");
            string Info = string.Format("Selecting/Un Selecting All : {0} Meter(s)....",this.DtbSource.Rows.Count);
            SC2000_Main.WriteLog(Info);
            progressControlImportSave.SetProressMessage(Info);
            progressControlImportSave.isStop = false;
            progressControlImportSave.StartMarqueeProgress();
            progressControlImportSave.ButtonStopVisible = false;
            progressControlImportSave.Show(); // Show progress bar Control
            bwgSelectAll = new BackgroundWorker();
            bwgSelectAll.DoWork += new DoWorkEventHandler(BwgSelectAll_DoWork);
            bwgSelectAll.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSelectAll_RunWorkerCompleted);
            bwgSelectAll.RunWorkerAsync();
        }
        private void BwgSelectAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End Select/Un Select All");
            SetGUI("Default");
            progressControlImportSave.StopMarqueeProgress();
            progressControlImportSave.Hide(); // Hide progress bar Control
        }
        /// <summary>
        /// Each row is written through Invoke, so all changes to the bound table happen on the UI
        /// thread, one call per row. Only lists above MaxSelectedOrEditedRows have grid updates
        /// suspended around the loop.
        /// </summary>
        private void BwgSelectAll_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.DtbSource.Rows.Count > MaxSelectedOrEditedRows)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    this.dgvAddMeter.BeginDataUpdate();
                });
            }

            foreach (DataRow row in DtbSource.Rows)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    // The checkbox is read inside the invoked delegate, on the UI thread, and its
                    // bool value is written into the row.
                    row["select"] = chkSelectAll.Checked;
                });
            }

            if (this.DtbSource.Rows.Count > MaxSelectedOrEditedRows)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    this.dgvAddMeter.EndDataUpdate();
                });
            }
        }

        /// <summary>
        /// Acts only while the checkbox column is editable and more than one row is selected. It
        /// then uses the first selected row to decide one new value for all selected rows. For the
        /// checkbox column: if the first row holds "1", every selected row gets 0, otherwise 1. For
        /// the status column: every selected row gets the first row's status inverted.
        /// </summary>
        private void dgvAddMeter_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (col_select.OptionsColumn.ReadOnly)
            {
                return;
            }

            if (dgvAddMeter.SelectedRowsCount > 1)
            {
                int[] selectedHandles = this.dgvAddMeter.GetSelectedRows();
                

                if (dgvAddMeter.FocusedColumn.Name == "col_select")
                {
                    // Compared as text, so any value other than "1" (0, empty, "True") counts as
                    // unchecked and leads to 1.
                    int selectStatus = dgvAddMeter.GetDataRow(selectedHandles[0])["select"].ToString() == "1" ? 0 : 1;
                    foreach (int rowHandle in selectedHandles)
                    {
                        int dataSourceIndex = dgvAddMeter.GetDataSourceRowIndex(rowHandle);
                        DtbSource.Rows[dataSourceIndex]["select"] = selectStatus;
                    }
                }

                if (dgvAddMeter.FocusedColumn.Name == "col_meter_status")
                {
                    bool NewStatus = !(bool)( dgvAddMeter.GetDataRow(selectedHandles[0])["meter_status"]);

                    foreach (int rowHandle in selectedHandles)
                    {
                        int dataSourceIndex = dgvAddMeter.GetDataSourceRowIndex(rowHandle);
                        DtbSource.Rows[dataSourceIndex]["meter_status"] = NewStatus;
                        // Rows being added or imported keep their flag, so they are still saved by
                        // the insert path rather than the update path.
                        if (DtbSource.Rows[dataSourceIndex]["operate"].ToString() != "Add" && DtbSource.Rows[dataSourceIndex]["operate"].ToString() != "Import")
                        {
                            DtbSource.Rows[dataSourceIndex]["operate"] = "Edit";
                        }
                    }
                }
           }
        }
        /// <summary>
        /// Checks three conditions: at least one row must be checked (otherwise message 1007); at
        /// least one lookup must be off "Not Change" (otherwise it silently returns); and the user
        /// must confirm. The lookup values and indexes are then copied to fields for the worker.
        /// </summary>
        private void btnSetMultiSelect_Click(object sender, EventArgs e)
        {
            if (DtbSource.Select("select=1").Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1007");//Dialog No
                return;
            }
            // Index 0 in each lookup is the "Not Change" row inserted at position 0 by LoadArea,
            // LoadGroup and LoadHHU.
            if (lookUpEditAreaMultiSelect.ItemIndex == 0 && 
                lookUpEditGroupMultiSelect.ItemIndex == 0 && 
                lookUpEditHHUMultiSelect.ItemIndex == 0)
            {
                return;
            }
            if (SMEvaProMessageBox.ShowMessage("4024") == DialogResult.Yes)
            {
                meter_area_id = lookUpEditAreaMultiSelect.EditValue;
                meter_group_id = lookUpEditGroupMultiSelect.EditValue;
                meter_hhu_id = lookUpEditHHUMultiSelect.EditValue;

                meter_area_id_index = lookUpEditAreaMultiSelect.ItemIndex;
                meter_group_id_index = lookUpEditGroupMultiSelect.ItemIndex;
                meter_hhu_id_index = lookUpEditHHUMultiSelect.ItemIndex;

                SetGUI("SetMultiSelect");
                progressControlImportSave.SetProressMessage("Multi Select Setting .....");
                progressControlImportSave.isStop = false;
                progressControlImportSave.StartMarqueeProgress();
                progressControlImportSave.ButtonStopVisible = false;
                progressControlImportSave.Show(); // Show progress bar Control
                bwgSetMultiSelect = new BackgroundWorker();
                bwgSetMultiSelect.DoWork += new DoWorkEventHandler(BwgSetMultiSelect_DoWork);
                bwgSetMultiSelect.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgSetMultiSelect_RunWorkerCompleted);
                bwgSetMultiSelect.RunWorkerAsync();
            }
        }
        private void BwgSetMultiSelect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetGUI("Default");
            progressControlImportSave.StopMarqueeProgress();
            progressControlImportSave.Hide(); // Hide progress bar Control
        }
        /// <summary>
        /// Does up to three passes over all rows, one per lookup not left on "Not Change". Each
        /// pass writes the chosen id into every row whose checkbox parses to 1. Rows are written
        /// directly from the worker while grid updates are suspended.
        /// </summary>
        private void BwgSetMultiSelect_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.DtbSource.Rows.Count > 0)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    this.dgvAddMeter.BeginDataUpdate();
                });
            }

            if (meter_area_id_index != 0)
            {
                foreach (DataRow row in DtbSource.Rows)
                {
                    if (int.Parse(row["select"].ToString()) == 1)
                    {
                        row["meter_area_id"] = meter_area_id;
                        if (row["operate"].ToString() != "Add")
                        {
                            // Copies the current mode into the row. In Edit mode the save's
                            // "operate = 'Edit'" filter then picks the row up, and in Import mode
                            // the "operate = 'Import'" filter does. Rows flagged "Add" keep their
                            // flag.
                            row["operate"] = operateClick;
                        }
                    }
                }
            }

            if (meter_group_id_index != 0)
            {
                foreach (DataRow row in DtbSource.Rows)
                {
                    if (int.Parse(row["select"].ToString()) == 1)
                    {
                        row["meter_group_id"] = meter_group_id;
                        if (row["operate"].ToString() != "Add")
                        {
                            row["operate"] = operateClick;
                        }
                    }
                }
            }

            if (meter_hhu_id_index != 0)
            {
                foreach (DataRow row in DtbSource.Rows)
                {
                    if (int.Parse(row["select"].ToString()) == 1)
                    {
                        row["meter_hhu_id"] = meter_hhu_id;
                        if (row["operate"].ToString() != "Add")
                        {
                            row["operate"] = operateClick;
                        }
                    }
                }
            }

            if (this.DtbSource.Rows.Count > 0)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    this.dgvAddMeter.EndDataUpdate();
                });
            }
        }
        #endregion Event
        #region Miscellaneous
        /// <summary>
        /// Runs when the grid loads. The master lists are loaded first so that
        /// UpdateImportAddSaveButtonState, called again from the load's completed handler, sees
        /// them. The status-all checkbox is then placed over its column.
        /// </summary>
        private void dgcAddMeter_Load(object sender, EventArgs e)
        {
           LoadArea();
           LoadGroup();
           LoadHHU();        
           LoadNewMeterList();
           setNewPositionCheckMeterStatusAll();
        }

        /// <summary>
        /// Replaces button texts, column captions and labels with strings from the language table
        /// for the current country code.
        /// </summary>
        public void SetLang()
        {
            btnImport.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_import_button", SC2000_Main.MainSC.CountryCode);
            btnAdd.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_add_button", SC2000_Main.MainSC.CountryCode);
            btnEdit.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_edit_button", SC2000_Main.MainSC.CountryCode);
            btnRemove.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_remove_button", SC2000_Main.MainSC.CountryCode);
            btnSave.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_save_button", SC2000_Main.MainSC.CountryCode);
            btnCancel.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_cancel_button", SC2000_Main.MainSC.CountryCode);

            col_select.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_select_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_No.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_no_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_MeterName.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_name_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_MeterModel.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_model_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_MeterSerial.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_serial_number_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_MeterBLEMACAddress.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_bluetooth_mac_address_gridview_column", SC2000_Main.MainSC.CountryCode);           
            col_MeterArea.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_area_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_MeterGroup.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_group_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_HHU.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_hhu_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_MeterLocation.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_location_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_latitude.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_latitude_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_longtitude.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_longtitude_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meter_status.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_status_gridview_column", SC2000_Main.MainSC.CountryCode);
            col_meter_remark.Caption = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_remark_gridview_column", SC2000_Main.MainSC.CountryCode);

            chkSelectAll.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_select_all_checkbox", SC2000_Main.MainSC.CountryCode);

            labelArea.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_area_label", SC2000_Main.MainSC.CountryCode);
            labelGroup.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_group_label", SC2000_Main.MainSC.CountryCode);
            labelHHU.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_hhu_label", SC2000_Main.MainSC.CountryCode);

            btnSetMultiSelect.Text = SC2000_Main.MainSC.Langauge.GetLang("shhu_meter_info_setting_set_button", SC2000_Main.MainSC.CountryCode);

            // Copies the already translated select-all caption, so this line must stay after the
            // assignment to chkSelectAll.Text.
            checkEditSelectStatusAll.Text = chkSelectAll.Text;
        }
        #endregion Miscellaneous
        #region Import
        /// <summary>
        /// The mode is set to Import before the dialog opens. The worker starts only when the
        /// dialog returns OK with a file name.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            operateClick = "Import";
            OpenFileDialog oFile = new OpenFileDialog();
            oFile.Filter = "xlsx files (*.xlsx)|*.xlsx";
            DialogResult result = oFile.ShowDialog();
            if (oFile.FileName != string.Empty && result == DialogResult.OK)
            {
                this.ImportfilePath = oFile.FileName;
            }
            else
            {
                return;
            }
            SetGUI("Import");
            // Every action button stays disabled for the whole import; the completed handler
            // chooses the final states.
            btnImport.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;

            progressControlImportSave.SetProressMessage("Importing .....");
            progressControlImportSave.isStop = false;
            progressControlImportSave.StartMarqueeProgress();
            // Import is the only operation that shows the stop button. The worker polls isStop
            // between rows.
            progressControlImportSave.ButtonStopVisible = true;
            progressControlImportSave.ButtonStopText = SC2000_Main.MainSC.Langauge.GetLang("progress_control_stop_button", SC2000_Main.MainSC.CountryCode);
            progressControlImportSave.Show(); // Show progress bar Control
            bgwImport = new BackgroundWorker();
            bgwImport.DoWork += new DoWorkEventHandler(bgwImport_DoWork);
            bgwImport.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwImport_RunWorkerCompleted);
            bgwImport.RunWorkerAsync();
        }
        /// <summary>
        /// Validates in stages, then appends rows. First it reads the sheet and checks its shape
        /// and required headers. Next it checks that every row has all four fields, then that
        /// names, serials and addresses are unique within the file, then that none are already in
        /// the grid. Finally it appends the rows. Any failure shows message 2001 or 1006 and ends
        /// the worker; the completed handler then runs as usual.
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            bool ISStop = false;
            InfoLog = "Prepare Meter Lists from Import file....";
            this.Invoke((MethodInvoker)delegate
            {
                progressControlImportSave.SetProressMessage(InfoLog);
            });
            SC2000_Main.WriteLog(InfoLog);
            // Returns null when the file cannot be opened or parsed; see LoadMeterInfoFromFile.
            System.Data.DataTable ImportDB = LoadMeterInfoFromFile(ImportfilePath); // Read File Excel and Load Table       
            if (ImportDB == null)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                this.bgwImport.CancelAsync();
                return;
            }

            // At least four columns and one data row are required; the header row has already been
            // removed at this point.
            if (ImportDB.Columns.Count < 4 || ImportDB.Rows.Count < 1)
            {
                SMEvaProMessageBox.ShowMessage("2001");
                this.bgwImport.CancelAsync();
                return;
            }

            // Header names must match these column names exactly, because they become the
            // DataTable column names.
            if (!ImportDB.Columns.Contains("meter_name") ||
                !ImportDB.Columns.Contains("meter_model") ||
                !ImportDB.Columns.Contains("meter_serial") ||
                !ImportDB.Columns.Contains("bluetooth_address"))
            {
                SMEvaProMessageBox.ShowMessage("2001");
                this.bgwImport.CancelAsync();
                return;
            }

            foreach (DataRow dr in ImportDB.Rows)
            {
                // In the file, all four fields are required, including the Bluetooth address. The
                // grid editor, by contrast, accepts a blank address.
                if (dr["meter_name"].ToString().Trim() == "" ||
                    dr["meter_model"].ToString().Trim() == "" ||
                    dr["meter_serial"].ToString().Trim() == "" ||
                    dr["bluetooth_address"].ToString().Trim() == "")
                {
                    SMEvaProMessageBox.ShowMessage("2001");

                    this.bgwImport.CancelAsync();
                    return;
                }
                // Check progress bar is click stop
                ISStop = false;
                // isStop belongs to a control, so it is read on the UI thread; the captured local
                // carries the result back to the worker.
                this.Invoke((MethodInvoker)delegate()
                {
                    ISStop = progressControlImportSave.isStop;
                });

                if (ISStop)
                {
                    this.bgwImport.CancelAsync();
                    return;
                }
            }

            InfoLog = string.Format("Check Meter Lists Duplicate data from there Import file total : {0} Meter(s)....",ImportDB.Rows.Count);
            this.Invoke((MethodInvoker)delegate
            {
                progressControlImportSave.SetProressMessage(InfoLog);
            });
            SC2000_Main.WriteLog(InfoLog);

            foreach (DataRow dr in ImportDB.Rows)
            {
                // A count above 1 means another row in the file has the same value, because the
                // row always matches itself. Example: two rows named "M1" each find 2 matches, so
                // the import stops at the first of them. Each row runs a full-table filter, so
                // time grows with the square of the row count.
                if (ImportDB.Select("meter_name = '" + dr["meter_name"].ToString().Trim().Replace("'", "''") + "'").Length > 1)
                {
                    SMEvaProMessageBox.ShowMessage("1006");
                    this.bgwImport.CancelAsync();
                    return;
                }
                if (ImportDB.Select("meter_serial = '" + dr["meter_serial"].ToString().Trim().Replace("'", "''") + "'").Length > 1)
                {
                    SMEvaProMessageBox.ShowMessage("1006");
                    this.bgwImport.CancelAsync();
                    return;
                }
                string BLEmac = dr["bluetooth_address"].ToString().Trim();
                if (BLEmac != "")
                {
                    if (ImportDB.Select("bluetooth_address = '" + BLEmac.Replace("'", "''") + "'").Length > 1)
                    {
                        SMEvaProMessageBox.ShowMessage("1006");
                        this.bgwImport.CancelAsync();
                        return;
                    }
                }
            }

            // Compares against every row now in the grid, including unsaved Add or Edit rows, so
            // an imported meter cannot clash with them either.
            if (DtbSource.Rows.Count > 0)
            {
                InfoLog = "Check Meter Lists Duplicate between Current Data and Import file....";
                this.Invoke((MethodInvoker)delegate
                {
                    progressControlImportSave.SetProressMessage(InfoLog);
                });
                SC2000_Main.WriteLog(InfoLog);

                foreach (DataRow dr in ImportDB.Rows)
                {
                    if (DtbSource.Select("meter_name = '" + dr["meter_name"].ToString().Trim().Replace("'", "''") + "'").Length != 0)
                    {
                        SMEvaProMessageBox.ShowMessage("1006");
                        this.bgwImport.CancelAsync();
                        return;
                    }
                    if (DtbSource.Select("meter_serial = '" + dr["meter_serial"].ToString().Trim().Replace("'", "''") + "'").Length != 0)
                    {
                        SMEvaProMessageBox.ShowMessage("1006");
                        this.bgwImport.CancelAsync();
                        return;
                    }
                    string BLEmac = dr["bluetooth_address"].ToString().Trim();
                    if (BLEmac != "")
                    {
                        if (DtbSource.Select("bluetooth_address = '" + BLEmac.Replace("'", "''") + "'").Length != 0)
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                            this.bgwImport.CancelAsync();
                            return;
                        }
                    }
                    // Check progress bar is click stop
                    ISStop = false;
                    this.Invoke((MethodInvoker)delegate()
                    {
                        ISStop = progressControlImportSave.isStop;
                    });

                    if (ISStop)
                    {
                        this.bgwImport.CancelAsync();
                        return;
                    }
                }
            }
            // Add Import Data to DataGrid
            InfoLog = string.Format("Import Meter Lists total : {0} Meter(s)....",ImportDB.Rows.Count);
            this.Invoke((MethodInvoker)delegate
            {
                progressControlImportSave.SetProressMessage(InfoLog);
            });
            SC2000_Main.WriteLog(InfoLog);
            // Grid updates are suspended while the worker appends rows to the bound table.
            this.Invoke((MethodInvoker)delegate()
            {
                this.dgvAddMeter.BeginDataUpdate();
            });

            foreach (DataRow dr in ImportDB.Rows)
            {
                // Uses the same positional layout as btnAdd_Click. Each row gets the next row
                // number, operate "Import" and the first area, group and HHU as defaults, so the
                // save worker's Import filter finds it.
                DtbSource.Rows.Add(new object[]{0
                    , DtbSource.Rows.Count + 1
                    , operateClick
                    , null
                    , dr["meter_name"].ToString().Trim()
                    , dr["meter_model"].ToString().Trim()
                    , dr["meter_serial"].ToString().Trim()
                    , dr["bluetooth_address"].ToString().Trim()
                    , dtArea.Rows[0]["are_id"]
                    , dtGroup.Rows[0]["grp_id"]
                    , dtHHU.Rows[0]["hhu_id"]
                    , ""
                    , ""
                    , ""
                    , 1
                    , ""
                    , 0
                    , 0});

                // Check progress bar is click stop
                ISStop = false;
                this.Invoke((MethodInvoker)delegate()
                {
                    ISStop = progressControlImportSave.isStop;
                });

                // On stop, rows appended so far stay in the grid with operate "Import". Grid
                // updates are resumed before leaving so the view is not left suspended.
                if (ISStop)
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        this.dgvAddMeter.EndDataUpdate();
                    });
                    this.bgwImport.CancelAsync();
                    return;
                }
            }
            this.Invoke((MethodInvoker)delegate()
            {
                this.dgvAddMeter.EndDataUpdate();
            });
        }
        /// <summary>
        /// Runs after success, failure and stop alike. It always enables Save and Cancel and
        /// unlocks the columns, so rows from a partial import can still be saved or discarded. Add
        /// and Edit stay disabled, so the mode stays Import until Save or Cancel.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog("End Import Meter Lists");
            SetGUI("Default");
            progressControlImportSave.StopMarqueeProgress();
            progressControlImportSave.Hide(); // Hide progress bar Control
            btnImport.Enabled = true;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            SetEnableColumnForAddEdit();
        }
        /// <summary>
        /// Reads the first sheet of an xlsx file through ExcelDataReader's OpenXml reader. It turns
        /// the sheet's first row into column names and then deletes that row. Any exception becomes
        /// a null result, which the import worker reports as message 2001.
        /// </summary>
        private System.Data.DataTable LoadMeterInfoFromFile(string ImportFilePath)
        {
            try
            {
                System.Data.DataTable ImportMeterInfoDB = new System.Data.DataTable();
                // Open File and Get DataSet
                IExcelDataReader excelReader = ExcelReaderFactory.CreateOpenXmlReader( System.IO.File.Open(ImportFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                System.Data.DataSet result = (System.Data.DataSet)excelReader.AsDataSet();
                // Close File
                excelReader.Close();
                // Get DataTable from DataSet
                ImportMeterInfoDB = result.Tables[0];
                // ReName Column Name from First Row
                for (int i = 0; i < ImportMeterInfoDB.Columns.Count; i++)
                {
                    // A repeated header value makes ColumnName throw, and an empty sheet makes
                    // Rows[0] throw. The catch below turns either case into null.
                    ImportMeterInfoDB.Columns[i].ColumnName = ImportMeterInfoDB.Rows[0][i].ToString();
                }
                // Remove First Row
                ImportMeterInfoDB.Rows.RemoveAt(0);
                return ImportMeterInfoDB;
            }
            catch
            {
                return null;
            }
        }
        #endregion Import
        #region SetGUI        
        /// <summary>
        /// The busy states disable the main menu, the button panel and the grid while a worker
        /// runs. Any other value, such as "Default", re-enables all three.
        /// </summary>
        private void SetGUI( string state)
        {
            switch (state)
            {
                case "Save":
                case "Import":
                case "Load":
                case "Remove":
                case "SelectAll":
                case "SetMultiSelect":
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
                    this.pnlConfirmBtnGroup.Enabled = false;
                    this.dgcAddMeter.Enabled = false;
                    break;
                default:
                    SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                    this.pnlConfirmBtnGroup.Enabled = true;
                    this.dgcAddMeter.Enabled = true;
                    break;
            }
        }

        #endregion SetGUI

        /// <summary>
        /// Centres the status-all checkbox over the status column. It adds a 15-pixel margin to the
        /// widths of the columns to its left, then adds half the status column width, subtracts
        /// half the checkbox width and adds 3. Example: left widths summing to 1000, a status
        /// column of 75 and a checkbox of 65 give 1015 + 37 - 32 + 3 = 1023.
        /// </summary>
        private void setNewPositionCheckMeterStatusAll()
        {
            // Auto width makes the columns fill the grid, so VisibleWidth changes with the grid
            // size; Resize and ColumnWidthChanged therefore call this again.
            dgvAddMeter.OptionsView.ColumnAutoWidth = true;
            int locationX = 15 + col_select.VisibleWidth + col_No.VisibleWidth + col_MeterName.VisibleWidth + col_MeterModel.VisibleWidth + col_MeterSerial.VisibleWidth + col_MeterBLEMACAddress.VisibleWidth + col_MeterArea.VisibleWidth + col_MeterGroup.VisibleWidth + col_HHU.VisibleWidth + col_MeterLocation.VisibleWidth + col_latitude.VisibleWidth + col_longtitude.VisibleWidth;
            locationX += (col_meter_status.VisibleWidth / 2) - (checkEditSelectStatusAll.Size.Width / 2) + 3;
            checkEditSelectStatusAll.Location = new System.Drawing.Point(locationX, checkEditSelectStatusAll.Location.Y);
        }
        /// <summary>
        /// Reads the "sw_name" app setting from the executable's config file on every access. It is
        /// used as the caption of the save worker's warning boxes.
        /// </summary>
        private static string AssemblyProduct
        {
            get { return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["sw_name"].Value; }
         }
        /// <summary>
        /// Keeps the status-all checkbox aligned when the grid is resized.
        /// </summary>
        private void dgcAddMeter_Resize(object sender, EventArgs e)
        {
            setNewPositionCheckMeterStatusAll();
        }

        /// <summary>
        /// Keeps the status-all checkbox aligned when a column is resized.
        /// </summary>
        private void dgvAddMeter_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            setNewPositionCheckMeterStatusAll();
        }

        private void checkEditSelectStatusAll_CheckedChanged(object sender, EventArgs e)
        { 
                // This sets the status of every row, not only selected ones. Rows not being added
                // or imported are marked "Edit".
                foreach (DataRow row in DtbSource.Rows)
                {
                    // Runs on the UI thread without suspending grid updates, writing the
                    // checkbox's bool value into every row.
                    row["meter_status"] = checkEditSelectStatusAll.Checked;
                    if (row["operate"].ToString() != "Add" && row["operate"].ToString() != "Import")
                    {
                        row["operate"] = "Edit";
                    }
                }
        }
    }
}
