/*
 * A WinForms user control that keeps a list of meters in a DataTable bound to a DevExpress grid,
 * lets the user add, edit and remove them through the DB object, and reads billing values and load
 * profiles from them. Each long task runs on a BackgroundWorker. DoWork calls the meter
 * communication layer or DB, ProgressChanged copies the progress control's Stop flag into the
 * communication layer, and RunWorkerCompleted restores the buttons and refreshes the customer-info
 * and TOU-billing screens. Load profiles are read by launching ConsoleReadLoadProfile.exe
 * processes, scheduled from two job tables under one lock so that jobs sharing a serial, address
 * or port don't run at once. The fields DrSelected, operateClick and MeterList carry the current
 * selection, edit mode and data between UI handlers and workers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Configuration;
using System.Timers;
using static MEATH.DLMSMeter;

namespace UX_EvaluationPro
{
    /// <summary>
    /// Other screens reach the instance through MeterReadingForBillingSC; most state sits in
    /// instance fields that are shared between UI-thread handlers and BackgroundWorker threads.
    /// </summary>
    public class SC3010_MeterReadingForBilling : UserControl
    {
        /// <summary>
        /// Static, so it is shared by every instance; all loads, inserts, updates and deletes of
        /// meter rows go through it.
        /// </summary>
        static DBCommunication DB = new DBCommunication();
        /// <summary>
        /// Set at the end of the constructor, so it refers to the most recently constructed
        /// instance.
        /// </summary>
        public static SC3010_MeterReadingForBilling MeterReadingForBillingSC;

        /// <summary>
        /// The grid's data source, filled on a worker thread; select and select_lp hold 1 or 0 and
        /// decide which meters are read, and the operate column marks rows being added or edited.
        /// </summary>
        private DataTable MeterList;
        /// <summary>
        /// Holds MultipleMeterConfig.xml after InitialConfig; only the support_maximum_meter node
        /// is read from it.
        /// </summary>
        private XmlDocument XDoc = null;
        /// <summary>
        /// Three-row lookup source for the commu_port editor; its first row is the default
        /// commu_port for newly added rows.
        /// </summary>
        private DataTable dtMeterCommuPortInfo;
        /// <summary>
        /// Edit mode: empty when idle, "Add" or "Edit" while the user changes the list; the save,
        /// editor-opening and cell-change handlers all branch on it.
        /// </summary>
        private string operateClick = "";
        private BackgroundWorker BwgReadAllSelect;
        private bool ReadResult = false;
        /// <summary>
        /// Rows handed to the current read, written on the UI thread before a worker starts; the
        /// worker and CreateDataTableAndXMLfileForAMR read it, and the latter builds the
        /// load-profile job list from it.
        /// </summary>
        private DataRow[] DrSelected = null;
        private BackgroundWorker BwgReadEachRow;
        private BackgroundWorker bwgLoadNewMeterList;
        private BackgroundWorker BwgSaveData;
        private bool SaveResult = false;
        /// <summary>
        /// The row being added, found by the save validation and then passed on to the insert.
        /// </summary>
        private DataRow lastRow = null;
        /// <summary>
        /// Set when save validation has already shown its own message, so the completion handler
        /// skips the generic failure message.
        /// </summary>
        private bool EmptyFlag = false;
        private BackgroundWorker bwgRemove;
        private bool RemoveResult = false;
        /// <summary>
        /// Rows marked for removal, captured on the UI thread and handed to the remove worker.
        /// </summary>
        private DataRow[] drSeletedRow;
        private int SelectedRowCount = 0;

        private string InfoLog = string.Empty;
        private string MultipleReadingConfigPath = string.Empty;
        /// <summary>
        /// Cap on the list size checked by btnAdd_Click; replaced from MultipleMeterConfig.xml in
        /// InitialConfig.
        /// </summary>
        private int SupportMaximumMeter = 100;
        /// <summary>
        /// Login defaults; each read replaces ClientID, AccessLevel and MeterPassword with the
        /// logged-in user's values when that user is found in UsersListSMW110.
        /// </summary>
        private byte ClientID = 0x05;
        private byte AccessLevel = 0x03;
        private string MeterPassword = "00000000000000000003";
        /// <summary>
        /// Serial port number parsed from the optical-probe combo, e.g. COM3 gives 3, and stored in
        /// the probe row's ip_port.
        /// </summary>
        private int ComportNumber = 1;
        /// <summary>
        /// Cleared by the optical read when the matched meter's billing type is 2 or 4 and the
        /// hardware version is 1 or 2; it picks the completion message.
        /// </summary>
        private bool MeterSupportTOUBillingTemplate = true;

        private BackgroundWorker BwgReadByOpticalProbe;
        private bool IsReadBillingViaOpticalProbe = false;
        private bool IsReadLPViaOpticalProbe = false;
        /// <summary>
        /// Set by the optical read when the serial returned by the meter has no row in MeterList.
        /// </summary>
        private bool MeterSerialNotFoundInlist = false;

        /// <summary>
        /// One-row table of load-profile options (the checked radio and the date range), rebuilt by
        /// CreateDataTableAndXMLfileForAMR.
        /// </summary>
        private DataTable dtReadLPCondition = null;
        /// <summary>
        /// Every load-profile job, one row per meter; Status is empty while waiting, Processing
        /// once its console process starts, and Complete after it exits.
        /// </summary>
        private DataTable dtJobsMain = null;
        /// <summary>
        /// Copy of the jobs currently started, used to find conflicts; Complete rows are deleted
        /// from it on each scheduler pass.
        /// </summary>
        private DataTable dtJobsTemp = null;
        private DataRow[] findRowTableJobsTemp = new DataRow[0];
        /// <summary>
        /// Waiting and Processing rows of dtJobsMain, refreshed by every IncompleteJobs call.
        /// </summary>
        private DataRow[] IncompleteDr;
        /// <summary>
        /// Console processes started and not yet exited; its count is compared with
        /// maxConcurrentJobsReadLoadProfileMultiple.
        /// </summary>
        private List<Process> runningProcesses = null;
        /// <summary>
        /// Upper bound on concurrent console processes; replaced from the application settings in
        /// InitialConfig.
        /// </summary>
        private int maxConcurrentJobsReadLoadProfileMultiple = 4;

        /// <summary>
        /// Guards dtJobsMain, dtJobsTemp and runningProcesses, which the scheduler thread and the
        /// process Exited handlers touch concurrently.
        /// </summary>
        private readonly object LockProcessComplete = new object();

        private DataRow finCompletejobTableJobMain = null;
        private DataRow finCompletejobTableJobTemp = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl dgcMeterList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMeterList;
        private DevExpress.XtraGrid.Columns.GridColumn col_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditRemark;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlMiddle;
        private ProgressControl prgOperation;
        private DevExpress.XtraGrid.Columns.GridColumn col_ip_address;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPAddress;
        private DevExpress.XtraGrid.Columns.GridColumn col_ip_port;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditIPPort;
        private DevExpress.XtraGrid.Columns.GridColumn col_commu_port;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_ct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterCT;
        private DevExpress.XtraGrid.Columns.GridColumn col_read_status;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_serial;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEditMeterSerial;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_read_datetime;
        private DevExpress.XtraGrid.Columns.GridColumn col_read_button;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtonReadEachRow;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnReadAllSelect;
        private DevExpress.XtraGrid.Columns.GridColumn col_operate;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditSelect;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.Columns.GridColumn col_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDateEditLastReadDateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditMeterCommuPort;
        private DevExpress.XtraEditors.SimpleButton btnReadMeterByOpticalProbe;
        private System.Windows.Forms.GroupBox grpReadbyOpticalProbe;
        private DevExpress.XtraEditors.ComboBoxEdit cboComportList;
        private System.Windows.Forms.Label labelOpticalProbe;
        private DevExpress.XtraGrid.Columns.GridColumn col_present_unit;
        private DevExpress.XtraEditors.SimpleButton btnRefreshComport;
        private System.Windows.Forms.Label lblDateTo;
        private DevExpress.XtraEditors.DateEdit dateEditRangeFromReadProfile;
        private System.Windows.Forms.Label lblDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditRangeToReadProfile;
        private System.Windows.Forms.RadioButton radioReadAll;
        private System.Windows.Forms.RadioButton radioReadDemandEnergy;
        private System.Windows.Forms.RadioButton radioReadDemand;
        private System.Windows.Forms.Panel pnlReadLoadProfile;
        private System.Windows.Forms.GroupBox grpReadLoadProfileCondition;
        private DevExpress.XtraGrid.Columns.GridColumn col_meter_model;
        private DevExpress.XtraGrid.Columns.GridColumn col_select_lp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditSelect_LP;
        private DevExpress.XtraEditors.CheckEdit chkSelect_LP_All;
        private DevExpress.XtraEditors.CheckEdit chkReadLPViaOpticalProbe;
        private DevExpress.XtraEditors.CheckEdit chkReadBillingViaOpticalProbe;
        private DevExpress.XtraGrid.Columns.GridColumn col_location_info;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEditLocationInfo;
        private DevExpress.XtraEditors.SimpleButton btnLoadProfileReport;

        /// <summary>
        /// Opens the exe configuration on each access and returns the sw_name app setting, used as
        /// a message box caption.
        /// </summary>
        private static string AssemblyProduct
        {
            get
            {
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                return config.AppSettings.Settings["sw_name"].Value;
            }
        }

        #region Initial
        /// <summary>
        /// InitializeComponent must run first because the following steps fill controls it creates:
        /// the port combo, the commu_port lookup and the date editors. The meter list itself loads
        /// later, from the Load event.
        /// </summary>
        public SC3010_MeterReadingForBilling()
        {
            InitializeComponent();
            InitialConfig();
            InitialialComportList();
            PrepareMeterCommuPortInfo();
            InitialDateTimeReadLoadProfile();
            MeterReadingForBillingSC = this;
        }

        /// <summary>
        /// Reads the meter cap from MultipleMeterConfig.xml next to the executable and the
        /// concurrency cap from the app settings; a missing node or key, or text that isn't an
        /// integer, throws out of the constructor.
        /// </summary>
        private void InitialConfig()
        {
            MultipleReadingConfigPath = string.Format("{0}{1}",
                AppDomain.CurrentDomain.BaseDirectory, "MultipleMeterConfig.xml");

            XDoc = new XmlDocument();
            XDoc.Load(MultipleReadingConfigPath);

            SupportMaximumMeter = int.Parse(XDoc.SelectSingleNode("MultipleMeterConfig/SettingReading/support_maximum_meter").InnerText);
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            maxConcurrentJobsReadLoadProfileMultiple = int.Parse(config.AppSettings.Settings["maxConcurrentJobsReadLoadProfileMultiple"].Value);
        }

        /// <summary>
        /// First asynchronous load of the meter list; see LoadNewMeterList.
        /// </summary>
        private void SC2790_MeterReadingForBilling_Load(object sender, EventArgs e)
        {
            LoadNewMeterList();
        }

        /// <summary>
        /// Fills the probe combo with the serial port names the system reports and selects the
        /// first; with no ports the combo stays empty and the optical read refuses to start.
        /// </summary>
        private void InitialialComportList()
        {
            cboComportList.Properties.Items.Clear();
            foreach (string sPortName in SerialPort.GetPortNames())
            {
                cboComportList.Properties.Items.Add(sPortName);
            }

            if (cboComportList.Properties.Items.Count > 0)
            {
                cboComportList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The commu_port editor stores and shows the same text, so these strings are exactly what
        /// the save checks and the load-profile scheduler compare against.
        /// </summary>
        private void PrepareMeterCommuPortInfo()
        {
            dtMeterCommuPortInfo = new DataTable("MeterCommuPortInfo");
            dtMeterCommuPortInfo.Columns.Add("commu_port", typeof(string));
            dtMeterCommuPortInfo.Rows.Add(new object[] { "RS485 TCP/IP" });
            dtMeterCommuPortInfo.Rows.Add(new object[] { "RS485 ComPort" });
            dtMeterCommuPortInfo.Rows.Add(new object[] { "TCP/IP" });

            repoLookUpEditMeterCommuPort.DataSource = dtMeterCommuPortInfo;
            repoLookUpEditMeterCommuPort.DisplayMember = "commu_port";
            repoLookUpEditMeterCommuPort.ValueMember = "commu_port";
        }
        #endregion

        #region Selected Event
        /// <summary>
        /// Walks the visible grid rows and maps each to its table row with GetDataSourceRowIndex,
        /// so sorting doesn't point at the wrong row; rows hidden by the find filter keep their
        /// flags. Writing to the table directly raises no CellValueChanged, so Edit mode doesn't
        /// mark these rows as edited.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvMeterList.RowCount; i++)
            {
                int dataSourceIndex = dgvMeterList.GetDataSourceRowIndex(i);

                if (chkSelectAll.Checked)
                {
                    MeterList.Rows[dataSourceIndex]["select"] = 1; //checked
                }
                else
                {
                    MeterList.Rows[dataSourceIndex]["select"] = 0; //unchecked
                }
            }

            // Commits the flag changes so the rows don't remain in the Modified state.
            MeterList.AcceptChanges();
        }

        /// <summary>
        /// Same as chkSelectAll_CheckedChanged, but for the select_lp flag.
        /// </summary>
        private void chkSelect_LP_All_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvMeterList.RowCount; i++)
            {
                int dataSourceIndex = dgvMeterList.GetDataSourceRowIndex(i);

                if (chkSelect_LP_All.Checked)
                {
                    MeterList.Rows[dataSourceIndex]["select_lp"] = 1; //checked
                }
                else
                {
                    MeterList.Rows[dataSourceIndex]["select_lp"] = 0; //unchecked
                }
            }

            MeterList.AcceptChanges();
        }
        #endregion

        /// <summary>
        /// Colours only the status cell: Pass green, READING yellow, empty white, and any other
        /// text, such as an error message, red.
        /// </summary>
        private void dgvAddMeter_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "col_read_status")
            {
                var row = dgvMeterList.GetDataRow(e.RowHandle);
                // GetDataRow returns null for handles without a data row, so those cells are left
                // alone.
                if (row == null) return;

                switch (row["read_status"].ToString())
                {
                    case "Pass":
                        e.Appearance.BackColor = Color.Green;
                        break;

                    case "READING":
                        e.Appearance.BackColor = Color.Yellow;
                        break;

                    case "":
                        e.Appearance.BackColor = Color.White;
                        break;

                    default:
                        e.Appearance.BackColor = Color.Red;
                        break;
                }
            }
        }

        #region Meter Reading
        private void btnReadAllSelect_Click(object sender, EventArgs e)
        {
            ReadAllSelectOperation();
        }

        /// <summary>
        /// Validates the selection, puts the UI into reading mode and starts BwgReadAllSelect; the
        /// worker does billing reads first and load-profile reads after.
        /// </summary>
        private void ReadAllSelectOperation()
        {
            // Disables the main menu for the length of the read; the early return below re-enables
            // it.
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            // This check only needs a row with either flag set; DrSelected is then reused for the
            // warning query and reset again inside the worker.
            DrSelected = MeterList.Select("select='1' OR select_lp='1'");
            if (DrSelected.Length < 1)
            {
                SMEvaProMessageBox.ShowMessage("1007");
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                return;
            }

            // Load profiles on models other than Smart only produce message 1043; the read still
            // goes ahead.
            DrSelected = MeterList.Select("select_lp='1' AND meter_model <> 'Smart'");
            if (DrSelected.Length != 0)
            {
                SMEvaProMessageBox.ShowMessage("1043");
            }

            ReadResult = false;
            // Normally reached from a click on the UI thread, so the else branch runs; the Invoke
            // path lets the same code run from another thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.Visible = true;
                    prgOperation.ButtonStopVisible = true;
                    prgOperation.isStop = false;
                    // PercentageWithStop shows a counted bar with a Stop button; the single-row
                    // read uses a marquee instead.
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
            // Paired with CheckAndClickStartStopAMRbuttonAfter in the completion handler; each
            // read path calls both around its worker.
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            // A fresh worker is built for each run, so handlers from an earlier run aren't
            // attached twice.
            BwgReadAllSelect = new BackgroundWorker();
            BwgReadAllSelect.DoWork += new DoWorkEventHandler(BwgReadAllSelect_DoWork);
            BwgReadAllSelect.ProgressChanged += new ProgressChangedEventHandler(BwgReadAllSelect_ProgressChanged);
            BwgReadAllSelect.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgReadAllSelect_RunWorkerCompleted);
            BwgReadAllSelect.WorkerReportsProgress = true;
            BwgReadAllSelect.WorkerSupportsCancellation = true;
            BwgReadAllSelect.RunWorkerAsync();
        }

        private void BwgReadAllSelect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Persists every row's select and meter_model, so checkbox choices, and models set by
            // the read, survive a reload.
            DB.UpdateMeterReadingForBillingScreenSelectAndMeterModelAfterReading(MeterList.Select());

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
            // Other screens show data for the same meters, so they are reloaded after each read.
            UpdateCustoMerInfoAndTOUBillingScreen();
        }

        /// <summary>
        /// Each report advances the bar by one, one per meter, and copies the Stop button state
        /// into the communication layer; this is how a Stop click reaches the read loop.
        /// </summary>
        private void BwgReadAllSelect_ProgressChanged(object sender, ProgressChangedEventArgs e)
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

        private void BwgReadAllSelect_DoWork(object sender, DoWorkEventArgs e)
        {
            // Closes any port left open by an earlier operation before the loop opens its own.
            SC2000_Main.Meter.Communication.CloseCommunicationPort();
            ReadMeterAllOperation();
        }

        /// <summary>
        /// Billing reads first, one meter at a time, then load profiles through the console-process
        /// scheduler. A Stop seen after a meter ends the loop and skips the load-profile stage.
        /// </summary>
        private void ReadMeterAllOperation()
        {
            SC2000_Main.Meter.Communication.isStop = false;

            // Replaces the login defaults with the current user's client id, access level and
            // meter password when that user is in the list.
            var user = UserInformation.UsersListSMW110.FirstOrDefault(item => item.username == UserInformation.UserNameLogin);
            if (user != null)
            {
                ClientID = user.clientId;
                AccessLevel = UserInformation.AuthorizeLevel();
                MeterPassword = user.meterPassword;
            }

            // Only billing-selected rows set the bar's maximum: with 3 such rows the bar runs from
            // 0 to 3.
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

            foreach (DataRow selectedRow in DrSelected)
            {
                DataRow dr = selectedRow;
                // Reported before the read so the progress text names the meter being read; the
                // handler also forwards Stop, which the loop sees once this meter is done.
                BwgReadAllSelect.ReportProgress(0, string.Format("Read Meter Serial: {0}", dr["meter_serial"].ToString()));

                // Reads into dr by reference and then writes the row's values to the database;
                // ReadResult ends holding the database update result.
                ReadResult = SC2000_Main.Meter.Communication.ReadMeterDataForTOUBilling(ref dr, ClientID, AccessLevel, MeterPassword, dr["meter_serial"].ToString());
                ReadResult = DB.UpdateMeterReadingForBillingScreenMeterValueAfterReading(new DataRow[] { dr });

                // Checked after each meter, so the current meter finishes before the loop stops.
                if (SC2000_Main.Meter.Communication.isStop)
                {
                    break;
                }
            }

            // Commits the values written into the rows so the grid and later Select calls see them
            // as unchanged.
            MeterList.AcceptChanges();
            SC2000_Main.Meter.Communication.CloseCommunicationPort();

            if (SC2000_Main.Meter.Communication.isStop)
            {
                return;
            }

            // Advance models are dropped from the load-profile pass by clearing select_lp; the
            // cleared flag is saved by the completion handler.
            DrSelected = MeterList.Select("select_lp='1' AND meter_model='Advance'");
            foreach (DataRow dr in DrSelected)
            {
                dr["select_lp"] = 0;
            }
            MeterList.AcceptChanges();

            // In this stage the bar counts finished console processes: ProcessComplete adds one
            // per exit, so with 4 LP rows the bar ends at 4.
            DrSelected = MeterList.Select("select_lp='1'");
            if (DrSelected.Length != 0)
            {
                BwgReadAllSelect.ReportProgress(0, string.Format("Read Load Profile Multiple"));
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

                // DrSelected now holds the LP rows, and CreateDataTableAndXMLfileForAMR builds the
                // job list from it. The fields are passed by ref, so the tables it assigns are the
                // ones checked for null.
                ReadLoadProfileOperation(ref dtReadLPCondition, ref dtJobsMain);
            }
        }

        /// <summary>
        /// Single-row version of ReadMeterAllOperation for DrSelected[0], the focused row: billing
        /// if select is 1, then a load profile if select_lp is 1 and the model isn't Advance.
        /// </summary>
        private void ReadMeterEachOperation()
        {
            SC2000_Main.Meter.Communication.isStop = false;

            var user = UserInformation.UsersListSMW110.FirstOrDefault(item => item.username == UserInformation.UserNameLogin);
            if (user != null)
            {
                ClientID = user.clientId;
                AccessLevel = UserInformation.AuthorizeLevel();
                MeterPassword = user.meterPassword;
            }

            if (DrSelected[0]["select"].ToString() == "1")
            {
                BwgReadEachRow.ReportProgress(0, string.Format("Read Meter Serial: {0}", DrSelected[0]["meter_serial"].ToString()));

                // Reads into the row by reference and then saves its values, as in the multi-row
                // loop.
                ReadResult = SC2000_Main.Meter.Communication.ReadMeterDataForTOUBilling(ref DrSelected[0], ClientID, AccessLevel, MeterPassword, DrSelected[0]["meter_serial"].ToString());
                ReadResult = DB.UpdateMeterReadingForBillingScreenMeterValueAfterReading(new DataRow[] { DrSelected[0] });
                MeterList.AcceptChanges();
            }
            SC2000_Main.Meter.Communication.CloseCommunicationPort();

            if (SC2000_Main.Meter.Communication.isStop)
            {
                return;
            }

            // Advance models get their LP flag cleared instead of a load-profile read.
            if (DrSelected[0]["meter_model"].ToString()=="Advance")
            {
                DrSelected[0]["select_lp"] = 0;
                MeterList.AcceptChanges();
            }
            else
            {
                if (DrSelected[0]["select_lp"].ToString() == "1")
                {
                    BwgReadEachRow.ReportProgress(0, string.Format("Read Load Profile: {0}", DrSelected[0]["meter_serial"].ToString()));

     
                    ReadLoadProfileOperation(ref dtReadLPCondition, ref dtJobsMain);
                }
            }

        }

        /// <summary>
        /// Locks panels, grid and buttons while a read runs; calling it with true restores them on
        /// completion.
        /// </summary>
        private void EnableDisableComponentCaseReading(bool EnableStatus)
        {
            pnlTop.Enabled = EnableStatus;
            chkSelectAll.Enabled = EnableStatus;
            btnReadAllSelect.Enabled = EnableStatus;
            dgcMeterList.Enabled = EnableStatus;
            pnlBottom.Enabled = EnableStatus;
        }

        /// <summary>
        /// Closes any open port before the single-row read starts.
        /// </summary>
        private void repButtonReadEachRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SC2000_Main.Meter.Communication.CloseCommunicationPort();
            ReadEachRowOperation();
        }

        /// <summary>
        /// Runs on the UI thread, takes the focused grid row as the only target and starts
        /// BwgReadEachRow.
        /// </summary>
        private void ReadEachRowOperation()
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);
      
            var DataRow = dgvMeterList.GetFocusedDataRow();
            if (DataRow == null) return;
            DrSelected = new DataRow[] { DataRow };

            // A row needs at least one of its two flags; values are compared as the text "1" or
            // "0".
            if (DrSelected[0]["select"].ToString() == "0"
                && DrSelected[0]["select_lp"].ToString() == "0")
            {
                SMEvaProMessageBox.ShowMessage("1007");
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);
                return;
            }
            else
            {
                // Only a warning; the read continues for models other than Smart.
                if (DrSelected[0]["select_lp"].ToString() == "1")
                {
                    if (DrSelected[0]["meter_model"].ToString() != "Smart")
                    {
                        SMEvaProMessageBox.ShowMessage("1043");
                    }
                }
            }

            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();

            ReadResult = false;
            prgOperation.Visible = true;
            prgOperation.ButtonStopVisible = true;
            prgOperation.isStop = false;
            // Marquee instead of a counted bar, since a single meter has no per-step total.
            prgOperation.StartMarqueeProgress();

            EnableDisableComponentCaseReading(false);

            BwgReadEachRow = new BackgroundWorker();
            BwgReadEachRow.DoWork += new DoWorkEventHandler(BwgReadEachRow_DoWork);
            BwgReadEachRow.ProgressChanged += new ProgressChangedEventHandler(BwgReadEachRow_ProgressChanged);
            BwgReadEachRow.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgReadEachRow_RunWorkerCompleted);
            BwgReadEachRow.WorkerReportsProgress = true;
            BwgReadEachRow.WorkerSupportsCancellation = true;
            BwgReadEachRow.RunWorkerAsync();

        }

        /// <summary>
        /// Same cleanup as BwgReadAllSelect_RunWorkerCompleted but without Invoke checks; in
        /// WinForms a worker started from the UI thread raises RunWorkerCompleted on that thread.
        /// </summary>
        private void BwgReadEachRow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DB.UpdateMeterReadingForBillingScreenSelectAndMeterModelAfterReading(MeterList.Select());
            prgOperation.Visible = false;
            prgOperation.StopMarqueeProgress();
            EnableDisableComponentCaseReading(true);
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            UpdateCustoMerInfoAndTOUBillingScreen();
        }

        /// <summary>
        /// Forwards the Stop state to the communication layer; no bar increment, since this read
        /// shows a marquee.
        /// </summary>
        private void BwgReadEachRow_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string ReadMeterInfo = e.UserState.ToString();
            prgOperation.SetProressMessage(ReadMeterInfo);
            SC2000_Main.Meter.Communication.isStop = prgOperation.isStop;
        }

        private void BwgReadEachRow_DoWork(object sender, DoWorkEventArgs e)
        {
            ReadMeterEachOperation();
        }
        #endregion

        #region Edit Save Operation
        /// <summary>
        /// Clears grouping and renumbers no from 1 in table order, then enters Edit mode: data
        /// columns are unlocked and each cell change marks its row for saving.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dgvMeterList.ClearGrouping();
            int no = 1;
            foreach (DataRow row in MeterList.Rows)
            {
                row["no"] = no;
                no++;
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            operateClick = "Edit";
            chkSelectAll.Enabled = true;
            btnReadAllSelect.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            SetEnableColumnForAddEdit();
        }

        /// <summary>
        /// Cancelling discards unsaved changes by reloading the whole list from the database after
        /// confirmation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (SMEvaProMessageBox.ShowMessage("4021") == DialogResult.Yes)
            {
                LoadNewMeterList();
            }
        }

        /// <summary>
        /// Resets edit mode and starts an asynchronous reload; the grid is detached until the
        /// worker's completion handler binds the new table.
        /// </summary>
        public void LoadNewMeterList()
        {
            operateClick = "";
            chkSelectAll.Enabled = true;
            chkSelect_LP_All.Enabled = true;
            btnReadAllSelect.Enabled = true;

            prgOperation.SetProressMessage("Loading .....");
            prgOperation.isStop = false;
            prgOperation.StartMarqueeProgress();
            prgOperation.ButtonStopVisible = false;
            prgOperation.Show();
            bwgLoadNewMeterList = new BackgroundWorker();
            bwgLoadNewMeterList.DoWork += new DoWorkEventHandler(BwgLoadNewMeterList_DoWork);
            bwgLoadNewMeterList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgLoadNewMeterList_RunWorkerCompleted);
            bwgLoadNewMeterList.RunWorkerAsync();
            dgcMeterList.DataSource = null;
        }

        private void BwgLoadNewMeterList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null list means the load failed; message 2042 is shown and the application exits.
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

            // With an empty list only Add stays usable.
            if (MeterList.Rows.Count > 0)
            {
                pnlTop.Enabled = true;
                pnlMiddle.Enabled = true;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }
            else
            {
                pnlTop.Enabled = false;
                pnlMiddle.Enabled = false;
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
            }

            SetDisableColumnAfterEditOrSave();
            // The handlers are detached while the boxes are unchecked, so resetting them doesn't
            // write 0 into every row's flags.
            chkSelectAll.CheckedChanged -= new EventHandler(chkSelectAll_CheckedChanged);
            chkSelectAll.Checked = false;
            chkSelectAll.CheckedChanged += new EventHandler(chkSelectAll_CheckedChanged);
            chkSelectAll.Properties.ReadOnly = false;

            chkSelect_LP_All.CheckedChanged -= new EventHandler(chkSelect_LP_All_CheckedChanged);
            chkSelect_LP_All.Checked = false;
            chkSelect_LP_All.CheckedChanged += new EventHandler(chkSelect_LP_All_CheckedChanged);
            chkSelect_LP_All.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Runs off the UI thread and only assigns MeterList; binding happens in the completion
        /// handler.
        /// </summary>
        private void BwgLoadNewMeterList_DoWork(object sender, DoWorkEventArgs e)
        {
            MeterList = DB.GetMeterListMeterReadingForBillingScreenReading();
        }

        /// <summary>
        /// Leaves Add or Edit mode after a successful save; buttons that need rows are enabled only
        /// when the list has any.
        /// </summary>
        private void SetEnableDisableButtonAfterSaveOperation()
        {
            operateClick = "";
            chkSelectAll.Enabled = true;
            chkSelect_LP_All.Enabled = true;
            btnReadAllSelect.Enabled = true;
            btnAdd.Enabled = true;
            if (MeterList.Rows.Count > 0)
            {
                pnlTop.Enabled = true;
                btnEdit.Enabled = true;
                btnRemove.Enabled = true;

            }
            else
            {
                pnlTop.Enabled = false;
                btnEdit.Enabled = false;
                btnRemove.Enabled = false;
            }
            btnSave.Enabled = false;
            btnCancel.Enabled = false;

            SetDisableColumnAfterEditOrSave();
            chkSelectAll.Properties.ReadOnly = false;
            chkSelect_LP_All.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Add and Edit mode: the optical and LP option groups are disabled, data columns become
        /// editable and the per-row Read button is locked.
        /// </summary>
        private void SetEnableColumnForAddEdit()
        {
            grpReadbyOpticalProbe.Enabled = false;
            grpReadLoadProfileCondition.Enabled = false;

            col_select.OptionsColumn.ReadOnly = false;
            col_select.OptionsColumn.AllowEdit = true;
            col_select.OptionsColumn.AllowFocus = true;

            col_select_lp.OptionsColumn.ReadOnly = false;
            col_select_lp.OptionsColumn.AllowEdit = true;
            col_select_lp.OptionsColumn.AllowFocus = true;

            col_meter_name.OptionsColumn.ReadOnly = false;
            col_meter_name.OptionsColumn.AllowEdit = true;
            col_meter_name.OptionsColumn.AllowFocus = true;

            col_location_info.OptionsColumn.ReadOnly = false;
            col_location_info.OptionsColumn.AllowEdit = true;
            col_location_info.OptionsColumn.AllowFocus = true;

            col_meter_serial.OptionsColumn.ReadOnly = false;
            col_meter_serial.OptionsColumn.AllowEdit = true;
            col_meter_serial.OptionsColumn.AllowFocus = true;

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

            col_read_button.OptionsColumn.ReadOnly = true;
            col_read_button.OptionsColumn.AllowEdit = false;
            col_read_button.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// Normal mode: only the two checkbox columns and the Read button take input.
        /// </summary>
        private void SetDisableColumnAfterEditOrSave()
        {
            grpReadbyOpticalProbe.Enabled = true;
            grpReadLoadProfileCondition.Enabled = true;

            col_select.OptionsColumn.ReadOnly = false;
            col_select.OptionsColumn.AllowEdit = true;
            col_select.OptionsColumn.AllowFocus = true;

            col_select_lp.OptionsColumn.ReadOnly = false;
            col_select_lp.OptionsColumn.AllowEdit = true;
            col_select_lp.OptionsColumn.AllowFocus = true;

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

            col_read_button.OptionsColumn.ReadOnly = false;
            col_read_button.OptionsColumn.AllowEdit = true;
            col_read_button.OptionsColumn.AllowFocus = true;
        }

        /// <summary>
        /// Refuses when the list already holds SupportMaximumMeter rows, e.g. 100 rows with a cap
        /// of 100; otherwise appends one blank row marked Add and enters Add mode.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (MeterList.Rows.Count >= SupportMaximumMeter)
            {
                MessageBox.Show(string.Format(SC2000_Main.MainSC.Langauge.GetLang("message_1038", SC2000_Main.MainSC.CountryCode), SupportMaximumMeter),
                                          AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dgvMeterList.ClearGrouping();
            int no = 1;
            foreach (DataRow row in MeterList.Rows)
            {
                row["no"] = no;
                no++;
            }

            operateClick = "Add";
            this.pnlMiddle.Enabled = true;
            btnReadAllSelect.Enabled = false;
            btnAdd.Enabled = false;
            btnEdit.Enabled = false;
            btnRemove.Enabled = false;
            btnSave.Enabled = true;
            btnCancel.Enabled = true;

            SetEnableColumnForAddEdit();
            // The new row gets no = count+1 and the lookup's first commu_port; it is appended
            // last, which the save validation relies on when it takes the last row.
            MeterList.Rows.Add(new object[] { 0, 0, MeterList.Rows.Count + 1, operateClick, 0, "", "", "", "", "", 4001, dtMeterCommuPortInfo.Rows[0][0].ToString(), 1, "0", null, "" });
            dgvMeterList.MoveLast();

            // The select-all boxes are read-only during Add so they can't change flags across the
            // list.
            chkSelectAll.Properties.ReadOnly = true;
            chkSelect_LP_All.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Validation and the database write both run in BwgSaveData; messages raised by the worker
        /// are shown through Invoke.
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
        /// SaveResult picks success or failure; on failure message 2026 appears only when
        /// validation hasn't already shown its own.
        /// </summary>
        private void BwgSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            SC2000_Main.WriteLog("End Save Data");
            prgOperation.StopMarqueeProgress();
            prgOperation.Hide();

            if (SaveResult)
            {
                SMEvaProMessageBox.ShowMessage("3017");
                SetEnableDisableButtonAfterSaveOperation();
                UpdateCustoMerInfoAndTOUBillingScreen();
            }
            else
            {
                if (!EmptyFlag)
                {
                    SMEvaProMessageBox.ShowMessage("2026");
                }
            }
        }

        /// <summary>
        /// Validates, then writes. In Add mode only the last row is checked for required fields;
        /// Edit mode checks every row's address. Both then reject a repeated TCP/IP address and one
        /// address used under two commu_port kinds. A failed check shows its message, sets
        /// EmptyFlag and returns with SaveResult false.
        /// </summary>
        private void BwgSaveData_DoWork(object sender, DoWorkEventArgs e)
        {
            EmptyFlag = false;

            //Check Empty Field
            if (operateClick == "Add")
            {
                // btnAdd_Click appends the new row at the end, so the last row is the one being
                // added.
                lastRow = MeterList.Rows[MeterList.Rows.Count - 1];
                if (lastRow["meter_name"].ToString() == "")
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                    }));
                    EmptyFlag = true;
                    return;
                }

                if (lastRow["meter_serial"].ToString() == "")
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                    }));
                    EmptyFlag = true;
                    return;
                }

                // Both TCP kinds need an address; RS485 ComPort rows may leave it empty.
                if (lastRow["ip_address"].ToString() == "" && lastRow["commu_port"].ToString() == "TCP/IP")
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                    }));
                    EmptyFlag = true;
                    return;
                }
                if (lastRow["ip_address"].ToString() == "" && lastRow["commu_port"].ToString() == "RS485 TCP/IP")
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SMEvaProMessageBox.ShowMessage("1031");
                    }));
                    EmptyFlag = true;
                    return;
                }

                // Repeated TCP/IP addresses: 3 TCP/IP rows with only 2 distinct addresses give 3
                // against 2 and fail.
                var drCheck = MeterList.Select("commu_port='TCP/IP'");
                if (drCheck.Length != 0)
                {
                    var dtCheck = drCheck.CopyToDataTable().DefaultView.ToTable(true, new string[] { "ip_address" });
                    if (drCheck.Length != dtCheck.Rows.Count)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                        }));
                        EmptyFlag = true;
                        return;
                    }

                }

                //Check Duplicate Ip on User Interface
                DataTable UiCheckIp = MeterList.DefaultView.ToTable(true, new string[] { "ip_address", "commu_port" });
                // UiCheckIp has one row per distinct address and commu_port pair; more pairs than
                // distinct addresses means an address is used under two kinds. E.g. the same
                // address as TCP/IP and as RS485 TCP/IP gives 2 pairs but 1 address.
                if (UiCheckIp.Rows.Count > 0)
                {
                    DataTable dtCheckDuplicateIp = UiCheckIp.DefaultView.ToTable(true, new string[] { "ip_address" });
                    if (UiCheckIp.Rows.Count != dtCheckDuplicateIp.Rows.Count)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                        }));
                        EmptyFlag = true;
                        return;
                    }

                }

            }
            else
            {

                // In Edit mode any row may have changed, so every row's address is checked.
                foreach (DataRow drRow in MeterList.Rows)
                {
                    if (drRow["ip_address"].ToString() == "" && drRow["commu_port"].ToString() == "TCP/IP")
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1031");
                        }));
                        EmptyFlag = true;
                        return;
                    }

                    if (drRow["ip_address"].ToString() == "" && drRow["commu_port"].ToString() == "RS485 TCP/IP")
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1031");
                        }));
                        EmptyFlag = true;
                        return;
                    }
                }

                var drCheck = MeterList.Select("commu_port='TCP/IP'");
                if (drCheck.Length != 0)
                {
                    var dtCheck = drCheck.CopyToDataTable().DefaultView.ToTable(true, new string[] { "ip_address" });
                    if (drCheck.Length != dtCheck.Rows.Count)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                        }));
                        EmptyFlag = true;
                        return;
                    }
                }

                //Check Duplicate Ip on User Interface
                DataTable UiCheckIp = MeterList.DefaultView.ToTable(true, new string[] { "ip_address", "commu_port" });
                if (UiCheckIp.Rows.Count > 0)
                {
                    DataTable dtCheckDuplicateIp = UiCheckIp.DefaultView.ToTable(true, new string[] { "ip_address" });
                    if (UiCheckIp.Rows.Count != dtCheckDuplicateIp.Rows.Count)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SMEvaProMessageBox.ShowMessage("1006");
                        }));
                        EmptyFlag = true;
                        return;
                    }
                }

            }

            switch (operateClick)
            {
                case "Add":
                    {
                        #region Add Operation
                        // The Add path saves exactly the one new row, hence the fixed count in the
                        // log text.
                        InfoLog = string.Format("Save Data from {0}:{1} Rows....", operateClick, "1");
                        this.Invoke(new MethodInvoker(() =>
                        {
                            prgOperation.SetProressMessage(InfoLog);
                        }));
                        SC2000_Main.WriteLog(InfoLog);

                        // Inserts the row, then fetches the database's last inserted row and swaps
                        // it in for the blank grid row so the grid gets the database id and
                        // values. no is set after the removal: 5 rows, remove 1, no becomes 5.
                        SaveResult = Save_AddOperation(lastRow);
                        DataTable dtLastID = DB.GetMeterReadingForBillingLastInsert();
                        if (dtLastID != null && dtLastID.Rows.Count > 0)
                        {
                            DataRow drLast = dtLastID.Rows[0];
                            MeterList.Rows.RemoveAt(MeterList.Rows.Count - 1);
                            drLast["no"] = MeterList.Rows.Count + 1;
                            MeterList.Rows.Add(drLast.ItemArray);
                            MeterList.AcceptChanges();
                        }

                        #endregion
                    }
                    break;

                case "Edit":
                    {
                        #region Edit Operation
                        // Only rows flagged by dgvMeterList_CellValueChanged are written; select
                        // and meter_model for every row are saved first.
                        DataRow[] drEditted = MeterList.Select("operate = 'Edit'");
                        InfoLog = string.Format("Save Data from {0}:{1} Rows....", operateClick, drEditted.Length);
                        this.Invoke(new MethodInvoker(() =>
                        {
                            prgOperation.SetProressMessage(InfoLog);
                        }));
                        SC2000_Main.WriteLog(InfoLog);
                        DB.UpdateMeterReadingForBillingScreenSelectAndMeterModelAfterReading(MeterList.Select());
                        SaveResult = Save_EditOperation(drEditted);
                        // Flags are cleared only after a successful update, so a failed save keeps
                        // them for the next attempt.
                        if (SaveResult)
                        {
                            foreach (DataRow drOpe in drEditted)
                            {
                                drOpe["operate"] = "";
                            }
                            MeterList.AcceptChanges();
                        }
                        #endregion
                    }
                    break;
            }
        }

        /// <summary>
        /// Each screen's static instance is null until that screen is created, so only screens
        /// already built are refreshed.
        /// </summary>
        private void UpdateCustoMerInfoAndTOUBillingScreen()
        {
            if (SC3020_CustomerInfo.CustomerInfoSC != null)
            {
                SC3020_CustomerInfo.CustomerInfoSC.LoadCustomerInfoList();
            }

            if (SC3030_TOUBilling.TOUBillingSC != null)
            {
                SC3030_TOUBilling.TOUBillingSC.LoadMeterListForTOUBilling();
            }
        }

        /// <summary>
        /// Removes every row whose select flag is 1; the rows are captured here and deleted by a
        /// worker after confirmation.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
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
                SC2000_Main.WriteLog(string.Format("Remove Meter Selected:{0} Meter(s)", drSeletedRow.Length));
            }
        }

        private void BwgRemove_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.WriteLog(string.Format("End Remove Data"));
            prgOperation.StopMarqueeProgress();
            prgOperation.Hide();
            if (RemoveResult)
            {
                SMEvaProMessageBox.ShowMessage("3018");
                LoadNewMeterList();
                UpdateCustoMerInfoAndTOUBillingScreen();
            }
            else
            {
                SMEvaProMessageBox.ShowMessage("2027");
            }
        }

        /// <summary>
        /// Saves select and meter_model for all rows before deleting the selected ones.
        /// </summary>
        private void BwgRemove_DoWork(object sender, DoWorkEventArgs e)
        {
            DB.UpdateMeterReadingForBillingScreenSelectAndMeterModelAfterReading(MeterList.Select());
            RemoveResult = RemoveOperation(drSeletedRow);
        }

        //DB operation
        private bool Save_AddOperation(DataRow RowAdd)
        {
            DataRow[] DrAdd = new DataRow[1];
            DrAdd[0] = RowAdd;
            return DB.InsertMeterReadingForBilling(DrAdd);
        }

        /// <summary>
        /// An empty array counts as success without a database call.
        /// </summary>
        private bool Save_ImportOperation(DataRow[] RowsImport)
        {
            if (RowsImport.Length < 1) return true;
            return DB.InsertMeter(RowsImport);
        }

        private bool RemoveOperation(DataRow[] DrMeterID)
        {
            return DB.DeleteMeterReadingForBillingScreen(DrMeterID);
        }

        /// <summary>
        /// An empty edit set counts as success without a database call.
        /// </summary>
        private bool Save_EditOperation(DataRow[] drEdittedMeter)
        {
            if (drEdittedMeter.Count() == 0)
            {
                return true;
            }

            return DB.UpdateMeterReadingForBillingScreenMeterConfiguration(drEdittedMeter);
        }

        /// <summary>
        /// Any edit in Edit mode flags its row; the index goes through GetDataSourceRowIndex
        /// because grid order may differ from table order.
        /// </summary>
        private void dgvMeterList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (operateClick == "Edit")
            {
                int dataSourceIndex = dgvMeterList.GetDataSourceRowIndex(e.RowHandle);
                MeterList.Rows[dataSourceIndex]["operate"] = "Edit";
            }
        }

        /// <summary>
        /// In Add mode only the new row, marked Add, can open an editor; editors on existing rows
        /// are cancelled.
        /// </summary>
        private void dgvMeterList_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (operateClick != "Add") return;
            DataRowView currentrow = dgvMeterList.GetRow((sender as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle) as DataRowView;
            if (currentrow["operate"].ToString() != "Add")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Blocks leaving the cell on an empty name or one already used by another row, and keeps
        /// Save and the main menu disabled until the value is valid.
        /// </summary>
        private void repTextEditMeterName_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtName = sender as DevExpress.XtraEditors.TextEdit;

            if (TxtName.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);

                return;
            }

            // Quotes are doubled so a name with an apostrophe doesn't break the filter expression.
            var IssetMeterName = MeterList.Select("meter_name ='" + TxtName.Text.Trim().Replace("'", "''") + "'");
            if (IssetMeterName.Length > 0)
            {
                int drIndex = dgvMeterList.GetDataSourceRowIndex(dgvMeterList.FocusedRowHandle);
                // Passes when the focused row already holds this name or when the match is the
                // focused row itself by id.
                if (MeterList.Rows[drIndex]["meter_name"].ToString().Trim() != TxtName.Text.Trim()
                    && IssetMeterName[0]["id"].ToString() != MeterList.Rows[drIndex]["id"].ToString())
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
        /// Same rules for the serial; the editor mask allows only digits, so the value goes into
        /// the filter without quote escaping. A match passes only when the focused row already
        /// holds that serial.
        /// </summary>
        private void repTextEditMeterSerial_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtName = sender as DevExpress.XtraEditors.TextEdit;

            if (TxtName.Text.Trim() == "")
            {
                btnSave.Enabled = false;
                e.Cancel = true;
                SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);

                return;
            }

            var IssetMeterName = MeterList.Select("meter_serial = '" + TxtName.Text.Trim() + "'");
            if (IssetMeterName.Length > 0)
            {
                int drIndex = dgvMeterList.GetDataSourceRowIndex(dgvMeterList.FocusedRowHandle);
                if (MeterList.Rows[drIndex]["meter_serial"].ToString().Trim() != TxtName.Text.Trim())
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
        /// When several rows are selected, all of them get the opposite of the first selected row's
        /// select flag: if it is 1 they all become 0, otherwise 1.
        /// </summary>
        private void dgvMeterList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (dgvMeterList.SelectedRowsCount > 1)
            {
                int[] rowHandles = dgvMeterList.GetSelectedRows();
                int rowfirst = dgvMeterList.GetDataRow(rowHandles[0])["select"].ToString() == "1" ? 0 : 1;
                foreach (int rowHandle in rowHandles)
                {
                    int dataSourceIndex = dgvMeterList.GetDataSourceRowIndex(rowHandle);
                    MeterList.Rows[dataSourceIndex]["select"] = rowfirst;
                }
            }
        }
        #endregion

        #region Read Meter By Optical Probe

        /// <summary>
        /// Requires a port that the system still reports and at least one of Billing or LP;
        /// choosing LP shows message 1043 before the read.
        /// </summary>
        private void btnReadMeterByOpticalProbe_Click(object sender, EventArgs e)
        {
            bool isContainComPort = SerialPort.GetPortNames().Contains(cboComportList.Text);
            if (!isContainComPort || cboComportList.Text == "")
            {
                SMEvaProMessageBox.ShowMessage("2039");
                return;
            }

            IsReadBillingViaOpticalProbe = chkReadBillingViaOpticalProbe.Checked;
            IsReadLPViaOpticalProbe = chkReadLPViaOpticalProbe.Checked;
            if (!IsReadBillingViaOpticalProbe && !IsReadLPViaOpticalProbe)
            {
                SMEvaProMessageBox.ShowMessage("1007");
                return;
            }
            else
            {
                if (IsReadLPViaOpticalProbe)
                {
                    SMEvaProMessageBox.ShowMessage("1043");
                }
            }

            // Strips COM and parses the rest, e.g. COM12 gives 12.
            ComportNumber = Convert.ToInt32(cboComportList.Text.ToString().Replace("COM", ""));

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(false);

            ReadResult = false;
            SC2000_Main.Meter.Communication.isStop = false;
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonBefore();
            prgOperation.Visible = true;
            prgOperation.ButtonStopVisible = true;
            prgOperation.isStop = false;
            prgOperation.StartMarqueeProgress();
            prgOperation.SetProressMessage("Reading Billing....");

            EnableDisableComponentCaseReading(false);

            BwgReadByOpticalProbe = new BackgroundWorker();
            BwgReadByOpticalProbe.DoWork += new DoWorkEventHandler(BwgReadByOpticalProbe_DoWork);
            BwgReadByOpticalProbe.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwgReadByOpticalProbe_RunWorkerCompleted);
            BwgReadByOpticalProbe.ProgressChanged += new ProgressChangedEventHandler(BwgReadByOpticalProbe_ProgressChanged);           
            BwgReadByOpticalProbe.WorkerReportsProgress = true;
            BwgReadByOpticalProbe.WorkerSupportsCancellation = true;
            BwgReadByOpticalProbe.RunWorkerAsync();
        }

        private void BwgReadByOpticalProbe_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string ReadMeterInfo = e.UserState.ToString();

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.SetProressMessage(ReadMeterInfo);
                    SC2000_Main.Meter.Communication.isStop = prgOperation.isStop;
                }));
            }
            else
            {
                prgOperation.SetProressMessage(ReadMeterInfo);
                SC2000_Main.Meter.Communication.isStop = prgOperation.isStop;
            }
        }

        /// <summary>
        /// Reads a meter through a detached row that never joins MeterList. Billing values are
        /// copied onto the list row with the same serial and saved; a failed billing read returns
        /// with ReadResult false. The LP stage uses the detached row as its only job.
        /// </summary>
        private void BwgReadByOpticalProbe_DoWork(object sender, DoWorkEventArgs e)
        {
            // NewRow gives the table's columns without adding the row; ip_port carries the serial
            // port number and commu_port marks the probe.
            DataRow dr = MeterList.NewRow();
            dr["ip_port"] = ComportNumber;
            dr["meter_name"] = "Meter via Optical";
            dr["commu_port"] = "Optical Probe";

            var user = UserInformation.UsersListSMW110.FirstOrDefault(item => item.username == UserInformation.UserNameLogin);
            if (user != null)
            {
                ClientID = user.clientId;
                AccessLevel = UserInformation.AuthorizeLevel();
                MeterPassword = user.meterPassword;
            }

            if (IsReadBillingViaOpticalProbe)
            {
                // An empty serial is passed; the serial read from the meter comes back in dr and
                // is used to find the list row.
                ReadResult = SC2000_Main.Meter.Communication.ReadMeterDataForTOUBilling(ref dr, ClientID, AccessLevel, MeterPassword, "");
                if (ReadResult)
                {
                    MeterSupportTOUBillingTemplate = true;
                    // The first list row with that serial is used.
                    DataRow drFindMeter = MeterList.Select("meter_serial='" + dr["meter_serial"].ToString() + "'").FirstOrDefault();
                    if (drFindMeter != null)
                    {
                        MeterSerialNotFoundInlist = false;
                        drFindMeter["present_unit"] = dr["present_unit"];
                        drFindMeter["meter_billing_date"] = dr["meter_billing_date"];
                        drFindMeter["current_unit"] = dr["current_unit"];
                        drFindMeter["previous_unit"] = dr["previous_unit"];
                        drFindMeter["peak_energy_unit"] = dr["peak_energy_unit"];
                        drFindMeter["offpeak_energy_unit"] = dr["offpeak_energy_unit"];
                        drFindMeter["holiday_energy_unit"] = dr["holiday_energy_unit"];
                        drFindMeter["peak_demand_unit"] = dr["peak_demand_unit"];
                        drFindMeter["offpeak_demand_unit"] = dr["offpeak_demand_unit"];
                        drFindMeter["holiday_demand_unit"] = dr["holiday_demand_unit"];
                        drFindMeter["last_read_datetime"] = dr["last_read_datetime"];
                        drFindMeter["read_status"] = dr["read_status"];
                        // Commits the copied values; read_status may still be replaced just below.
                        MeterList.AcceptChanges();

                        string billingType = drFindMeter["billing_type"].ToString();
                        // For billing type 2 or 4 on hardware version 1 or 2 the row is marked
                        // unsupported, and the completion shows message 2047 instead of 3019.
                        if (billingType == "2" || billingType == "4")
                        {
                            if (SC2000_Main.Meter.Communication.HardWareVersion == "2"
                                || SC2000_Main.Meter.Communication.HardWareVersion == "1")
                            {
                                drFindMeter["read_status"] = "Meter not support TOU demand billing";
                                MeterSupportTOUBillingTemplate = false;
                            }
                        }
                        // Saves the list row, including any unsupported status; the save result
                        // becomes ReadResult.
                        ReadResult = DB.UpdateMeterReadingForBillingScreenMeterValueAfterReading(new DataRow[] { drFindMeter });
                    }
                    else
                    {
                        // The values stay only in the detached row and aren't saved.
                        MeterSerialNotFoundInlist = true;
                    }
                }
                else
                {
                    return;
                }
            }

            // With billing not requested, ReadResult is set true so an LP-only run reports
            // success.
            if (!IsReadBillingViaOpticalProbe)
            {
                ReadResult = true;
            }

            if (IsReadLPViaOpticalProbe)
            {
                BwgReadByOpticalProbe.ReportProgress(0, string.Format("Reading Load Profile...."));
                // The detached row's commu_port is Optical Probe, which matches no case in the
                // scheduler's switch, so its job starts without the port conflict checks.
                DrSelected = new DataRow[] { dr };
                ReadLoadProfileOperation(ref dtReadLPCondition, ref dtJobsMain);
            }
        }

        /// <summary>
        /// Restores the UI, then picks the message: serial not in list, unsupported TOU demand
        /// billing, or success when ReadResult is true; otherwise Stop or the connection error
        /// kind.
        /// </summary>
        private void BwgReadByOpticalProbe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SC2000_Main.MainSC.CheckAndClickStartStopAMRbuttonAfter();
            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(true);

            EnableDisableComponentCaseReading(true);
            prgOperation.Visible = false;
            prgOperation.StopMarqueeProgress();
      
            UpdateCustoMerInfoAndTOUBillingScreen();

            if (ReadResult)
            {
                if (MeterSerialNotFoundInlist)
                {
                    SMEvaProMessageBox.ShowMessage("1040");
                }
                else
                {
                    if (MeterSupportTOUBillingTemplate)
                    {
                        SMEvaProMessageBox.ShowMessage("3019");
                    }
                    else
                    {
                        SMEvaProMessageBox.ShowMessage("2047");
                    }
                }
            }
            else
            {
                // Stop is checked first, so a cancelled read shows 3024 rather than a connection
                // error.
                if (SC2000_Main.Meter.Communication.isStop)
                {
                    SMEvaProMessageBox.ShowMessage("3024");
                }
                else
                {
                    // Error kinds without a case here show no message.
                    switch (SC2000_Main.Meter.Communication.ConnectMeterErrorResult)
                    {
                        case DLMSCommunication.MeterResultConnectionError.GlobalPasswordFail:
                            {
                                SMEvaProMessageBox.ShowMessage("2043");
                            }
                            break;

                        case DLMSCommunication.MeterResultConnectionError.PublicPasswordFail:
                            {
                                SMEvaProMessageBox.ShowMessage("2002");
                            }
                            break;

                        case DLMSCommunication.MeterResultConnectionError.GetMeterSNFail:
                            {
                                SMEvaProMessageBox.ShowMessage("2044");
                            }
                            break;

                        case DLMSCommunication.MeterResultConnectionError.OpenPortFail:
                            {
                                SMEvaProMessageBox.ShowMessage("2045");
                            }
                            break;

                        case DLMSCommunication.MeterResultConnectionError.NoConnectMeter:
                            {
                                SMEvaProMessageBox.ShowMessage("2046");
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds ports that appeared since the list was built; ports that went away stay until
        /// btnRefreshComport_Click rebuilds the list.
        /// </summary>
        private void cboComportList_MouseHover(object sender, EventArgs e)
        {
            foreach (string sPortName in SerialPort.GetPortNames())
            {
                if (!cboComportList.Properties.Items.Contains(sPortName))
                {
                    cboComportList.Properties.Items.Add(sPortName);
                }
            }
        }

        /// <summary>
        /// Copies billing_type_file_name and location_info onto the rows with the same id; ids not
        /// in MeterList are skipped.
        /// </summary>
        public void UpdateBillingTypeAndLocation(DataRow[] drEdittedArray)
        {
            foreach (DataRow dr in drEdittedArray)
            {
                DataRow findDr = MeterList.Select("id='" + dr["id"] + "'").FirstOrDefault();
                if (findDr != null)
                {
                    findDr["billing_type_file_name"] = dr["billing_type_file_name"];
                    findDr["location_info"] = dr["location_info"];
                }
            }

        }

        /// <summary>
        /// Selects the focused row so dgvMeterList_SelectionChanged can spread the flag over a
        /// multi-row selection, and marks the mouse event handled.
        /// </summary>
        private void repCheckEditSelect_CheckedChanged(object sender, EventArgs e)
        {
            dgvMeterList.SelectRow(dgvMeterList.FocusedRowHandle);
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(this.dgvMeterList.GridControl, e).Handled = true;
        }

        /// <summary>
        /// Requires an address for both TCP kinds and, for TCP/IP, that no other row uses it. TxtIP
        /// is assigned only for the TCP kinds and the duplicate check runs only for TCP/IP, so it
        /// is never used unassigned.
        /// </summary>
        private void repTextEditIPAddress_Validating(object sender, CancelEventArgs e)
        {
            //check empty ip
            string commu_port = dgvMeterList.GetDataRow(dgvMeterList.FocusedRowHandle)["commu_port"].ToString();
            DevExpress.XtraEditors.TextEdit TxtIP = null;
            if (commu_port == "RS485 TCP/IP" || commu_port == "TCP/IP")
            {
                TxtIP = sender as DevExpress.XtraEditors.TextEdit;
                if (TxtIP.Text == "")
                {
                    e.Cancel = true;
                }
            }

            if (commu_port == "TCP/IP")
            {
                //check duplicate ip in datatable
                var IssetMeterIP = MeterList.Select("ip_address = '" + TxtIP.Text.Trim().Replace("'", "''") + "'");
                if (IssetMeterIP.Length > 0)
                {
                    //check matching with current ip
                    int drIndex = dgvMeterList.GetDataSourceRowIndex(dgvMeterList.FocusedRowHandle);
                    // If the focused row holds another address, any match is a different row; if
                    // it already holds this one, a second match is a duplicate.
                    if (MeterList.Rows[drIndex]["ip_address"].ToString().Trim() != TxtIP.Text.Trim())
                    {
                        btnSave.Enabled = false;
                        SMEvaProMessageBox.ShowMessage("1006");
                        e.Cancel = true;
                        SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                        return;
                    }
                    else
                    {
                        if (IssetMeterIP.Length > 1)
                        {
                            btnSave.Enabled = false;
                            SMEvaProMessageBox.ShowMessage("1006");
                            e.Cancel = true;
                            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
                            return;
                        }
                    }
                }
            }

            SC2000_Main.MainSC.EnableMenuCaseInputInvalidValue(!e.Cancel);
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the list and keeps the current choice if that port still exists; otherwise
        /// selects the first port, or clears the text when there are none.
        /// </summary>
        private void btnRefreshComport_Click(object sender, EventArgs e)
        {
            string curComport = cboComportList.Text;
            cboComportList.Properties.Items.Clear();
            foreach (string sPortName in SerialPort.GetPortNames())
            {
                cboComportList.Properties.Items.Add(sPortName);
            }

            if (curComport != "" && SerialPort.GetPortNames().Contains(curComport))
            {
                cboComportList.Text = curComport;
            }
            else
            {
                if (cboComportList.Properties.Items.Count > 0)
                {
                    cboComportList.SelectedIndex = 0;
                }
                else
                {
                    cboComportList.Text = "";
                }
            }
        }

        #endregion

        #region Read Load Profile

        /// <summary>
        /// Defaults to the 45 days ending today, the widest span the validators accept; no date
        /// after today can be picked.
        /// </summary>
        private void InitialDateTimeReadLoadProfile()
        {
            dateEditRangeFromReadProfile.DateTime = DateTime.Now.Date.AddDays(-45);
            dateEditRangeFromReadProfile.Properties.MaxValue = DateTime.Now.Date;
            dateEditRangeFromReadProfile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEditRangeFromReadProfile.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditRangeFromReadProfile.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditRangeToReadProfile.DateTime = DateTime.Now.Date;
            dateEditRangeToReadProfile.Properties.MaxValue = DateTime.Now.Date;
            dateEditRangeToReadProfile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEditRangeToReadProfile.Properties.Mask.EditMask = "dd'/'MM'/'yyyy";
            dateEditRangeToReadProfile.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Rejects a start after the end and spans over 45 days: from today minus 46 days to today
        /// gives 46 and fails, minus 45 passes. Both checks run, so both messages can appear.
        /// </summary>
        private void dateEditRangeFromReadProfile_Validating(object sender, CancelEventArgs e)
        {
            if (dateEditRangeFromReadProfile.DateTime > dateEditRangeToReadProfile.DateTime)
            {
                SMEvaProMessageBox.ShowMessage("2050");
                e.Cancel = true;
            }

            var days = (dateEditRangeToReadProfile.DateTime - dateEditRangeFromReadProfile.DateTime).Days;
            if (days > 45)
            {
                SMEvaProMessageBox.ShowMessage("2049");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirror of the start-date check, run from the end-date editor.
        /// </summary>
        private void dateEditRangeToReadProfile_Validating(object sender, CancelEventArgs e)
        {
            if (dateEditRangeToReadProfile.DateTime < dateEditRangeFromReadProfile.DateTime)
            {
                SMEvaProMessageBox.ShowMessage("2051");
                e.Cancel = true;
            }

            var days = (dateEditRangeToReadProfile.DateTime - dateEditRangeFromReadProfile.DateTime).Days;
            if (days > 45)
            {
                SMEvaProMessageBox.ShowMessage("2049");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// True when any process with this name runs, whichever program started it.
        /// </summary>
        private bool IsReadManagerRunning(string ProcessName)
        {
            Process[] closeProcess = Process.GetProcessesByName(ProcessName);

            if (closeProcess.Length != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds dtReadLPCondition and dtJobsMain from DrSelected and the LP options, and writes
        /// both into MultipleReadLoadProfileConfig.xml next to the executable. With no rows it
        /// returns early and the two fields keep whatever they held.
        /// </summary>
        private void CreateDataTableAndXMLfileForAMR()
        {
            if (DrSelected == null) return;
            if (DrSelected.Length < 1) return;

            // Dates are written as yyyy-MM-dd under en-US rules, so the text doesn't depend on the
            // user's culture.
            CultureInfo provider = new System.Globalization.CultureInfo("en-US");

            DataTable tempDtReadLPCondition = new DataTable("LoadProfileCondition");
            tempDtReadLPCondition.Columns.Add("Demand");
            tempDtReadLPCondition.Columns.Add("DemandEnergy");
            tempDtReadLPCondition.Columns.Add("All");
            tempDtReadLPCondition.Columns.Add("DateFrom");
            tempDtReadLPCondition.Columns.Add("DateTo");

            tempDtReadLPCondition.Rows.Add(new object[] {  radioReadDemand.Checked.ToString(),
                                                                        radioReadDemandEnergy.Checked.ToString(),
                                                                        radioReadAll.Checked.ToString(),
                                                                        dateEditRangeFromReadProfile.DateTime.ToString("yyyy-MM-dd",provider),
                                                                        dateEditRangeToReadProfile.DateTime.ToString("yyyy-MM-dd",provider)
                                                                      });
            // The field gets a copy, separate from the table that is added to the DataSet below.
            dtReadLPCondition = tempDtReadLPCondition.Copy();

            #region Create DataTable Jobs
            DataTable tempdtJobsMain = new DataTable("MeterListReadLoadProfile");
            tempdtJobsMain.Columns.Add("No");
            tempdtJobsMain.Columns.Add("Meter_Name");
            tempdtJobsMain.Columns.Add("Meter_Serial");
            tempdtJobsMain.Columns.Add("Meter_Model");
            tempdtJobsMain.Columns.Add("Communication");
            tempdtJobsMain.Columns.Add("IP_Address");
            tempdtJobsMain.Columns.Add("Port");
            tempdtJobsMain.Columns.Add("Task_ID");
            tempdtJobsMain.Columns.Add("Status");

            // Jobs are numbered from 1 in DrSelected order; Task_ID and Status start empty, which
            // IncompleteJobs treats as waiting.
            int NumberJob = 1;
            foreach (DataRow RowDtReadLoadProfile in DrSelected)
            {
                tempdtJobsMain.Rows.Add(new object[]{NumberJob.ToString(),
                                                         RowDtReadLoadProfile["meter_name"].ToString(),
                                                         RowDtReadLoadProfile["meter_serial"].ToString(),
                                                         RowDtReadLoadProfile["meter_model"].ToString(),
                                                         RowDtReadLoadProfile["commu_port"].ToString(),
                                                         RowDtReadLoadProfile["ip_address"].ToString(),
                                                         RowDtReadLoadProfile["ip_port"].ToString(),
                                                         "",
                                                         ""});
                NumberJob++;
            }

            dtJobsMain = tempdtJobsMain.Copy();
            #endregion

            DataSet XdF = new DataSet("MultipleReadLoadProfileConfig");
            XdF.Tables.Add(tempDtReadLPCondition);
            XdF.Tables.Add(tempdtJobsMain);

            string filePathSetting = string.Format("{0}MultipleReadLoadProfileConfig.xml", AppDomain.CurrentDomain.BaseDirectory);
            XdF.WriteXml(filePathSetting);
        }

        /// <summary>
        /// Starts ReadManager.exe from the executable's folder; nothing happens when the file is
        /// missing.
        /// </summary>
        private void RunReadManager()
        {
            Process ReadManagerprocess = new Process();
            ProcessStartInfo ReadManagerstartInfo = new ProcessStartInfo();
            ReadManagerstartInfo.UseShellExecute = true;
            ReadManagerstartInfo.RedirectStandardOutput = false;

            string ReadManagerAppPath = string.Format("{0}ReadManager.exe", AppDomain.CurrentDomain.BaseDirectory);
            if (File.Exists(ReadManagerAppPath))
            {
                ReadManagerstartInfo.FileName = ReadManagerAppPath;
                ReadManagerprocess.StartInfo = ReadManagerstartInfo;
                ReadManagerprocess.Start();
            }
        }

        /// <summary>
        /// Parameterless variant: when ReadManager isn't already running it writes the job file,
        /// starts ReadManager, waits a second, then polls until it exits, killing ReadManager and
        /// every ConsoleReadLoadProfile process when Stop is pressed.
        /// </summary>
        private void ReadLoadProfileOperation()
        {
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.Meter.Communication.CloseCommunicationPort();

            if (!IsReadManagerRunning("ReadManager"))
            {
                CreateDataTableAndXMLfileForAMR();
                RunReadManager();
                // If the new process weren't visible yet, IsReadManagerRunning would be false and
                // the loop would end at once.
                Thread.Sleep(1000);

                bool UserClickStop = false;

                while (IsReadManagerRunning("ReadManager"))
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            UserClickStop = prgOperation.isStop;
                        }));
                    }
                    else
                    {
                        UserClickStop = prgOperation.isStop;
                    }

                    if (UserClickStop)
                    {
                        Process[] closeReadManagerProcess = Process.GetProcessesByName("ReadManager");
                        foreach (Process process in closeReadManagerProcess)
                        {
                            process.Kill();
                        }

                        Process[] closeConsoleReadLoadProfileProcess = Process.GetProcessesByName("ConsoleReadLoadProfile");
                        foreach (Process process in closeConsoleReadLoadProfileProcess)
                        {
                            process.Kill();
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. Builds the job tables, then loops until no job is waiting or
        /// processing: each pass starts console processes for waiting jobs up to the concurrency
        /// cap, skipping jobs that clash with a started one, then clears finished jobs and checks
        /// Stop. Exits are recorded by ProcessComplete.
        /// </summary>
        private void ReadLoadProfileOperation(ref DataTable dtReadLPCondition, ref DataTable dtJobsMain)
        {
            // Releases this process's meter connection before the console processes start.
            SC2000_Main.Meter.Communication.Disconnect();
            SC2000_Main.Meter.Communication.CloseCommunicationPort();

            CreateDataTableAndXMLfileForAMR();

            // Null only when no job tables were ever built, e.g. a first call with an empty
            // DrSelected.
            if (dtReadLPCondition == null || dtJobsMain == null)
            {
                return;
            }

            // Sets en-US on this worker thread for the rest of the load-profile run.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            // Same columns as dtJobsMain with no rows: nothing is started yet.
            dtJobsTemp = dtJobsMain.Copy();
            dtJobsTemp.Rows.Clear();

            // The radio buttons share a panel, so one is checked; All wins, then Demand, else
            // DemandEnergy.
            bool ckbAll = System.Convert.ToBoolean(dtReadLPCondition.Rows[0]["All"]);
            bool ckbDemand = System.Convert.ToBoolean(dtReadLPCondition.Rows[0]["Demand"]);
            string LoadProfileCondition = "";
            if (ckbAll)
            {
                LoadProfileCondition = "All";
            }
            else if (ckbDemand)
            {
                LoadProfileCondition = "Demand";
            }
            else
            {
                LoadProfileCondition = "DemandEnergy";
            }
            string DateFrom = dtReadLPCondition.Rows[0]["DateFrom"].ToString();
            string DateTo = dtReadLPCondition.Rows[0]["DateTo"].ToString();

            runningProcesses = new List<Process>();
            int i = 0;
            // IncompleteJobs also refreshes IncompleteDr, which the inner loop walks from the
            // start on each pass.
            while (IncompleteJobs() > 0)
            {
                i = 0;
                // The lock covers the whole inner loop, so Exited handlers wait until this pass
                // has finished starting processes.
                lock (LockProcessComplete)
                while (runningProcesses.Count < maxConcurrentJobsReadLoadProfileMultiple && i < IncompleteDr.Length)
                {
                    DataRow RowWaiting = IncompleteDr[i];
                    if (RowWaiting == null) break;

                    // A job whose serial is already in dtJobsTemp has been started, or has
                    // finished and not yet been cleared, so it is skipped.
                    if (dtJobsTemp.Rows.Count > 0)
                    {
                        try
                        {
                            dtJobsTemp.AcceptChanges();
                            findRowTableJobsTemp = dtJobsTemp.Select("Meter_Serial='" + RowWaiting["Meter_Serial"].ToString() + "'");
                        }
                        catch // if error
                        {
                            break;
                        }
                    }
                    else
                    {
                        findRowTableJobsTemp = new DataRow[0];
                    }

                    if (findRowTableJobsTemp.Length > 0)
                    {
                        i++;
                        continue;
                    }

                    string Meter_Name = RowWaiting["Meter_Name"].ToString();
                    string Meter_Serial = RowWaiting["Meter_Serial"].ToString();
                    string Meter_Model = RowWaiting["Meter_Model"].ToString();
                    string Communication = RowWaiting["Communication"].ToString();
                    string IP_Address = RowWaiting["IP_Address"].ToString();
                    string Port = RowWaiting["Port"].ToString();

                    // Conflict rules by connection kind: TCP/IP jobs clash on address, RS485
                    // TCP/IP on address and port, RS485 ComPort on port. Any other kind starts at
                    // once in the default branch.
                    switch (Communication)
                    {
                        case "TCP/IP":
                            try
                            {
                                dtJobsTemp.AcceptChanges();
                                findRowTableJobsTemp = dtJobsTemp.Select("Communication = 'TCP/IP' AND IP_Address='" + IP_Address + "'");
                            }
                            catch // if error
                            {
                                i++;
                                continue;
                            }
                            break;

                        case "RS485 TCP/IP":
                            try
                            {
                                dtJobsTemp.AcceptChanges();
                                findRowTableJobsTemp = dtJobsTemp.Select("Communication = 'RS485 TCP/IP' AND IP_Address ='" + IP_Address + "' AND Port='" + Port + "'");
                            }
                            catch // if error
                            {
                                i++;
                                continue;
                            }
                            break;

                        case "RS485 ComPort":
                            try
                            {
                                dtJobsTemp.AcceptChanges();
                                findRowTableJobsTemp = dtJobsTemp.Select("Communication = 'RS485 ComPort' AND Port='" + Port + "'");
                            }
                            catch // if error
                            {
                                i++;
                                continue;
                            }
                            break;

                        default :
                            Process ConsoleReadLoadProfileprocess = new Process();
                            ProcessStartInfo ConsoleReadLoadProfilestartInfo = new ProcessStartInfo();
                            ConsoleReadLoadProfilestartInfo.UseShellExecute = true;
                            ConsoleReadLoadProfilestartInfo.RedirectStandardOutput = false;

                            DateTime DateTime = System.DateTime.Now;

                            string filePathSetting = string.Format("{0}ConsoleReadLoadProfile.exe", AppDomain.CurrentDomain.BaseDirectory);
                            if (File.Exists(filePathSetting))
                            {
                                ConsoleReadLoadProfilestartInfo.FileName = filePathSetting;
                                ConsoleReadLoadProfilestartInfo.Arguments = CreateArguments(Meter_Name, Meter_Serial, Meter_Model, Communication, IP_Address, Port, LoadProfileCondition, DateFrom, DateTo);
                                ConsoleReadLoadProfileprocess.StartInfo = ConsoleReadLoadProfilestartInfo;
                                ConsoleReadLoadProfileprocess.EnableRaisingEvents = true;
                                ConsoleReadLoadProfileprocess.Exited += new EventHandler(ProcessComplete);
                                ConsoleReadLoadProfileprocess.Start();
                                Console.WriteLine("{0} : {1} Start", DateTime.ToString("yyyy-MM-dd HH:mm:ss:fff"), ConsoleReadLoadProfilestartInfo.Arguments);
                            }
                            else
                            {
                                // Without ConsoleReadLoadProfile.exe the whole load-profile run
                                // ends here.
                                return;
                            }

                            string PsId = ConsoleReadLoadProfileprocess.Id.ToString();
                            string PsStatus = "Processing";

                            // Task_ID is the process id that ProcessComplete uses to find the job
                            // in both tables; the row is copied into dtJobsTemp only after it is
                            // set.
                            RowWaiting["Task_ID"] = PsId;
                            RowWaiting["Status"] = PsStatus;
                            dtJobsMain.AcceptChanges();
                            dtJobsTemp.Rows.Add(RowWaiting.ItemArray);
                            runningProcesses.Add(ConsoleReadLoadProfileprocess);
                            i++;
                            continue;
                    }

                    // No started job uses the same connection, so this one starts; otherwise it
                    // waits for a later pass. With a cap of 4 and five waiting jobs where the
                    // third shares a TCP/IP address with the first, jobs 1, 2, 4 and 5 start and
                    // job 3 waits until job 1 completes.
                    if (findRowTableJobsTemp.Length == 0)
                    {
                        Process ConsoleReadLoadProfileprocess = new Process();
                        ProcessStartInfo ConsoleReadLoadProfilestartInfo = new ProcessStartInfo();
                        ConsoleReadLoadProfilestartInfo.UseShellExecute = true;
                        ConsoleReadLoadProfilestartInfo.RedirectStandardOutput = false;

                        DateTime DateTime = System.DateTime.Now;

                        string filePathSetting = string.Format("{0}ConsoleReadLoadProfile.exe", AppDomain.CurrentDomain.BaseDirectory);
                        if (File.Exists(filePathSetting))
                        {
                            ConsoleReadLoadProfilestartInfo.FileName = filePathSetting;
                            ConsoleReadLoadProfilestartInfo.Arguments = CreateArguments(Meter_Name, Meter_Serial, Meter_Model, Communication, IP_Address, Port, LoadProfileCondition, DateFrom, DateTo);
                            ConsoleReadLoadProfileprocess.StartInfo = ConsoleReadLoadProfilestartInfo;
                            ConsoleReadLoadProfileprocess.EnableRaisingEvents = true;
                            ConsoleReadLoadProfileprocess.Exited += new EventHandler(ProcessComplete);
                            ConsoleReadLoadProfileprocess.Start();
                            Console.WriteLine("{0} : {1} Start", DateTime.ToString("yyyy-MM-dd HH:mm:ss:fff"), ConsoleReadLoadProfilestartInfo.Arguments);
                        }
                        else
                        {
                            return;
                        }

                        string PsId = ConsoleReadLoadProfileprocess.Id.ToString();
                        string PsStatus = "Processing";

                        RowWaiting["Task_ID"] = PsId;
                        RowWaiting["Status"] = PsStatus;
                        dtJobsMain.AcceptChanges();
                        dtJobsTemp.Rows.Add(RowWaiting.ItemArray);
                        runningProcesses.Add(ConsoleReadLoadProfileprocess);
                    }
                    i++;
                }

                // Completed rows leave dtJobsTemp so their serial and connection are free for the
                // next pass.
                RemoveJobTempComplete();

                // Stop kills every ConsoleReadLoadProfile process by name and leaves the remaining
                // jobs unstarted.
                if (UserClickStopButtonWhenReadLoadProfileMultiple())
                {
                    Process[] closeConsoleReadLoadProfileProcess = Process.GetProcessesByName("ConsoleReadLoadProfile");
                    foreach (Process process in closeConsoleReadLoadProfileProcess)
                    {
                        process.Kill();
                    }
                    return;
                }
            }
        }
        #endregion

        #region Comlete Operation
        /// <summary>
        /// A second failure inside the catch propagates to the caller.
        /// </summary>
        private void RemoveJobTempComplete()
        {
            lock (LockProcessComplete)
            {
                try
                {
                    ProcessRemoveJobTemp();
                }
                catch //if error sleep then try again
                {
                    Thread.Sleep(100);
                    ProcessRemoveJobTemp();
                }
            }
        }

        /// <summary>
        /// The first AcceptChanges turns Added rows into Unchanged ones, so Delete only marks them
        /// instead of removing them from the collection being enumerated; the last AcceptChanges
        /// removes the marked rows.
        /// </summary>
        private void ProcessRemoveJobTemp()
        {
            dtJobsTemp.AcceptChanges();
            foreach (DataRow RowCheck in dtJobsTemp.Rows)
            {
                if (RowCheck["Status"].ToString() == "Complete")
                {
                    RowCheck.Delete();
                }
            }
            dtJobsTemp.AcceptChanges();
        }

        /// <summary>
        /// Exited handler, raised on a thread-pool thread: marks the job Complete, retrying once
        /// after 100 ms, then advances the progress bar by one through Invoke.
        /// </summary>
        private void ProcessComplete(object sender, EventArgs e)
        {
            string StatusComplete = "Complete";
            Process Ps = sender as Process;

            try
            {
                ProcessComplete(Ps, StatusComplete);
            }
            catch //if error sleep then try again
            {
                Thread.Sleep(100);
                ProcessComplete(Ps, StatusComplete);
            }

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    prgOperation.SetIncreaseProgressBarValue(1);
                }));
            }
            else
            {
                prgOperation.SetIncreaseProgressBarValue(1);
            }
        }

        /// <summary>
        /// The lock serializes Exited handlers with each other and with the scheduler, which takes
        /// the same lock while it reads and fills the tables. The status is written to both
        /// tables because the scheduler reads dtJobsMain for what is incomplete and dtJobsTemp for
        /// what is busy.
        /// </summary>
        private void ProcessComplete(Process Ps, string StatusComplete)
        {
            lock (LockProcessComplete)
            {
                dtJobsMain.AcceptChanges();
                finCompletejobTableJobMain = dtJobsMain.Select("Task_ID='" + Ps.Id.ToString() + "'").FirstOrDefault();
                finCompletejobTableJobMain["Status"] = StatusComplete;
                dtJobsMain.AcceptChanges();

                string Meter_Name = finCompletejobTableJobMain["Meter_Name"].ToString();
                string Meter_Serial = finCompletejobTableJobMain["Meter_Serial"].ToString();
                string Meter_Model = finCompletejobTableJobMain["Meter_Model"].ToString();
                string Communication = finCompletejobTableJobMain["Communication"].ToString();
                string IP_Address = finCompletejobTableJobMain["IP_Address"].ToString();
                string Port = finCompletejobTableJobMain["Port"].ToString();

                dtJobsTemp.AcceptChanges();
                finCompletejobTableJobTemp = dtJobsTemp.Select("Task_ID='" + Ps.Id.ToString() + "'").FirstOrDefault();
                finCompletejobTableJobTemp["Status"] = StatusComplete;
                dtJobsTemp.AcceptChanges();

                // Frees a slot under the concurrency cap for the scheduler's next pass.
                runningProcesses.Remove(Ps);
            }
        }

        /// <summary>
        /// Builds the console's command line. Text values are wrapped in double quotes so names
        /// with spaces stay one argument, while the LP option, dates and port go bare, e.g. -mn "M
        /// 1" -ms "S" -md "Smart" -lp All -df ... -p 1 with a trailing space. An exception yields
        /// an empty string.
        /// </summary>
        private static string CreateArguments(string MeterNameParams, string MeterSerialParams, string MeterModelParams, string CommuParams, string IPParams, string PortParams, string ReadLoadProfileConditionParams, string DateFromParams, string DateToParams)
        {
            string CreateArguments = "";
            try
            {
                StringBuilder arguments = new StringBuilder();
                arguments.Append("-mn ").Append("\"").Append(MeterNameParams).Append("\"").Append(" ");
                arguments.Append("-ms ").Append("\"").Append(MeterSerialParams).Append("\"").Append(" ");
                arguments.Append("-md ").Append("\"").Append(MeterModelParams).Append("\"").Append(" ");
                arguments.Append("-lp ").Append(ReadLoadProfileConditionParams).Append(" ");
                arguments.Append("-df ").Append(DateFromParams).Append(" ");
                arguments.Append("-dt ").Append(DateToParams).Append(" ");
                arguments.Append("-cm ").Append("\"").Append(CommuParams).Append("\"").Append(" ");
                arguments.Append("-ip ").Append("\"").Append(IPParams).Append("\"").Append(" ");
                arguments.Append("-p ").Append(PortParams).Append(" ");
                
                CreateArguments = arguments.ToString();
            }
            catch (Exception)
            {
                
            }
            return CreateArguments;
            
        }

        #endregion

        #region Incomplete
        /// <summary>
        /// Counts waiting or processing jobs under the same lock as the scheduler and Exited
        /// handlers.
        /// </summary>
        private int IncompleteJobs()
        {
            lock (LockProcessComplete)
            {
                try
                {
                    return ProcessIncompleteJobs();
                }
                catch //if error sleep then try again
                {
                    Thread.Sleep(100);
                    return ProcessIncompleteJobs();
                }
            }
        }

        /// <summary>
        /// Status '' is waiting and Processing is running; Complete rows drop out of the count.
        /// </summary>
        private int ProcessIncompleteJobs()
        {
            dtJobsMain.AcceptChanges();
            IncompleteDr = dtJobsMain.Select("Status ='' OR Status ='Processing'");
            return IncompleteDr.Length;
        }

        /// <summary>
        /// Reads the Stop flag on the UI thread through Invoke when called from the worker.
        /// </summary>
        private bool UserClickStopButtonWhenReadLoadProfileMultiple()
        {
            bool UserClickStop = false;

            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    UserClickStop = prgOperation.isStop;
                }));
            }
            else
            {
                UserClickStop = prgOperation.isStop;
            }

            return UserClickStop;
        }
        #endregion

        #region TOU Report
        /// <summary>
        /// Switches the current directory to the TOUReport folder for the launch, so the report
        /// program starts with it as working directory, then switches back; nothing happens when
        /// the exe is missing.
        /// </summary>
        private void Start_TOU_Report()
        {
            string process = AppDomain.CurrentDomain.BaseDirectory + "TOUReport\\TOU Report.exe";
            string sWorkingDirectory = AppDomain.CurrentDomain.BaseDirectory + "TOUReport\\";
            string sCurrentDirectory = Directory.GetCurrentDirectory();
            if (File.Exists(process))
            {
                Directory.SetCurrentDirectory(sWorkingDirectory);
                Process.Start(process);
                Directory.SetCurrentDirectory(sCurrentDirectory);
            }
        }

        /// <summary>
        /// The button stays disabled while the report starts and for a three-second pause, which
        /// also blocks this UI thread.
        /// </summary>
        private void btnLoadProfileReport_Click(object sender, EventArgs e)
        {
            btnLoadProfileReport.Enabled = false;
            Start_TOU_Report();
            Thread.Sleep(3000);
            btnLoadProfileReport.Enabled = true;
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: grid columns bind to MeterList fields by name, the check editors store
        /// 1 and 0, masks limit serials to 11 digits, the multiplier to 1 through 5000 and the IP
        /// port to values up to 65535, and the event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC3010_MeterReadingForBilling));
            this.dgcMeterList = new DevExpress.XtraGrid.GridControl();
            this.dgvMeterList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_select_lp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckEditSelect_LP = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterSerial = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_location_info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditLocationInfo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_meter_model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_meter_ct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditMeterCT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_commu_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpEditMeterCommuPort = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_ip_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditIPAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_ip_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTextEditIPPort = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_present_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_read_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDateEditLastReadDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_read_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTextEditRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_read_button = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repButtonReadEachRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadProfileReport = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMiddle = new DevExpress.XtraEditors.PanelControl();
            this.prgOperation = new ProgressControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.chkSelect_LP_All = new DevExpress.XtraEditors.CheckEdit();
            this.grpReadLoadProfileCondition = new System.Windows.Forms.GroupBox();
            this.pnlReadLoadProfile = new System.Windows.Forms.Panel();
            this.radioReadAll = new System.Windows.Forms.RadioButton();
            this.radioReadDemandEnergy = new System.Windows.Forms.RadioButton();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.radioReadDemand = new System.Windows.Forms.RadioButton();
            this.dateEditRangeToReadProfile = new DevExpress.XtraEditors.DateEdit();
            this.dateEditRangeFromReadProfile = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.grpReadbyOpticalProbe = new System.Windows.Forms.GroupBox();
            this.chkReadLPViaOpticalProbe = new DevExpress.XtraEditors.CheckEdit();
            this.chkReadBillingViaOpticalProbe = new DevExpress.XtraEditors.CheckEdit();
            this.btnRefreshComport = new DevExpress.XtraEditors.SimpleButton();
            this.cboComportList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnReadMeterByOpticalProbe = new DevExpress.XtraEditors.SimpleButton();
            this.labelOpticalProbe = new System.Windows.Forms.Label();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnReadAllSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect_LP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLocationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditMeterCommuPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastReadDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastReadDateTime.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonReadEachRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect_LP_All.Properties)).BeginInit();
            this.grpReadLoadProfileCondition.SuspendLayout();
            this.pnlReadLoadProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties)).BeginInit();
            this.grpReadbyOpticalProbe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadLPViaOpticalProbe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadBillingViaOpticalProbe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcMeterList
            // 
            this.dgcMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcMeterList.Location = new System.Drawing.Point(0, 0);
            this.dgcMeterList.MainView = this.dgvMeterList;
            this.dgcMeterList.Name = "dgcMeterList";
            this.dgcMeterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTextEditMeterName,
            this.repoTextEditRemark,
            this.repTextEditIPAddress,
            this.repTextEditIPPort,
            this.repTextEditMeterCT,
            this.repTextEditMeterSerial,
            this.repButtonReadEachRow,
            this.repCheckEditSelect,
            this.repoDateEditLastReadDateTime,
            this.repoLookUpEditMeterCommuPort,
            this.repoCheckEditSelect_LP,
            this.repoTextEditLocationInfo});
            this.dgcMeterList.Size = new System.Drawing.Size(1252, 441);
            this.dgcMeterList.TabIndex = 42;
            this.dgcMeterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMeterList});
            // 
            // dgvMeterList
            // 
            this.dgvMeterList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_id,
            this.col_operate,
            this.col_select,
            this.col_select_lp,
            this.col_no,
            this.col_meter_name,
            this.col_meter_serial,
            this.col_location_info,
            this.col_meter_model,
            this.col_meter_ct,
            this.col_commu_port,
            this.col_ip_address,
            this.col_ip_port,
            this.col_present_unit,
            this.col_last_read_datetime,
            this.col_read_status,
            this.col_read_button});
            this.dgvMeterList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvMeterList.GridControl = this.dgcMeterList;
            this.dgvMeterList.Name = "dgvMeterList";
            this.dgvMeterList.OptionsCustomization.AllowFilter = false;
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
            this.dgvMeterList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvAddMeter_CustomDrawCell);
            this.dgvMeterList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.dgvMeterList_SelectionChanged);
            this.dgvMeterList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvMeterList_ShowingEditor);
            this.dgvMeterList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvMeterList_CellValueChanged);
            // 
            // col_id
            // 
            this.col_id.Caption = "id";
            this.col_id.FieldName = "id";
            this.col_id.Name = "col_id";
            this.col_id.OptionsColumn.ReadOnly = true;
            // 
            // col_operate
            // 
            this.col_operate.Caption = "Operate";
            this.col_operate.FieldName = "operate";
            this.col_operate.Name = "col_operate";
            // 
            // col_select
            // 
            this.col_select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select.Caption = " ";
            this.col_select.ColumnEdit = this.repCheckEditSelect;
            this.col_select.FieldName = "select";
            this.col_select.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_select.MaxWidth = 30;
            this.col_select.MinWidth = 30;
            this.col_select.Name = "col_select";
            this.col_select.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_select.OptionsColumn.AllowMove = false;
            this.col_select.Visible = true;
            this.col_select.VisibleIndex = 0;
            this.col_select.Width = 30;
            // 
            // repCheckEditSelect
            // 
            this.repCheckEditSelect.AutoHeight = false;
            this.repCheckEditSelect.Caption = "Check";
            this.repCheckEditSelect.Name = "repCheckEditSelect";
            this.repCheckEditSelect.ValueChecked = 1;
            this.repCheckEditSelect.ValueUnchecked = 0;
            this.repCheckEditSelect.CheckedChanged += new System.EventHandler(this.repCheckEditSelect_CheckedChanged);
            // 
            // col_select_lp
            // 
            this.col_select_lp.AppearanceHeader.Options.UseTextOptions = true;
            this.col_select_lp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_select_lp.Caption = "LP";
            this.col_select_lp.ColumnEdit = this.repoCheckEditSelect_LP;
            this.col_select_lp.FieldName = "select_lp";
            this.col_select_lp.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_select_lp.MaxWidth = 30;
            this.col_select_lp.MinWidth = 30;
            this.col_select_lp.Name = "col_select_lp";
            this.col_select_lp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_select_lp.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_select_lp.OptionsColumn.AllowMove = false;
            this.col_select_lp.Visible = true;
            this.col_select_lp.VisibleIndex = 1;
            this.col_select_lp.Width = 30;
            // 
            // repoCheckEditSelect_LP
            // 
            this.repoCheckEditSelect_LP.AutoHeight = false;
            this.repoCheckEditSelect_LP.Caption = "Check";
            this.repoCheckEditSelect_LP.Name = "repoCheckEditSelect_LP";
            this.repoCheckEditSelect_LP.ValueChecked = 1;
            this.repoCheckEditSelect_LP.ValueUnchecked = 0;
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
            this.col_no.MinWidth = 40;
            this.col_no.Name = "col_no";
            this.col_no.OptionsColumn.AllowEdit = false;
            this.col_no.OptionsColumn.AllowFocus = false;
            this.col_no.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_no.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_no.OptionsColumn.AllowMove = false;
            this.col_no.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_no.OptionsColumn.ReadOnly = true;
            this.col_no.Visible = true;
            this.col_no.VisibleIndex = 2;
            this.col_no.Width = 40;
            // 
            // col_meter_name
            // 
            this.col_meter_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_name.Caption = "Meter Name";
            this.col_meter_name.ColumnEdit = this.repTextEditMeterName;
            this.col_meter_name.FieldName = "meter_name";
            this.col_meter_name.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_meter_name.MinWidth = 100;
            this.col_meter_name.Name = "col_meter_name";
            this.col_meter_name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_name.OptionsColumn.AllowMove = false;
            this.col_meter_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_name.Visible = true;
            this.col_meter_name.VisibleIndex = 3;
            this.col_meter_name.Width = 100;
            // 
            // repTextEditMeterName
            // 
            this.repTextEditMeterName.AutoHeight = false;
            this.repTextEditMeterName.Mask.EditMask = "[^\\\\,/,:,*,?,\"\",<,>,|]*";
            this.repTextEditMeterName.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterName.MaxLength = 50;
            this.repTextEditMeterName.Name = "repTextEditMeterName";
            this.repTextEditMeterName.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterName_Validating);
            // 
            // col_meter_serial
            // 
            this.col_meter_serial.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_serial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_serial.Caption = "Meter Serial No.";
            this.col_meter_serial.ColumnEdit = this.repTextEditMeterSerial;
            this.col_meter_serial.FieldName = "meter_serial";
            this.col_meter_serial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_meter_serial.MinWidth = 90;
            this.col_meter_serial.Name = "col_meter_serial";
            this.col_meter_serial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_serial.OptionsColumn.AllowMove = false;
            this.col_meter_serial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_serial.Visible = true;
            this.col_meter_serial.VisibleIndex = 4;
            this.col_meter_serial.Width = 90;
            // 
            // repTextEditMeterSerial
            // 
            this.repTextEditMeterSerial.AutoHeight = false;
            this.repTextEditMeterSerial.Mask.EditMask = "[0-9]{11}";
            this.repTextEditMeterSerial.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterSerial.Name = "repTextEditMeterSerial";
            this.repTextEditMeterSerial.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditMeterSerial_Validating);
            // 
            // col_location_info
            // 
            this.col_location_info.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_info.Caption = "Location";
            this.col_location_info.ColumnEdit = this.repoTextEditLocationInfo;
            this.col_location_info.FieldName = "location_info";
            this.col_location_info.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_location_info.MinWidth = 110;
            this.col_location_info.Name = "col_location_info";
            this.col_location_info.OptionsColumn.AllowEdit = false;
            this.col_location_info.OptionsColumn.AllowFocus = false;
            this.col_location_info.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_location_info.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_location_info.OptionsColumn.AllowMove = false;
            this.col_location_info.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_location_info.OptionsColumn.ReadOnly = true;
            this.col_location_info.OptionsFilter.AllowAutoFilter = false;
            this.col_location_info.OptionsFilter.AllowFilter = false;
            this.col_location_info.Visible = true;
            this.col_location_info.VisibleIndex = 5;
            this.col_location_info.Width = 110;
            // 
            // repoTextEditLocationInfo
            // 
            this.repoTextEditLocationInfo.AutoHeight = false;
            this.repoTextEditLocationInfo.MaxLength = 500;
            this.repoTextEditLocationInfo.Name = "repoTextEditLocationInfo";
            // 
            // col_meter_model
            // 
            this.col_meter_model.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_model.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_model.Caption = "Meter Model";
            this.col_meter_model.FieldName = "meter_model";
            this.col_meter_model.MinWidth = 70;
            this.col_meter_model.Name = "col_meter_model";
            this.col_meter_model.OptionsColumn.AllowEdit = false;
            this.col_meter_model.OptionsColumn.AllowFocus = false;
            this.col_meter_model.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_model.OptionsColumn.AllowIncrementalSearch = false;
            this.col_meter_model.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_model.OptionsColumn.AllowMove = false;
            this.col_meter_model.OptionsColumn.AllowShowHide = false;
            this.col_meter_model.OptionsColumn.AllowSize = false;
            this.col_meter_model.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_model.OptionsColumn.ReadOnly = true;
            this.col_meter_model.Visible = true;
            this.col_meter_model.VisibleIndex = 6;
            this.col_meter_model.Width = 70;
            // 
            // col_meter_ct
            // 
            this.col_meter_ct.AppearanceCell.Options.UseTextOptions = true;
            this.col_meter_ct.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_ct.AppearanceHeader.Options.UseTextOptions = true;
            this.col_meter_ct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_meter_ct.Caption = "Multiplier";
            this.col_meter_ct.ColumnEdit = this.repTextEditMeterCT;
            this.col_meter_ct.FieldName = "meter_ct";
            this.col_meter_ct.MinWidth = 60;
            this.col_meter_ct.Name = "col_meter_ct";
            this.col_meter_ct.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_ct.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_meter_ct.OptionsColumn.AllowMove = false;
            this.col_meter_ct.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_meter_ct.Visible = true;
            this.col_meter_ct.VisibleIndex = 7;
            this.col_meter_ct.Width = 60;
            // 
            // repTextEditMeterCT
            // 
            this.repTextEditMeterCT.AutoHeight = false;
            this.repTextEditMeterCT.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9][0-9]|[1-4][0-9][0-9][0-9]|5000";
            this.repTextEditMeterCT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditMeterCT.Name = "repTextEditMeterCT";
            // 
            // col_commu_port
            // 
            this.col_commu_port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_commu_port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_commu_port.Caption = "Meter Communication";
            this.col_commu_port.ColumnEdit = this.repoLookUpEditMeterCommuPort;
            this.col_commu_port.FieldName = "commu_port";
            this.col_commu_port.MinWidth = 110;
            this.col_commu_port.Name = "col_commu_port";
            this.col_commu_port.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_commu_port.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_commu_port.OptionsColumn.AllowMove = false;
            this.col_commu_port.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_commu_port.Visible = true;
            this.col_commu_port.VisibleIndex = 8;
            this.col_commu_port.Width = 110;
            // 
            // repoLookUpEditMeterCommuPort
            // 
            this.repoLookUpEditMeterCommuPort.AutoHeight = false;
            this.repoLookUpEditMeterCommuPort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditMeterCommuPort.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("commu_port", "commu_port")});
            this.repoLookUpEditMeterCommuPort.Name = "repoLookUpEditMeterCommuPort";
            this.repoLookUpEditMeterCommuPort.PopupFormMinSize = new System.Drawing.Size(80, 0);
            this.repoLookUpEditMeterCommuPort.ShowFooter = false;
            this.repoLookUpEditMeterCommuPort.ShowHeader = false;
            // 
            // col_ip_address
            // 
            this.col_ip_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_address.Caption = "IP Address/Host Name";
            this.col_ip_address.ColumnEdit = this.repTextEditIPAddress;
            this.col_ip_address.FieldName = "ip_address";
            this.col_ip_address.MinWidth = 115;
            this.col_ip_address.Name = "col_ip_address";
            this.col_ip_address.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_address.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_address.OptionsColumn.AllowMove = false;
            this.col_ip_address.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_ip_address.Visible = true;
            this.col_ip_address.VisibleIndex = 9;
            this.col_ip_address.Width = 115;
            // 
            // repTextEditIPAddress
            // 
            this.repTextEditIPAddress.AutoHeight = false;
            this.repTextEditIPAddress.MaxLength = 50;
            this.repTextEditIPAddress.Name = "repTextEditIPAddress";
            this.repTextEditIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.repTextEditIPAddress_Validating);
            // 
            // col_ip_port
            // 
            this.col_ip_port.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_port.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_port.Caption = "IP Port/Com Port No.";
            this.col_ip_port.ColumnEdit = this.repTextEditIPPort;
            this.col_ip_port.FieldName = "ip_port";
            this.col_ip_port.MinWidth = 110;
            this.col_ip_port.Name = "col_ip_port";
            this.col_ip_port.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_port.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_ip_port.OptionsColumn.AllowMove = false;
            this.col_ip_port.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_ip_port.Visible = true;
            this.col_ip_port.VisibleIndex = 10;
            this.col_ip_port.Width = 110;
            // 
            // repTextEditIPPort
            // 
            this.repTextEditIPPort.AutoHeight = false;
            this.repTextEditIPPort.Mask.EditMask = "[1-9]|[1-9][0-9]|[1-9][0-9]{2}|[1-9][0-9]{3}|[1-5][0-9]{4}|[6][1-4][0-9]{3}|[6][5][0-4][0-9]{2}|[6][5][5][0-2][0-9]|[6][5][5][3][0-5]";
            this.repTextEditIPPort.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repTextEditIPPort.Name = "repTextEditIPPort";
            // 
            // col_present_unit
            // 
            this.col_present_unit.AppearanceCell.Options.UseTextOptions = true;
            this.col_present_unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_present_unit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_present_unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_present_unit.Caption = "Present Unit";
            this.col_present_unit.FieldName = "present_unit";
            this.col_present_unit.MinWidth = 75;
            this.col_present_unit.Name = "col_present_unit";
            this.col_present_unit.OptionsColumn.AllowEdit = false;
            this.col_present_unit.OptionsColumn.AllowFocus = false;
            this.col_present_unit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_present_unit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_present_unit.OptionsColumn.AllowMove = false;
            this.col_present_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_present_unit.OptionsColumn.ReadOnly = true;
            this.col_present_unit.OptionsFilter.AllowAutoFilter = false;
            this.col_present_unit.OptionsFilter.AllowFilter = false;
            this.col_present_unit.Visible = true;
            this.col_present_unit.VisibleIndex = 11;
            // 
            // col_last_read_datetime
            // 
            this.col_last_read_datetime.AppearanceCell.Options.UseTextOptions = true;
            this.col_last_read_datetime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_read_datetime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_last_read_datetime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_read_datetime.Caption = "Last Read";
            this.col_last_read_datetime.ColumnEdit = this.repoDateEditLastReadDateTime;
            this.col_last_read_datetime.FieldName = "last_read_datetime";
            this.col_last_read_datetime.MinWidth = 110;
            this.col_last_read_datetime.Name = "col_last_read_datetime";
            this.col_last_read_datetime.OptionsColumn.AllowEdit = false;
            this.col_last_read_datetime.OptionsColumn.AllowFocus = false;
            this.col_last_read_datetime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_last_read_datetime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_last_read_datetime.OptionsColumn.AllowMove = false;
            this.col_last_read_datetime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_last_read_datetime.OptionsColumn.ReadOnly = true;
            this.col_last_read_datetime.Visible = true;
            this.col_last_read_datetime.VisibleIndex = 12;
            this.col_last_read_datetime.Width = 112;
            // 
            // repoDateEditLastReadDateTime
            // 
            this.repoDateEditLastReadDateTime.AutoHeight = false;
            this.repoDateEditLastReadDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLastReadDateTime.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDateEditLastReadDateTime.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.repoDateEditLastReadDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDateEditLastReadDateTime.Name = "repoDateEditLastReadDateTime";
            this.repoDateEditLastReadDateTime.ReadOnly = true;
            // 
            // col_read_status
            // 
            this.col_read_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_read_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_read_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_read_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_read_status.Caption = "Status";
            this.col_read_status.ColumnEdit = this.repoTextEditRemark;
            this.col_read_status.FieldName = "read_status";
            this.col_read_status.MinWidth = 130;
            this.col_read_status.Name = "col_read_status";
            this.col_read_status.OptionsColumn.AllowEdit = false;
            this.col_read_status.OptionsColumn.AllowFocus = false;
            this.col_read_status.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_read_status.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_read_status.OptionsColumn.AllowMove = false;
            this.col_read_status.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_read_status.OptionsColumn.ReadOnly = true;
            this.col_read_status.Visible = true;
            this.col_read_status.VisibleIndex = 13;
            this.col_read_status.Width = 130;
            // 
            // repoTextEditRemark
            // 
            this.repoTextEditRemark.AutoHeight = false;
            this.repoTextEditRemark.MaxLength = 300;
            this.repoTextEditRemark.Name = "repoTextEditRemark";
            // 
            // col_read_button
            // 
            this.col_read_button.ColumnEdit = this.repButtonReadEachRow;
            this.col_read_button.MaxWidth = 60;
            this.col_read_button.MinWidth = 60;
            this.col_read_button.Name = "col_read_button";
            this.col_read_button.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_read_button.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_read_button.OptionsColumn.AllowMove = false;
            this.col_read_button.Visible = true;
            this.col_read_button.VisibleIndex = 14;
            this.col_read_button.Width = 60;
            // 
            // repButtonReadEachRow
            // 
            this.repButtonReadEachRow.AccessibleDescription = "Read";
            this.repButtonReadEachRow.AccessibleName = "Read";
            this.repButtonReadEachRow.AutoHeight = false;
            this.repButtonReadEachRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Read", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repButtonReadEachRow.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repButtonReadEachRow.Name = "repButtonReadEachRow";
            this.repButtonReadEachRow.NullText = "Read";
            this.repButtonReadEachRow.NullValuePrompt = "Read";
            this.repButtonReadEachRow.NullValuePromptShowForEmptyValue = true;
            this.repButtonReadEachRow.ReadOnly = true;
            this.repButtonReadEachRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repButtonReadEachRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repButtonReadEachRow_ButtonClick);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnRemove);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnEdit);
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 534);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1252, 66);
            this.pnlBottom.TabIndex = 48;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Appearance.Options.UseTextOptions = true;
            this.btnRemove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(976, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(86, 56);
            this.btnRemove.TabIndex = 23;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(1160, 4);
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
            this.btnEdit.Location = new System.Drawing.Point(884, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEdit.Size = new System.Drawing.Size(86, 56);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(792, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 56);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(1068, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 56);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoadProfileReport
            // 
            this.btnLoadProfileReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadProfileReport.Appearance.Options.UseTextOptions = true;
            this.btnLoadProfileReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnLoadProfileReport.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadProfileReport.Image")));
            this.btnLoadProfileReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLoadProfileReport.Location = new System.Drawing.Point(967, 14);
            this.btnLoadProfileReport.Name = "btnLoadProfileReport";
            this.btnLoadProfileReport.Size = new System.Drawing.Size(95, 60);
            this.btnLoadProfileReport.TabIndex = 24;
            this.btnLoadProfileReport.Text = "TOU Report";
            this.btnLoadProfileReport.Click += new System.EventHandler(this.btnLoadProfileReport_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMiddle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMiddle.Appearance.Options.UseBackColor = true;
            this.pnlMiddle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMiddle.Controls.Add(this.prgOperation);
            this.pnlMiddle.Controls.Add(this.dgcMeterList);
            this.pnlMiddle.Location = new System.Drawing.Point(0, 91);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1252, 441);
            this.pnlMiddle.TabIndex = 47;
            // 
            // prgOperation
            // 
            this.prgOperation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgOperation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prgOperation.ButtonStopText = "Stop";
            this.prgOperation.ButtonStopVisible = false;
            this.prgOperation.isStop = false;
            this.prgOperation.Location = new System.Drawing.Point(289, 126);
            this.prgOperation.Name = "prgOperation";
            this.prgOperation.Size = new System.Drawing.Size(674, 76);
            this.prgOperation.TabIndex = 43;
            this.prgOperation.Type = ProgressControl.ProgressType.Percentage;
            this.prgOperation.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnLoadProfileReport);
            this.pnlTop.Controls.Add(this.chkSelect_LP_All);
            this.pnlTop.Controls.Add(this.grpReadLoadProfileCondition);
            this.pnlTop.Controls.Add(this.grpReadbyOpticalProbe);
            this.pnlTop.Controls.Add(this.chkSelectAll);
            this.pnlTop.Controls.Add(this.btnReadAllSelect);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1252, 91);
            this.pnlTop.TabIndex = 46;
            // 
            // chkSelect_LP_All
            // 
            this.chkSelect_LP_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelect_LP_All.Location = new System.Drawing.Point(90, 65);
            this.chkSelect_LP_All.Name = "chkSelect_LP_All";
            this.chkSelect_LP_All.Properties.Caption = "Read LP";
            this.chkSelect_LP_All.Size = new System.Drawing.Size(69, 19);
            this.chkSelect_LP_All.TabIndex = 48;
            this.chkSelect_LP_All.CheckedChanged += new System.EventHandler(this.chkSelect_LP_All_CheckedChanged);
            // 
            // grpReadLoadProfileCondition
            // 
            this.grpReadLoadProfileCondition.Controls.Add(this.pnlReadLoadProfile);
            this.grpReadLoadProfileCondition.Location = new System.Drawing.Point(163, 6);
            this.grpReadLoadProfileCondition.Name = "grpReadLoadProfileCondition";
            this.grpReadLoadProfileCondition.Padding = new System.Windows.Forms.Padding(0);
            this.grpReadLoadProfileCondition.Size = new System.Drawing.Size(333, 82);
            this.grpReadLoadProfileCondition.TabIndex = 51;
            this.grpReadLoadProfileCondition.TabStop = false;
            this.grpReadLoadProfileCondition.Text = "Read Load Profile (LP) Condition";
            // 
            // pnlReadLoadProfile
            // 
            this.pnlReadLoadProfile.Controls.Add(this.radioReadAll);
            this.pnlReadLoadProfile.Controls.Add(this.radioReadDemandEnergy);
            this.pnlReadLoadProfile.Controls.Add(this.lblDateTo);
            this.pnlReadLoadProfile.Controls.Add(this.radioReadDemand);
            this.pnlReadLoadProfile.Controls.Add(this.dateEditRangeToReadProfile);
            this.pnlReadLoadProfile.Controls.Add(this.dateEditRangeFromReadProfile);
            this.pnlReadLoadProfile.Controls.Add(this.lblDateFrom);
            this.pnlReadLoadProfile.Location = new System.Drawing.Point(13, 14);
            this.pnlReadLoadProfile.Name = "pnlReadLoadProfile";
            this.pnlReadLoadProfile.Padding = new System.Windows.Forms.Padding(5);
            this.pnlReadLoadProfile.Size = new System.Drawing.Size(308, 64);
            this.pnlReadLoadProfile.TabIndex = 2;
            // 
            // radioReadAll
            // 
            this.radioReadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioReadAll.AutoSize = true;
            this.radioReadAll.Location = new System.Drawing.Point(241, 8);
            this.radioReadAll.Name = "radioReadAll";
            this.radioReadAll.Size = new System.Drawing.Size(36, 17);
            this.radioReadAll.TabIndex = 3;
            this.radioReadAll.Text = "All";
            this.radioReadAll.UseVisualStyleBackColor = true;
            // 
            // radioReadDemandEnergy
            // 
            this.radioReadDemandEnergy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioReadDemandEnergy.AutoSize = true;
            this.radioReadDemandEnergy.Checked = true;
            this.radioReadDemandEnergy.Location = new System.Drawing.Point(107, 7);
            this.radioReadDemandEnergy.Name = "radioReadDemandEnergy";
            this.radioReadDemandEnergy.Size = new System.Drawing.Size(114, 18);
            this.radioReadDemandEnergy.TabIndex = 4;
            this.radioReadDemandEnergy.TabStop = true;
            this.radioReadDemandEnergy.Text = "Demand && Energy";
            this.radioReadDemandEnergy.UseCompatibleTextRendering = true;
            this.radioReadDemandEnergy.UseVisualStyleBackColor = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(156, 37);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Text = "To";
            // 
            // radioReadDemand
            // 
            this.radioReadDemand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioReadDemand.AutoSize = true;
            this.radioReadDemand.Location = new System.Drawing.Point(22, 8);
            this.radioReadDemand.Name = "radioReadDemand";
            this.radioReadDemand.Size = new System.Drawing.Size(65, 17);
            this.radioReadDemand.TabIndex = 5;
            this.radioReadDemand.Text = "Demand";
            this.radioReadDemand.UseVisualStyleBackColor = true;
            // 
            // dateEditRangeToReadProfile
            // 
            this.dateEditRangeToReadProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditRangeToReadProfile.EditValue = null;
            this.dateEditRangeToReadProfile.Location = new System.Drawing.Point(182, 34);
            this.dateEditRangeToReadProfile.Name = "dateEditRangeToReadProfile";
            this.dateEditRangeToReadProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRangeToReadProfile.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRangeToReadProfile.Size = new System.Drawing.Size(96, 20);
            this.dateEditRangeToReadProfile.TabIndex = 1;
            this.dateEditRangeToReadProfile.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditRangeToReadProfile_Validating);
            // 
            // dateEditRangeFromReadProfile
            // 
            this.dateEditRangeFromReadProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditRangeFromReadProfile.EditValue = null;
            this.dateEditRangeFromReadProfile.Location = new System.Drawing.Point(54, 34);
            this.dateEditRangeFromReadProfile.Name = "dateEditRangeFromReadProfile";
            this.dateEditRangeFromReadProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRangeFromReadProfile.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRangeFromReadProfile.Size = new System.Drawing.Size(96, 20);
            this.dateEditRangeFromReadProfile.TabIndex = 3;
            this.dateEditRangeFromReadProfile.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditRangeFromReadProfile_Validating);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(19, 37);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblDateFrom.TabIndex = 2;
            this.lblDateFrom.Text = "From";
            // 
            // grpReadbyOpticalProbe
            // 
            this.grpReadbyOpticalProbe.Controls.Add(this.chkReadLPViaOpticalProbe);
            this.grpReadbyOpticalProbe.Controls.Add(this.chkReadBillingViaOpticalProbe);
            this.grpReadbyOpticalProbe.Controls.Add(this.btnRefreshComport);
            this.grpReadbyOpticalProbe.Controls.Add(this.cboComportList);
            this.grpReadbyOpticalProbe.Controls.Add(this.btnReadMeterByOpticalProbe);
            this.grpReadbyOpticalProbe.Controls.Add(this.labelOpticalProbe);
            this.grpReadbyOpticalProbe.Location = new System.Drawing.Point(502, 6);
            this.grpReadbyOpticalProbe.Name = "grpReadbyOpticalProbe";
            this.grpReadbyOpticalProbe.Size = new System.Drawing.Size(352, 82);
            this.grpReadbyOpticalProbe.TabIndex = 44;
            this.grpReadbyOpticalProbe.TabStop = false;
            this.grpReadbyOpticalProbe.Text = "Read Meter via Optical Probe";
            // 
            // chkReadLPViaOpticalProbe
            // 
            this.chkReadLPViaOpticalProbe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkReadLPViaOpticalProbe.Location = new System.Drawing.Point(66, 52);
            this.chkReadLPViaOpticalProbe.Name = "chkReadLPViaOpticalProbe";
            this.chkReadLPViaOpticalProbe.Properties.Caption = "LP";
            this.chkReadLPViaOpticalProbe.Size = new System.Drawing.Size(42, 19);
            this.chkReadLPViaOpticalProbe.TabIndex = 52;
            // 
            // chkReadBillingViaOpticalProbe
            // 
            this.chkReadBillingViaOpticalProbe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkReadBillingViaOpticalProbe.EditValue = true;
            this.chkReadBillingViaOpticalProbe.Location = new System.Drawing.Point(11, 52);
            this.chkReadBillingViaOpticalProbe.Name = "chkReadBillingViaOpticalProbe";
            this.chkReadBillingViaOpticalProbe.Properties.Caption = "Billing";
            this.chkReadBillingViaOpticalProbe.Size = new System.Drawing.Size(51, 19);
            this.chkReadBillingViaOpticalProbe.TabIndex = 51;
            // 
            // btnRefreshComport
            // 
            this.btnRefreshComport.AllowFocus = false;
            this.btnRefreshComport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshComport.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefreshComport.Appearance.Options.UseBackColor = true;
            this.btnRefreshComport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnRefreshComport.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshComport.Image")));
            this.btnRefreshComport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRefreshComport.Location = new System.Drawing.Point(214, 26);
            this.btnRefreshComport.Name = "btnRefreshComport";
            this.btnRefreshComport.Size = new System.Drawing.Size(20, 20);
            this.btnRefreshComport.TabIndex = 50;
            this.btnRefreshComport.Click += new System.EventHandler(this.btnRefreshComport_Click);
            // 
            // cboComportList
            // 
            this.cboComportList.EditValue = "";
            this.cboComportList.Location = new System.Drawing.Point(91, 25);
            this.cboComportList.Name = "cboComportList";
            this.cboComportList.Properties.AllowFocused = false;
            this.cboComportList.Properties.AutoComplete = false;
            this.cboComportList.Properties.AutoHeight = false;
            this.cboComportList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComportList.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboComportList.Properties.DropDownRows = 10;
            this.cboComportList.Properties.ShowPopupShadow = false;
            this.cboComportList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboComportList.Size = new System.Drawing.Size(117, 20);
            this.cboComportList.TabIndex = 44;
            this.cboComportList.TabStop = false;
            this.cboComportList.MouseHover += new System.EventHandler(this.cboComportList_MouseHover);
            // 
            // btnReadMeterByOpticalProbe
            // 
            this.btnReadMeterByOpticalProbe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadMeterByOpticalProbe.Appearance.Options.UseTextOptions = true;
            this.btnReadMeterByOpticalProbe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReadMeterByOpticalProbe.Image = ((System.Drawing.Image)(resources.GetObject("btnReadMeterByOpticalProbe.Image")));
            this.btnReadMeterByOpticalProbe.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReadMeterByOpticalProbe.Location = new System.Drawing.Point(246, 11);
            this.btnReadMeterByOpticalProbe.Name = "btnReadMeterByOpticalProbe";
            this.btnReadMeterByOpticalProbe.Size = new System.Drawing.Size(100, 60);
            this.btnReadMeterByOpticalProbe.TabIndex = 49;
            this.btnReadMeterByOpticalProbe.Text = "Read";
            this.btnReadMeterByOpticalProbe.Click += new System.EventHandler(this.btnReadMeterByOpticalProbe_Click);
            // 
            // labelOpticalProbe
            // 
            this.labelOpticalProbe.Location = new System.Drawing.Point(3, 29);
            this.labelOpticalProbe.Name = "labelOpticalProbe";
            this.labelOpticalProbe.Size = new System.Drawing.Size(82, 13);
            this.labelOpticalProbe.TabIndex = 45;
            this.labelOpticalProbe.Text = "Optical Probe:";
            this.labelOpticalProbe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.Location = new System.Drawing.Point(21, 65);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(69, 19);
            this.chkSelectAll.TabIndex = 47;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnReadAllSelect
            // 
            this.btnReadAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadAllSelect.Appearance.Options.UseTextOptions = true;
            this.btnReadAllSelect.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReadAllSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnReadAllSelect.Image")));
            this.btnReadAllSelect.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReadAllSelect.Location = new System.Drawing.Point(1154, 14);
            this.btnReadAllSelect.Name = "btnReadAllSelect";
            this.btnReadAllSelect.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReadAllSelect.Size = new System.Drawing.Size(95, 60);
            this.btnReadAllSelect.TabIndex = 21;
            this.btnReadAllSelect.Text = "Read All Select";
            this.btnReadAllSelect.Click += new System.EventHandler(this.btnReadAllSelect_Click);
            // 
            // SC3010_MeterReadingForBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Name = "SC3010_MeterReadingForBilling";
            this.Size = new System.Drawing.Size(1252, 600);
            this.Load += new System.EventHandler(this.SC2790_MeterReadingForBilling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEditSelect_LP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditLocationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditMeterCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEditMeterCommuPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEditIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastReadDateTime.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDateEditLastReadDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTextEditRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtonReadEachRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect_LP_All.Properties)).EndInit();
            this.grpReadLoadProfileCondition.ResumeLayout(false);
            this.pnlReadLoadProfile.ResumeLayout(false);
            this.pnlReadLoadProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeToReadProfile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFromReadProfile.Properties)).EndInit();
            this.grpReadbyOpticalProbe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReadLPViaOpticalProbe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReadBillingViaOpticalProbe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComportList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
