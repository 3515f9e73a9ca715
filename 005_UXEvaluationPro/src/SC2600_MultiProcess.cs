/*
 * Hosts four sub-screens (meters, job details, job history and a key-change screen) as tabs, and
 * configures them from MultiProcess.xml in the application base directory. The constructor must
 * run in order: the designer layout creates the panels, the sub-screens are then created and
 * docked into them, and only then is the configuration read, because every configuration step
 * calls methods on those sub-screens. Switching tabs reloads the selected screen and turns
 * auto-refresh on for only the visible job or history screen. SaveMultiProcessConfig writes a few
 * values back into the same XmlDocument that loading kept, so it depends on loading having
 * succeeded first.
 */
namespace UX_EvaluationPro
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using UX_EvaluationPro.MultiProcessSC;

    public class SC2600_MultiProcess : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private XtraTabControl tbcMultiProcess;
        private XtraTabPage tbpMeter;
        private Panel pnlMeter;
        private XtraTabPage tbpJobDetail;
        private Panel pnlBackGround;
        private Label lbl;
        private XtraTabPage tbpJobHistory;
        private Panel pnlJobDetail;
        private Panel pnlJobHistory;
        private XtraTabPage tbpMultiKeyTransfer;
        private Panel pnlMultiKeyTransfer;
        private SC2610_Meter sscMeter;
        private SC2620_JobDetail sscJobDetail;
        private SC2630_JobHistory sscJobHistory;
        /// <summary>
        /// Created at declaration so it is never null, even when the user's level removes its tab,
        /// because InitMultiProcessConfig calls SetTableHeader on it unconditionally.
        /// </summary>
        private SC2640_MultiChangeKey sscMultiKeyTransfer = new SC2640_MultiChangeKey();
        private RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Kept after loading so that saving rewrites the whole document, with every node it does
        /// not touch left as it was read.
        /// </summary>
        private System.Xml.XmlDocument MultiProcessCfg;
        /// <summary>
        /// These four limits are defaults that stay in effect only if reading the limits from the
        /// configuration throws. If one of the later reads fails, the limits assigned before it
        /// keep their new values, but none of them is passed to the sub-screens.
        /// </summary>
        private int maxMeterRow = 1000;
        private int maxJobRow = 10000;
        private int maxJopHistoryRow = 100000;
        private int numRemoveRow = 50000;
        /// <summary>
        /// Set from the configuration, or from the fallback folder under the base directory, and
        /// written back unchanged on save.
        /// </summary>
        private string DefaultReportPath = string.Empty;

        //==============================================================

        public SC2600_MultiProcess()
        {
            // Order matters: the panels must exist before sub-screens are added to them, and the
            // sub-screens must exist before the configuration is pushed into them.
            this.InitializeComponent();
            this.InitMultiProcessSubScreen();
            this.InitMultiProcessConfig();
        }

        /// <summary>
        /// Creates each sub-screen, fills its tab's panel with it and keeps a reference to it, so
        /// the tab handler and the configuration loader can call it later.
        /// </summary>
        private void InitMultiProcessSubScreen()
        {
            //---Meter
            this.sscMeter = new SC2610_Meter();
            this.sscMeter.Dock = DockStyle.Fill;
            this.pnlMeter.Controls.Add(this.sscMeter);

            //---Job Detail
            this.sscJobDetail = new SC2620_JobDetail();
            this.sscJobDetail.Dock = DockStyle.Fill;
            this.pnlJobDetail.Controls.Add(this.sscJobDetail);

            //---Job History
            this.sscJobHistory = new SC2630_JobHistory();
            this.sscJobHistory.Dock = DockStyle.Fill;
            this.pnlJobHistory.Controls.Add(this.sscJobHistory);

            //---Multi Change Key
            if (SC2000_Main.AuthorizeLevel == 3 || SC2000_Main.AuthorizeLevel == 4)
            {
                // Replaces the instance created at declaration. The configuration is read after
                // this point, so the headers go to the control that is actually shown.
                this.sscMultiKeyTransfer = new SC2640_MultiChangeKey();
                this.sscMultiKeyTransfer.Dock = DockStyle.Fill;
                this.pnlMultiKeyTransfer.Controls.Add(this.sscMultiKeyTransfer);

                switch (SC2000_Main.AuthorizeLevel)
                {
                    case 3:
                        this.tbpMultiKeyTransfer.Text = "Change Password";
                        break;
                    case 4:
                        this.tbpMultiKeyTransfer.Text = "Change Keys";
                        break;
                }
            }
            else
            {
                // With the page removed, no tab switch can select it, so its branch in the
                // page-changed handler is not reached for other levels.
                this.tbcMultiProcess.TabPages.Remove(this.tbpMultiKeyTransfer);
            }
        }

        /// <summary>
        /// Matches on the page Name strings set in InitializeComponent. Each branch shows a wait
        /// cursor while its load runs synchronously on the UI thread, then resets auto-refresh to
        /// follow the newly selected tab.
        /// </summary>
        private void tbcMultiProcess_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (this.tbcMultiProcess.SelectedTabPage.Name)
            {
                case "tbpMeter":
                    Cursor.Current = Cursors.WaitCursor;
                    this.sscMeter.LoadMeterDetail(); 
                    Cursor.Current = Cursors.Default;
                    
                    this.SetAutoRefreshForJob(true);
                    break;
                case "tbpJobDetail":
                    Cursor.Current = Cursors.WaitCursor;
                    this.sscJobDetail.LoadJobList();
                    Cursor.Current = Cursors.Default;

                    this.SetAutoRefreshForJob(true);
                    break;
                case "tbpJobHistory":
                    Cursor.Current = Cursors.WaitCursor;
                    this.sscJobHistory.LoadJobHistoryList();
                    Cursor.Current = Cursors.Default;

                    this.SetAutoRefreshForJob(true);
                    break;
                case "tbpMultiKeyTransfer":
                    Cursor.Current = Cursors.WaitCursor;
                    this.sscMultiKeyTransfer.LoadMeterList();
                    Cursor.Current = Cursors.Default;

                    this.SetAutoRefreshForJob(true);
                    break;
            }
        }

        /// <summary>
        /// When false, both job timers are stopped whatever tab is showing. When true, at most one
        /// of the job detail and job history screens refreshes, namely the one whose tab is
        /// selected. For example, selecting the Meter tab stops both.
        /// </summary>
        public void SetAutoRefreshForJob(bool isSelectedMultiProcessMenu)
        {
            if (isSelectedMultiProcessMenu)
            {
                switch (this.tbcMultiProcess.SelectedTabPage.Name)
                {
                    case "tbpJobDetail":
                        this.sscJobDetail.StartJobAutoRefreshWhenFocusTab(true);
                        this.sscJobHistory.StartHistoryJobAutoRefreshWhenFocusTab(false);
                        break;
                    case "tbpJobHistory":
                        this.sscJobDetail.StartJobAutoRefreshWhenFocusTab(false);
                        this.sscJobHistory.StartHistoryJobAutoRefreshWhenFocusTab(true);
                        break;
                    default:
                        this.sscJobDetail.StartJobAutoRefreshWhenFocusTab(false);
                        this.sscJobHistory.StartHistoryJobAutoRefreshWhenFocusTab(false);
                        break;
                }
            }
            else
            {
                this.sscJobDetail.StartJobAutoRefreshWhenFocusTab(false);
                this.sscJobHistory.StartHistoryJobAutoRefreshWhenFocusTab(false);
            }
        }

        public void InitMultiProcessConfig()
        {
            // BaseDirectory normally ends with a directory separator, so plain concatenation gives
            // a full file path.
            string path = AppDomain.CurrentDomain.BaseDirectory + "MultiProcess.xml";
            // A missing file is fatal: a message is shown and the whole process exits with code 0
            // before any sub-screen is configured.
            if (!System.IO.File.Exists(path))
            {
                SMEvaProMessageBox.ShowMessage("2024");
                System.Environment.Exit(0);
            }

            MultiProcessCfg = new System.Xml.XmlDocument();
            // Malformed XML throws here. The exception is not caught, so it reaches the
            // constructor's caller.
            MultiProcessCfg.Load(path);

            // This read is outside any try block. If the default_path_report node is missing,
            // SelectSingleNode returns null and InnerText throws.
            DefaultReportPath = MultiProcessCfg.SelectSingleNode("mutiprocess_config/default_path_report").InnerText;
            // A blank or whitespace-only value selects a "Meter Report\Multi Process Data" folder
            // under the base directory.
            if (DefaultReportPath.Trim() == string.Empty)
            {
                DefaultReportPath = AppDomain.CurrentDomain.BaseDirectory + "Meter Report\\Multi Process Data";
            }

            // If screen_config is missing, this is null, and every try block below fails at its
            // first lookup and is skipped.
            XmlNode screen = MultiProcessCfg.SelectSingleNode("mutiprocess_config/screen_config");
            //==============================================
            //---Meter Screen
            try
            {
                // Any missing header node stops the whole block, and the catch hides it, so none
                // of the four screens gets headers. The meter column captions read here are reused
                // by the key, job detail and job history screens.
                string meterGroup = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_group").InnerText;
                string meterName = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_name").InnerText;
                string meterIp = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_ip").InnerText;
                string meterPort = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_port").InnerText;
                string meterRemark1 = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_remark1").InnerText;
                string meterRemark2 = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_remark2").InnerText;
                string meterRemark3 = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_remark3").InnerText;
                string meterSecretKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_secret_key").InnerText;
                string meterAuthenKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_authen_key").InnerText;
                string meterEncryptKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_encrypt_key").InnerText;
                string meterMasterKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_master_key").InnerText;

                string meterNewSecretKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_new_secret_key").InnerText;
                string meterNewAuthenKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_new_authen_key").InnerText;
                string meterNewEncryptKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_new_encrypt_key").InnerText;
                string meterNewMasterKey = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_new_master_key").InnerText;
                string meterChangeKeyStatus = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_change_key_status").InnerText;
                string meterChangeKeyDetail = screen.SelectSingleNode("SC2610_Meter/MeterTable_Header/meter_change_key_detail").InnerText; 

                // Convert.ToInt32 throws FormatException for non-numeric text, which also ends
                // this block.
                int numMeterGroup = Convert.ToInt32(screen.SelectSingleNode("SC2611_PopUpAddMeter/NumMeterGroup").InnerText);

                // The meter screen gets the current key columns, while the key-change screen below
                // gets the new-key columns plus the status and detail columns.
                this.sscMeter.SetTableHeader(meterGroup, meterName, meterIp, meterPort, meterRemark1, meterRemark2, meterRemark3, meterSecretKey, meterAuthenKey, meterEncryptKey, meterMasterKey);
                this.sscMeter.SetGroupList(numMeterGroup);

                //---Multi Change Key
                this.sscMultiKeyTransfer.SetTableHeader(meterGroup, meterName, meterIp, meterPort, meterRemark1, meterRemark2, meterRemark3,
                                                        meterNewSecretKey, meterNewAuthenKey, meterNewEncryptKey, meterNewMasterKey,
                                                        meterChangeKeyStatus, meterChangeKeyDetail);

                //---Job Screen
                string jobId = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_id").InnerText;
                // The job captions are shared: the detail screen gets seven job columns, and
                // history also gets the start, finish and status columns. Both screens then get
                // the meter columns.
                string jobName = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_name").InnerText;
                string jobType = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_type").InnerText;
                string JobFilePath = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_file_path").InnerText;
                string JobExecuteTime = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_execute_time").InnerText;
                string jobEnable = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_enable").InnerText;
                string jobDetail = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_detail").InnerText;
                string jobStartTime = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_start_time").InnerText;
                string jobFinishTime = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_finish_time").InnerText;
                string jobStatus = screen.SelectSingleNode("SC2620_JobDetail/JobTable_Header/job_status").InnerText;

                this.sscJobDetail.SetTableHeader(jobId, jobName, jobType, JobFilePath, JobExecuteTime, jobEnable, jobDetail,
                    meterGroup, meterName, meterIp, meterPort, meterRemark1, meterRemark2, meterRemark3);

                this.sscJobHistory.SetTableHeader(jobId, jobName, jobType, JobFilePath, JobExecuteTime, jobStartTime, jobFinishTime, jobStatus, jobDetail,
                    meterGroup, meterName, meterIp, meterPort, meterRemark1, meterRemark2, meterRemark3);
            }
            catch
            {
            }

            // Collects the "name" attribute of each job_type element. No elements give an empty
            // list. An element without the attribute throws, and then no list is set at all.
            try
            {
                System.Collections.Generic.List<string> jobTypeList = new System.Collections.Generic.List<string>();
                foreach (XmlNode n in MultiProcessCfg.SelectNodes("mutiprocess_config/screen_config/SC2621_PopUpAddJob/JobType_List/job_type"))
                {
                    string jobType = n.Attributes.GetNamedItem("name").Value.ToString();
                    jobTypeList.Add(jobType);
                }

                this.sscJobDetail.SetJobTypeList(jobTypeList);
            }
            catch
            {
            }

            //---Get Auto Refresh Config
            try
            {
                // Convert.ToBoolean accepts "True" or "False" without regard to case. Other text
                // throws, and the detail screen keeps whatever refresh settings it already had.
                bool isAutoRefresh = Convert.ToBoolean(screen.SelectSingleNode("SC2620_JobDetail/AutoRefresh").InnerText);
                int intRefreshTime = Convert.ToInt32(screen.SelectSingleNode("SC2620_JobDetail/IntervalAutoRefresh").InnerText);

                this.sscJobDetail.GetJobAutoRefreshConfig(isAutoRefresh, intRefreshTime);
            }
            catch
            {
            }

            try 
            {
                bool isAutoRefresh = Convert.ToBoolean(screen.SelectSingleNode("SC2630_JobHistory/AutoRefresh").InnerText);
                // The interval is read from the SC2620_JobDetail node, so both screens take their
                // interval from that one setting. Only the on/off flag comes from the history
                // node.
                int intRefreshTime = Convert.ToInt32(screen.SelectSingleNode("SC2620_JobDetail/IntervalAutoRefresh").InnerText);

                this.sscJobHistory.GetHistoryJobAutoRefreshConfig(isAutoRefresh, intRefreshTime);
            }
            catch
            {
            }

            //---Max Number of Each List
            try
            {
                // History takes two values: its maximum row count and the number of rows passed
                // alongside it as numRemoveRow.
                this.maxMeterRow = Convert.ToInt32(screen.SelectSingleNode("SC2611_PopUpAddMeter/MaxMeterRows").InnerText);
                this.maxJobRow = Convert.ToInt32(screen.SelectSingleNode("SC2621_PopUpAddJob/MaxJobRows").InnerText);
                this.maxJopHistoryRow = Convert.ToInt32(screen.SelectSingleNode("SC2630_JobHistory/MaxHistoryJobRows").InnerText);
                this.numRemoveRow = Convert.ToInt32(screen.SelectSingleNode("SC2630_JobHistory/NumRemoveRows").InnerText);

                this.sscMeter.SetMaxMeterRow(this.maxMeterRow);
                this.sscJobDetail.SetMaxJobRow(this.maxJobRow);
                this.sscJobHistory.SetMaxJobHistortRow(this.maxJopHistoryRow, this.numRemoveRow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Updates only the report path and the two auto-refresh flags in the loaded document, then
        /// overwrites MultiProcess.xml. Bool.ToString gives "True" or "False", which the loader's
        /// Convert.ToBoolean reads back. If InitMultiProcessConfig exited before creating the
        /// document, MultiProcessCfg is null and this throws.
        /// </summary>
        public void SaveMultiProcessConfig()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "MultiProcess.xml";
            MultiProcessCfg.SelectSingleNode("mutiprocess_config/default_path_report").InnerText = this.DefaultReportPath;

            MultiProcessCfg.SelectSingleNode("mutiprocess_config/screen_config/SC2620_JobDetail/AutoRefresh").InnerText = this.sscJobDetail.isAutoRefresh.ToString();
            MultiProcessCfg.SelectSingleNode("mutiprocess_config/screen_config/SC2630_JobHistory/AutoRefresh").InnerText = this.sscJobHistory.isAutoRefresh.ToString();

            MultiProcessCfg.Save(path);
        }

        /// <summary>
        /// Disposes designer-tracked components. The child controls are disposed by the base class
        /// through the Controls collection.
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
        /// The Name values set here are the keys used by both tab switches, so renaming a page
        /// breaks those matches. SelectedTabPage is assigned before SelectedPageChanged is
        /// subscribed, so the initial Meter selection does not trigger a load. The thin docked top
        /// label offsets the tab control by 10 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbcMultiProcess = new DevExpress.XtraTab.XtraTabControl();
            this.tbpMeter = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMeter = new System.Windows.Forms.Panel();
            this.tbpJobDetail = new DevExpress.XtraTab.XtraTabPage();
            this.pnlJobDetail = new System.Windows.Forms.Panel();
            this.tbpJobHistory = new DevExpress.XtraTab.XtraTabPage();
            this.pnlJobHistory = new System.Windows.Forms.Panel();
            this.tbpMultiKeyTransfer = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMultiKeyTransfer = new System.Windows.Forms.Panel();
            this.pnlBackGround = new System.Windows.Forms.Panel();
            this.lbl = new System.Windows.Forms.Label();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMultiProcess)).BeginInit();
            this.tbcMultiProcess.SuspendLayout();
            this.tbpMeter.SuspendLayout();
            this.tbpJobDetail.SuspendLayout();
            this.tbpJobHistory.SuspendLayout();
            this.tbpMultiKeyTransfer.SuspendLayout();
            this.pnlBackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcMultiProcess
            // 
            this.tbcMultiProcess.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbcMultiProcess.Appearance.Options.UseBackColor = true;
            this.tbcMultiProcess.AppearancePage.Header.Options.UseTextOptions = true;
            this.tbcMultiProcess.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcMultiProcess.AppearancePage.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbcMultiProcess.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tbcMultiProcess.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbcMultiProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMultiProcess.Location = new System.Drawing.Point(0, 10);
            this.tbcMultiProcess.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.tbcMultiProcess.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tbcMultiProcess.Name = "tbcMultiProcess";
            this.tbcMultiProcess.Padding = new System.Windows.Forms.Padding(5);
            this.tbcMultiProcess.SelectedTabPage = this.tbpMeter;
            this.tbcMultiProcess.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tbcMultiProcess.Size = new System.Drawing.Size(1113, 638);
            this.tbcMultiProcess.TabIndex = 4;
            this.tbcMultiProcess.TabMiddleClickFiringMode = DevExpress.XtraTab.TabMiddleClickFiringMode.Default;
            this.tbcMultiProcess.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpMeter,
            this.tbpJobDetail,
            this.tbpJobHistory,
            this.tbpMultiKeyTransfer});
            this.tbcMultiProcess.TabPageWidth = 100;
            this.tbcMultiProcess.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcMultiProcess_SelectedPageChanged);
            // 
            // tbpMeter
            // 
            this.tbpMeter.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpMeter.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpMeter.Controls.Add(this.pnlMeter);
            this.tbpMeter.Name = "tbpMeter";
            this.tbpMeter.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMeter.Size = new System.Drawing.Size(1109, 614);
            this.tbpMeter.Text = "Meter";
            // 
            // pnlMeter
            // 
            this.pnlMeter.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMeter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMeter.Location = new System.Drawing.Point(5, 5);
            this.pnlMeter.Name = "pnlMeter";
            this.pnlMeter.Size = new System.Drawing.Size(1099, 604);
            this.pnlMeter.TabIndex = 0;
            // 
            // tbpJobDetail
            // 
            this.tbpJobDetail.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpJobDetail.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpJobDetail.Controls.Add(this.pnlJobDetail);
            this.tbpJobDetail.Name = "tbpJobDetail";
            this.tbpJobDetail.Padding = new System.Windows.Forms.Padding(5);
            this.tbpJobDetail.Size = new System.Drawing.Size(1109, 614);
            this.tbpJobDetail.Text = "Job Detail";
            // 
            // pnlJobDetail
            // 
            this.pnlJobDetail.BackColor = System.Drawing.SystemColors.Control;
            this.pnlJobDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlJobDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJobDetail.Location = new System.Drawing.Point(5, 5);
            this.pnlJobDetail.Name = "pnlJobDetail";
            this.pnlJobDetail.Size = new System.Drawing.Size(1099, 604);
            this.pnlJobDetail.TabIndex = 1;
            // 
            // tbpJobHistory
            // 
            this.tbpJobHistory.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpJobHistory.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpJobHistory.Controls.Add(this.pnlJobHistory);
            this.tbpJobHistory.Name = "tbpJobHistory";
            this.tbpJobHistory.Padding = new System.Windows.Forms.Padding(5);
            this.tbpJobHistory.Size = new System.Drawing.Size(1109, 614);
            this.tbpJobHistory.Text = "Job History";
            // 
            // pnlJobHistory
            // 
            this.pnlJobHistory.BackColor = System.Drawing.SystemColors.Control;
            this.pnlJobHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlJobHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJobHistory.Location = new System.Drawing.Point(5, 5);
            this.pnlJobHistory.Name = "pnlJobHistory";
            this.pnlJobHistory.Size = new System.Drawing.Size(1099, 604);
            this.pnlJobHistory.TabIndex = 1;
            // 
            // tbpMultiKeyTransfer
            // 
            this.tbpMultiKeyTransfer.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tbpMultiKeyTransfer.Appearance.PageClient.Options.UseBackColor = true;
            this.tbpMultiKeyTransfer.Controls.Add(this.pnlMultiKeyTransfer);
            this.tbpMultiKeyTransfer.Name = "tbpMultiKeyTransfer";
            this.tbpMultiKeyTransfer.Padding = new System.Windows.Forms.Padding(5);
            this.tbpMultiKeyTransfer.Size = new System.Drawing.Size(1109, 614);
            this.tbpMultiKeyTransfer.Text = "Multi Change Key";
            // 
            // pnlMultiKeyTransfer
            // 
            this.pnlMultiKeyTransfer.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMultiKeyTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMultiKeyTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMultiKeyTransfer.Location = new System.Drawing.Point(5, 5);
            this.pnlMultiKeyTransfer.Name = "pnlMultiKeyTransfer";
            this.pnlMultiKeyTransfer.Size = new System.Drawing.Size(1099, 604);
            this.pnlMultiKeyTransfer.TabIndex = 1;
            // 
            // pnlBackGround
            // 
            this.pnlBackGround.Controls.Add(this.tbcMultiProcess);
            this.pnlBackGround.Controls.Add(this.lbl);
            this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackGround.Location = new System.Drawing.Point(0, 0);
            this.pnlBackGround.Name = "pnlBackGround";
            this.pnlBackGround.Size = new System.Drawing.Size(1113, 648);
            this.pnlBackGround.TabIndex = 9;
            // 
            // lbl
            // 
            this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl.Location = new System.Drawing.Point(0, 0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(1113, 10);
            this.lbl.TabIndex = 2;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // SC2600_MultiProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBackGround);
            this.Name = "SC2600_MultiProcess";
            this.Size = new System.Drawing.Size(1113, 648);
            ((System.ComponentModel.ISupportInitialize)(this.tbcMultiProcess)).EndInit();
            this.tbcMultiProcess.ResumeLayout(false);
            this.tbpMeter.ResumeLayout(false);
            this.tbpJobDetail.ResumeLayout(false);
            this.tbpJobHistory.ResumeLayout(false);
            this.tbpMultiKeyTransfer.ResumeLayout(false);
            this.pnlBackGround.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
