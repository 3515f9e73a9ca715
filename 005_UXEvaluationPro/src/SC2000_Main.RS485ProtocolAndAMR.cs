/*
 * Drives the main form's RS485 protocol switch and the AMR and SyncTime status bar. It fills
 * COM-port combo boxes from the system's serial ports and colors a baud-rate status box by its
 * text. It switches a meter from DLMS to Modbus RTU using a fixed meter id and then restores the
 * user's own id. AMR state comes from a Windows service plus the "enable" and "timesync_enable"
 * keys in AMR_Reading_Process.exe.config. The toggle buttons rewrite those keys and re-read them.
 * The status captions double as the state that the toggle switches branch on.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Configuration;
using System.Xml;

namespace UX_EvaluationPro
{
    public partial class SC2000_Main : Form
    {
        #region Event 

        private void txtReadBaudRateStatus_TextChanged(object sender, EventArgs e)
        {
            // Matching is exact and case-sensitive: "OK" turns the text green, "NG" red, and any
            // other text, including an empty box, white.
            switch (txtReadBaudRateStatus.Text)
            {
                case "OK":
                    txtReadBaudRateStatus.Properties.Appearance.ForeColor = Color.Green;
                    break;
                case "NG":
                    txtReadBaudRateStatus.Properties.Appearance.ForeColor = Color.Red;
                    break;
                default:
                    txtReadBaudRateStatus.Properties.Appearance.ForeColor = Color.White;
                    break;
            }
        }
        #endregion

        #region Mouse Hover

        private void cboRS485ComPort_MouseHover(object sender, EventArgs e)
        {
            // Runs on every hover so that ports plugged in after startup appear. The Contains
            // check keeps repeated hovers from adding duplicates, and ports that disappear are
            // never removed from the list.
            foreach (string UpdateComport in System.IO.Ports.SerialPort.GetPortNames())
            {
                if (!cboRS485ComPort.Properties.Items.Contains(UpdateComport))
                {
                    cboRS485ComPort.Properties.Items.Add(UpdateComport);
                }
            }
        }

        private void cboComportForScaner_MouseHover(object sender, EventArgs e)
        {
            foreach (string UpdateComport in System.IO.Ports.SerialPort.GetPortNames())
            {
                if (!cboComportForScaner.Properties.Items.Contains(UpdateComport))
                {
                    cboComportForScaner.Properties.Items.Add(UpdateComport);
                }
            }
        }

        private void cboComportMFGForRS485_MouseHover(object sender, EventArgs e)
        {
            foreach (string UpdateComport in System.IO.Ports.SerialPort.GetPortNames())
            {
                if (!cboComportMFGForRS485.Properties.Items.Contains(UpdateComport))
                {
                    cboComportMFGForRS485.Properties.Items.Add(UpdateComport);
                }
            }
        }

        private void cboComportMFGForRS232_MouseHover(object sender, EventArgs e)
        {
            foreach (string UpdateComport in System.IO.Ports.SerialPort.GetPortNames())
            {
                if (!cboComportMFGForRS232.Properties.Items.Contains(UpdateComport))
                {
                    cboComportMFGForRS232.Properties.Items.Add(UpdateComport);
                }
            }
        }
        #endregion

        #region Change Protocol 
        private void btnChangeRS485toModbusRTU_Click(object sender, EventArgs e)
        {
            // The menu stays disabled until one of the three exits below turns it back on, so any
            // new early return must also call this with true.
            EnableMenuCaseInputInvalidValue(false);

            if (comboBoxEditCommunication.Text != "RS485 ComPort")
            {
                MessageBox.Show("Communication no support, Support RS485 ComPort only ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableMenuCaseInputInvalidValue(true);
                return;
            }

            // Saves the user's meter serial number before the connection is re-initialized with
            // the fixed default id, so it can be restored after the switch.
            string placeHolder2Value = txtRS485ComPortMeterSerialNumber.Text;
            AuthorizeLevel = UserInformation.AuthorizeLevel();
            string meteridDefaultValue = "00000016381";
            // Initializes at a fixed 19200 baud, whatever rate the user chose, using the fixed
            // meter id above.
            InitialResult = Meter.Communication.SetInitializeParameterRS485Comport(cboRS485ComPort.Text, 19200, UserInformation.ClientId, AuthorizeLevel, MeterPassword, meteridDefaultValue);
            if (!InitialResult)
            {
                MessageBox.Show("Initail Fail", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableMenuCaseInputInvalidValue(true);
                return;
            }

            Meter.Communication.ConnectAndChangeRS485ProtocolDLMSToModbusRTU();
            //設定完成後，還原成原本的值
            Meter.Communication.SetInitializeParameterRS485Comport(cboRS485ComPort.Text, 19200, UserInformation.ClientId, AuthorizeLevel, MeterPassword, placeHolder2Value);

            EnableMenuCaseInputInvalidValue(true);
            MessageBox.Show("Change finished, Please recheck", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barStaticChangeRS485Protocol_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeRS485Protocol ChangeRS485ProtocolForm = new ChangeRS485Protocol();
            ChangeRS485ProtocolForm.ShowDialog();
        }
        #endregion ;

        #region AMR and SyncTime 
        private bool CheckNeedStopAndStartAMRFlag()
        {
            // Only the exact caption "AMR: Running" counts. "AMR: Other", "AMR: Disabled" or any
            // other text means no stop/restart is needed.
            if (barStaticAMRStatus.Caption != "AMR: Running")
                return false;
            return true;
        }

        /// <summary>
        /// Must be paired with CheckAndClickStartStopAMRbuttonAfter, and the two share the
        /// NeedStopAndStartAMRFlag field. When AMR is running, the simulated click reaches
        /// StartStopAMROperation, which writes enable=False. The caption becomes "AMR: Disabled",
        /// so the later click writes enable=True again.
        /// </summary>
        public void CheckAndClickStartStopAMRbuttonBefore()
        {
            //檢查是否需要先停止AMR服務
            NeedStopAndStartAMRFlag = CheckNeedStopAndStartAMRFlag();
            if (NeedStopAndStartAMRFlag)
                barStaticStartStopAMR.PerformClick();
        }

        /// <summary>
        /// Relies on the flag left by the Before call. Calling this without it reuses whatever the
        /// flag last held.
        /// </summary>
        public void CheckAndClickStartStopAMRbuttonAfter()
        {
            //如果第一步有停止AMR服務，那就會重新啟動
            if (NeedStopAndStartAMRFlag == true)
                barStaticStartStopAMR.PerformClick();
        }

        /// <summary>
        /// The order matters: the backend process is started first, then the service is checked,
        /// and only a running service lets the config decide between Disabled and Running.
        /// </summary>
        private void CheckAMRStatus()
        {
            //啟動AMR Backend處理程序
            if (Process.GetProcessesByName("AMR_Backend_Process").Count() <= 0)
                Start_AMR_Backend_Process();

            ServiceController sc = new ServiceController("MEATH_AMR_SERVICE");
            // Any non-running state, including StartPending or Paused, is shown as "AMR: Other".
            // StartStopAMROperation treats that caption as the cue to try starting the service.
            if (sc.Status != ServiceControllerStatus.Running){
                //暫時還沒成功開啟此服務
                barStaticAMRStatus.Caption = "AMR: Other";
                barStaticAMRStatus.ItemAppearance.Normal.ForeColor = Color.Black;
                barStaticStartStopAMR.Caption = "Start AMR";
                return;
            }

            //Get AMR_Reading_Process.exe運作狀態
            var oConfiguration = ConfigurationManager.OpenExeConfiguration(string.Format("{0}AMRService\\AMR_Reading_Process.exe", AppDomain.CurrentDomain.BaseDirectory));
            // bool.Parse accepts only "true" or "false", ignoring case. Any other text throws
            // FormatException, and neither this method nor StartStopAMROperation catches it before
            // the captions update.
            var enable = bool.Parse(oConfiguration.AppSettings.Settings["enable"].Value);

            if (!enable){
                barStaticAMRStatus.Caption = "AMR: Disabled";
                barStaticAMRStatus.ItemAppearance.Normal.ForeColor = Color.Black;
                barStaticStartStopAMR.Caption = "Start AMR";
            }
            else if ((enable == true) && (sc.Status == ServiceControllerStatus.Running)){
                barStaticAMRStatus.Caption = "AMR: Running";
                barStaticAMRStatus.ItemAppearance.Normal.ForeColor = Color.Green;
                barStaticStartStopAMR.Caption = "Stop AMR";
            }

            //Refresh
            barStaticAMRStatus.Refresh();
            barStaticStartStopAMR.Refresh();
        }

        /// <summary>
        /// Unlike CheckAMRStatus, this looks only at the config key and never at the service, so it
        /// can show "SyncTime: Running" while the service is stopped.
        /// </summary>
        private void CheckSynTimeStatus()
        {
            var oConfiguration = ConfigurationManager.OpenExeConfiguration(string.Format("{0}AMRService\\AMR_Reading_Process.exe", AppDomain.CurrentDomain.BaseDirectory));
            var timesync_enable = bool.Parse(oConfiguration.AppSettings.Settings["timesync_enable"].Value);

            if (timesync_enable == false){
                barStaticSynTimeStatus.Caption = "SyncTime: Disabled";
                barStaticSynTimeStatus.ItemAppearance.Normal.ForeColor = Color.Black;
                barStaticStartStopSyncTime.Caption = "Start SyncTime";
            }else{
                barStaticSynTimeStatus.Caption = "SyncTime: Running";
                barStaticSynTimeStatus.ItemAppearance.Normal.ForeColor = Color.Green;
                barStaticStartStopSyncTime.Caption = "Stop SyncTime";
            }

            //Refresh
            barStaticSynTimeStatus.Refresh();
            barStaticStartStopSyncTime.Refresh();
        }

        /// <summary>
        /// Edits the file as raw XML rather than through ConfigurationManager. It returns false on
        /// any failure, such as a missing file or no &lt;add key='enable'&gt; node. Callers ignore
        /// the result and just re-read the status.
        /// </summary>
        private bool UpdateConfigAMRReadingProcess(bool EnableFlag)
        {
            try{
                string xmlFile = string.Format("{0}AMRService\\AMR_Reading_Process.exe.config", AppDomain.CurrentDomain.BaseDirectory);
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
            var   node = doc.SelectSingleNode("/configuration/appSettings/add[@key='enable']");
                // bool.ToString gives "True" or "False", which bool.Parse in CheckAMRStatus reads
                // back correctly.
                node.Attributes["value"].Value = EnableFlag.ToString();
                doc.Save(xmlFile);
                return true;
            }catch (Exception) { 
                return false;
            }
        }

        /// <summary>
        /// Same pattern as UpdateConfigAMRReadingProcess, but for the timesync_enable key that
        /// CheckSynTimeStatus reads.
        /// </summary>
        private bool UpdateConfigAMRSynctimeProcess(bool EnableFlag)
        {
            try
            {
                string xmlFile = string.Format("{0}AMRService\\AMR_Reading_Process.exe.config", AppDomain.CurrentDomain.BaseDirectory);
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                var node = doc.SelectSingleNode("/configuration/appSettings/add[@key='timesync_enable']");
                node.Attributes["value"].Value = EnableFlag.ToString();
                doc.Save(xmlFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        private void Start_AMR_Backend_Process()
        {
            //啟動程式
            string exeFile = AppDomain.CurrentDomain.BaseDirectory + "AMRService\\AMR_Backend_Process.exe";
            string exeName = AppDomain.CurrentDomain.BaseDirectory + "AMRService\\";
            // The current directory is process-wide, so it is saved here and restored after
            // launch. Until then, other code in this process resolves relative paths against the
            // AMRService folder.
            string oldDir = Directory.GetCurrentDirectory();

            if (File.Exists(exeFile))
            {
                //切換目錄到子執行檔所在的目錄，讓子執行檔的config檔可以抓到
                Directory.SetCurrentDirectory(exeName);
                Process.Start(exeFile);
                // Waits one second before switching the directory back, so the child starts while
                // the AMRService folder is still the current directory.
                Thread.Sleep(1000);
                //切換回原來的目錄
                Directory.SetCurrentDirectory(oldDir);
            }
        }

        /// <summary>
        /// Same launch sequence as Start_AMR_Backend_Process, but with no one-second wait before
        /// the directory is restored.
        /// </summary>
        private void Start_AMR_Reading_Process()
        {
            //啟動程式
            string exeFile = AppDomain.CurrentDomain.BaseDirectory + "AMRService\\AMR_Reading_Process.exe";
            string exeName = AppDomain.CurrentDomain.BaseDirectory + "AMRService\\";
            string oldDir = Directory.GetCurrentDirectory();

            if (File.Exists(exeFile))
            {
                //切換目錄到子執行檔所在的目錄，讓子執行檔的config檔可以抓到
                Directory.SetCurrentDirectory(exeName);
                Process.Start(exeFile);
                //切換回原來的目錄
                Directory.SetCurrentDirectory(oldDir);
            }
        }

        private void StartStopAMROperation()
        {
            // Disabling the button stops a second click while the service call or file write is in
            // progress. It is re-enabled at the end whether or not an exception was caught.
            barStaticStartStopAMR.Enabled = false;
            //啟動AMR Windows Service
            try
            {
                // The branch is picked from the caption last set by CheckAMRStatus, so a stale
                // caption picks a stale action.
                switch (barStaticAMRStatus.Caption)
                {
                    case "AMR: Other":
                        ServiceController sc = new ServiceController("MEATH_AMR_SERVICE");

                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            sc.Start();
                            // WaitForStatus throws a timeout exception if the service is not
                            // running within 5 seconds. The catch below shows that message and the
                            // follow-up status checks are skipped.
                            sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 5));
                            CheckAMRStatus();
                            // A service that has started but has enable=False shows as Disabled.
                            // Starting AMR therefore also turns the config flag on, giving "AMR:
                            // Running" after the second check.
                            if (this.barStaticAMRStatus.Caption == "AMR: Disabled")
                            {
                                UpdateConfigAMRReadingProcess(true);
                                CheckAMRStatus();
                            }
                        }
                        else if (sc.Status != ServiceControllerStatus.Running)
                        {
                            MessageBox.Show("Please manual start MEATH_AMR_SERVICE and try again!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    case "AMR: Running":
                        UpdateConfigAMRReadingProcess(false);
                        CheckAMRStatus();
                        break;

                    case "AMR: Disabled":
                        UpdateConfigAMRReadingProcess(true);
                        CheckAMRStatus();
                        break;
                }
            }
            catch (Exception oEx)
            {
                MessageBox.Show(oEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            barStaticStartStopAMR.Enabled = true;
        }

        private void StartStopSyncTimeOperation()
        {
            barStaticStartStopSyncTime.Enabled = false;
            //啟動AMR 對時功能
            try
            {
                // A caption other than the two listed leaves the config unchanged. The button is
                // still re-enabled.
                switch (barStaticSynTimeStatus.Caption)
                {
                    case "SyncTime: Disabled":
                        UpdateConfigAMRSynctimeProcess(true);
                        CheckSynTimeStatus();
                        break;

                    case "SyncTime: Running":
                        UpdateConfigAMRSynctimeProcess(false);
                        CheckSynTimeStatus();
                        break;
                }
            }
            catch (Exception oEx)
            {
                MessageBox.Show(oEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            barStaticStartStopSyncTime.Enabled = true;
        }


        private void barStaticStartStopAMR_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartStopAMROperation();
        }

        private void barStaticStartStopSyncTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartStopSyncTimeOperation();
        }
        #endregion

        /// <summary>
        /// Releases the designer-created components container before the base Form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
